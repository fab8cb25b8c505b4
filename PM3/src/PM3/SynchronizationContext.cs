using System;
using System.Windows.Forms;
using SR;

namespace PM3
{
    /// <summary>
    /// Provides a way to invoke delegates on the original thread 
    /// </summary>
    public class SynchronizationContext
        {
        /// <summary>
        /// Constructor for SynchronizationContext
        /// </summary>
        public SynchronizationContext()
            {
            }

        /// <summary>
        /// Get the current SynchronizationContext
        /// </summary>
        public static SynchronizationContext Current
            {
            // Post and Send on an instance go to the thread that read Current to obtain that
            // instance.
            get
                {
                SynchronizationContext current = new SynchronizationContext();
                Control control = new Control();
                // Reading Handle creates the window handle on the calling thread, which binds
                // Invoke and BeginInvoke to that thread.
                IntPtr handle = control.Handle;
                current.ownerControl = control;
                if (control != null)
                    {
                    return current;
                    }
                return null;
                }
            }

        private Control ownerControl = null;
        
        public delegate void SendOrPostCallback(object state);

        /// <summary>
        /// Custom method used by the GUI control to post an asynchronous message to the synchronization context
        /// </summary>
        public void Post(SendOrPostCallback d, object state)
            {
            // If this instance was not obtained from Current, the callback is dropped silently.
            if (ownerControl != null)
                {
                ownerControl.BeginInvoke(d, state);
                }
            }

        /// <summary>
        /// Custom method used by the GUI control to post an synchronous message to the synchronization context
        /// </summary>
        public void Send(SendOrPostCallback d, object state)
            {
            if (ownerControl != null)
                {
                ownerControl.Invoke(d, state);
                }
            }
        }
}
