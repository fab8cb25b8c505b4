using System;


namespace CommonCode
{
    /// <summary>
    /// The Serial Connection Object is a holder object that keeps track of the three
    /// object necessary to keep a serial connection i.e. the SerialStreamInterface Object
    /// The ProcessSerialData Obect, and the SerialConfigurator object.  
    /// An instance of this object gets created when a screen needs to configure a serial
    /// port and process the incoming and outgoing serial traffic.
    /// </summary>
    public class SerialConnection
    {

        #region Properties
        /// <summary>
        ///  The Serial Stream Object Property for the object.
        /// </summary>
        public ISerialStream Stream
        {
            get
            {
                return stream;
            }
        }

        /// <summary>
        /// The Process Serial Data Object Property for the object.
        /// </summary>
        public IProcessor Processor
        {
            get
            {
                return processor;
            }
        }

        /// <summary>
        /// The Serial Configurator Object Property for the object
        /// </summary>
        public ISerialConfigurator Configurator
        {
            get
            {
                return configurator;
            }
        }
        #endregion

        #region Private Members

        private ISerialStream stream = null;
        private IProcessor processor = null;
        private ISerialConfigurator configurator = null;

        #endregion

        #region Constructor
        /// <summary>
        /// The Constructor for the SerialConnection Object.  
        /// </summary>
        /// <param name="inStream">The SerialStreamInterface Object</param>
        /// <param name="inProcessor">The ProcessSerialData Object</param>
        /// <param name="inConfigurator">The SerialConfigurator Object</param>
        public SerialConnection(ISerialStream inStream, IProcessor inProcessor, ISerialConfigurator inConfigurator)
        {
            // The references are stored as given, with no null check. A null argument makes the
            // matching property return null, and there is no setter to replace it later.
            stream = inStream;
            processor = inProcessor;
            configurator = inConfigurator;

        }
        #endregion

    }
}
