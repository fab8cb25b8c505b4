using System;


namespace CommonCode
{
    /// <summary>
    /// This is a factory object used to construct all that is necessary for a Socket stream
    /// as well as a serial connection.  it constructs the GPSSocket object, the ProcessSerialData
    /// object, and the SerialConfigurator Object.  it then binds those objects together with their associated events.
    /// </summary>
    public class SocketFactory
    {
        private GPSSocket socket = null;
        private ProcessSerialData processor = null;
        private SerialConfigurator configurator = null;
        private SerialConnection myConnection = null;

        public SocketFactory()
        {
            socket = new GPSSocket();
            processor = new ProcessSerialData();
            configurator = new SerialConfigurator();

            myConnection = new SerialConnection(socket, processor, configurator);

            // This is the same wiring as the serial factory, minus the baud rate change, which has
            // no meaning for a socket.
            socket.NewSerialDataReceived += new NewSerialDataEventArgs(processor.processor_NewSerialDataReceived);
            socket.QuerySettings += new QuerySettingsEventArgs(configurator.configurator_QuerySettings);
            socket.SearchStarted += new System.EventHandler(processor.ClearSerialBuffer);
            socket.SearchCancelled += new System.EventHandler(processor.ClearSerialBuffer);

            // Outgoing text from either the processor or the configurator is written to the socket
            // through WriteOutString.
            processor.NewSerialDataToWrite += new NewSerialDataToWriteEventArgs(WriteOutString);
            configurator.NewSerialDataToWrite += new NewSerialDataToWriteEventArgs(WriteOutString);
        }

        /// <summary>
        /// This event handler takes any string and writes it to the socket.
        /// <param name="sender">the original sender of the message</param>
        /// <param name="str">the string to write to the socket</param>
        /// </summary>
        private void WriteOutString(object sender, string str)
        {
            socket.WriteLine(str);
        }

        /// <summary>
        /// This method is used to set the connection variables of the socket.
        /// <param name="IP">a string representing an IP address, 255.255.255.255 etc.</param>
        /// <param name="Port">a string representation of a port number: 1, 2, 3 etc.</param>
        /// </summary>
        public void SetConnection(string IP, string Port)
        {
            // IP and Port are handed to the socket as strings, with no parsing or validation here.
            socket.SetConnection(IP, Port);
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
