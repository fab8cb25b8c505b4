using System;


namespace CommonCode
{
    /// <summary>
    /// This is a factory object used to construct all that is necessary for a File stream
    /// The connection created here is primarily used for testing  and demonstration really.
    /// it constructs the GPSFileStream object, the ProcessSerialData object, and the SerialConfigurator 
    /// object.  It then binds those objects together with their associated events.
    /// </summary>
    public class FileStreamFactory
    {
        private GPSFileStream filestream = null;
        private ProcessSerialData processor = null;
        private SerialConfigurator configurator = null;
        private SerialConnection myConnection = null;

        public FileStreamFactory()
        {
            filestream = new GPSFileStream();
            processor = new ProcessSerialData();
            configurator = new SerialConfigurator();

            myConnection = new SerialConnection(filestream, processor, configurator);

            // The file stream raises the same events as a live port, so the processor and the
            // configurator cannot tell a recording from a receiver.
            filestream.NewSerialDataReceived += new NewSerialDataEventArgs(processor.processor_NewSerialDataReceived);
            filestream.QuerySettings += new QuerySettingsEventArgs(configurator.configurator_QuerySettings);
            // Both search events clear the processor buffer, so the order in which they are wired
            // here does not matter.
            filestream.SearchCancelled += new System.EventHandler(processor.ClearSerialBuffer);
            filestream.SearchStarted += new System.EventHandler(processor.ClearSerialBuffer);

            // Commands written by the processor or the configurator go to the file stream's
            // WriteLine, not to a device.
            processor.NewSerialDataToWrite += new NewSerialDataToWriteEventArgs(WriteOutString);
            configurator.NewSerialDataToWrite += new NewSerialDataToWriteEventArgs(WriteOutString);
        }

        /// <summary>
        /// This event handler takes any string and writes it to the file stream.
        /// <param name="sender">the original sender of the message</param>
        /// <param name="str">the string to write to the file stream</param>
        /// </summary>
        private void WriteOutString(object sender, string str)
        {
            filestream.WriteLine(str);
        }

        /// <summary>
        /// This method is used to set the connection variables of the file stream.
        /// <param name="Option">either 1 or 2, 1 is standard, 2 adjusts the file stamps ala real time</param>
        /// <param name="Filename">typically the string stored in the settings file.</param>
        /// </summary>
        public void SetConnection(int Option, string Filename)
        {
            // Option and Filename are passed through unchecked to the file stream.
            filestream.SetConnection(Option, Filename);
        }

        /// <summary>
        /// This method returns the Serial Connection Object that was created by the 
        /// factory
        /// <returns>Serialconenction Object</returns>
        /// </summary>
        public SerialConnection GetSerialConnection()
        {

            return myConnection;

        }
    }
}
