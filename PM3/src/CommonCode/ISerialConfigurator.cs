namespace CommonCode
{
    /// <summary>
    /// These are receiver configuration operations, grouped into pairs that turn something on or
    /// off, or write it out and restore it.
    /// </summary>
    public interface ISerialConfigurator
    {
        void SetupRequiredMessages(bool bStopQueryFlag);
        void TurnOffRequiredMessages();

        void ReQueryReceiverSettings();
        void SwapRxApplications();

        void SaveReceiverSettings();
        void WriteOutReceiverConfig();
        void RestoreReceiverConfig();

        void WriteOutChangedS320Settings();
        /// <summary>
        /// WriteOutAllCommands and ResetVariables control whether every command is re-sent and
        /// whether cached values are cleared.
        /// </summary>
        void QueryS320Settings(bool WriteOutAllCommands, bool ResetVariables);

        void WriteOutLoggingMessages();
        void TurnOffLoggingMessages();
    }
}
