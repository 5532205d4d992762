namespace SolveLia
{
    /// <summary>
    /// Identity of an instrument found on the bus; index = address (1-250).
    /// </summary>
    public struct InfoStrumento
    {
        public string InstrChannel;
        public string InstrModel;
        public string InstrType;
        public string InstrSN;
        public string InstrFirmVer;
        public string InstrFirmDate;
        public string InstrDataCal;
        public string ProbeType;
        public string ProbeSN;
        public string ProbeDataCal_F;
        public string ProbeDataCal_U;
        public string UserID;
        public string SerialPort;
        public bool InstrPresent;
        public bool Check;
    }

    /// <summary>
    /// Last sample read by the monitor from an instrument; index = address.
    /// </summary>
    public struct RecordMonitor
    {
        public double counter;
        public string data;
        public double rh_val, temp_val, ah_val, mr_val, td_val, tw_val;
        public string rh_qual, temp_qual, ah_qual, mr_qual, td_qual, tw_qual;
        public string umtemp;
    }

    /// <summary>
    /// Stato condiviso da tutte le finestre del programma.
    /// </summary>
    public static class globals
    {
        /// <summary>
        /// Addresses run 1 to 250, so arrays indexed by address get one more slot and index 0 is
        /// never a bus address.
        /// </summary>
        public const int MAX_CHANNEL = 250;

        public static int tipoDiAccesso = 0;           //0 accesso avanzato; 1 accesso facilitato
        /// <summary>
        /// Dizionario.CaricaLabel may rewrite this: "POR-BRA" becomes "BRA". A code it does not
        /// know is left as it is, and the texts already loaded stay.
        /// </summary>
        public static string Language = "ITA";
        /// <summary>
        /// Texts are fetched by fixed number (36, 181, 346 and so on), so every text number must
        /// stay below 400.
        /// </summary>
        public static string[] StringaTesto = new string[400];
        public static string DirectoryIni = "";         //cartella del programma, con il separatore finale
        public static string DirectoryMonitor = "";     //cartella dei monitoraggi, senza separatore finale
        public static string pathFileLogging = "";
        public static bool fg_seriale = false;

        /// <summary>
        /// Indexed by address, not by list position: the instrument at address 7 is
        /// InfoInstrument[7].
        /// </summary>
        public static InfoStrumento[] InfoInstrument = new InfoStrumento[MAX_CHANNEL + 1];
        /// <summary>
        /// Indexed by list position and packed from 0 in the order found. After finding 3 and 7 it
        /// holds {3, 7, 0, ...}, so the first 0 ends the list.
        /// </summary>
        public static int[] TableCh = new int[MAX_CHANNEL + 1]; //indirizzi trovati, 0 = posto libero
        /// <summary>
        /// A position in TableCh, not an address. Selecting the second row of {3, 7} gives Indice 1
        /// and SetupChannel_Hex "07".
        /// </summary>
        public static int Indice = 0;                   //strumento selezionato: indice in TableCh
        public static string SetupChannel_Hex = "";     //indirizzo selezionato, due cifre esadecimali
        public static bool[] DispositiviDaCercare = new bool[MAX_CHANNEL + 1];
        public static bool flagSetup = false;
        public static bool RicercaDaFile = false;
        public static int fg_check = 0;

        public static RecordMonitor[] RecMonitor = new RecordMonitor[MAX_CHANNEL + 1];
        public static bool[] DinSelect = new bool[MAX_CHANNEL + 1];
        public static bool[] NuovoCampione = new bool[MAX_CHANNEL + 1];
        public static int[] RecordDaVisualizzare = new int[MAX_CHANNEL + 1];
        public static int IndiceRecord = 0;
        public static int CanaleCorrente = 0;
        public static string[] path_dispositivo = new string[MAX_CHANNEL + 1];
        public static int FrequenzaMonitor = 1;         //secondi tra due campioni
        public static int ripartiMonitor = 0;
        public static bool MonitorDaMdiParent1 = true;
        public static bool chiudiChildForm = false;

        public static int minTemperature = -20, maxTemperature = 80;
        public static int minRH = 0, maxRH = 100;
        public static int minAH_MR = 0, maxAH_MR = 100;
    }
}
