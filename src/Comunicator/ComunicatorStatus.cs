namespace com.braretec.SoftInstaller.Comunicator
{
    /// <summary>
    /// Stato della connessione, riportato dal Comunicator come primo elemento dello UserState.
    /// </summary>
    public enum CONNECTION_STATUS
    {
        CONNECTING,
        DIALING,
        CONNECTED,
        CONNECTION_ON,
        CONNECTION_FAIL,
        CONNECTION_LOST,
        DISCONNECTED,
        HANGING_DOWN,
        NO_MODEM_RESPONSE,
        NO_LINE_RESPONSE,
        CALLBACK_REQUEST,
        CALLBACK_MAXWAIT_EXPIRED
    }

    /// <summary>
    /// Avanzamento di una lettura o scrittura di variabili, riportato come primo elemento dello
    /// UserState.
    /// </summary>
    public enum READ_WRITE_PROGRESS
    {
        START_VARIABLE_GROUP,
        START_VARIABLE,
        CONTINUE_VARIABLE,
        END_VARIABLE,
        TRANSFER_ERROR
    }
}
