namespace com.braretec.SoftInstaller
{
    /// <summary>
    /// Cosa supporta il firmware della centrale: quanti eventi con flag (EVENTFLAGS_ID), quanti
    /// eventi ADEMCO, fino a quale funzione di ingresso e di uscita si puo' scegliere (indice
    /// dell'ultimo valore dell'enum offerto), il numero di programmi, radio e wireless.
    /// </summary>
    public class versionFirmaware
    {
        public int EVENTFLAGS_ID;
        public int ADEMCO_MODE_ID;
        public int IN_FUNCTION_ID;
        public int OUT_FUNCT_ID;
        public int MAX_PROGRAMS;
        public bool Radio;
        public bool Wireless;

        public versionFirmaware()
        {
            SetVersion1();
        }

        // firmware precedente al 3.0: niente wireless, ingressi fino a FIRE, uscite fino a LINE_FAILURE
        public void SetVersion1()
        {
            EVENTFLAGS_ID = 16;
            ADEMCO_MODE_ID = 22;
            IN_FUNCTION_ID = 7;
            OUT_FUNCT_ID = 8;
            MAX_PROGRAMS = 8;
            Radio = false;
            Wireless = false;
        }

        // firmware 3.0: wireless, eventi radio, funzione di ingresso SWITCH_ALARM
        public void SetVersion3()
        {
            SetVersion1();
            EVENTFLAGS_ID = 20;
            ADEMCO_MODE_ID = 26;
            IN_FUNCTION_ID = 8;
            Wireless = true;
        }

        public void SetVersion3Radio()
        {
            SetVersion3();
            Radio = true;
        }

        // firmware successivo al 3.0: funzioni di ingresso ON_IMPIANTO e OFF_IMPIANTO
        public void AddVersion3_1()
        {
            IN_FUNCTION_ID = 10;
        }

        // firmware 4: eventi GSM, funzione di uscita REMOTE_COMMAND
        public void AddVersion4()
        {
            EVENTFLAGS_ID = 22;
            ADEMCO_MODE_ID = 28;
            OUT_FUNCT_ID = 9;
        }
    }
}
