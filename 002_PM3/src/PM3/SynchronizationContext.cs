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
            // Each read replaces both static fields, so Post and Send on any instance go to the
            // thread that read Current most recently.
            get
                {
                context = new SynchronizationContext();
                contextControl = new Control();
                // Reading Handle creates the window handle on the calling thread, which binds
                // Invoke and BeginInvoke to that thread.
                IntPtr handle = contextControl.Handle;
                if (contextControl != null)
                    {
                    return context;
                    }
                return null;
                }
            }

        private static Control contextControl = null;
        
        private static SynchronizationContext context = null;
        
        public delegate void SendOrPostCallback(object state);

        /// <summary>
        /// Custom method used by the GUI control to post an asynchronous message to the synchronization context
        /// </summary>
        public void Post(SendOrPostCallback d, object state)
            {
            // If Current has never been read, the callback is dropped silently.
            if (contextControl != null)
                {
                contextControl.BeginInvoke(d, state);
                }
            }

        /// <summary>
        /// Custom method used by the GUI control to post an synchronous message to the synchronization context
        /// </summary>
        public void Send(SendOrPostCallback d, object state)
            {
            if (contextControl != null)
                {
                contextControl.Invoke(d, state);
                }
            }
        }
}
