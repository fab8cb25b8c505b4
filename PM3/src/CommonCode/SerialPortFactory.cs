using System;


namespace CommonCode
{
    /// <summary>
    /// This is a factory object used to construct all that is necessary for a Serial stream
    /// as well as a serial connection.  it constructs the SerialPort serial stream object, the ProcessSerialData
    /// object, and the SerialConfigurator Object.  it then binds those objects together with their associated events.
    /// </summary>
    public class SerialPortFactory
    {
        // Private Members

        private GPSSerialPort serialPort = null;
        private ProcessSerialData processor = null;
        private SerialConfigurator configurator = null;
        private SerialConnection myConnection = null;

        /// <summary>
        /// The constructor
        /// </summary>
        public SerialPortFactory()
        {
            // instantiate all the objects
            serialPort = new GPSSerialPort();
            // The processor and the configurator are created per factory, so each factory owns one
            // independent connection.
            processor = new ProcessSerialData();
            configurator = new SerialConfigurator();

            // The connection only holds references, so wiring the events after this line still
            // affects the objects it exposes.
            myConnection = new SerialConnection(serialPort, processor, configurator);

            // bind all the events together.
            serialPort.NewSerialDataReceived += new NewSerialDataEventArgs(processor.processor_NewSerialDataReceived);
            serialPort.QuerySettings += new QuerySettingsEventArgs(configurator.configurator_QuerySettings);
            // Starting or cancelling a search clears the processor buffer, so partial data from
            // before the search is not parsed with later data.
            serialPort.SearchStarted += new System.EventHandler(processor.ClearSerialBuffer);
            serialPort.SearchCancelled += new System.EventHandler(processor.ClearSerialBuffer);
            // Only the serial factory wires baud rate change requests; the socket and file
            // factories leave this event unhandled.
            processor.BaudRateChangeRequest += new BaudRateChangeRequestEventArgs(serialPort.ChangeBaudRate);

            // Both the processor and the configurator send their output through WriteOutString.
            // That makes the port the single writer for both.
            processor.NewSerialDataToWrite += new NewSerialDataToWriteEventArgs(WriteOutString);
            configurator.NewSerialDataToWrite += new NewSerialDataToWriteEventArgs(WriteOutString);
        }

        /// <summary>
        /// This event handler takes any string and writes it to the serial port.
        /// <param name="sender">the original sender of the message</param>
        /// <param name="str">the string to write to the serial port</param>
        /// </summary>
        private void WriteOutString(object sender, string str)
        {
            serialPort.WriteLine(str);
        }

        /// <summary>
        /// This method is used to set the serial connection variables of the serial port.
        /// <param name="comport">Com1, Com2...</param>
        /// <param name="baudrate">1200, 2400 etc.</param>
        /// <param name="mode">1 for input, 2 for output</param>
        /// </summary>
        public void SetConnection(string comport, int baudrate, int mode)
        {
            // The mode is passed through unchecked. It takes effect on the same port object the
            // connection already holds.
            serialPort.SetConnection(comport, baudrate, mode);
        }

        /// <summary>
        /// This method returns the Serial Connection Object that was created by the 
        /// factory
        /// <returns>Serialconenction Object</returns>
        /// </summary>
        public SerialConnection GetConnection()
        {
            return myConnection;

        }

    }

}
