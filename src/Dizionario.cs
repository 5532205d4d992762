/*
 * Fills the shared globals.StringaTesto array with the user-interface texts for one language,
 * chosen by the code held in globals.Language. CaricaLabel first reduces that code to one of seven
 * three-letter tags with substring tests and writes the tag back to globals.Language. It then
 * switches on the tag and assigns a fixed set of string literals by index. The five filled
 * branches write the same slot numbers, so a later call for another language replaces the earlier
 * texts slot for slot; a tag with no filled branch leaves the array as it was. Callers must set
 * globals.Language and create globals.StringaTesto with at least 400 slots before calling.
 */
using System;

namespace SolveLia
{
	/// <summary>
	/// Has no fields and no instance state. Its only work is the static CaricaLabel, so callers
	/// load labels through the class name without creating an object, and two instances could never
	/// hold different label sets.
	/// </summary>
	internal class Dizionario
	{
		/// <summary>
		/// Creates an object with nothing to initialise. Nothing in this class reads or writes
		/// instance data, so constructing one has no effect on the labels loaded by CaricaLabel.
		/// </summary>
		public Dizionario()
		{
		}

		#region metodi pubblici

        /// <summary>
        /// Carica tutte le Stringhe contenenti le descrizioni dei labels da visualizzare nel programma
        /// I labels sono caricati in base alla lingua impostata nell'unicode
        /// </summary>
        public static void CaricaLabel() 
		{
			// Copies the incoming code into a local because the tests below overwrite
			// globals.Language; every Contains call reads this untouched copy, not a partly
			// rewritten value. If globals.Language is null, the first Contains call throws
			// NullReferenceException before any label is written, so the array keeps its previous
			// contents.
			string lingua = globals.Language;
			// String.Contains with a string argument is an ordinal, case-sensitive substring test.
			// "ITA", "ITA_IT" and "xITAx" all match, while "ita" or "Ita" do not and fall through
			// every test unchanged.
			if(lingua.Contains("ITA"))
            {
                // Writing the bare tag back lets the switch below use exact equality. A stored
                // code such as "ITA_IT" becomes "ITA" and selects the Italian branch; the shared
                // value stays shortened for any later reader of globals.Language.
                globals.Language = "ITA";
            }

            // The tests are separate if statements, not else-if, so a code holding more than one
            // tag is reassigned several times and the last matching test wins. With "ITA/ENG", the
            // ITA test sets "ITA", this test then sets "ENG", and the English branch runs.
            if (lingua.Contains("ENG"))
            {
                // Because the local copy is tested, not the shared value, this assignment does not
                // hide later tags: "ENG_GER" still reaches the GER test below and ends as "GER".
                globals.Language = "ENG";
            }

            // Checked after ITA and ENG, so any code that also contains GER ends on the German
            // branch, whatever else it contains, unless ESP, FRA, POR or BRA also appear later in
            // the chain.
            if (lingua.Contains("GER"))
            {
                // Worked case: globals.Language = "GER-DE" matches only here and becomes "GER",
                // which the switch then compares exactly and selects the German texts.
                globals.Language = "GER";
            }

            // Worked case: "ESP" alone matches only here; a code such as "ESP/ITA" first becomes
            // "ITA" and is then overwritten to "ESP" here, because this test comes later in the
            // chain.
            if (lingua.Contains("ESP"))
            {
                // After this assignment only the FRA, POR and BRA tests can still change the tag.
                globals.Language = "ESP";
            }

            // A code such as "FRA_CA" contains no other tag and ends as "FRA"; a code containing
            // FRA and BRA ends as "BRA" because BRA is tested last.
            if (lingua.Contains("FRA"))
            {
                // The tag set here is the exact value the FRA case compares against below.
                globals.Language = "FRA";
            }

            // POR is tested before BRA. A code holding both, such as "POR_BRA", is set to "POR"
            // here and then to "BRA" below, so it reaches the filled Portuguese branch instead of
            // the POR case.
            if (lingua.Contains("POR"))
            {
                // Only a code that contains POR and not BRA keeps this tag, and that tag selects
                // the case below that assigns no texts.
                globals.Language = "POR";
            }

            // BRA is the last test, so it takes priority over every other tag that appears in the
            // same code.
            if (lingua.Contains("BRA"))
            {
                // Worked case: "BRA" or "PT-BRA" becomes "BRA" and selects the branch wrapped in
                // the Portuguese region below.
                globals.Language = "BRA";
            }

  
            // A C# switch on a string compares with exact, case-sensitive equality. If no test
            // above matched, globals.Language still holds the caller's original value, no case
            // equals it, and the method returns without writing any slot; for example "deu" or
            // "ita" leave all earlier texts in place.
            switch ( globals.Language )
            {
                // Each filled branch assigns slots 0 to 60, 81 to 98, 100 to 341 and 343 to 399.
                // Slots 61 to 80, 99 and 342 are never written here in any language, so they keep
                // whatever value they had before the call. The highest index, 399, needs an array
                // of at least 400 elements; a shorter one throws IndexOutOfRangeException partway
                // through, after the lower slots were already replaced, and a null array throws
                // NullReferenceException at the first write.
                case "ITA" : 
                    #region italiano
                    // Any reader of globals.StringaTesto finds a text by its slot number, so
                    // renumbering a slot here changes what every reader of that slot gets. A new
                    // text needs a free index and an entry in every filled branch, or switching
                    // language leaves that slot with the text of the previous language.
                    globals.StringaTesto[0] = "Dispositivi";
                    globals.StringaTesto[1] = "Gruppi";
                    // Slots 1, 2 and 58 form a related group here; 2 is a short caption while 58
                    // is a prompt ending in a colon, so they are kept as separate slots even
                    // though they name the same thing.
                    globals.StringaTesto[2] = "Nome Gruppo";
                    // Slot 3 is the same two letters in every filled branch, so its value never
                    // changes when the language changes.
                    globals.StringaTesto[3] = "OK";
                    // Slots 4 and 225 hold the same word in this branch but are independent
                    // entries; editing one leaves the other unchanged.
                    globals.StringaTesto[4] = "Annulla";
                    globals.StringaTesto[5] = "Tutti gli strumenti";
                    // Slots 6 and 7 are left in English in this branch; they are plain literals
                    // like the rest, so any reader receives them exactly as written.
                    globals.StringaTesto[6] = "User ID";
                    globals.StringaTesto[7] = "Serial Number";
                    // Slot 8 is a single letter and is identical in every filled branch.
                    globals.StringaTesto[8] = "S";
                    // Slots 9 and 333 hold the same word in this branch, as two separate slots.
                    globals.StringaTesto[9] = "Setup";
                    globals.StringaTesto[10] = "Avvio Ricerca";
                    globals.StringaTesto[11] = "Dispositivo";
                    globals.StringaTesto[12] = "Data calibrazione strumento";
                    globals.StringaTesto[13] = "Data firmware";
                    globals.StringaTesto[14] = "Versione firmware";
                    globals.StringaTesto[15] = "Modello";
                    globals.StringaTesto[16] = "Numero di serie";
                    globals.StringaTesto[17] = "Descrizione";
                    // The trailing spaces are part of the stored value. With them, slots 18 and 19
                    // are both 19 characters long in this branch, so text placed right after
                    // either label starts at the same offset when shown in a fixed-width font.
                    globals.StringaTesto[18] = "Data cal. fabbrica ";
                    // Three trailing spaces bring this value to the 19-character length of slot
                    // 18: "Data cal. " is 10 characters, "utente" adds 6, and the spaces add 3.
                    globals.StringaTesto[19] = "Data cal. utente   ";
                    globals.StringaTesto[20] = "Numero di serie probe";
                    globals.StringaTesto[21] = "Tipo di probe";
                    globals.StringaTesto[22] = "Codice utente strumento";
                    // Accented letters such as à are ordinary UTF-16 characters in a C# string
                    // literal and need no escaping.
                    globals.StringaTesto[23] = "ATTENZIONE: Premendo il tasto Applica, la data e l'ora dello strumento sarà sincronizzato con la data e l'ora del computer";
                    globals.StringaTesto[24] = "Sincronizza data e ora dello strumento con il computer";
                    globals.StringaTesto[25] = "Data-ora strumento";
                    globals.StringaTesto[26] = "Imposta Data-ora";
                    globals.StringaTesto[27] = "Ricerca Dispositivi";
                    globals.StringaTesto[28] = "Sincronizzazione Data-Ora";
                    // The \n escape stores a line-feed character, so this message shows on two
                    // lines wherever the text is displayed in a control that honours line breaks.
                    globals.StringaTesto[29] = "Con questa funzione è possibile sincronizzare data e ora dei dispositivi con quella del PC.\nATTENZIONE: Se si aggiornano data e ora, i dispositivi avvieranno una nuova sessione di logging.";
                    // Slots 30 and 42 differ only in plural and singular wording in this branch;
                    // both stay separate so a reader can pick the form that fits one device or
                    // several.
                    globals.StringaTesto[30] = "ATTENZIONE: Confermando questa operazione, i dispositivi aggiorneranno data e ora e verrà avviata una nuova sessione di logging.";
                    globals.StringaTesto[31] = "Sincronizzazione dispositivi eseguita.";
                    globals.StringaTesto[32] = "Terminata la ricerca dei dispositivi presenti in rete.";
                    globals.StringaTesto[33] = "Nuova ricerca Dispositivi in rete";
                    globals.StringaTesto[34] = "Reti esistenti:";
                    globals.StringaTesto[35] = "Sessione di lavoro";
                    // Slot 36 holds the same product name in every filled branch, so it never
                    // changes when the language changes.
                    globals.StringaTesto[36] = "SolveLia";
                    // The value ends with a space, so any text appended after it stays separated
                    // from the last word.
                    globals.StringaTesto[37] = "Non è stato rilevato nessun dispositivo collegato in rete tra i canali ";
                    // Slots 38 to 41 each start with a dash and a space, so they read as bullet
                    // lines when joined below the heading held in slot 41.
                    globals.StringaTesto[38] = "- Verificare le impostazioni di connessione alla porta seriale.";
                    globals.StringaTesto[39] = "- Verificare l'hardware della connessione seriale.";
                    globals.StringaTesto[40] = "- Verificare gli indirizzi assegnati ai dispositivi.";
                    globals.StringaTesto[41] = "Possibili Cause:";
                    globals.StringaTesto[42] = "ATTENZIONE: Confermando questa operazione, il dispositivo aggiornerà data e ora e verrà avviata una nuova sessione di logging.";
                    // Slots 43 and 44 pair a success text with a warning; both are complete
                    // sentences and carry no placeholder for values.
                    globals.StringaTesto[43] = "Tutti i parametri sono stati salvati nello strumento";
                    globals.StringaTesto[44] = "ATTENZIONE: Alcuni parametri sono stati modificati ma non sono stati salvati nello strumento.";
                    globals.StringaTesto[45] = "Salvataggio Parametri";
                    // Slots 46 to 49 start with a space that is part of the value, so text joined
                    // in front of them stays separated.
                    globals.StringaTesto[46] = " RELE RL1";
                    globals.StringaTesto[47] = " RELE RL2";
                    globals.StringaTesto[48] = " RELE RL3";
                    globals.StringaTesto[49] = " Uscite Analogiche";
                    // Slots 50, 54 and 57 are separate question texts with close wording; each is
                    // read by its own index.
                    globals.StringaTesto[50] = "Eseguire ora il salvataggio?";
                    globals.StringaTesto[51] = "Elenco degli indirizzi disponibili";
                    globals.StringaTesto[52] = "Modifica Indirizzo";
                    globals.StringaTesto[53] = "L'attuale indirizzo del dispositivo è:";
                    globals.StringaTesto[54] = "Vuoi eseguire il salvataggio?";
                    globals.StringaTesto[55] = "Alcuni dati della Rete sono stati modificati.";
                    globals.StringaTesto[56] = "Nome della Rete:";
                    globals.StringaTesto[57] = "Vuoi salvare questa configurazione? ";
                    globals.StringaTesto[58] = "Inserire il nome del gruppo:";
                    globals.StringaTesto[59] = "Monitor";
                    // Slot 60 closes the first block; the next assignment jumps to slot 81,
                    // leaving 61 to 80 unwritten by this method.
                    globals.StringaTesto[60] = "Dump Log";
                    
                    /*Seriale*/
                    globals.StringaTesto[81] = "COM port opened and successfully";
                    // Slots 82, 111 and 182 hold identical text here, while slot 346 differs only
                    // by a lower-case letter, so a case-sensitive comparison between 82 and 346
                    // reports them as different.
                    globals.StringaTesto[82] = "Connessione Seriale";
                    // Slots 83 and 84 are short range words ending in a colon; 222 and 223 are a
                    // second, independent pair with a trailing space.
                    globals.StringaTesto[83] = "da:";
                    globals.StringaTesto[84] = "a:";
                    globals.StringaTesto[85] = "Connetti";
                    globals.StringaTesto[86] = "Esci";
                    globals.StringaTesto[87] = "Proprietà di connessione";
                    // Slots 88 to 93 each end with a colon so they read as labels placed before an
                    // input field.
                    globals.StringaTesto[88] = "Porta:";
                    globals.StringaTesto[89] = "Bit per secondo:";
                    globals.StringaTesto[90] = "Bit di dati:";
                    globals.StringaTesto[91] = "Parità:";
                    globals.StringaTesto[92] = "Bit di stop:";
                    globals.StringaTesto[93] = "Controllo di flusso:";
                    // Slot 94 ends the serial block that starts at 81.
                    globals.StringaTesto[94] = "Applica";


                    // This branch leaves slot 140 group's source labels in English; the value is
                    // plain text and is not translated at run time.
                    globals.StringaTesto[95] = "PC Clock";
                    globals.StringaTesto[96] = "Dati della Sonda";
                    globals.StringaTesto[97] = "Porta Seriale";
                    globals.StringaTesto[98] = "Nome Rete";
                    // Slot 99 is skipped between 98 and 100 in every filled branch. Slots 100 and
                    // 183, and 101 and 184, carry the same texts here but are read independently.
                    globals.StringaTesto[100] = "La calibrazione non è stata salvata. Vuoi eseguire il salvataggio?";
                    globals.StringaTesto[101] = "ATTENZIONE";
                    globals.StringaTesto[102] = "Non ci sono porte seriali disponibili";
                    // Slot 103 combines the product name and a description in one literal;
                    // changing slot 36 does not change this value.
                    globals.StringaTesto[103] = "SolveLia Setup Strumento";

                    //Calibrazione 4mA - 20 mA
                    globals.StringaTesto[104] = "Calibrazione Uscite Analogiche";

                    //Stato della connessione
                    globals.StringaTesto[105] = "Configurazione Strumento";

                    //CalibrazioneRele
                    //RL1
                    globals.StringaTesto[106] = "Configurazione RELE RL1";
                    //RL2
                    globals.StringaTesto[107] = "Configurazione RELE RL2";
                    //RL3
                    globals.StringaTesto[108] = "Configurazione RELE RL3";
                    // Slots 104 to 109 follow the comment groups above; 104 and 196 hold the same
                    // words in this branch as separate slots.
                    globals.StringaTesto[109] = "Config. Analog Output";


                    globals.StringaTesto[110] = "Calibrazione Sonde";
                    // Slot 111 repeats the text of slot 82 as its own entry, so each can be
                    // reworded without touching the other.
                    globals.StringaTesto[111] = "Connessione Seriale";
                    
                    //lablel connessione con lo strumento
                    globals.StringaTesto[112] = "Nuovo Dispositivo";

                    //Gruppo Connessione
                    globals.StringaTesto[113] = "Connetti:";
                    // Slots 89 and 114 are separate entries with the same text.
                    globals.StringaTesto[114] = "Bit per secondo:";
                    //Pannello Clock Instrument
                    globals.StringaTesto[115] = "Orologio";
                    //seleziona la modalità di visualizzazione
                    globals.StringaTesto[116] = "GG/MM/AA";
                    // This pattern is stored as plain text; nothing in this method uses it as a
                    // date or time format string, and it is the same in every filled branch.
                    globals.StringaTesto[117] = "hh.mm.ss";

                    //Dati strumento
                    globals.StringaTesto[118] = "Dati dello Strumento";
                    // Slots 119 and 120 keep the same short English words in most branches; only
                    // the BRA branch adds a translation in parentheses.
                    globals.StringaTesto[119] = "SET";
                    globals.StringaTesto[120] = "SET ALL";
                    globals.StringaTesto[121] = "Numero di Serie";
                    globals.StringaTesto[122] = "Codice Utente";
                    // Slots 123 to 126 come in without/with pairs, one pair for the display and
                    // one for the relay.
                    globals.StringaTesto[123] = "Senza Display";	
		            globals.StringaTesto[124] = "Con Display";
                    globals.StringaTesto[125] = "Senza Rele";
                    globals.StringaTesto[126] = "Con Rele";
                    // These two range texts are plain strings; nothing here links them to any
                    // output setting, and slots 282 and 283 hold the same ranges written with dots
                    // as separate entries.
                    globals.StringaTesto[127] = "0-20mA / 0-10Vdc";
                    globals.StringaTesto[128] = "4-20mA / 2-10Vdc";

                    //OutPut Analogici
                    globals.StringaTesto[129] = "OUT 1";
                    // Slots 129 to 131 number the three outputs; slots 159 to 161 and 165 to 167
                    // use the same numbering in their own texts.
                    globals.StringaTesto[130] = "OUT 2";
                    globals.StringaTesto[131] = "OUT 3";

                    //Pannelli di calibrazione 4mA - 20mA
                    globals.StringaTesto[132] = "4mA";
                    // Slots 132 and 133 hold the two current values also written inside slots 134
                    // and 135; each slot is a separate literal.
                    globals.StringaTesto[133] = "20mA";
                    
                    //Bottoni di calibrazione
                    globals.StringaTesto[134] = "SEND 4mA";
                    // Slot 135 pairs with 134; slot 136 and slot 269 are separate save captions.
                    globals.StringaTesto[135] = "SEND 20mA";
                    globals.StringaTesto[136] = "Save";

                    //Calibrazione RELE
                    globals.StringaTesto[137] = "MODE";
                    // Slots 137 and 138 start the relay texts; 138 and 144 form an OFF/ON pair
                    // split around the reading names at 139 to 143.
                    globals.StringaTesto[138] = "Force OFF";

                    //Pannello Config. Mode
                    //Lettura RH, T, Ah, MR, Td
                    //valori disponibili - Pannello Config. Mode
                    globals.StringaTesto[139] = "RH umidità relativa";
                    // Slots 139 to 143 combine a short symbol with its full name, while slots 212
                    // to 216 hold the symbols alone, so a reader can choose a long or short form
                    // by index.
                    globals.StringaTesto[140] = "AH umidità assoluta";
                    globals.StringaTesto[141] = "MR mixing ratio";
                    globals.StringaTesto[142] = "Td dew point";
                    globals.StringaTesto[143] = "T temperatura";

                    //Calibrazione RELE
                    globals.StringaTesto[144] = "Force ON";
                    // Slots 145 to 148 are relay condition words kept in upper case in this
                    // branch.
                    globals.StringaTesto[145] = "ACTIVE ABOVE";
                    globals.StringaTesto[146] = "ACTIVE BELOW";
                    globals.StringaTesto[147] = "HYSTERESIS";
                    globals.StringaTesto[148] = "ON ERROR";

                    //Pannello degli stati disponibili
                    //set degli stati
                    globals.StringaTesto[149] = "Active";
                    // Slots 149 and 150 form an Active/Inactive pair used as the two states in
                    // this group.
                    globals.StringaTesto[150] = "Inactive";

                    //Set pannelli RELE RL2 e RL3
                    globals.StringaTesto[151] = "Set Value:";

                    //Label titolo pannelli RELE
                    globals.StringaTesto[152] = "RELE RL1";
                    // Slots 152 to 155 form the title group for the relay panels; each is its own
                    // literal.
                    globals.StringaTesto[153] = "RELE RL2";
                    globals.StringaTesto[154] = "RELE RL2";
                    globals.StringaTesto[155] = "RELE RL2";
                    // Slots 156/157 and 179/180 carry the same pair of words in this branch; they
                    // are separate so each group can be reworded alone.
                    globals.StringaTesto[156] = "Energized";
                    globals.StringaTesto[157] = "De-Energized";
	                globals.StringaTesto[158] = "Probe Error";
                    // Slots 158 to 161 name the error sources in the same order as the outputs in
                    // slots 129 to 131.
                    globals.StringaTesto[159] = "Out 1 Error";
                    globals.StringaTesto[160] = "Out 2 Error";
                    globals.StringaTesto[161] = "Out 3 Error";
                    // Slot 162 is the last relay-panel text before the analog scale labels.
                    globals.StringaTesto[162] = "DELAY";

                    //Configurazione Analog Output
                    globals.StringaTesto[163] = "Scale low value:";
                    // Slots 163 and 164 end with a colon so a value placed after them reads as
                    // label and value.
                    globals.StringaTesto[164] = "Scale high value:";
                    
                    // Slots 165 to 167 follow the output numbering of slots 129 to 131.
                    globals.StringaTesto[165] = "MODE OUT 1";
                    globals.StringaTesto[166] = "MODE OUT 2";
                    globals.StringaTesto[167] = "MODE OUT 3";

		            //Calibrazione sonde
		            globals.StringaTesto[168] = "Tipo di Probe:";
                    // Slots 168 to 171 end with a colon; slots 20, 21, 18 and 19 hold shorter
                    // forms of the same labels without it.
                    globals.StringaTesto[169] = "Serial Number Probe:";
                    globals.StringaTesto[170] = "Data di Calibrazione di Fabbrica:";
                    globals.StringaTesto[171] = "Data di Calibrazione Utente:";
                    globals.StringaTesto[172] = "CAL 75";
                    // Slots 172 and 173 hold the point numbers without a percent sign, while slots
                    // 372 and 373 add one.
                    globals.StringaTesto[173] = "CAL 33";
                    globals.StringaTesto[174] = "CAL 0°C";
                    globals.StringaTesto[175] = "CAL 100°C";
                    //titoli dei Pannelli Probe fields
                    globals.StringaTesto[176] = "LETTURA SONDA";
                    // Slots 176 to 178 are upper-case titles, separate from the lower-case forms
                    // in slots 96 and 110.
                    globals.StringaTesto[177] = "CARATTERISTICHE SONDA";
                    globals.StringaTesto[178] = "CALIBRAZIONE SONDA";
                    
                    //stati del rele
                    globals.StringaTesto[179] = "Energized";
                    globals.StringaTesto[180] = "De-Energized";
                    
                    //stato della porta COM 
                    globals.StringaTesto[181] = "Porta seriale aperta";
                    // Slot 181 reports the port state; slot 81 is a separate text for the same
                    // event and is kept in English in this branch.
                    globals.StringaTesto[182] = "Connessione Seriale";
                    // Slots 183 and 184 repeat slots 100 and 101 as independent entries.
                    globals.StringaTesto[183] = "La calibrazione non è stata salvata. Vuoi eseguire il salvataggio?";
                    globals.StringaTesto[184] = "ATTENZIONE";


                    // Slots 185 to 191 report finished steps; they hold no placeholders, so any
                    // value shown with them has to be joined by the caller.
                    globals.StringaTesto[185] = "Eseguita Calibrazione 4mA";
                    globals.StringaTesto[186] = "Eseguito Incremento Calibrazione 4mA";
                    globals.StringaTesto[187] = "Eseguito Decremento Calibrazione 4mA";
                    globals.StringaTesto[188] = "Eseguita Calibrazione 20mA";
                    // Slots 185 to 187 and 188 to 190 are two parallel groups of three: done,
                    // increased, decreased, one group per current value.
                    globals.StringaTesto[189] = "Eseguito Incremento Calibrazione 20mA";
                    globals.StringaTesto[190] = "Eseguito Decremento Calibrazione 20mA";
                    globals.StringaTesto[191] = "Eseguita Impostazione parametri strumento";
                    //titolo del messaggio quando i parametri sono salvati correttamente
                    globals.StringaTesto[192] = "PARAMETRI";
                    // Slot 192 holds the title used together with the messages around it; slots
                    // 193 to 195 are three separate confirmations.
                    globals.StringaTesto[193] = "Salvata Data di Calibrazione";
                    globals.StringaTesto[194] = "Calibrazione Terminata e Salvata";
                    globals.StringaTesto[195] = "Salvata la calibrazione";

                    //messaggi di salvataggio
                    globals.StringaTesto[196] = "Calibrazione Uscite Analogiche";
                    // Slots 197 to 199 and 200 to 202 form two parallel triples: a heading, a
                    // short title and a label ending in a colon and space.
                    globals.StringaTesto[197] = "Salvataggio nuovo Numero Seriale";
                    globals.StringaTesto[198] = "Numero Seriale";
                    // The value ends with ": " so a joined value reads naturally: "Impostato
                    // Numero Seriale: " + "12345" gives "Impostato Numero Seriale: 12345".
                    globals.StringaTesto[199] = "Impostato Numero Seriale: ";
                    globals.StringaTesto[200] = "Salvataggio nuovo Codice Utente";
                    globals.StringaTesto[201] = "Codice Utente";
                    globals.StringaTesto[202] = "Impostato Codice Utente: ";
                    // Slot 202 follows the same joining pattern as slot 199, with the user code
                    // appended after the colon and space.
                    globals.StringaTesto[203] = "Salvataggio nuova Configurazione Modello";
                    // Slots 203 to 205 form the model triple, matching the heading, title and
                    // confirmation layout of the serial and user-code groups.
                    globals.StringaTesto[204] = "Modello";
                    globals.StringaTesto[205] = "Salvato nuovo modello";
                    // Slots 206 to 208 form the date and time group; 206 and 208 differ in wording
                    // in this branch.
                    globals.StringaTesto[206] = "Salvata Data e ora";
                    globals.StringaTesto[207] = "Data e Ora";
                    globals.StringaTesto[208] = "Salvataggio Data e Ora";

                    // Slots 209 and 211 hold the same text, with slot 210 between them.
                    globals.StringaTesto[209] = "Active Above Set";
                    globals.StringaTesto[210] = "Configurazione";

                    globals.StringaTesto[211] = "Active Above Set";

                    //lettura parametri
                    globals.StringaTesto[212] = "RH";
                    // Slots 212 to 216 are short symbols identical in every filled branch, so they
                    // never change when the language changes.
                    globals.StringaTesto[213] = "T";
                    globals.StringaTesto[214] = "AH";
                    // Slot 216 is upper case, while slot 142 writes the same symbol with a
                    // lower-case d inside a longer text.
                    globals.StringaTesto[215] = "MR";
                    globals.StringaTesto[216] = "TD";

                    //-------Toolbar
                    globals.StringaTesto[217] = "View";
                    
                    //-------Status Bar
                    globals.StringaTesto[218] = "Modello";
                    // Slots 219 and 220 end with a space so a joined value reads as "sn: 12345" or
                    // "id: 7".
                    globals.StringaTesto[219] = "sn: ";
		            // These two short prefixes are the same in every filled branch.
		            globals.StringaTesto[220] = "id: ";
                    
                    // Dump Log
                    globals.StringaTesto[221] = "Campioni disponibili sessione corrente:";
                    // Slots 222 and 223 are both four characters: "Da: " has one trailing space,
                    // "A:  " has two, so values placed after them start at the same offset in a
                    // fixed-width font.
                    globals.StringaTesto[222] = "Da: ";
                    globals.StringaTesto[223] = "A:  ";
                    // Slot 224 repeats slot 17 and slot 225 repeats slot 4, each as an independent
                    // entry.
                    globals.StringaTesto[224] = "Descrizione";
                    globals.StringaTesto[225] = "Annulla";
                    globals.StringaTesto[226] = "Modifica Descrizione";
                    // Slot 227 sits in this group but is a separate text from slot 322.
                    globals.StringaTesto[227] = "Caratteristiche strumento";
                    // Slot 228 is the same abbreviation in every filled branch.
                    globals.StringaTesto[228] = "n.";
                    globals.StringaTesto[229] = "Data";
                    globals.StringaTesto[230] = "Ora";
                    // Slots 231 to 235 are the same in every filled branch; units sit in
                    // parentheses in 231, 233 and 234.
                    globals.StringaTesto[231] = "RH (%)";
                    // Slots 232 and 235 end with a space, so a unit or value appended to them
                    // stays separated.
                    globals.StringaTesto[232] = "T ";
                    globals.StringaTesto[233] = "AH (g/m3)";
                    globals.StringaTesto[234] = "MR (g/Kg)";
                    globals.StringaTesto[235] = "DP ";



		            // The extra spaces after the equals sign in this group are only source
		            // formatting and do not change the values.
		            globals.StringaTesto[236] =   "Modifica User ID";
		            // Slot 237 lists three settings in one literal and ends with a space.
		            globals.StringaTesto[237] =   "Indirizzo, User ID, Intervallo di Logging ";
                    // Slot 238 ends with ": " so a current value can follow directly.
                    globals.StringaTesto[238] =   "Attuale User ID: ";
                    globals.StringaTesto[239] =   "Nuovo User ID";
                    // Slots 240 and 241, and slots 257 and 353 further on, are parallel
                    // confirmations for different settings.
                    globals.StringaTesto[240] =   "Il nuovo Indirizzo è stato salvato nel dispositivo";
                    globals.StringaTesto[241] =   "Il nuovo User ID è stato salvato nel dispositivo";
                    // The \n\n escape stores two line feeds, leaving one blank line between the
                    // two sentences when displayed.
                    globals.StringaTesto[242] =   "n.1 è un indirizzo non consigliato.\n\nContinuare comunque?";
                    

                    // Slots 243 and 246 both report that nothing was selected; 243 adds the
                    // function name, so they stay separate.
                    globals.StringaTesto[243] = "Non è stato selezionato nessun dispositivo per effettuare il Monitor";
                    globals.StringaTesto[244] = "Frequenza di acquisizione";
                    // Slot 245 is a single sentence with no line breaks, unlike the multi-line
                    // texts elsewhere in the array.
                    globals.StringaTesto[245] = "La Frequenza minima di acquisizione dipende dal numero di dispositivi di cui si esegue il monitor";
                    globals.StringaTesto[246] = "Non è stato selezionato nessun dispositivo";
                    // Slot 247 is a prompt with no trailing colon, unlike slot 58.
                    globals.StringaTesto[247] = "Inserire il nome della Rete";

                    // Slots 248 to 250 form the delete group; slot 250 ends with a colon so a name
                    // can be appended after it.
                    globals.StringaTesto[248] = "Elimina";
                    globals.StringaTesto[249] = "Vuoi eliminare la rete selezionata?";
                    globals.StringaTesto[250] = "Premendo OK viene cancellata la net:";
                    
                    // Slots 251 to 257 cover the serial protocol; 254 to 256 are identical in
                    // every filled branch.
                    globals.StringaTesto[251] = "Modifica Protocollo Seriale";
                    globals.StringaTesto[252] = "Eseguita rilettura dei parametri dello strumento";
                    // Slot 253 ends with ": " so a device name or number can be joined after it.
                    globals.StringaTesto[253] = "Impostazioni Dispositivo: ";
                    globals.StringaTesto[254] = "RS232";
                    globals.StringaTesto[255] = "RS485";
                    globals.StringaTesto[256] = "AUX";
                    globals.StringaTesto[257] = "Il nuovo protocollo di collegamento seriale è stato salvato nel dispositivo";

                    // This guided-setup text uses \n for line breaks and \" for literal double
                    // quotes; the quote characters become part of the stored value around the key
                    // name.
                    globals.StringaTesto[258] = "Procedura guidata per l'impostazione di:\n1. indirizzo dello strumento (da 1 a 250, non sono accettabili due strumenti con lo stesso indirizzo)\n2. UserID (identificativo dello strumento)\n3. protocollo seriale (selezionare RS232 per la connessione diretta al PC di un solo strumento, RS485 per l'inserimento dello strumento in una rete di più strumenti).\n\nPer procedere connettere lo strumento al PC con l'apposito cavo RS27 utilizzando la porta COM-AUX.\nNei modelli senza display HD2717Tx.0x, premere il tasto \"PRESS TO AUX COM\" sullo strumento se il led posto al suo fianco non lampeggia.\nSe lo strumento non si connette, verificare le impostazioni della porta seriale RS232 alla voce Connessione >> Impostazioni.";
                    // Slot 259 is a short warning that follows the long guide in slot 258.
                    globals.StringaTesto[259] = "Proseguendo si perde la connessione seriale";

                    
                    // Slots 260 to 262 end with a space so a value appended after each stays
                    // separated; slot 260 is the same in every filled branch.
                    globals.StringaTesto[260] = "Id: ";
                    globals.StringaTesto[261] = "Cal. Date: ";
                    globals.StringaTesto[262] = "Indirizzo n.: ";

                    //Init COM Port
                    globals.StringaTesto[263] = "La porta seriale non è disponibile!";
                    
                    // Slot 264 is a single-line question with no line breaks.
                    globals.StringaTesto[264] = "Vuoi interrompere lo scarico dei dati dal dispositivo?";

                    // Slots 265 and 266 pair with slots 267 and 268, which are the linking words
                    // placed between two addresses.
                    globals.StringaTesto[265] =   "Indirizzo iniziale";
                    globals.StringaTesto[266] =   "Indirizzo finale";
                    // Slots 267 and 268 have spaces on both sides and are both four characters, so
                    // "5" + " da " + ... + " a  " + "9" keeps each value apart from its linking
                    // word.
                    globals.StringaTesto[267] =   " da ";
                    globals.StringaTesto[268] =   " a  ";
                    // Slot 269 is a separate save caption from slot 136.
                    globals.StringaTesto[269] =   "Salva";





                    // Slots 270 to 280 form the download window group; 272 and 273 are the start
                    // and end pair.
                    globals.StringaTesto[270] = "Scarico Dati";
                    globals.StringaTesto[271] = "Avvio Scarico Dati";
                    globals.StringaTesto[272] = "Data/Ora di inizio";
                    globals.StringaTesto[273] = "Data/Ora di fine";
                    globals.StringaTesto[274] = "Interrompi Scarico Dati";
                    globals.StringaTesto[275] = "Refresh Dati Salvati";
                    // Slot 276 names the export action as a literal; nothing here sets a file
                    // format.
                    globals.StringaTesto[276] = "Esportazione su foglio di calcolo";
                    globals.StringaTesto[277] = "Uscita";
                    // Slots 278 and 279 are a show/hide pair.
                    globals.StringaTesto[278] = "Visualizza albero delle directory";
                    globals.StringaTesto[279] = "Nascondi albero delle directory";
                    globals.StringaTesto[280] = "Sorgenti di allarme";
                    
                    // Outputs
                    globals.StringaTesto[281] = "CURRENT/VOLTAGE OUTPUT";
                    // Slots 282 and 283 write the same ranges as slots 127 and 128 in dotted form,
                    // as independent entries.
                    globals.StringaTesto[282] = "4...20 mA / 2...10 Vdc";
                    globals.StringaTesto[283] = "0...20 mA / 0...10 Vdc";

                    // The optional plural is written into the literal itself; no plural handling
                    // is done in code.
                    globals.StringaTesto[284] = "Cartella(e)";
                    globals.StringaTesto[285] = "Avvio ricerca dispositivi";
                    // Slot 286 ends with a space so a device number appended after it stays
                    // separated.
                    globals.StringaTesto[286] = "Scarico Dati da dispositivo n. ";
                    globals.StringaTesto[287] = "Scarico dei dati in corso";
                    
                    // Slots 288 and 289 are short nouns, separate from slots 311 and 312 which add
                    // a colon.
                    globals.StringaTesto[288] = "Dispositivo";
                    globals.StringaTesto[289] = "Sonda";
                    
                    // Slots 290 to 292 form a three-part instruction; slot 291 ends without
                    // punctuation so a button name can be appended after it.
                    globals.StringaTesto[290] = "Sono disponibili i dati";
                    globals.StringaTesto[291] = "Per avviare lo scarico dei dati premere";
                    globals.StringaTesto[292] = "Per modificare l'intervallo dei dati da scaricare, selezionare le date/ora di inizio e fine.";
                    globals.StringaTesto[293] = "Ricerca automatica";
                    globals.StringaTesto[294] = "Avvio ricerca dei dispositivi";
                    // The \n\n escape places one blank line between the status sentence and the
                    // question.
                    globals.StringaTesto[295] = "E' in corso la ricerca dei dispositivi.\n\nVuoi interrompere questa operazione?";
                    globals.StringaTesto[296] = "Vuoi salvare i dati scaricati dal dispositivo?";

                    // Slots 297 to 300 form the working-folder group.
                    globals.StringaTesto[297] = "Cartella di Lavoro Predefinita";
                    // The escaped quotes put literal quote marks around the folder name in the
                    // stored text.
                    globals.StringaTesto[298] = "La cartella di lavoro non può essere in una sub-directory della cartella \"Programmi\".";
                    globals.StringaTesto[299] = "Cambia...";
                    globals.StringaTesto[300] = "Percorso";

                    
                    // Slots 301 and 244 are separate texts on the same subject.
                    globals.StringaTesto[301] = "Frequenza di acquisizione dei campioni";
                    globals.StringaTesto[302] = "La nuova cartella di lavoro è stata impostata e sarà attiva al prossimo avvio del programma";
                    globals.StringaTesto[303] = "Marker";
                    globals.StringaTesto[304] = "Grafico ";
                    globals.StringaTesto[305] = "Visualizzazione Grafici";
                    globals.StringaTesto[306] = "Imposta Grafici";
                    // Slots 307, 308 and 310 are three separate questions asked at different
                    // points of a monitoring session.
                    globals.StringaTesto[307] = "Teminare l'acquisizione?";
                    globals.StringaTesto[308] = "Salvare i dati acquisiti prima di iniziare un nuovo monitor?";
                    // Slot 309 ends with a colon so a folder path can be appended after it; slot
                    // 320 follows the same pattern.
                    globals.StringaTesto[309] = "I File sono stati salvati e si trovano nella cartella:";
                    globals.StringaTesto[310] = "Salvare i dati acquisiti?";

                    // Slots 311 and 312 end with a colon so a name can follow; slot 312 keeps the
                    // English word in this branch.
                    globals.StringaTesto[311] = "Dispositivo:";
                    globals.StringaTesto[312] = "Probe:";
                    globals.StringaTesto[313] = "Apri";
                    globals.StringaTesto[314] = "Export";
                    globals.StringaTesto[315] = "Imposta Grafico";
                    // Slots 277 and 316 hold the same word in this branch as separate entries.
                    globals.StringaTesto[316] = "Uscita";
                    globals.StringaTesto[317] = "Dispositivo";
                    globals.StringaTesto[318] = "Visualizza File";
                    // Slot 319 is a single descriptive sentence with no line breaks.
                    globals.StringaTesto[319] = "Trasmettitore, indicatore, regolatore ON/OFF, datalogger di temperatura e umidità con sonda intercambiabile";
                    globals.StringaTesto[320] = "Il File è stato modificato ed è nella cartella:";
                    globals.StringaTesto[321] = "Creazione File";
                    globals.StringaTesto[322] = "Dati Dispositivo";
                    globals.StringaTesto[323] = "La ricerca dei dispositivi è stata interrotta";

                    // Slots 324 to 341 follow menu order in the source; each is still read only by
                    // its number.
                    globals.StringaTesto[324] = "Visualizza";
                    globals.StringaTesto[325] = "Report";
                    globals.StringaTesto[326] = "Dati";
                    globals.StringaTesto[327] = "Visualizza Dati";
                    // Slots 328 to 332 form the network group; 329 to 332 are verbs with an
                    // object.
                    globals.StringaTesto[328] = "Reti";
                    globals.StringaTesto[329] = "Apri rete";
                    globals.StringaTesto[330] = "Ricerca rete";
                    globals.StringaTesto[331] = "Interrompi ricerca";
                    globals.StringaTesto[332] = "Salva rete";
                    globals.StringaTesto[333] = "Setup";
                    globals.StringaTesto[334] = "Monitor";
                    globals.StringaTesto[335] = "Clock";
                    globals.StringaTesto[336] = "Nuovo Dispositivo";
                    globals.StringaTesto[337] = "Avvio ricerca rete";
                    globals.StringaTesto[338] = "Dal dispositivo";
                    globals.StringaTesto[339] = "Al dispositivo";
                    globals.StringaTesto[340] = "Cartella di lavoro";
                    // The next assignment jumps from 341 to 343; slot 342 is not written in any
                    // filled branch, so it keeps its previous value.
                    globals.StringaTesto[341] = "Help";
                    
                    // Slots 343 to 345 continue the help group after the skipped slot 342.
                    globals.StringaTesto[343] = "Manuale";
                    globals.StringaTesto[344] = "Licenza";
                    globals.StringaTesto[345] = "About...";
                    globals.StringaTesto[346] = "Connessione seriale";
                    globals.StringaTesto[347] = "Toolbar";
                    globals.StringaTesto[348] = "Statusbar";
                    // Slot 349 is one line that joins the failure and the advice in a single
                    // string.
                    globals.StringaTesto[349] = "Impossibile connettersi ai dispositivi. Controllare la connessione seriale";
                    // Slots 350 to 353 form the logging-interval group.
                    globals.StringaTesto[350] = "Intervallo di Logging";
                    globals.StringaTesto[351] = "L'attuale intervallo di logging è:";
                    // The mm:ss marker is literal text; nothing in this method parses or formats
                    // an interval.
                    globals.StringaTesto[352] = "Intervallo di logging: (mm:ss)";
                    globals.StringaTesto[353] = "Il nuovo Intervallo di Logging è stato salvato nel dispositivo";
                    globals.StringaTesto[354] = "Avviare la ricerca dei dispositivi presenti in rete?";

                    //Software Upgrade
                    globals.StringaTesto[355] = "Software Upgrade";
                    // Slots 356 and 357 end with an ellipsis and are kept in English in this
                    // branch.
                    globals.StringaTesto[356] = "Connecting to company site...";
                    globals.StringaTesto[357] = "Downloading files...";
                    globals.StringaTesto[358] = "None Upgrade is available for SolveLia software";

                    // Slots 359 to 379 form the probe calibration group.
                    globals.StringaTesto[359] = "Calibrazione Sonda";
                    // The \n\n escape separates the description from the question by one blank
                    // line.
                    globals.StringaTesto[360] = "Procedura guidata per la calibrazione del sensore di umidità relativa.\n\nVuoi proseguire?";
                    // The value ends with a space so an instrument number appended after it stays
                    // separated.
                    globals.StringaTesto[361] = "Sei collegato con lo strumento n. ";
                    globals.StringaTesto[362] = "Indirizzo strumento:";
                    // Slot 363 names the button caption held in slot 364; the two literals are
                    // separate, so renaming one does not rename the other.
                    globals.StringaTesto[363] = "Seleziona l'indirizzo dello strumento e premi CONNETTI";
                    globals.StringaTesto[364] = "CONNETTI";
                    globals.StringaTesto[365] = "Calibrazioni in uso";
                    globals.StringaTesto[366] = "Calibrazioni Utente";
                    globals.StringaTesto[367] = "Attualmente stai utilizzando le calibrazioni"; 
                    globals.StringaTesto[368] = "Calibrazioni Originali di Fabbrica";
                    // Slots 369 to 371 are full titles for the three calibration points; slots 372
                    // to 374 are the short forms.
                    globals.StringaTesto[369] = "Calibrazione RH 75%";
                    globals.StringaTesto[370] = "Calibrazione RH 33%";
                    globals.StringaTesto[371] = "Calibrazione RH 11%";
                    globals.StringaTesto[372] = "CAL 75%";
                    globals.StringaTesto[373] = "CAL 33%";
                    globals.StringaTesto[374] = "CAL 11%";
                    // Slot 375 repeats slot 119 as a separate entry.
                    globals.StringaTesto[375] = "SET";
                    // Slots 376 and 377 pair with slots 366 and 368, as short and long names for
                    // the two calibration sources.
                    globals.StringaTesto[376] = "Utente";
                    globals.StringaTesto[377] = "Fabbrica";
                    globals.StringaTesto[378] = "La calibrazione non è stata eseguita";
                    // Slots 378 and 379 are the two failure texts for this group.
                    globals.StringaTesto[379] = "Lo strumento non è collegato alla porta seriale.";

                    //Calibrazione Pt100
                    globals.StringaTesto[380] = "Calibrazione Pt100";

                    //Calibrazione 100 ohm e 138,51 ohm
                    globals.StringaTesto[381] = "Calibrazione 100 ohm";
                    // The decimal comma is part of the text; the other branches write 138.51 with
                    // a point, and the value is never parsed as a number.
                    globals.StringaTesto[382] = "Calibrazione 138,51 ohm";

                    //Eseguo la calibrazione
                    globals.StringaTesto[383] = "Vuoi eseguire la Calibrazione?";

                    /* codice inserito nelle versioni 1.0.0.24 e successive*/
                    globals.StringaTesto[384] = "Elaborazione Dati";

                    // Slots 385 to 392 form the chart menu group; 389 and 392 are the undo-all and
                    // undo-one pair.
                    globals.StringaTesto[385] = "Salva come...";
                    globals.StringaTesto[386] = "Imposta pagina...";
                    globals.StringaTesto[387] = "Stampa...";
                    globals.StringaTesto[388] = "Visualizza valori";
                    globals.StringaTesto[389] = "Annulla tutti gli Zoom/Pan";
                    globals.StringaTesto[390] = "Visualizzazione di default";
                    globals.StringaTesto[391] = "Copia";
                    globals.StringaTesto[392] = "Annulla uno Zoom";

                    /* 1.0.0.35 */
                    /* Dump All */
                    globals.StringaTesto[393] = "Scarica Tutto";
                    // This text uses \n and \n\n to place the warning and the question on separate
                    // lines.
                    globals.StringaTesto[394] = "Con questa funzione è possibile scaricare tutti i dati presenti nello strumento.\nL'operazione potrebbe richiedere parecchi minuti.\n\nVuoi continuare?";

                    //VERSIONI  1.0.0.48 e 1.0.0.49
                    globals.StringaTesto[395] = "T bulbo umido";
                    // Slot 396 is a short status text; slots 395 and 397 are the long and short
                    // names of one reading.
                    globals.StringaTesto[396] = "Ricezione dati";
                    // Slot 397 is the same two letters in every filled branch.
                    globals.StringaTesto[397] = "TW";

                    //VERSIONE 1.0.0.50
                    globals.StringaTesto[398] = "Vuoi cancellare il file di provenienza?";

                    //VERSIONE 1.0.0.51
                    globals.StringaTesto[399] = "Importare file da PDA?";
                    #endregion
                    // Each case ends with break because C# does not let control fall through from
                    // one case section into the next.
                    break ;
					
				// The English branch writes the same slot numbers as the Italian one, so an index
				// read by any caller finds its counterpart in each language.
				case "ENG" :
                    #region english
                    // Slots 0 to 60 here mirror the Italian block one to one; slots 61 to 80 are
                    // again left unwritten.
                    globals.StringaTesto[0] = "Devices";
                    globals.StringaTesto[1] = "Groups";
                    globals.StringaTesto[2] = "Group Name";
                    globals.StringaTesto[3] = "OK";
                    // Slots 4 and 225 hold the same word in this branch as separate entries.
                    globals.StringaTesto[4] = "Cancel";
                    globals.StringaTesto[5] = "All the instruments";
                    globals.StringaTesto[6] = "User ID";
                    globals.StringaTesto[7] = "Serial Number";
                    globals.StringaTesto[8] = "S";
                    globals.StringaTesto[9] = "Setup";
                    globals.StringaTesto[10] = "Start Search";
                    globals.StringaTesto[11] = "Device";
                    globals.StringaTesto[12] = "Date of instrument calibration";
                    globals.StringaTesto[13] = "Date of firmware";
                    globals.StringaTesto[14] = "Firmware version";
                    globals.StringaTesto[15] = "Model";
                    globals.StringaTesto[16] = "Serial Number";
                    globals.StringaTesto[17] = "Description";
                    // The trailing space makes this value 21 characters long, while slot 19 has
                    // 17, so these two are not padded to a common width in this branch.
                    globals.StringaTesto[18] = "Date cal. by company ";
                    // This value has no trailing space, unlike slot 18.
                    globals.StringaTesto[19] = "Date cal. by user";
                    globals.StringaTesto[20] = "Probe serial number";
                    globals.StringaTesto[21] = "Probe type";
                    globals.StringaTesto[22] = "Instrument user code";
                    // Slots 23 and 24 are complete sentences without placeholders.
                    globals.StringaTesto[23] = "WARNING: Pressing the button Apply, the date and the hour of the instrument will be syncronized with the date and the hour of the PC";
                    globals.StringaTesto[24] = "Syncronize the date and the hour of the instrument with the PC";
                    globals.StringaTesto[25] = "Date-Hour of the instrument";
                    globals.StringaTesto[26] = "Set Date-Hour";
                    globals.StringaTesto[27] = "Search Devices";
                    globals.StringaTesto[28] = "Syncronization Date-Hour";
                    // The \n escape stores a line break before the warning sentence.
                    globals.StringaTesto[29] = "With this function, it's possible to syncronize the date and the hour of the instruments with the ones of the pc.\nWARNING: if you update the date and the hour, the instruments will start new logging section.";
                    globals.StringaTesto[30] = "WARNING: Confirming this operation, the devices will update the date and the hour and a new logging section will start.";
                    globals.StringaTesto[31] = "Syncronization of devices, done.";
                    globals.StringaTesto[32] = "Finish the search of the instrument on the net.";
                    globals.StringaTesto[33] = "New search of the devices on the net";
                    globals.StringaTesto[34] = "Existing Nets:";
                    globals.StringaTesto[35] = "Work Section";
                    // Slot 36 holds the same product name in every filled branch.
                    globals.StringaTesto[36] = "SolveLia";
                    globals.StringaTesto[37] = "No device was detected in connection in the net between the channels"; 
                    // Slots 38 to 40 start with a dash and a space so they read as bullet lines
                    // after the heading in slot 41.
                    globals.StringaTesto[38] = "- Check the connection settings to the serial port.";
                    globals.StringaTesto[39] = "- Check the hardware of the serial connection.";
                    globals.StringaTesto[40] = "- Check the addresses assigned to the devices.";
                    globals.StringaTesto[41] = "Possibile Causes:";
                    globals.StringaTesto[42] = "WARNING: Confirming this operation, the device will update the date and the hour and a new logging section will be started.";
                    // Slots 43 and 44 are the saved and unsaved pair.
                    globals.StringaTesto[43] = "All the parameters were saved in the instrument";
                    globals.StringaTesto[44] = "WARNING: Some parameters were changed but not saved in the instrument.";

                    // Slots 46 to 49 start with a space that is part of the value, matching the
                    // Italian layout.
                    globals.StringaTesto[45] = "Saving Parameters";
                    globals.StringaTesto[46] = " Relay RL1";
                    globals.StringaTesto[47] = " Relay RL2";
                    globals.StringaTesto[48] = " Relay RL3";
                    globals.StringaTesto[49] = " Analogical Outputs";
                    globals.StringaTesto[50] = "Do you want to save now?";

                    // Slots 51 to 58 continue the first block without gaps.
                    globals.StringaTesto[51] = "List of available addresses";
                    globals.StringaTesto[52] = "Change the address";
                    globals.StringaTesto[53] = "The current address of the instrument is:";
                    globals.StringaTesto[54] = "Do you want to save?";
                    globals.StringaTesto[55] = "Some data of the Net were changed.";
                    globals.StringaTesto[56] = "Net Name:";
                    globals.StringaTesto[57] = "Do you want to save this configuration? ";
                    globals.StringaTesto[58] = "Insert the group name";
                    globals.StringaTesto[59] = "Monitor";
                    // Slot 60 ends the first block before the jump to slot 81.
                    globals.StringaTesto[60] = "Dump Log";

                    /***************************************************
                     * Serial Port
                     ***************************************************/
                    globals.StringaTesto[81] = "COM port opened and successfully";
                    // Slots 82, 111, 182 and 346 hold the same text in this branch, all with the
                    // same capitalisation.
                    globals.StringaTesto[82] = "Serial Connection";
                    // Slots 83 and 84 end with a colon; slots 222 and 223 are the separate spaced
                    // pair.
                    globals.StringaTesto[83] = "from:";
                    globals.StringaTesto[84] = "to:";
                    globals.StringaTesto[85] = "Connect";
                    globals.StringaTesto[86] = "Exit";
                    globals.StringaTesto[87] = "Connection Features";
                    globals.StringaTesto[88] = "Port:";
                    globals.StringaTesto[89] = "Bit per second:";
                    globals.StringaTesto[90] = "Bit of data";
                    globals.StringaTesto[91] = "Parity:";
                    globals.StringaTesto[92] = "Bit of stop:";
                    globals.StringaTesto[93] = "Flow Control:";
                    // Slot 94 ends the serial block.
                    globals.StringaTesto[94] = "Apply";


                    /***************************************************
                     * SolveLia-12Setup
                     ***************************************************/
                    //PC Clock
                    globals.StringaTesto[95] = "PC Clock";
                    //Probe Data
                    globals.StringaTesto[96] = "Probe Data";
                    // Slots 96 and 97 sit between slot 95 and slot 98; slot 99 stays unwritten.
                    globals.StringaTesto[97] = "Serial Port";
                    //Net Name
                    globals.StringaTesto[98] = "Net Name";
                    // Slots 100 and 183 hold the same question here as independent entries.
                    globals.StringaTesto[100] = "The calibration wasn't saved. Do you want to save?";
                    globals.StringaTesto[101] = "WARNING";
                    globals.StringaTesto[102] = "There are no serial ports available";
                    // Slot 103 joins the product name with a description in one literal.
                    globals.StringaTesto[103] = "SolveLia Instrument Setup";




                    //Calibrazione 4mA - 20 mA
                    globals.StringaTesto[104] = "Calibration Analogical Outputs";
                    // Slot 105 follows slot 104 directly; 104 and 196 are equal here as separate
                    // entries.
                    globals.StringaTesto[105] = "Instrument Configuration";
 
                    //Calibrazione RELE
                    //RL1
                    globals.StringaTesto[106] = "Relay RL1 Configuration";
                    //RL2
                    globals.StringaTesto[107] = "Relay RL2 Configuration";
                    //RL3
                    globals.StringaTesto[108] = "Relay RL3 Configuration";
                    // Slot 109 abbreviates its first word, unlike slots 106 to 108.
                    globals.StringaTesto[109] = "Config. Analogical Output";
 
                    // Slots 110 and 111 follow the relay titles; slot 111 repeats slot 82.
                    globals.StringaTesto[110] = "Probes Calibration";
                    globals.StringaTesto[111] = "Serial Connection";
                    
                    //lablel connessione con lo strumento
                    globals.StringaTesto[112] = "New Device";

                    //Gruppo Connessione
                    globals.StringaTesto[113] = "Connect:";
                    // Slots 89 and 114 are equal in this branch.
                    globals.StringaTesto[114] = "Bit per second:";
                    //Pannello Clock Instrument
                    globals.StringaTesto[115] = "Clock";
                    //seleziona la modalità di visualizzazione
                    globals.StringaTesto[116] = "DD/MM/AA";
                    // This pattern is stored as plain text and is not used as a format string
                    // here.
                    globals.StringaTesto[117] = "hh.mm.ss";

                    //Dati strumento
                    globals.StringaTesto[118] = "Instrument Data";
                    // Slots 119 and 120 are the same in most filled branches.
                    globals.StringaTesto[119] = "SET";
                    globals.StringaTesto[120] = "SET ALL";
                    globals.StringaTesto[121] = "Serial Number";
                    globals.StringaTesto[122] = "User Code";
                    globals.StringaTesto[123] = "Without Display";	
		            globals.StringaTesto[124] = "With Display";
                    globals.StringaTesto[125] = "Without Relay";
                    globals.StringaTesto[126] = "With Relay";
                    // Slots 127 and 128 are identical to the Italian values.
                    globals.StringaTesto[127] = "0-20mA / 0-10Vdc";
                    globals.StringaTesto[128] = "4-20mA / 2-10Vdc";

                    //OutPut Analogici
                    globals.StringaTesto[129] = "OUT 1";
                    // Slots 129 to 131 follow the same numbering used by 159 to 161 and 165 to
                    // 167.
                    globals.StringaTesto[130] = "OUT 2";
                    globals.StringaTesto[131] = "OUT 3";

                    //Pannelli di calibrazione 4mA - 20mA
                    globals.StringaTesto[132] = "4mA";
                    // Slot 133 pairs with 132.
                    globals.StringaTesto[133] = "20mA";
                    
                    //Bottoni di calibrazione
                    globals.StringaTesto[134] = "SEND 4mA";
                    // Slots 134 and 135 are the send pair; 136 is the save caption.
                    globals.StringaTesto[135] = "SEND 20mA";
                    globals.StringaTesto[136] = "Save";

                    //Calibrazione RELE
                    globals.StringaTesto[137] = "MODE";
                    // Slots 138 and 144 form the forced OFF/ON pair, split around slots 139 to
                    // 143.
                    globals.StringaTesto[138] = "Force OFF";

                    //Pannello Config. Mode
                    //Lettura RH, T, Ah, MR, Td
                    //valori disponibili - Pannello Config. Mode
                    globals.StringaTesto[139] = "RH relative humidity";
                    // Slots 139 to 143 give symbol and name together; 212 to 216 give symbols
                    // alone.
                    globals.StringaTesto[140] = "AH absolute humidity";
                    globals.StringaTesto[141] = "MR mixing ratio";
                    globals.StringaTesto[142] = "Td dew point";
                    globals.StringaTesto[143] = "T temperature";

                    //Calibrazione RELE
                    globals.StringaTesto[144] = "Force ON";
                    // Slots 145 to 148 are upper-case relay conditions.
                    globals.StringaTesto[145] = "ACTIVE ABOVE";
                    globals.StringaTesto[146] = "ACTIVE BELOW";
                    globals.StringaTesto[147] = "HYSTERESIS";
                    globals.StringaTesto[148] = "ON ERROR";

                    //Pannello degli stati disponibili
                    //set degli stati
                    globals.StringaTesto[149] = "Active";
                    // Slot 150 pairs with slot 149.
                    globals.StringaTesto[150] = "Inactive";

                    //Set pannelli RELE RL2 e RL3
                    globals.StringaTesto[151] = "Set Value:";

                    //Label titolo pannelli RELE
                    globals.StringaTesto[152] = "RELAY RL1";
                    // Slots 152 to 155 form the relay title group.
                    globals.StringaTesto[153] = "RELAY RL2";
                    globals.StringaTesto[154] = "RELAY RL2";
                    globals.StringaTesto[155] = "RELAY RL2";
                    // Slots 156/157 and 179/180 hold the same pair in this branch.
                    globals.StringaTesto[156] = "Energized";
                    globals.StringaTesto[157] = "De-Energized";
	                globals.StringaTesto[158] = "Probe Error";
                    // Slots 159 to 161 follow the output numbering.
                    globals.StringaTesto[159] = "Out 1 Error";
                    globals.StringaTesto[160] = "Out 2 Error";
                    globals.StringaTesto[161] = "Out 3 Error";
                    globals.StringaTesto[162] = "DELAY";

                    //Configurazione Analog Output
                    globals.StringaTesto[163] = "Scale low value:";
                    // Slots 163 and 164 end with a colon.
                    globals.StringaTesto[164] = "Scale high value:";
                    
                    globals.StringaTesto[165] = "MODE OUT 1";
                    globals.StringaTesto[166] = "MODE OUT 2";
                    globals.StringaTesto[167] = "MODE OUT 3";

		            //Calibrazione sonde
		            globals.StringaTesto[168] = "Probe Type:";
                    // Slots 169 to 171 end with a colon, like slot 168.
                    globals.StringaTesto[169] = "Serial Number Probe:";
                    globals.StringaTesto[170] = "Calibration Date by Company:";
                    globals.StringaTesto[171] = "Calibration Date by User:";
                    // Slots 172 and 173 omit the percent sign used in slots 372 and 373.
                    globals.StringaTesto[172] = "CAL 75";
                    globals.StringaTesto[173] = "CAL 33";
                    globals.StringaTesto[174] =   "CAL 0\u00B0C";
                    // Same escape as the line above, so this value and the literal form in other
                    // branches compare equal.
                    globals.StringaTesto[175] =   "CAL 100\u00B0C";
                    //titoli dei Pannelli Probe fields
                    globals.StringaTesto[176] = "PROBE READING";
                    // Slots 176 to 178 are upper-case panel titles.
                    globals.StringaTesto[177] = "PROBE FEATURES";
                    globals.StringaTesto[178] = "PROBE CALIBRATION";
                    
                    //stati del rele
                    globals.StringaTesto[179] = "Energized";
                    globals.StringaTesto[180] = "De-Energized";
                    
                    //stato della porta COM 
                    globals.StringaTesto[181] = "Serial Port opened";
                    // Slot 789's text repeats slot 82; slot 790 repeats slot 100, each as its own
                    // entry.
                    globals.StringaTesto[182] = "Serial Connection";
                    globals.StringaTesto[183] = "The calibration wasn't saved. Do you want to save?";
                    globals.StringaTesto[184] = "WARNING";


                    // Slots 185 to 190 form two parallel groups of three, one per current value.
                    globals.StringaTesto[185] = "Calibration 4mA done";
                    globals.StringaTesto[186] = "Increasing Calibration 4mA done";
                    globals.StringaTesto[187] = "Decreasing Calibration 4mA done";
                    globals.StringaTesto[188] = "Calibrarion 20mA done";
                    globals.StringaTesto[189] = "Increasing Calibration 20mA done";
                    globals.StringaTesto[190] = "Decreasing Calibration 20mA done ";
                    // Slot 191 closes the calibration-report group.
                    globals.StringaTesto[191] = "Instrument Parameters setting done";
                    //titolo del messaggio quando i parametri sono salvati correttamente
                    globals.StringaTesto[192] = "PARAMETRERS";
                    // Slots 193 to 195 are three separate confirmations.
                    globals.StringaTesto[193] = "Calibration date saved";
                    globals.StringaTesto[194] = "Finished and Saved Calibration";
                    globals.StringaTesto[195] = "Calibration saved";

                    //messaggi di salvataggio
                    globals.StringaTesto[196] = "Calibration Analogical Outputs";
                    // Slots 197 to 199 and 200 to 202 form two parallel triples.
                    globals.StringaTesto[197] = "New Serial Number saved";
                    globals.StringaTesto[198] = "Serial Number";
                    // The value ends with ": " so "Serial Number set: " + "12345" yields "Serial
                    // Number set: 12345".
                    globals.StringaTesto[199] = "Serial Number set: ";
                    globals.StringaTesto[200] = "New User Code saved";
                    globals.StringaTesto[201] = "User Code";
                    // Same joining pattern as slot 199, with the user code appended after the
                    // colon and space.
                    globals.StringaTesto[202] = "User Code set: ";
                    globals.StringaTesto[203] = "New Configuration Model saving";
                    globals.StringaTesto[204] = "Model";
                    globals.StringaTesto[205] = "New Model saved";
                    // Slots 206 and 208 hold the same text in this branch.
                    globals.StringaTesto[206] = "Date and Hour saved";
                    globals.StringaTesto[207] = "Date and Hour ";
                    globals.StringaTesto[208] = "Date and Hour saved";

                    // Slots 209 and 211 hold the same text, with slot 210 between them.
                    globals.StringaTesto[209] = "Active Above Set";
                    globals.StringaTesto[210] = "Configution";

                    globals.StringaTesto[211] = "Active Above Set";

                    //lettura parametri
                    globals.StringaTesto[212] = "RH";
                    // Slots 212 to 216 are the same in every filled branch.
                    globals.StringaTesto[213] = "T";
                    globals.StringaTesto[214] = "AH";
                    globals.StringaTesto[215] = "MR";
                    globals.StringaTesto[216] = "TD";
                    //-------Toolbar
                    globals.StringaTesto[217] = "View";
                    //-------Status Bar
                    globals.StringaTesto[218] = "Model";
                    // Slots 219 and 220 end with a space so a joined value stays separated.
                    globals.StringaTesto[219] = "sn: ";
		            globals.StringaTesto[220] = "id: ";

                    //Dump Log
                    globals.StringaTesto[221] = "Available samples current section:";
                    // "From: " and "To:  " are both six characters, so values after them line up
                    // in a fixed-width font.
                    globals.StringaTesto[222] = "From: ";
                    globals.StringaTesto[223] = "To:  ";
                    globals.StringaTesto[224] = "Description";
                    // Slot 225 repeats slot 4 as its own entry.
                    globals.StringaTesto[225] = "Cancel";
                    globals.StringaTesto[226] = "Change Description";
                    globals.StringaTesto[227] = "Instrument Features";
                    globals.StringaTesto[228] = "n.";
                    globals.StringaTesto[229] = "Date";
                    // Slot 230 is the time column word; slot 229 is its date partner.
                    globals.StringaTesto[230] = "Hour";


                    // Slots 231 to 235 are the same in every filled branch.
                    globals.StringaTesto[231] = "RH (%)";
                    globals.StringaTesto[232] = "T ";
                    globals.StringaTesto[233] = "AH (g/m3)";
                    globals.StringaTesto[234] = "MR (g/Kg)";
                    globals.StringaTesto[235] = "DP ";

		            // Slots 236 to 242 keep extra spaces after the equals sign only as source
		            // formatting.
		            globals.StringaTesto[236] =   "User ID Change";
		            globals.StringaTesto[237] =   "Address, User ID, Logging Interval";
                    // Slot 238 ends with ": " so the current value can follow directly.
                    globals.StringaTesto[238] =   "Current User ID: ";
                    globals.StringaTesto[239] =   "New User ID";
                    globals.StringaTesto[240] =   "The new address was save in the device";
                    globals.StringaTesto[241] =   "The new User ID was save in the device";
                    // The \n\n escape leaves one blank line between the two sentences.
                    globals.StringaTesto[242] =   "n.1 is a no suggested address.\n\nGo on in any case?";
                    
                    // Slots 243 and 246 are the two nothing-selected texts.
                    globals.StringaTesto[243] = "No device was selected to do the Monitor";
                    globals.StringaTesto[244] = "Sampling rate";
                    globals.StringaTesto[245] = "The sampling rate depends on the number of devices to be monitored";
                    globals.StringaTesto[246] = "No device was selected";
                    globals.StringaTesto[247] = "Insert Net Name";
                    globals.StringaTesto[248] = "Eliminate";
                    globals.StringaTesto[249] = "Do you want to eliminate the net?";
                    // Slot 250 ends with a colon so a network name can be appended after it.
                    globals.StringaTesto[250] = "Pressing OK you cancel the net:";
                    globals.StringaTesto[251] = "Changing Serial Protocol";
                    globals.StringaTesto[252] = "Parameters reading of the instrument done";
                    // Slot 253 ends with ": " for a joined device name or number.
                    globals.StringaTesto[253] = "Device Settings: ";
                    // Slots 254 to 256 are identical in every filled branch.
                    globals.StringaTesto[254] = "RS232";
                    globals.StringaTesto[255] = "RS485";
                    globals.StringaTesto[256] = "AUX";
                    globals.StringaTesto[257] = "The new connection serial protocol was saved in the device";

                    // The guide uses \n for line breaks and \" for literal quote marks around the
                    // key name.
                    globals.StringaTesto[258] = "Guided process for the setting:\n1. Instrument address (from 1 to 250, two instruments with the same address cannot be accepted)\n2. UserID (instrument identification)\n3. serial protocol (select RS232 for the direct connection to the PC of a instrument, RS485 to insert the instrument in a net of more instruments).\n\nTo go on connecting the instrument to the PC with RS27 cable using COM-AUX port.\nIn without display models like HD2717Tx.0x, press the button \"PRESS TO AUX COM\" on the instrument if the led places on its side is not flashing.\nIf the instrument does not connect, check the settings of the RS232 serial port at the voice Connection>> Setting.";
                    globals.StringaTesto[259] = "Going on, the serial connection is lost";

                    // Slots 260 to 262 end with a space for an appended value.
                    globals.StringaTesto[260] =   "Id: ";
                    globals.StringaTesto[261] =   "Cal. Date: ";
                    globals.StringaTesto[262] =   "Address n.: ";

                    // Slot 263 is the port-unavailable text, separate from slot 102.
                    globals.StringaTesto[263] = "The serial port is not available!";
                    globals.StringaTesto[264] = "Do you want to stop the data discharge of the device?";
                    globals.StringaTesto[265] =   "Initial Address";
                    globals.StringaTesto[266] =   "Final Address";
                    // " from" and " to  " are both five characters, so joining "1" + " from" and
                    // "9" + " to  " gives pieces of equal width; the first has no trailing space.
                    globals.StringaTesto[267] =   " from";
                    globals.StringaTesto[268] =   " to  ";
                    globals.StringaTesto[269] =   "Save";


                    // Slots 270 to 280 form the download group; 272 and 273 are the start and end
                    // pair.
                    globals.StringaTesto[270] = "Data discharge";
                    globals.StringaTesto[271] = "Start Data Discharge";
                    globals.StringaTesto[272] = "Date/Hour of Beginning";
                    globals.StringaTesto[273] = "Date/Hour of End";
                    globals.StringaTesto[274] = "Stop Data Discarge";
                    globals.StringaTesto[275] = "Refresh Saved Data";
                    // The export caption is literal text; nothing here chooses a file format.
                    globals.StringaTesto[276] = "Exportation on file excel";
                    globals.StringaTesto[277] = "Exit";
                    // Slots 278 and 279 are a show/hide pair.
                    globals.StringaTesto[278] = "Visualize tree of directory";
                    globals.StringaTesto[279] = "Hide tree of directory";
                    globals.StringaTesto[280] = "Alarm Sources";


                    //Outputs
                    globals.StringaTesto[281] = "CURRENT/VOLTAGE OUTPUT";
                    // Slots 282 and 283 repeat the ranges of 127 and 128 in dotted form.
                    globals.StringaTesto[282] = "4...20 mA / 2...10 Vdc";
                    globals.StringaTesto[283] = "0...20 mA / 0...10 Vdc";


                    // The optional plural is part of the literal.
                    globals.StringaTesto[284] = "Folder(s)";
                    globals.StringaTesto[285] = "Start devices search";
                    // Slot 286 ends with a space for an appended device number.
                    globals.StringaTesto[286] = "Discharge data from the device n. ";
                    globals.StringaTesto[287] = "Discharging data";
                    
                    globals.StringaTesto[288] = "Device";
                    globals.StringaTesto[289] = "Probe";
                    
                    // Slots 290 to 292 form a three-part instruction; 291 ends without punctuation
                    // so a button name can follow.
                    globals.StringaTesto[290] = "The data are available";
                    globals.StringaTesto[291] = "To start the data discharge, press";
                    globals.StringaTesto[292] = "To modify the interval of the data to be discharged, select the date/hour of the beginning and the end.";

                    globals.StringaTesto[293] = "Automatical Search";
                    globals.StringaTesto[294] = "Start search of devices";
                    // The \n\n escape leaves one blank line before the question.
                    globals.StringaTesto[295] = "Now there is the devices search.\n\nDo you want to stop this operation?";
                    globals.StringaTesto[296] = "Do you want to save the data discharged from the device?";

                    
                    // Slots 297 to 300 form the working-folder group.
                    globals.StringaTesto[297] = "Pre-established Work Folder";
                    // The escaped quotes are stored as literal quote marks around the folder name.
                    globals.StringaTesto[298] = "The work folder can't be in a sub-directory of the folder \"Programs\".";
                    globals.StringaTesto[299] = "Change...";
                    globals.StringaTesto[300] = "Route";

                    // Slots 244 and 301 hold the same text in this branch as separate entries.
                    globals.StringaTesto[301] = "Sampling rate";
                    globals.StringaTesto[302] = "The new work folder was set and will be active at the next restart of the program";
                    globals.StringaTesto[303] = "Marker";
                    globals.StringaTesto[304] = "Graphic ";
                    globals.StringaTesto[305] = "Visualize Graphics";
                    globals.StringaTesto[306] = "Set Graphics";
                    // Slots 307, 308 and 310 are separate questions.
                    globals.StringaTesto[307] = "Do you want to stop monitor?";
                    globals.StringaTesto[308] = "Save the adquisition data before starting a new monitor?";
                    // Slot 309 ends with a colon so a path can be appended; slot 961 follows the
                    // same pattern.
                    globals.StringaTesto[309] = "The Files were saved and are in the folder:";
                    globals.StringaTesto[310] = "Do you want to save the adquired data?";

                    // Slots 311 and 312 end with a colon for a following name.
                    globals.StringaTesto[311] = "Device:";
                    globals.StringaTesto[312] = "Probe:";
                    globals.StringaTesto[313] = "Open";
                    globals.StringaTesto[314] = "Export";
                    globals.StringaTesto[315] = "Set Graphic";
                    // Slots 86, 277 and 316 all hold the same word in this branch.
                    globals.StringaTesto[316] = "Exit";
                    globals.StringaTesto[317] = "Device";
                    globals.StringaTesto[318] = "Visualize File";
                    // Slot 319 is one descriptive sentence.
                    globals.StringaTesto[319] = "Transmitter, indicator, regulator ON/OFF, datalogger of temperature and humidity with interchangeable probe";
                    globals.StringaTesto[320] = "The File was changed and is in the folder:";
                    // Slot 321 is a single word here, while most other branches use two.
                    globals.StringaTesto[321] = "File";
                    globals.StringaTesto[322] = "Data Device";
                    globals.StringaTesto[323] = "The devices search was stopped";

                    // Slots 324 to 341 follow menu order in the source and are read by number
                    // only.
                    globals.StringaTesto[324] = "Visualize";
                    globals.StringaTesto[325] = "Report";
                    globals.StringaTesto[326] = "Data";
                    globals.StringaTesto[327] = "Visualize Data";
                    globals.StringaTesto[328] = "Nets";
                    globals.StringaTesto[329] = "Open Net";
                    globals.StringaTesto[330] = "Search Net";
                    globals.StringaTesto[331] = "Stop Search";
                    globals.StringaTesto[332] = "Save net";
                    // Slots 9 and 333 are equal here.
                    globals.StringaTesto[333] = "Setup";
                    globals.StringaTesto[334] = "Monitor";
                    globals.StringaTesto[335] = "Clock";
                    globals.StringaTesto[336] = "New Device";
                    globals.StringaTesto[337] = "Start Net Search";
                    globals.StringaTesto[338] = "From the device";
                    globals.StringaTesto[339] = "To the device";
                    globals.StringaTesto[340] = "Work Folder";
                    // Slot 342 is skipped after this line, as in every filled branch.
                    globals.StringaTesto[341] = "Help";
                    
                    // Slots 343 to 345 continue after the gap.
                    globals.StringaTesto[343] = "Manual";
                    globals.StringaTesto[344] = "Licence";
                    globals.StringaTesto[345] = "About...";


                    // Slots 990 to 992 hold the view-menu captions for the connection, tool bar
                    // and status bar.
                    globals.StringaTesto[346] = "Serial Connection";
                    globals.StringaTesto[347] = "Toolbar";
                    globals.StringaTesto[348] = "Statusbar";
                    // Slot 349 joins the failure and the advice in one line.
                    globals.StringaTesto[349] = "Impossible the connection to the devices. Control the serial connection";


                    // Slots 350 to 353 form the logging-interval group.
                    globals.StringaTesto[350] = "Logging Interval";
                    globals.StringaTesto[351] = "The current logging interval is:";
                    // The mm:ss marker is plain text and is not parsed here.
                    globals.StringaTesto[352] = "Logging Interval: (mm:ss)";
                    globals.StringaTesto[353] = "The new Logging interval was saved in the device";
                    globals.StringaTesto[354] = "Do you want to start the search of the devices that are in the net?";

                    //Software Upgrade
                    globals.StringaTesto[355] = "Software Upgrade";
                    // Slots 356 and 357 end with an ellipsis.
                    globals.StringaTesto[356] = "Connecting to company site...";
                    globals.StringaTesto[357] = "Downloading files...";
                    globals.StringaTesto[358] = "None Upgrade is available for SolveLia software";


                    //Calibrazione Sonda
                    globals.StringaTesto[359] = "Probe Calibration";
                    // The \n\n escape separates the description from the question.
                    globals.StringaTesto[360] = "Procedure for calibration of relative humidity sensor.\n\nContinue?";
                    // The trailing space keeps an appended instrument number separated.
                    globals.StringaTesto[361] = "You are connected with the instrument n. ";
                    globals.StringaTesto[362] = "Address:";
                    // Slot 363 names the caption stored in slot 364; both are separate literals.
                    globals.StringaTesto[363] = "Select the address of the instrument and press CONNECT";
                    globals.StringaTesto[364] = "CONNECT";
                    globals.StringaTesto[365] = "Current Calibrations";
                    globals.StringaTesto[366] = "User Calibration";
                    globals.StringaTesto[367] = "Current calibrations";
                    globals.StringaTesto[368] = "Original Factory Calibrations";
                    // Slots 369 to 371 are full titles; 372 to 374 are the short forms.
                    globals.StringaTesto[369] = "Calibration RH 75%";
                    globals.StringaTesto[370] = "Calibration RH 33%";
                    globals.StringaTesto[371] = "Calibration RH 11%";
                    globals.StringaTesto[372] = "CAL 75%";
                    globals.StringaTesto[373] = "CAL 33%";
                    globals.StringaTesto[374] = "CAL 11%";
                    globals.StringaTesto[375] = "SET";
                    // Slots 376 and 377 are short names for the two calibration sources.
                    globals.StringaTesto[376] = "User";
                    globals.StringaTesto[377] = "Factory";
                    globals.StringaTesto[378] = "Calibration failed";
                    globals.StringaTesto[379] = "The instrument is not connected to the serial port.";

                    //Calibrazione Pt100
                    globals.StringaTesto[380] = "Calibration Pt100";

                    //Calibrazione 100 ohm e 138,51 ohm
                    globals.StringaTesto[381] = "Calibration 100 ohm";
                    // This branch writes the value with a decimal point; it is text only and never
                    // parsed.
                    globals.StringaTesto[382] = "Calibration 138.51 ohm";

                    //Eseguo la calibrazione
                    globals.StringaTesto[383] = "Do you want to calibrate the probe?";

                    /* codice inserito nelle versioni 1.0.0.24 e successive*/
                    globals.StringaTesto[384] = "Data Processing";

                    // Slots 385 to 392 form the chart menu group.
                    globals.StringaTesto[385] = "Save As";
                    globals.StringaTesto[386] = "Page Setup...";
                    globals.StringaTesto[387] = "Print...";
                    globals.StringaTesto[388] = "Display Values";
                    globals.StringaTesto[389] = "Cancel All Zoom/Pan";
                    globals.StringaTesto[390] = "Default View";
                    globals.StringaTesto[391] = "Copy";
                    globals.StringaTesto[392] = "Cancel Zoom";

                    /* 1.0.0.35 */
                    /* Dump All */
                    globals.StringaTesto[393] = "Dump All";
                    // The text uses \n and \n\n to place the warning and question on separate
                    // lines.
                    globals.StringaTesto[394] = "With this function all the data in the instrument can be downloaded.\nThe operation may take several minutes.\n\nDo you want to continue?";

                    //VERSIONI 1.0.0.48 e 1.0.0.49
                    globals.StringaTesto[395] = "T wet";
                    globals.StringaTesto[396] = "Receiving data";
                    // Slot 397 is identical in every filled branch.
                    globals.StringaTesto[397] = "TW";

                    //VERSIONE 1.0.0.50
                    globals.StringaTesto[398] = "Do you want to delete the source file?";

                    //VERSIONE 1.0.0.51
                    globals.StringaTesto[399] = "Import file from PDA?";
                    #endregion
                    // The break ends the English case; C# requires it before the next case label.
                    break ;
					
				// The German branch writes the same slot numbers as the Italian and English ones,
				// so any index maps to its German counterpart.
				case "GER" :
                    #region german
                    globals.StringaTesto[0] = "Vorrichtungen";
                    globals.StringaTesto[1] = "Gruppen";
                    globals.StringaTesto[2] = "Bezeichnung der Gruppe";
                    globals.StringaTesto[3] = "OK";
                    // Slots 4, 225 and 248 all hold the same word in this branch, as three
                    // independent entries.
                    globals.StringaTesto[4] = "Löschen";
                    globals.StringaTesto[5] = "Alle Geräte";
                    globals.StringaTesto[6] = "Benutzer-ID";
                    globals.StringaTesto[7] = "Seriennummer";
                    // Slot 8 is the same single letter in every filled branch.
                    globals.StringaTesto[8] = "S";
                    globals.StringaTesto[9] = "Setup";
                    globals.StringaTesto[10] = "Suche starten";
                    globals.StringaTesto[11] = "Vorrichtung";
                    globals.StringaTesto[12] = "Datum Gerätekalibrierung";
                    globals.StringaTesto[13] = "Datum Firmware";
                    globals.StringaTesto[14] = "Version Firmware";
                    globals.StringaTesto[15] = "Modell";
                    globals.StringaTesto[16] = "Seriennummer";
                    globals.StringaTesto[17] = "Beschreibung";
                    // Slots 18 and 19 carry no trailing spaces in this branch, so they are not
                    // padded to a common width.
                    globals.StringaTesto[18] = "Datum werkseitige Kalibrierung";
                    globals.StringaTesto[19] = "Datum benutzerseitige Kalibrierung";
                    globals.StringaTesto[20] = "Seriennummer Probe";
                    globals.StringaTesto[21] = "Art der Probe";
                    globals.StringaTesto[22] = "Benutzercode Gerät";
                    // The German texts use ü, ä, ö and ß as ordinary characters in the literals.
                    globals.StringaTesto[23] = "ACHTUNG: Wenn die Taste Bestätigen gedrückt wird, wird das Datum und die Uhrzeit des Geräts dem Datum und der Uhrzeit des Computers angepasst";
                    globals.StringaTesto[24] = "Datum und die Uhrzeit des Geräts mit dem Computer synchronisieren";
                    globals.StringaTesto[25] = "Datum/Uhrzeit Gerät";
                    globals.StringaTesto[26] = "Datum/Uhrzeit einstellen";
                    globals.StringaTesto[27] = "Vorrichtungen suchen";
                    globals.StringaTesto[28] = "Datum/Uhrzeit synchronisieren";
                    // The \n escape stores a line break before the warning.
                    globals.StringaTesto[29] = "Über diese Funktion können das Datum und die Uhrzeit der Vorrichtungen denjenigen des PCs angepasst werden.\nACHTUNG: Wenn das Datum und die Uhrzeit synchronisiert werden, starten die Vorrichtungen einen neuen Speichervorgang.";
                    globals.StringaTesto[30] = "ACHTUNG: Wenn dieser Vorgang bestätigt wird, aktualisieren die Vorrichtungen das Datum und die Uhrzeit. Zudem wird ein neuer Speichervorgang gestartet.";
                    globals.StringaTesto[31] = "Vorrichtungen synchronisiert.";
                    globals.StringaTesto[32] = "Suche nach Vorrichtungen des Netzwerkes beendet.";
                    globals.StringaTesto[33] = "Neue Suche nach Vorrichtungen im Netzwerk";
                    globals.StringaTesto[34] = "Bestehende Netzwerke:";
                    globals.StringaTesto[35] = "Arbeitsvorgang";
                    // Slot 36 holds the same product name in every filled branch.
                    globals.StringaTesto[36] = "SolveLia";
                    globals.StringaTesto[37] = "Keine am Netzwerk angeschlossene Vorrichtung unter den Kanälen gefunden "; 
                    // Slots 38 to 40 start with a dash and a space for bullet-style lines.
                    globals.StringaTesto[38] = "- Verbindungseinstellungen des seriellen Anschlusses prüfen.";
                    globals.StringaTesto[39] = "- Hardware der seriellen Verbindung prüfen.";
                    globals.StringaTesto[40] = "- Den Geräten zugewiesene Adressen prüfen.";
                    globals.StringaTesto[41] = "Mögliche Ursachen:";
                    // Slots 30 and 42 hold the same text in this branch as separate entries.
                    globals.StringaTesto[42] = "ACHTUNG: Wenn dieser Vorgang bestätigt wird, aktualisieren die Vorrichtungen das Datum und die Uhrzeit. Zudem wird ein neuer Speichervorgang gestartet.";
                    globals.StringaTesto[43] = "Alle Parameter im Gerät gespeichert";
                    globals.StringaTesto[44] = "ACHTUNG: Gewisse geänderte Parameter wurden im Gerät nicht gespeichert.";

                    globals.StringaTesto[45] = "Parameterspeicherung";
                    // Slots 46 to 49 begin with a space that is part of the value.
                    globals.StringaTesto[46] = " RELAIS RL1";
                    globals.StringaTesto[47] = " RELAIS RL2";
                    globals.StringaTesto[48] = " RELAIS RL3";
                    globals.StringaTesto[49] = " Analogausgänge";
                    globals.StringaTesto[50] = "Uhrzeit der Speicherung vornehmen?";

                    globals.StringaTesto[51] = "Verzeichnis der verfügbaren Adressen";
                    globals.StringaTesto[52] = "Adresse ändern ";
                    globals.StringaTesto[53] = "Derzeitige Adresse der Vorrichtung:";
                    globals.StringaTesto[54] = "Speichern?";
                    globals.StringaTesto[55] = "Gewisse Daten des Netzwerkes wurden abgeändert.";
                    globals.StringaTesto[56] = "Bezeichnung des Netzwerks:";
                    globals.StringaTesto[57] = "Konfiguration speichern? ";
                    globals.StringaTesto[58] = "Bezeichnung der Gruppe einfügen:";
                    globals.StringaTesto[59] = "Monitor";
                    // Slot 60 ends the first block before the jump to slot 81.
                    globals.StringaTesto[60] = "Dump Log";
                    
                    /***************************************************
                     * Serial Port
                     ***************************************************/
                    globals.StringaTesto[81] = "COM port opened successfully";
                    // Slots 82, 111 and 346 hold the same words here; slot 182 uses a different
                    // word.
                    globals.StringaTesto[82] = "Serielle Verbindung";
                    globals.StringaTesto[83] = "von:";
                    globals.StringaTesto[84] = "bis:";
                    globals.StringaTesto[85] = "Verbinden";
                    globals.StringaTesto[86] = "Beenden";
                    globals.StringaTesto[87] = "Verbindungseigenschaften";
                    globals.StringaTesto[88] = "Anschluss:";
                    // Slots 89 and 114 are equal in this branch.
                    globals.StringaTesto[89] = "Bit/Sek.:";
                    globals.StringaTesto[90] = "Datenbits:";
                    globals.StringaTesto[91] = "Parität:";
                    globals.StringaTesto[92] = "Stopbits:";
                    globals.StringaTesto[93] = "Datenflusskontrolle:";
                    // Slot 94 closes the serial block.
                    globals.StringaTesto[94] = "Übernehmen";


                    /***************************************************
                     * SolveLia-12Setup
                     ***************************************************/
                    //PC Clock
                    globals.StringaTesto[95] = "PC Clock";
                    //Probe Data
                    globals.StringaTesto[96] = "Daten der Sonde";
                    // Slot 97 and slot 182 hold the same text here, separately.
                    globals.StringaTesto[97] = "Serieller Anschluss";
                    //Net Name
                    globals.StringaTesto[98] = "Bezeichnung des Netzwerks";
                    // Slots 100 and 183 are equal in this branch.
                    globals.StringaTesto[100] = "Kalibrierung nicht gespeichert. Speichern?";
                    globals.StringaTesto[101] = "ACHTUNG";
                    globals.StringaTesto[102] = "Keine seriellen Anschlüsse verfügbar";
                    globals.StringaTesto[103] = "SolveLia Geräte-Setup";




                    //Calibrazione 4mA - 20 mA
                    globals.StringaTesto[104] = "Kalibrierung Analogausgänge";
                    // Slot 105 follows 104; 104 and 196 are equal here.
                    globals.StringaTesto[105] = "Konfiguration Gerät";
 
                    //Calibrazione RELE
                    //RL1
                    globals.StringaTesto[106] = "Konfiguration RELAIS RL1";
                    //RL2
                    globals.StringaTesto[107] = "Konfiguration RELAIS RL2";
                    //RL3
                    globals.StringaTesto[108] = "Konfiguration RELAIS RL3";
                    // Slot 109 abbreviates its first word.
                    globals.StringaTesto[109] = "Konfig. Analog Output";
 
                    globals.StringaTesto[110] = "Kalibrierung Sonde";
                    // Slot 111 repeats slot 82.
                    globals.StringaTesto[111] = "Serielle Verbindung";
                    
                    //lablel connessione con lo strumento
                    globals.StringaTesto[112] = "Neue Vorrichtung";

                    //Gruppo Connessione
                    globals.StringaTesto[113] = "Verbinden:";
                    globals.StringaTesto[114] = "Bit/Sek.:";
                    //Pannello Clock Instrument
                    globals.StringaTesto[115] = "Uhr";
                    //seleziona la modalità di visualizzazione
                    globals.StringaTesto[116] = "TT/MM/JJ";
                    // The time pattern is plain text here, the same in every filled branch, and
                    // not used as a format string.
                    globals.StringaTesto[117] = "hh.mm.ss";

                    //Dati strumento
                    globals.StringaTesto[118] = "Daten des Geräts";
                    // Slots 119 and 120 keep the same short words as most branches.
                    globals.StringaTesto[119] = "SET";
                    globals.StringaTesto[120] = "SET ALL";
                    globals.StringaTesto[121] = "Seriennummer";
                    globals.StringaTesto[122] = "Benutzercode";
                    globals.StringaTesto[123] = "Ohne Display";	
		            globals.StringaTesto[124] = "Mit Display";
                    globals.StringaTesto[125] = "Ohne Relais";
                    globals.StringaTesto[126] = "Mit Relais";
                    // This branch puts a space before each unit and writes the unit in upper case;
                    // the values are plain text, so only their display differs.
                    globals.StringaTesto[127] = "0-20 mA / 0-10 VDC";
                    globals.StringaTesto[128] = "4-20 mA / 2-10 VDC";

                    //OutPut Analogici
                    globals.StringaTesto[129] = "OUT 1";
                    // Slots 129 to 131 follow the same numbering as 159 to 161 and 165 to 167.
                    globals.StringaTesto[130] = "OUT 2";
                    globals.StringaTesto[131] = "OUT 3";

                    //Pannelli di calibrazione 4mA - 20mA
                    globals.StringaTesto[132] = "4 mA";
                    // This branch writes a space between number and unit in 132 to 135.
                    globals.StringaTesto[133] = "20 mA";
                    
                    //Bottoni di calibrazione
                    globals.StringaTesto[134] = "SEND 4 mA";
                    // Slot 135 pairs with 134; slot 136 and slot 269 are separate captions.
                    globals.StringaTesto[135] = "SEND 20 mA";
                    globals.StringaTesto[136] = "Save";

                    //Calibrazione RELE
                    globals.StringaTesto[137] = "MODE";
                    // Slots 138 and 144 form the OFF/ON pair.
                    globals.StringaTesto[138] = "Eingriff OFF";

                    //Pannello Config. Mode
                    //Lettura RH, T, Ah, MR, Td
                    //valori disponibili - Pannello Config. Mode
                    globals.StringaTesto[139] = "RH relative Feuchte";
                    // Slots 139 to 143 give symbol and name together.
                    globals.StringaTesto[140] = "AH absolute Feuchte";
                    globals.StringaTesto[141] = "MR Mischungsverhältnis";
                    globals.StringaTesto[142] = "Td Taupunkt";
                    globals.StringaTesto[143] = "T Temperatur";

                    //Calibrazione RELE
                    globals.StringaTesto[144] = "Eingriff ON";
                    // Slots 145 and 146 are translated in this branch, while 147 and 148 keep the
                    // English words.
                    globals.StringaTesto[145] = "AKTIV OBERHALB";
                    globals.StringaTesto[146] = "AKTIV UNTERHALB";
                    globals.StringaTesto[147] = "HYSTERESIS";
                    globals.StringaTesto[148] = "ON ERROR";

                    //Pannello degli stati disponibili
                    //set degli stati
                    globals.StringaTesto[149] = "Aktiv";
                    // Slot 150 pairs with 149.
                    globals.StringaTesto[150] = "Inaktiv";

                    //Set pannelli RELE RL2 e RL3
                    globals.StringaTesto[151] = "Wert einstellen:";

                    //Label titolo pannelli RELE
                    globals.StringaTesto[152] = "RELAIS RL1";
                    // Slots 152 to 155 form the relay title group.
                    globals.StringaTesto[153] = "RELAIS RL2";
                    globals.StringaTesto[154] = "RELAIS RL2";
                    globals.StringaTesto[155] = "RELAIS RL2";
                    // Slots 156/157 and 179/180 hold the same pair here.
                    globals.StringaTesto[156] = "Erregt";
                    globals.StringaTesto[157] = "Stromlos";
	                globals.StringaTesto[158] = "Probe Error";
                    // Slots 159 to 161 follow the output numbering.
                    globals.StringaTesto[159] = "Out 1 Error";
                    globals.StringaTesto[160] = "Out 2 Error";
                    globals.StringaTesto[161] = "Out 3 Error";
                    globals.StringaTesto[162] = "DELAY";

                    //Configurazione Analog Output
                    globals.StringaTesto[163] = "Skala niedriger Wert:";
                    // Slots 163 and 164 end with a colon.
                    globals.StringaTesto[164] = "Skala hoher Wert:";
                    
                    globals.StringaTesto[165] = "MODE OUT 1";
                    globals.StringaTesto[166] = "MODE OUT 2";
                    globals.StringaTesto[167] = "MODE OUT 3";

		            //Calibrazione sonde
		            globals.StringaTesto[168] = "Art der Probe:";
                    // Slots 169 to 171 end with a colon.
                    globals.StringaTesto[169] = "Seriennummer Probe:";
                    globals.StringaTesto[170] = "Datum werkseitige Kalibrierung:";
                    globals.StringaTesto[171] = "Datum benutzerseitige Kalibrierung:";
                    globals.StringaTesto[172] = "CAL 75";
                    globals.StringaTesto[173] = "CAL 33";
                    // A space separates the number from the degree sign in this branch, so the
                    // value is one character longer than the form without it.
                    globals.StringaTesto[174] = "CAL 0 °C";
                    globals.StringaTesto[175] = "CAL 100 °C";
                    //titoli dei Pannelli Probe fields
                    globals.StringaTesto[176] = "ERFASSUNG SONDE";
                    // Slots 176 to 178 are upper-case panel titles.
                    globals.StringaTesto[177] = "EIGENSCHAFTEN SONDE";
                    globals.StringaTesto[178] = "KALIBRIERUNG SONDE";
                    
                    //stati del rele
                    globals.StringaTesto[179] = "Erregt";
                    globals.StringaTesto[180] = "Stromlos";
                    
                    //stato della porta COM 
                    globals.StringaTesto[181] = "Serieller Anschluss offen";
                    globals.StringaTesto[182] = "Serieller Anschluss";
                    // Slots 183 and 184 repeat 100 and 101 as separate entries.
                    globals.StringaTesto[183] = "Kalibrierung nicht gespeichert. Speichern?";
                    globals.StringaTesto[184] = "ACHTUNG";


                    // Slots 185 to 190 form two parallel groups of three.
                    globals.StringaTesto[185] = "Kalibrierung 4 mA durchgeführt";
                    globals.StringaTesto[186] = "Kalibrierung 4 mA erhöht";
                    globals.StringaTesto[187] = "Kalibrierung 4 mA reduziert";
                    globals.StringaTesto[188] = "Kalibrierung 20 mA";
                    globals.StringaTesto[189] = "Kalibrierung 20 mA erhöht";
                    globals.StringaTesto[190] = "Kalibrierung 20 mA reduziert";
                    // Slot 191 closes the report group.
                    globals.StringaTesto[191] = "Einstellung der Geräteparameter eingestellt";
                    //titolo del messaggio quando i parametri sono salvati correttamente
                    globals.StringaTesto[192] = "PARAMETER";
                    // Slots 193 to 195 are separate confirmations.
                    globals.StringaTesto[193] = "Datum der Kalibrierung gespeichert";
                    globals.StringaTesto[194] = "Kalibrierung beendet und gespeichert";
                    globals.StringaTesto[195] = "Kalibrierung gespeichert";

                    //messaggi di salvataggio
                    globals.StringaTesto[196] = "Kalibrierung Analogausgänge";
                    // Slots 197 to 199 and 200 to 202 form two parallel triples.
                    globals.StringaTesto[197] = "Neue Seriennummer speichern";
                    // The trailing space is part of this value, unlike slot 121 which holds the
                    // same word without it.
                    globals.StringaTesto[198] = "Seriennummer ";
                    // The value ends with ": " so an appended number reads as label and value.
                    globals.StringaTesto[199] = "Seriennummer eingestellt: ";
                    globals.StringaTesto[200] = "Neuer Benutzercode gespeichert";
                    globals.StringaTesto[201] = "Benutzercode ";
                    // Same joining pattern as slot 199, for the user code.
                    globals.StringaTesto[202] = "Benutzercode eingestellt: ";
                    globals.StringaTesto[203] = "Neue Modellkonfiguration gespeichert";
                    globals.StringaTesto[204] = "Modell";
                    globals.StringaTesto[205] = "Neues Modell gespeichert";
                    // Slots 206 to 208 form the date and time group.
                    globals.StringaTesto[206] = "Datum/Uhrzeit gespeichert";
                    globals.StringaTesto[207] = "Datum/Uhrzeit";
                    globals.StringaTesto[208] = "Datum/Uhrzeit speichern";

                    // Slots 209 and 211 hold the same text, with 210 between them.
                    globals.StringaTesto[209] = "Aktive überhalb";
                    globals.StringaTesto[210] = "Konfiguration";

                    globals.StringaTesto[211] = "Aktive überhalb";

                    //lettura parametri
                    globals.StringaTesto[212] = "RH";
                    // Slots 212 to 216 are the same in every filled branch.
                    globals.StringaTesto[213] = "T";
                    globals.StringaTesto[214] = "AH";
                    globals.StringaTesto[215] = "MR";
                    globals.StringaTesto[216] = "TD";
                    //-------Toolbar
                    globals.StringaTesto[217] = "Anzeigen";
                    //-------Status Bar
                    globals.StringaTesto[218] = "Modell";
                    // Slots 219 and 220 end with a space for a joined value.
                    globals.StringaTesto[219] = "sn: ";
		            globals.StringaTesto[220] = "id: ";
                    
                    // Dump Log
                    globals.StringaTesto[221] = "Verfügbare Messproben aktuelle Messung:";
                    // "Von: " is five characters and "Bis:  " six, so in this branch the two
                    // labels are not the same width.
                    globals.StringaTesto[222] = "Von: ";
                    globals.StringaTesto[223] = "Bis:  ";
                    globals.StringaTesto[224] = "Beschreibung";
                    // Slot 225 repeats slot 4.
                    globals.StringaTesto[225] = "Löschen";
                    globals.StringaTesto[226] = "Beschreibung ändern";
                    globals.StringaTesto[227] = "Geräteeigenschaften";
                    globals.StringaTesto[228] = "n.";
                    globals.StringaTesto[229] = "Datum";
                    globals.StringaTesto[230] = "Uhrzeit";
                    // Slots 231 to 235 are the same in every filled branch.
                    globals.StringaTesto[231] = "RH (%)";
                    globals.StringaTesto[232] = "T ";
                    globals.StringaTesto[233] = "AH (g/m3)";
                    globals.StringaTesto[234] = "MR (g/Kg)";
                    globals.StringaTesto[235] = "DP ";



		            // Slots 236 to 242 keep extra spaces after the equals sign only as source
		            // formatting.
		            globals.StringaTesto[236] =   "Benutzer-ID ändern";
		            globals.StringaTesto[237] =   "Adresse, Benutzer-ID, Speicherungsintervall ";
                    // Slot 238 ends with ": " for a following value.
                    globals.StringaTesto[238] =   "Aktuelle Benutzer-ID: ";
                    globals.StringaTesto[239] =   "Neue Benutzer-ID";
                    globals.StringaTesto[240] =   "Neue Adresse in Vorrichtung gespeichert";
                    globals.StringaTesto[241] =   "Neue Benutzer-ID in Vorrichtung gespeichert";
                    // The \n\n escape leaves one blank line between the sentences.
                    globals.StringaTesto[242] =   "Nr.1 als Adresse nicht empfohlen.\n\nDennoch fortfahren?";
                    
                    // Slots 243 and 246 are the two nothing-selected texts.
                    globals.StringaTesto[243] = "Keine Vorrichtung für die Funktion Monitor ausgewählt";
                    globals.StringaTesto[244] = "Erfassungsintervall";
                    globals.StringaTesto[245] = "Minimaler Erfassungsintervall hängt von der Anzahl an Vorrichtungen ab, für die die Funktion Monitor vorgesehen ist";
                    globals.StringaTesto[246] = "Keine Vorrichtung ausgewählt";
                    globals.StringaTesto[247] = "Bezeichnung des Netzwerks eingeben";
                    globals.StringaTesto[248] = "Löschen";
                    globals.StringaTesto[249] = "Ausgewähltes Netzwerk löschen?";
                    // Slot 250 ends with a colon for an appended network name.
                    globals.StringaTesto[250] = "Das Drücken von OK löscht das Netzwerk:";
                    globals.StringaTesto[251] = "Serielles Protokoll ändern";
                    globals.StringaTesto[252] = "Geräteparameter erneut abtasten";
                    // Slot 253 ends with ": " for a joined device name.
                    globals.StringaTesto[253] = "Einstellungen der Vorrichtung: ";
                    // Slots 254 to 256 are identical in every filled branch.
                    globals.StringaTesto[254] = "RS232";
                    globals.StringaTesto[255] = "RS485";
                    globals.StringaTesto[256] = "AUX";
                    globals.StringaTesto[257] = "Neues Protokoll der seriellen Verbindung in Vorrichtung gespeichert";

                    // The guide uses \n for line breaks and \" for literal quotes around the key
                    // name.
                    globals.StringaTesto[258] = "Assistent für die Einstellung:\n1. Adresse des Geräts (von 1 bis 250, zwei Geräte mit identischer Adresse nicht zulässig)\n2. Benutzer-ID (Gerätkennzeichnung)\n3. serielles Protokoll (RS232 für die direkte Verbindung mit dem PC eines einzelnen Geräts auswählen, RS485 für das Einfügen des Geräts in ein Netzwerk mit mehreren Geräten).\n\nFortfahren, indem das Gerät über das RS27 Kabel und den COM-AUX Anschluss an den PC angeschlossen wird.\nBei Modellen HD2717Tx.0x ohne Display die Taste \"PRESS TO AUX COM\" am Gerät drücken, wenn die LED im seitlichen Bereich nicht blinkt.\nWenn das Gerät nicht verbunden werden kann, die Einstellungen des seriellen RS232 Anschlusses unter Verbindung >> Einstellungen prüfen.";
                    globals.StringaTesto[259] = "Die serielle Verbindung wird beim Fortfahren beendet";

                    // Slots 260 to 262 end with a space for an appended value.
                    globals.StringaTesto[260] = "Id: ";
                    globals.StringaTesto[261] = "Cal. Date: ";
                    globals.StringaTesto[262] = "Adresse Nr.: ";

                    //Init COM Port
                    globals.StringaTesto[263] = "Serieller Anschluss nicht verfügbar!";
                    
                    // Slot 264 is a single-line question.
                    globals.StringaTesto[264] = "Download der Daten der Vorrichtung beenden?";

                    globals.StringaTesto[265] = "Anfangsadresse";
                    globals.StringaTesto[266] = "Endadresse";
                    // " von " is five characters and " bis  " six; both have spaces on each side
                    // so joined addresses stay apart.
                    globals.StringaTesto[267] = " von ";
                    globals.StringaTesto[268] = " bis  ";
                    globals.StringaTesto[269] = "Speichern";

                    // Slots 270 to 280 form the download group.
                    globals.StringaTesto[270] = "Daten herunterladen";
                    globals.StringaTesto[271] = "Download starten";
                    globals.StringaTesto[272] = "Datum/Uhrzeit Start";
                    globals.StringaTesto[273] = "Datum/Uhrzeit Stop";
                    globals.StringaTesto[274] = "Download beenden";
                    globals.StringaTesto[275] = "Gespeicherte Daten aktualisieren";
                    globals.StringaTesto[276] = "Export in Kalkulationstabelle";
                    globals.StringaTesto[277] = "Ausgang";
                    // Slots 278 and 279 are a show/hide pair.
                    globals.StringaTesto[278] = "Verzeichnisbaum einblenden";
                    globals.StringaTesto[279] = "Verzeichnisbaum ausblenden";
                    globals.StringaTesto[280] = "Alarmquellen";

                    //Outputs
                    globals.StringaTesto[281] = "STROM/SPANNUNGS AUSGANG";
                    // Slots 282 and 283 keep the upper-case unit style of slots 127 and 128.
                    globals.StringaTesto[282] = "4...20 mA / 2...10 VDC";
                    globals.StringaTesto[283] = "0...20 mA / 0...10 VDC";

                    globals.StringaTesto[284] = "Ordner";
                    globals.StringaTesto[285] = "Vorrichtungen suchen starten";
                    // Slot 286 ends with a space for an appended device number.
                    globals.StringaTesto[286] = "Herunterladen der Daten der Vorrichtung Nr. ";
                    globals.StringaTesto[287] = "Download läuft";
                    
                    globals.StringaTesto[288] = "Vorrichtung";
                    globals.StringaTesto[289] = "Sonde";
                    
                    globals.StringaTesto[290] = "Daten verfügbar";
                    // Slot 291 ends with a colon so a button name can follow.
                    globals.StringaTesto[291] = "Download starten, folgende Taste drücken:";
                    globals.StringaTesto[292] = "Zur Änderung des Intervalls der herunterzuladenden Daten Anfangs-/Enddatum und Anfangs-/Enduhrzeit auswählen.";

                    globals.StringaTesto[293] = "Automatische Suche";
                    globals.StringaTesto[294] = "Suche nach Vorrichtungen starten";
                    // The \n\n escape leaves one blank line before the question.
                    globals.StringaTesto[295] = "Suche nach Vorrichtungen läuft.\n\nVorgang unterbrechen?";
                    globals.StringaTesto[296] = "Die von der Vorrichtung heruntergeladenen Daten speichern?";

                    // Slots 297 to 300 form the working-folder group.
                    globals.StringaTesto[297] = "Vordefinierter Arbeitsordner";
                    // The escaped quotes are stored as literal quote marks around the folder name.
                    globals.StringaTesto[298] = "Arbeitsordner darf sich nicht in einem Unterverzeichnis des Ordners \"Programme\" befinden.";
                    globals.StringaTesto[299] = "Ändern...";
                    globals.StringaTesto[300] = "Pfad";

                    // Slot 301 is separate from slot 244 in this branch.
                    globals.StringaTesto[301] = "Abfolge der Messprobenerfassung";
                    globals.StringaTesto[302] = "Neuer Arbeitsordner ist nun eingestellt und wird beim nächsten Programmstart aktiviert";
                    globals.StringaTesto[303] = "Marker";
                    globals.StringaTesto[304] = "Grafik ";
                    globals.StringaTesto[305] = "Grafik anzeigen";
                    globals.StringaTesto[306] = "Grafik einstellen";
                    // Slots 307, 308 and 310 are separate questions.
                    globals.StringaTesto[307] = "Erfassung beenden?";
                    globals.StringaTesto[308] = "Erfasste Daten vor neuem Monitor-Vorgang speichern?";
                    // Slot 309 ends with a colon for an appended path.
                    globals.StringaTesto[309] = "Die Dateien sind nun gespeichert und befinden sich im Ordner:";
                    globals.StringaTesto[310] = "Erfasste Daten speichern?";

                    // Slots 311 and 312 end with a colon.
                    globals.StringaTesto[311] = "Vorrichtung:";
                    globals.StringaTesto[312] = "Probe:";
                    globals.StringaTesto[313] = "Öffnen";
                    globals.StringaTesto[314] = "Export";
                    globals.StringaTesto[315] = "Grafik einstellen";
                    // Slots 86 and 316 hold the same word here; slot 277 uses a different one.
                    globals.StringaTesto[316] = "Beenden";
                    globals.StringaTesto[317] = "Vorrichtung";
                    globals.StringaTesto[318] = "Datei anzeigen";
                    // Slot 319 is a single sentence.
                    globals.StringaTesto[319] = "Transmitter, Anzeigegerät ON/OFF-Regler, Datenlogger für Termperatur und Feuchte mit austauschbarer Sonde";
                    globals.StringaTesto[320] = "Datei wurde geändert und befindet sich im Ordner:";
                    globals.StringaTesto[321] = "Datei erstellen";
                    globals.StringaTesto[322] = "Daten der Vorrichtung";
                    globals.StringaTesto[323] = "Suche nach Vorrichtungen unterbrochen";

                    // Slots 324 and 217 hold the same word in this branch.
                    globals.StringaTesto[324] = "Anzeigen";
                    globals.StringaTesto[325] = "Report";
                    globals.StringaTesto[326] = "Daten";
                    globals.StringaTesto[327] = "Daten anzeigen";
                    // Slots 328 to 332 form the network group.
                    globals.StringaTesto[328] = "Netzwerke";
                    globals.StringaTesto[329] = "Netzwerk öffnen";
                    globals.StringaTesto[330] = "Netzwerk suchen";
                    globals.StringaTesto[331] = "Suche beenden";
                    globals.StringaTesto[332] = "Netzwerk speichern";
                    globals.StringaTesto[333] = "Setup";
                    globals.StringaTesto[334] = "Monitor";
                    globals.StringaTesto[335] = "Clock";
                    globals.StringaTesto[336] = "Neue Vorrichtung";
                    globals.StringaTesto[337] = "Netzwerksuche starten";
                    globals.StringaTesto[338] = "Von Vorrichtung";
                    globals.StringaTesto[339] = "Bis Vorrichtung";
                    globals.StringaTesto[340] = "Arbeitsordner";
                    // Slot 342 is skipped after this line.
                    globals.StringaTesto[341] = "Help";
                    
                    // Slots 343 to 345 continue after the gap.
                    globals.StringaTesto[343] = "Anleitung";
                    globals.StringaTesto[344] = "Lizenz";
                    globals.StringaTesto[345] = "About...";
                    globals.StringaTesto[346] = "Serielle Verbindung";
                    globals.StringaTesto[347] = "Toolbar";
                    globals.StringaTesto[348] = "Statusbar";
                    // Slot 349 joins the failure and the advice in one line.
                    globals.StringaTesto[349] = "Verbindungsaufbau mit Vorrichtungen fehlgeschlagen. Serielle Verbindung prüfen";
                    // Slots 350 to 353 form the logging-interval group.
                    globals.StringaTesto[350] = "Speicherungsintervall";
                    globals.StringaTesto[351] = "Aktueller Speicherungsintervall:";
                    // The mm:ss marker is plain text and is not parsed here.
                    globals.StringaTesto[352] = "Speicherungsintervall: (mm:ss)";
                    globals.StringaTesto[353] = "Neuer Speicherungsintervall in Vorrichtung gespeichert";
                    globals.StringaTesto[354] = "Suche nach Vorrichtungen im Netzwerk starten?";

                    //Software Upgrade
                    globals.StringaTesto[355] = "Software Erweiterung";
                    // Slot 356 has no ellipsis in this branch, unlike 357.
                    globals.StringaTesto[356] = "Verbindung zur Firmen-Homepage";
                    globals.StringaTesto[357] = "Herunterladen der Dateien...";
                    globals.StringaTesto[358] = "Keine Erweiterung für SolveLia Software verfügbar";


                    //Calibrazione Sonda
                    globals.StringaTesto[359] = "Kalibrierung der Sonde";
                    // The \n\n escape separates the description from the question.
                    globals.StringaTesto[360] = "Prozedur zur Kalibrierung der rel.Feuchte Sonde.\n\nFortsetzen?";
                    // The value ends with a space after the full stop, so anything appended starts
                    // after the whole sentence.
                    globals.StringaTesto[361] = "Sie sind mit dem Gerät Nr. verbunden. ";
                    globals.StringaTesto[362] = "Adresse:";
                    // Slot 363 names the caption stored in slot 364; both are separate literals.
                    globals.StringaTesto[363] = "Wählen Sie die Adresse des Gerätes und drücken Sie ANSCHLUSS";
                    globals.StringaTesto[364] = "ANSCHLUSS";
                    globals.StringaTesto[365] = "Laufende Kalibrierungen";
                    globals.StringaTesto[366] = "Benutzerkalibrierung";
                    globals.StringaTesto[367] = "Laufende Kalibrierungen";
                    globals.StringaTesto[368] = "Original Fabrikkalibrierung";
                    // Slots 369 to 371 are full titles; 372 to 374 are the short forms with a
                    // different abbreviation from slots 172 and 173.
                    globals.StringaTesto[369] = "Kalibrierung RH 75%";
                    globals.StringaTesto[370] = "Kalibrierung RH 33%";
                    globals.StringaTesto[371] = "Kalibrierung RH 11%";
                    globals.StringaTesto[372] = "KAL 75%";
                    globals.StringaTesto[373] = "KAL 33%";
                    globals.StringaTesto[374] = "KAL 11%";
                    globals.StringaTesto[375] = "SET";
                    // Slots 376 and 377 are the short source names.
                    globals.StringaTesto[376] = "Benutzer";
                    globals.StringaTesto[377] = "Fabrik";
                    globals.StringaTesto[378] = "Kalibrierung gescheitert";
                    globals.StringaTesto[379] = "Gerät ist nicht an seriellen Port angeschlossen.";

                    //Calibrazione Pt100
                    globals.StringaTesto[380] = "Kalibrierung Pt100";

                    //Calibrazione 100 ohm e 138,51 ohm
                    globals.StringaTesto[381] = "Kalibrierung 100 ohm";
                    // The value is written with a decimal point and is text only.
                    globals.StringaTesto[382] = "Kalibrierung 138.51 ohm";

                    //Eseguo la calibrazione
                    globals.StringaTesto[383] = "Möchten Sie die Sonde kalibrieren?";

                    /* codice inserito nelle versioni 1.0.0.24 e successive*/
                    globals.StringaTesto[384] = "Datenverarbeitung";

                    // Slots 385 to 392 form the chart menu group.
                    globals.StringaTesto[385] = "Sichern als...";
                    globals.StringaTesto[386] = "Seite einstellen";
                    globals.StringaTesto[387] = "Drucken";
                    globals.StringaTesto[388] = "Werte anzeigen";
                    globals.StringaTesto[389] = "Alle Zoom/Pan rückstellen";
                    globals.StringaTesto[390] = "Default Anzeige";
                    globals.StringaTesto[391] = "Kopieren";
                    globals.StringaTesto[392] = "Zoom rückstellen";
                    //Dump All
                    globals.StringaTesto[393] = "Dump All";
                    // The text uses \n and \n\n for line breaks.
                    globals.StringaTesto[394] = "Con questa funzione è possibile scaricare tutti i dati presenti nello strumento.\nL'operazione potrebbe richiedere parecchi minuti.\n\nVuoi continuare?";

                    //VERSIONI 1.0.0.48 e 1.0.0.49
                    globals.StringaTesto[395] = "T wet";
                    globals.StringaTesto[396] = "Ricezione dati";
                    // Slot 397 is identical in every filled branch.
                    globals.StringaTesto[397] = "TW";

                    //VERSIONE 1.0.0.50
                    globals.StringaTesto[398] = "Vuoi cancellare il file di provenienza?";

                    //VERSIONE 1.0.0.51
                    globals.StringaTesto[399] = "Importare file da PDA?";
                    #endregion
                    // The break ends the German case before the Spanish label.
                    break ;
					
				// The Spanish branch writes the same slot numbers as the branches above.
				case "ESP" :
                    #region spagnolo
                    globals.StringaTesto[0] = "Dispositivos";
                    globals.StringaTesto[1] = "Grupos";
                    globals.StringaTesto[2] = "Nombre Grupo";
                    globals.StringaTesto[3] = "OK";
                    // Slots 4 and 225 hold the same word in this branch.
                    globals.StringaTesto[4] = "Anular";
                    globals.StringaTesto[5] = "Todos los dispositivos";
                    globals.StringaTesto[6] = "User ID";
                    globals.StringaTesto[7] = "Número de serie";
                    globals.StringaTesto[8] = "S";
                    globals.StringaTesto[9] = "Planteo";
                    globals.StringaTesto[10] = "Inicio Búsqueda";
                    globals.StringaTesto[11] = "Dispositivo";
                    globals.StringaTesto[12] = "Fecha calibrado herramienta";
                    globals.StringaTesto[13] = "Fecha firmware";
                    globals.StringaTesto[14] = "Versión firmware";
                    globals.StringaTesto[15] = "Modelo";
                    globals.StringaTesto[16] = "Número de serie";
                    globals.StringaTesto[17] = "Descripción";
                    globals.StringaTesto[18] = "Fecha cal. empresa ";
                    // This value contains two spaces after the first word and three trailing
                    // spaces; all are part of the stored text.
                    globals.StringaTesto[19] = "Fecha  cal. usuario   ";
                    globals.StringaTesto[20] = "Número de serie sonda";
                    globals.StringaTesto[21] = "Tipo de sonda";
                    globals.StringaTesto[22] = "Código usuario herramienta";
                    // Inverted punctuation such as ¿ and accented letters are ordinary characters
                    // in the literals.
                    globals.StringaTesto[23] = "CUIDADO: Pinchando el botón Aplicar, la fecha y la hora de la herramienta serán sincronizadas con la fecha y la hora del ordenador";
                    globals.StringaTesto[24] = "Sincronizar la fecha y la hora de la herramienta con el ordenador";
                    globals.StringaTesto[25] = "Fecha-hora herramienta";
                    globals.StringaTesto[26] = "Plantear Fecha-Hora";
                    globals.StringaTesto[27] = "Búsqueda Dispositivos";
                    globals.StringaTesto[28] = "Sincronización Fecha-hora";
                    // This value starts with a space that is part of the text, and \n stores a
                    // line break before the warning.
                    globals.StringaTesto[29] = " Con esta función se puede sincronizar la fecha y la hora de los dispositivos con la del ordenador.\nCUIDADO: Si se actualizan la fecha y la hora, los dispositivos empiezarán una nueva sección de logging.";
                    globals.StringaTesto[30] = "CUIDADO: Confirmando esta operación, los dispositivos actualizarán fecha y hora y se activará una nueva sección de logging.";
                    globals.StringaTesto[31] = "Sincronización dispositivos hecha.";
                    globals.StringaTesto[32] = "Acabada la búsqueda de los dispositivos que hay en red.";
                    globals.StringaTesto[33] = "Nueva búsqueda de los dispositivos que hay en red";
                    globals.StringaTesto[34] = "Redes existentes:";
                    globals.StringaTesto[35] = "Sección de trabajo";
                    // Slot 36 holds the same product name in every filled branch.
                    globals.StringaTesto[36] = "SolveLia";
                    globals.StringaTesto[37] = "No se ha detectado ningún dispostivo o conectado en red entre los canales"; 
                    // Slots 38 to 40 start with a dash and a space.
                    globals.StringaTesto[38] = "- Comprobar los planteos de conexión a la puerta serial.";
                    globals.StringaTesto[39] = "- Comprobar el hardware de la conexión serial.";
                    globals.StringaTesto[40] = "- Comprobar las direcciones atribuidas a los dispositivos.";
                    globals.StringaTesto[41] = "Causas posibles:";
                    globals.StringaTesto[42] = "CUIDADO: Confirmando esta operación, el dispositivo actualizará la fecha y la hora y empezará una nueva sección de logging.";
                    globals.StringaTesto[43] = "Todos los parametros son salvados en la herramienta";
                    globals.StringaTesto[44] = "CUIDADO: Unos parametros fueron modificados pero no fueron salvados en la herramienta.";
                    globals.StringaTesto[45] = "Salvar Parametros";
                    // Slots 46 to 49 begin with a space, as in the other branches.
                    globals.StringaTesto[46] = " Relé RL1";
                    globals.StringaTesto[47] = " Relé RL2";
                    globals.StringaTesto[48] = " Relé RL3";
                    globals.StringaTesto[49] = " Salidas Analógicas";
                    // Slots 50 to 53 also start with a space in this branch.
                    globals.StringaTesto[50] = " ¿Salvar ahora mismo?";
                    globals.StringaTesto[51] = " Lista de las direcciones disponibles";
                    globals.StringaTesto[52] = " Modificar Dirección";
                    globals.StringaTesto[53] = " La dirección actual del dispositivo es:";
                    globals.StringaTesto[54] = "¿Quieres salvar?";
                    globals.StringaTesto[55] = "Unos datos de la Red fueron modificados.";
                    globals.StringaTesto[56] = "Nombre de la Red:";
                    globals.StringaTesto[57] = "¿Quieres salvar esta configuración? ";
                    globals.StringaTesto[58] = "Insertar el nombre del grupo:";
                    globals.StringaTesto[59] = "Monitor";
                    // Slot 60 ends the first block.
                    globals.StringaTesto[60] = "Dump Log";
                    
                    /***************************************************
                     * Serial Port
                     ***************************************************/
                    globals.StringaTesto[81] = "COM puerta abierta con suceso";
                    // Slots 82, 111, 182 and 346 hold the same words here, with differing
                    // capitalisation in 82 and 346.
                    globals.StringaTesto[82] = "Conexión serial";
                    globals.StringaTesto[83] = "de:";
                    globals.StringaTesto[84] = "a:";
                    globals.StringaTesto[85] = "Conectar";
                    globals.StringaTesto[86] = "Salir";
                    globals.StringaTesto[87] = "Propiedad de conexión";
                    globals.StringaTesto[88] = "Puerta:";
                    // Slots 89 and 114 are equal in this branch.
                    globals.StringaTesto[89] = "Bit por segundo:";
                    globals.StringaTesto[90] = "Bit de datos:";
                    globals.StringaTesto[91] = "Paridad:";
                    globals.StringaTesto[92] = "Bit de bloque:";
                    globals.StringaTesto[93] = "Comprobar el flujo:";
                    // Slot 94 closes the serial block.
                    globals.StringaTesto[94] = "Aplicar";


                    /***************************************************
                     * SolveLia-12Setup
                     ***************************************************/
                    //PC Clock
                    globals.StringaTesto[95] = "PC Reloy";
                    //Probe Data
                    globals.StringaTesto[96] = "Datos de la sonda";
                    // Slots 97 and 1799's slot 181 use the same noun; they remain separate
                    // entries.
                    globals.StringaTesto[97] = "Puerta Serial";
                    //Net Name
                    globals.StringaTesto[98] = "Nombre Red";
                    // Slots 100 and 183 differ here only by a space after the first sentence.
                    globals.StringaTesto[100] = "La calibración no fue salvada, ¿Quieres salvar?";
                    globals.StringaTesto[101] = "CUIDADO";
                    globals.StringaTesto[102] = "No hay puertas seriales disponibles";
                    globals.StringaTesto[103] = "SolveLia Planteo Herramienta";




                    //Calibrazione 4mA - 20 mA
                    globals.StringaTesto[104] = "Calibración Salidas Analógicas";
                    // Slot 105 follows 104; 104 and 196 are equal here.
                    globals.StringaTesto[105] = "Configuración Herramienta";
 
                    //Calibrazione RELE
                    //RL1
                    globals.StringaTesto[106] = "Configuración Relé RL1";
                    //RL2
                    globals.StringaTesto[107] = "Configuración Relé RL2";
                    //RL3
                    globals.StringaTesto[108] = "Configuración Relé RL3";
                    globals.StringaTesto[109] = "Config.Salidas Analógicas";
 
                    globals.StringaTesto[110] = "Calibración Sondas";
                    // Slot 111 repeats slot 82.
                    globals.StringaTesto[111] = "Conexión Serial";
                    
                    //lablel connessione con lo strumento
                    globals.StringaTesto[112] = "Nuevo Dispositivo";

                    //Gruppo Connessione
                    globals.StringaTesto[113] = "Conectar:";
                    // Slots 89 and 114 match.
                    globals.StringaTesto[114] = "Bit por segundo:";
                    //Pannello Clock Instrument
                    globals.StringaTesto[115] = "Reloy";
                    //seleziona la modalità di visualizzazione
                    globals.StringaTesto[116] = "Día/Més/Año";
                    // The time pattern is plain text and the same in every filled branch.
                    globals.StringaTesto[117] = "hh.mm.ss";

                    //Dati strumento
                    globals.StringaTesto[118] = "Datos de la herramienta";
                    // Slots 119 and 120 keep the same short words as most branches.
                    globals.StringaTesto[119] = "SET";
                    globals.StringaTesto[120] = "SET ALL";
                    globals.StringaTesto[121] = "Número de serie";
                    globals.StringaTesto[122] = "Código Usuario";
                    globals.StringaTesto[123] = "Sin Pantalla";	
		            globals.StringaTesto[124] = "Con Pantalla";
                    globals.StringaTesto[125] = "Sin Relé";
                    globals.StringaTesto[126] = "Con Relé";
                    globals.StringaTesto[127] = "0-20mA / 0-10Vdc";
                    globals.StringaTesto[128] = "4-20mA / 2-10Vdc";

                    //OutPut Analogici
                    globals.StringaTesto[129] = "Salida 1";
                    // Slots 129 to 131 use the same word and numbering as slots 159 to 161 and 165
                    // to 167 in this branch.
                    globals.StringaTesto[130] = "Salida 2";
                    globals.StringaTesto[131] = "Salida 3";

                    //Pannelli di calibrazione 4mA - 20mA
                    globals.StringaTesto[132] = "4mA";
                    globals.StringaTesto[133] = "20mA";
                    
                    //Bottoni di calibrazione
                    globals.StringaTesto[134] = "Enviar 4mA";
                    // Slots 134 and 135 are the send pair; 136 and 269 hold the same word here as
                    // separate entries.
                    globals.StringaTesto[135] = "Enviar 20mA";
                    globals.StringaTesto[136] = "Salvar";

                    //Calibrazione RELE
                    globals.StringaTesto[137] = "Mode";
                    // Slots 138 and 144 are written in upper case in this branch.
                    globals.StringaTesto[138] = "FORCE OFF";

                    //Pannello Config. Mode
                    //Lettura RH, T, Ah, MR, Td
                    //valori disponibili - Pannello Config. Mode
                    globals.StringaTesto[139] = "RH humedad relativa";
                    // Slots 139 to 143 give symbol and name together.
                    globals.StringaTesto[140] = "AH humedad absoluta";
                    globals.StringaTesto[141] = "MR mixing ratio";
                    globals.StringaTesto[142] = "Td punto de rocío";
                    globals.StringaTesto[143] = "T temperatura";

                    //Calibrazione RELE
                    globals.StringaTesto[144] = "FORCE ON";
                    globals.StringaTesto[145] = "ACTIVE ABOVE";
                    globals.StringaTesto[146] = "ACTIVE BELOW";
                    globals.StringaTesto[147] = "HYSTERESIS";
                    // Slot 148 holds a single word in this branch rather than two.
                    globals.StringaTesto[148] = "Error";

                    //Pannello degli stati disponibili
                    //set degli stati
                    globals.StringaTesto[149] = "ACTIVE";
                    // Slots 149 and 150 are upper case in this branch.
                    globals.StringaTesto[150] = "INACTIVE";

                    //Set pannelli RELE RL2 e RL3
                    globals.StringaTesto[151] = "Plantear valor:";

                    //Label titolo pannelli RELE
                    globals.StringaTesto[152] = "Relé RL1";
                    // Slots 152 to 155 form the relay title group.
                    globals.StringaTesto[153] = "Relé RL2";
                    globals.StringaTesto[154] = "Relé RL2";
                    globals.StringaTesto[155] = "Relé RL2";
                    // Slots 156/157 and 179/180 hold the same upper-case pair here.
                    globals.StringaTesto[156] = "ENERGIZED";
                    globals.StringaTesto[157] = "DE-ENERGIZED";
	                globals.StringaTesto[158] = "Error sonda";
                    // Slots 159 to 161 follow the output numbering.
                    globals.StringaTesto[159] = "Error Salida 1";
                    globals.StringaTesto[160] = "Error Salida 2";
                    globals.StringaTesto[161] = "Error Salida 3";
                    globals.StringaTesto[162] = "DELAY";

                    //Configurazione Analog Output
                    globals.StringaTesto[163] = "Escala valor bajo:";
                    // Slots 163 and 164 end with a colon.
                    globals.StringaTesto[164] = "Escala valor alto:";
                    
                    globals.StringaTesto[165] = "Modo Salida 1";
                    globals.StringaTesto[166] = "Modo Salida 2";
                    globals.StringaTesto[167] = "Modo Salida 3";

		            //Calibrazione sonde
		            globals.StringaTesto[168] = "Tipo de Sonda:";
                    // Slots 169 to 171 end with a colon.
                    globals.StringaTesto[169] = "Número Serial de la Sonda:";
                    globals.StringaTesto[170] = "Fecha de Calibración por la Empresa:";
                    globals.StringaTesto[171] = "Fecha de Calibración por el Usuario:";
                    globals.StringaTesto[172] = "CAL 75";
                    globals.StringaTesto[173] = "CAL 33";
                    // The degree sign is a literal character here.
                    globals.StringaTesto[174] = "CAL 0°C";
                    globals.StringaTesto[175] = "CAL 100°C";
                    //titoli dei Pannelli Probe fields
                    globals.StringaTesto[176] = "Lectura Sonda";
                    // Slots 176 to 178 use mixed case in this branch.
                    globals.StringaTesto[177] = "Peculiaridades Sonda";
                    globals.StringaTesto[178] = "Calibración Sonda";
                    
                    //stati del rele
                    globals.StringaTesto[179] = "ENERGIZED";
                    globals.StringaTesto[180] = "DE-ENERGIZED";
                    
                    //stato della porta COM 
                    globals.StringaTesto[181] = "Puerta serial abierta";
                    globals.StringaTesto[182] = "Conexión Serial";
                    // Slot 183 has no space after the full stop, unlike slot 100.
                    globals.StringaTesto[183] = "La calibración no fue salvada.¿Quieres salvar?";
                    globals.StringaTesto[184] = "CUIDADO";


                    // Slots 185 to 190 form two parallel groups of three.
                    globals.StringaTesto[185] = "Hacer la calibración 4mA";
                    globals.StringaTesto[186] = "Hecho el aumento de calibración 4mA";
                    globals.StringaTesto[187] = "Hecha la disminución de calibración 4mA";
                    globals.StringaTesto[188] = "Hecha la calibración 20mA";
                    globals.StringaTesto[189] = "Hecho el aumento de calibración 20mA";
                    globals.StringaTesto[190] = "Hecha la disminución de calibración 20mA";
                    // Slot 191 closes the report group.
                    globals.StringaTesto[191] = "Hecho el Planteo de los parametros de la herramienta";
                    //titolo del messaggio quando i parametri sono salvati correttamente
                    globals.StringaTesto[192] = "PARAMETROS";
                    // Slots 193 to 195 are separate confirmations.
                    globals.StringaTesto[193] = "Salvada Fecha de Calibración";
                    globals.StringaTesto[194] = "Calibración Acabada y Salvada";
                    globals.StringaTesto[195] = "Salvada la calibración";

                    //messaggi di salvataggio
                    globals.StringaTesto[196] = "Calibración Salidas Analógicas";
                    // Slots 197 to 199 and 200 to 202 form two parallel triples.
                    globals.StringaTesto[197] = "Salvar nuevo Número Serial";
                    globals.StringaTesto[198] = "Número Serial";
                    // The value ends with ": " so an appended number reads as label and value.
                    globals.StringaTesto[199] = "Planteado Número Serial: ";
                    globals.StringaTesto[200] = "Salvar nuevo Código Usuario";
                    globals.StringaTesto[201] = "Código Usuario";
                    // Same joining pattern as slot 199, for the user code.
                    globals.StringaTesto[202] = "Planteado Código Usuario: ";
                    globals.StringaTesto[203] = "Salvar nueva Configuración Modelo";
                    globals.StringaTesto[204] = "Modelo";
                    globals.StringaTesto[205] = "Salvado nuevo modelo";
                    // Slots 206 to 208 form the date and time group.
                    globals.StringaTesto[206] = "Salvadas Fecha y Hora";
                    globals.StringaTesto[207] = "Fecha y Hora";
                    globals.StringaTesto[208] = "Salvar Fecha y Hora";
                    
                    // Slots 209 and 211 hold different texts in this branch.
                    globals.StringaTesto[209] = "Planteo ACTIVE ABOVE";
                    globals.StringaTesto[210] = "Configuración";

                    globals.StringaTesto[211] = "Planteo arriba activo";

                    //lettura parametri
                    globals.StringaTesto[212] = "RH";
                    // Slots 212 to 216 are the same in every filled branch.
                    globals.StringaTesto[213] = "T";
                    globals.StringaTesto[214] = "AH";
                    globals.StringaTesto[215] = "MR";
                    globals.StringaTesto[216] = "TD";
                    //-------Toolbar
                    globals.StringaTesto[217] = "Ver";
                    //-------Status Bar
                    globals.StringaTesto[218] = "Modelo";
                    // Slots 219 and 220 end with a space for a joined value.
                    globals.StringaTesto[219] = "sn: ";
		            globals.StringaTesto[220] = "id: ";


                    //Dump Log
                    globals.StringaTesto[221] =   "Muestra disponibles sección actual:";
                    // "Da: " and "A:  " are both four characters, so values placed after them line
                    // up.
                    globals.StringaTesto[222] =   "Da: ";
                    globals.StringaTesto[223] =   "A:  ";
                    // Slot 224 ends with a colon here, unlike slot 17.
                    globals.StringaTesto[224] =   "Descripción:";
                    globals.StringaTesto[225] =   "Anular";
                    globals.StringaTesto[226] =   "Modificar Descripción";
                    globals.StringaTesto[227] =   "Peculiaridades Herramienta";
                    globals.StringaTesto[228] =   "n.";
                    globals.StringaTesto[229] =   "Fecha";
                    globals.StringaTesto[230] =   "Hora";
                    // Slots 231 to 235 are the same in every filled branch.
                    globals.StringaTesto[231] =   "RH (%)";
                    globals.StringaTesto[232] =   "T ";
                    globals.StringaTesto[233] =   "AH (g/m3)";
                    globals.StringaTesto[234] =   "MR (g/Kg)";
                    globals.StringaTesto[235] =   "DP ";



		            // Slots 236 to 242 keep extra spaces after the equals sign only as source
		            // formatting.
		            globals.StringaTesto[236] =   "Modificar User ID";
		            globals.StringaTesto[237] =   "Dirección, User ID, Intervalo de Logging ";
                    // Slot 238 ends with ": " for a following value.
                    globals.StringaTesto[238] =   "User ID actual: ";
                    globals.StringaTesto[239] =   "Nuevo User ID";
                    globals.StringaTesto[240] =   "La nueva dirección fue salvada en el dispositivo";
                    globals.StringaTesto[241] =   "El nuevo User ID fue salvado en el dispositivo";
                    // The \n\n escape leaves one blank line; the question starts with ¿ as a
                    // literal character.
                    globals.StringaTesto[242] =   "n.1 es una dirección que no se aconseja.\n\n¿Continuar en todos los casos?";
                    
                    // This value starts with a space that is part of the text.
                    globals.StringaTesto[243] = " No fue elegido ningún dispositivo para hacer Monitor";
                    globals.StringaTesto[244] = "Frequencia de adquisición";
                    globals.StringaTesto[245] = "La Frequencia mínima de adquisición depende del número de dispositivos de los que se hace monitor";
                    globals.StringaTesto[246] = "Ningún dispositivo fue elegido";
                    globals.StringaTesto[247] = "Insertar el nombre de la Red";
                    globals.StringaTesto[248] = "Quitar";
                    globals.StringaTesto[249] = "¿Quieres quitar la Red elegida?";
                    // Slot 250 ends with a colon for an appended network name.
                    globals.StringaTesto[250] = "Pinchando OK, se cancela la net:";
                    globals.StringaTesto[251] = "Modifica Protocolo Serial";
                    globals.StringaTesto[252] = "Hecha la lectura de los parametros de la herramienta";
                    // Slot 253 ends with ": " for a joined device name.
                    globals.StringaTesto[253] = "Planteos Dispositivo: ";
                    // Slots 254 to 256 are identical in every filled branch.
                    globals.StringaTesto[254] = "RS232";
                    globals.StringaTesto[255] = "RS485";
                    globals.StringaTesto[256] = "AUX";
                    globals.StringaTesto[257] = "El nuevo protocolo de conexión serial se salvó en el dispositivo";

                    // The guide uses \n for line breaks and \" for literal quotes around the key
                    // name.
                    globals.StringaTesto[258] = "Proceso guíado para el planteo de:\n1. dirección de la herramienta (de 1 a 250, no se pueden aceptar dos herramientas con la misma dirección)\n2. UserID (identificación de la herramienta)\n3. protocolo serial (elegir RS232 para la conexión directa al ordenador de una sola herramienta, RS485 para insertar la herramienta en una red de más herramientas).\n\npara adelantar, conectar la herramienta al ordenador con el alambre RS27 usando la puerta COM-AUX.\nEn los modelos sin pantalla HD2717Tx.0x, pinchar el botón \"PRESS TO AUX COM\" sobre la herramienta si el led puesto cerca no relampaga.\nSi la herramienta no se conecta, comprobar los planteos de la puerta serial RS232 a la voz Conexión >> Planteos.";
                    globals.StringaTesto[259] = "Seguiendo se pierde la conexión serial";


                    // Slots 260 to 262 end with a space for an appended value.
                    globals.StringaTesto[260] = "Id: ";
                    globals.StringaTesto[261] = "Cal. Fechas: ";
                    globals.StringaTesto[262] = "Dirección n.: ";

                    //Init COM Port
                    globals.StringaTesto[263] = "¡La puerta serial no está disponible!";
                    
                    // Slot 264 is a single-line question.
                    globals.StringaTesto[264] = "¿Quieres interrumpir la descarga de datos del dispositivo?";

                   // The different indentation of this line is source formatting only.
                   globals.StringaTesto[265] =   "Dirección Inicial";
                    globals.StringaTesto[266] =   "Dirección Final";
                    // " de " and " a  " are both four characters with a space on each side, so
                    // joined addresses stay apart.
                    globals.StringaTesto[267] =   " de ";
                    globals.StringaTesto[268] =   " a  ";
                    globals.StringaTesto[269] =   "Salvar";




                    // Slots 270 to 280 form the download group.
                    globals.StringaTesto[270] = "Descarga Datos";
                    globals.StringaTesto[271] = "Inicialización Descarga Datos";
                    globals.StringaTesto[272] = "Fecha/Hora de empiezo";
                    globals.StringaTesto[273] = "Fecha/Hora de fin";
                    globals.StringaTesto[274] = "Interrumpir Descarga Datos";
                    globals.StringaTesto[275] = "Refresh Datos Salvados";
                    globals.StringaTesto[276] = "Exportación en hoja de calcúlo";
                    globals.StringaTesto[277] = "Salida";
                    // Slots 278 and 279 are a show/hide pair.
                    globals.StringaTesto[278] = "Visualizar el árbor de las directory";
                    globals.StringaTesto[279] = "Esconder el árbor de las directory";
                    globals.StringaTesto[280] = "Fuentes de alarma";


                    //Outputs
                    globals.StringaTesto[281] = "CURRENT/VOLTAGE OUTPUT";
                    // Slots 281 to 283 keep the English and numeric forms used in several other
                    // branches.
                    globals.StringaTesto[282] = "4...20 mA / 2...10 Vdc";
                    globals.StringaTesto[283] = "0...20 mA / 0...10 Vdc";


                    globals.StringaTesto[284] = "Carpeta(as)";
                    globals.StringaTesto[285] = "Inicialización búsqueda dispositivos";
                    // Slot 286 ends with a space for an appended device number.
                    globals.StringaTesto[286] = "Descarga datos del dispositivo n. ";
                    globals.StringaTesto[287] = "Descarga datos en curso";
                    
                    globals.StringaTesto[288] = "Dispositivo";
                    globals.StringaTesto[289] = "Sonda";
                    
                    globals.StringaTesto[290] = "Los datos son disponibles";
                    // Slot 291 ends without punctuation so a button name can follow.
                    globals.StringaTesto[291] = "Para empezar la descarga de datos, pinchar";
                    globals.StringaTesto[292] = "Para modificar el intervalo de los datos que se debe descargar, elegir las fecha/hora de empiezo y fin.";

                    globals.StringaTesto[293] = "Búsqueda Automática";
                    globals.StringaTesto[294] = "Inicialización búsqueda de los dispositivos";
                    // The \n\n escape leaves one blank line before the question.
                    globals.StringaTesto[295] = "La búsqueda de los dispositivos es en curso.\n\n¿Quieres interrumpir esta operación?";
                    globals.StringaTesto[296] = "¿Quieres descargar los datos salvados por el dispositivo?";

                    // Slots 297 to 300 form the working-folder group.
                    globals.StringaTesto[297] = "Carpeta de Trabajo Pre-Establecida";
                    // The escaped quotes are stored as literal quote marks.
                    globals.StringaTesto[298] = "La carpeta de trabajo no puede estar en una sub-directory de la carpeta \"Programas\".";
                    globals.StringaTesto[299] = "Cambiar...";
                    globals.StringaTesto[300] = "Ruta";

                    
                    // Slot 301 is separate from slot 244.
                    globals.StringaTesto[301] = "Frequencia de adquisición de las muestras";
                    globals.StringaTesto[302] = "La nueva carpeta de trabajo fue planteada y será activada cuando se inicializará de nuevo el programa";
                    globals.StringaTesto[303] = "Marker";
                    globals.StringaTesto[304] = "Gráfico ";
                    globals.StringaTesto[305] = "Visualizar Gráficos";
                    globals.StringaTesto[306] = "Plantear Gráficos";
                    // Slots 307, 308 and 310 are separate questions.
                    globals.StringaTesto[307] = "¿Acabar la adquisición?";
                    globals.StringaTesto[308] = "¿Salvar los datos adquisidos antes que se empieze nuevo monitor?";
                    // Slot 309 ends with a colon for an appended path.
                    globals.StringaTesto[309] = "Los archivos fueron salvados y se hallan en la carpeta:";
                    globals.StringaTesto[310] = "¿Salvar los datos adquisidos?";

                    // Slots 311 and 312 end with a colon.
                    globals.StringaTesto[311] = "Dispositivo:";
                    globals.StringaTesto[312] = "Sonda:";
                    globals.StringaTesto[313] = "Abrir";
                    globals.StringaTesto[314] = "Exportar";
                    globals.StringaTesto[315] = "Plantear Gráfico";
                    // Slots 277 and 316 hold the same word here.
                    globals.StringaTesto[316] = "Salida";
                    globals.StringaTesto[317] = "Dispositivo";
                    globals.StringaTesto[318] = "Visualizar Archivo";
                    // Slot 319 is a single sentence.
                    globals.StringaTesto[319] = "Trasmetidor, indicador, regolador ON/OFF, datalogger de temperatura y humedad con sonda que se puede cambiar";
                    globals.StringaTesto[320] = "Se halló el archivo que está en la carpeta:";
                    globals.StringaTesto[321] = "Crear Archivo";
                    globals.StringaTesto[322] = "Datos Dispositivo";
                    globals.StringaTesto[323] = "La búsqueda de los dispositivos se interrumpió";

                    // Slots 324 to 341 follow menu order in the source and are read by number
                    // only.
                    globals.StringaTesto[324] = "Visualizar";
                    globals.StringaTesto[325] = "Informe";
                    globals.StringaTesto[326] = "Datos";
                    globals.StringaTesto[327] = "Visualizar datos";
                    globals.StringaTesto[328] = "Redes";
                    globals.StringaTesto[329] = "Abrir red";
                    globals.StringaTesto[330] = "Búsqueda Red";
                    globals.StringaTesto[331] = "Interrumpir búsqueda";
                    globals.StringaTesto[332] = "Salvar red";
                    // Slots 9 and 333 are equal here.
                    globals.StringaTesto[333] = "Planteo";
                    globals.StringaTesto[334] = "Monitor";
                    globals.StringaTesto[335] = "Reloy";
                    globals.StringaTesto[336] = "Nuevo Dispositivo";
                    globals.StringaTesto[337] = "Inicialización búsqueda red";
                    globals.StringaTesto[338] = "Desde el dispositivo";
                    globals.StringaTesto[339] = "Al dispositivo";
                    globals.StringaTesto[340] = "Carpeta de trabajo";
                    // Slot 342 is skipped after this line.
                    globals.StringaTesto[341] = "Ayuda";
                    
                    // Slots 343 to 345 continue after the gap.
                    globals.StringaTesto[343] = "Manual";
                    globals.StringaTesto[344] = "Autorización";
                    globals.StringaTesto[345] = "Sobre...";
                    globals.StringaTesto[346] = "Conexión serial";
                    globals.StringaTesto[347] = "Barra de las herramientas";
                    globals.StringaTesto[348] = "Barra de estado";
                    // This value starts with a space that is part of the text.
                    globals.StringaTesto[349] = " No se puede conectarse a los dispositivos. Controlar la conexión serial.";
                    // Slots 350 to 353 form the logging-interval group.
                    globals.StringaTesto[350] = "Intervalo de Logging";
                    globals.StringaTesto[351] = "El intervalo actual de logging es:";
                    // The mm:ss marker is plain text.
                    globals.StringaTesto[352] = "Intervalo de logging: (mm:ss)";
                    globals.StringaTesto[353] = "El nuevo intervalo de logging se salvó en el dispositivo";
                    globals.StringaTesto[354] = "¿Empezar la búsqueda de los dispositivos que hay en red?";

                    //Software Upgrade
                    globals.StringaTesto[355] = "Software Upgrade";
                    // Slots 356 and 357 end with an ellipsis.
                    globals.StringaTesto[356] = "Conexión to company site...";
                    globals.StringaTesto[357] = "Descargamiento files...";
                    globals.StringaTesto[358] = "Ningun Upgrade está disponible por SolveLia software";


                    //Calibrazione Sonda
                    globals.StringaTesto[359] = "Sonda Calibración";
                    // The \n\n escape separates the description from the question.
                    globals.StringaTesto[360] = "Procedimiento por calibración desensor humedad relativa.\n\nSeguir?";
                    // The trailing space keeps an appended instrument number separated.
                    globals.StringaTesto[361] = "Ud está conectado con el instrumento n. ";
                    globals.StringaTesto[362] = "Dirección:";
                    // Slot 363 names the caption stored in slot 364; both are separate literals.
                    globals.StringaTesto[363] = "Seleccionar la dirección del instrumento y apretar CONNECT";
                    globals.StringaTesto[364] = "CONNECT";
                    globals.StringaTesto[365] = "Calibraciones Actuales";
                    globals.StringaTesto[366] = "Calibración Usuario";
                    globals.StringaTesto[367] = "Calibraciones Actuales";
                    globals.StringaTesto[368] = "Calibración Original Fabricante";
                    // Slots 369 to 371 are full titles; 372 to 374 are the short forms.
                    globals.StringaTesto[369] = "Calibración HR 75%";
                    globals.StringaTesto[370] = "Calibración HR 33%";
                    globals.StringaTesto[371] = "Calibración HR 11%";
                    globals.StringaTesto[372] = "CAL 75%";
                    globals.StringaTesto[373] = "CAL 33%";
                    globals.StringaTesto[374] = "CAL 11%";
                    globals.StringaTesto[375] = "SET";
                    // Slots 376 and 377 are the short source names.
                    globals.StringaTesto[376] = "Usuario";
                    globals.StringaTesto[377] = "Fabrica";
                    globals.StringaTesto[378] = "Calibración fallida";
                    globals.StringaTesto[379] = "El instrumento no está conectado al porte serial.";

                    //Calibrazione Pt100
                    globals.StringaTesto[380] = "Calibración Pt100";

                    //Calibrazione 100 ohm e 138,51 ohm
                    globals.StringaTesto[381] = "Calibración 100 ohm";
                    // The value uses a decimal point and is text only.
                    globals.StringaTesto[382] = "Calibración 138.51 ohm";

                    //Eseguo la calibrazione
                    globals.StringaTesto[383] = "¿Ud desea calibrar la sonda?";


                    /* codice inserito nelle versioni 1.0.0.24 e successive*/
                    globals.StringaTesto[384] = "Processamiento Datos";
                
                    // Slots 385 to 392 form the chart menu group.
                    globals.StringaTesto[385] = "Guardar como...";
                    globals.StringaTesto[386] = "Configurar página...";
                    globals.StringaTesto[387] = "Imprime...";
                    globals.StringaTesto[388] = "Visualiza valores";
                    globals.StringaTesto[389] = "Borra todos los Zoom/Pan";
                    globals.StringaTesto[390] = "Visualización del default";
                    globals.StringaTesto[391] = "Copia";
                    globals.StringaTesto[392] = "Borra un Zoom";

                    /* 1.0.0.35 */
                    /* Dump All */
                    globals.StringaTesto[393] = "Dump All";
                    // The text uses \n and \n\n for line breaks.
                    globals.StringaTesto[394] = "Con questa funzione è possibile scaricare tutti i dati presenti nello strumento.\nL'operazione potrebbe richiedere parecchi minuti.\n\nVuoi continuare?";

                    //VERSIONI 1.0.0.48 e 1.0.0.49
                    globals.StringaTesto[395] = "T wet";
                    globals.StringaTesto[396] = "Ricezione dati";
                    // Slot 397 is identical in every filled branch.
                    globals.StringaTesto[397] = "TW";

                    //VERSIONE 1.0.0.50
                    globals.StringaTesto[398] = "Vuoi cancellare il file di provenienza?";

                    //VERSIONE 1.0.0.51
                    globals.StringaTesto[399] = "Importare file da PDA?";
                    #endregion
                    // The break ends the Spanish case before the French label.
                    break ;
				
				// The French branch writes the same slot numbers as the branches above.
				case "FRA":
                    #region francese
                    globals.StringaTesto[0] = "Dispositifs";
                    globals.StringaTesto[1] = "Groupes";
                    globals.StringaTesto[2] = "Nom Groupe";
                    globals.StringaTesto[3] = "OK";
                    // Slots 4 and 225 hold the same word in this branch.
                    globals.StringaTesto[4] = "Annuler";
                    globals.StringaTesto[5] = "Tous les instruments";
                    globals.StringaTesto[6] = "User ID";
                    globals.StringaTesto[7] = "Numéro de série";
                    globals.StringaTesto[8] = "S";
                    globals.StringaTesto[9] = "Setup";
                    globals.StringaTesto[10] = "Démarrer recherche";
                    globals.StringaTesto[11] = "Dispositif";
                    globals.StringaTesto[12] = "Date de calibrage instrument";
                    globals.StringaTesto[13] = "Date du firmware";
                    globals.StringaTesto[14] = "Version du firmware";
                    globals.StringaTesto[15] = "Modèle";
                    globals.StringaTesto[16] = "Numéro de série";
                    globals.StringaTesto[17] = "Description";
                    // The trailing space is part of the value; slot 19 ends with three spaces.
                    globals.StringaTesto[18] = "Date cal. en usine ";
                    globals.StringaTesto[19] = "Date cal. utilisateur   ";
                    globals.StringaTesto[20] = "Numéro de série sonde";
                    globals.StringaTesto[21] = "Type de sonde";
                    globals.StringaTesto[22] = "Code utilisateur instrument";
                    // Apostrophes inside the French text need no escape in a double-quoted C#
                    // literal.
                    globals.StringaTesto[23] = "ATTENTION: En cliquant sur Appliquer, la date et l'heure de l'instrument seront synchronisés avec la date et l'heure de l'ordinateur";
                    globals.StringaTesto[24] = "Synchroniser la date et l'heure de l'instrument avec l'ordinateur";
                    globals.StringaTesto[25] = "Date-heure instrument";
                    globals.StringaTesto[26] = "Régler la date-heure";
                    globals.StringaTesto[27] = "Recherche Dispositifs";
                    globals.StringaTesto[28] = "Synchronisation date-heure";
                    // The \n escape stores a line break before the warning.
                    globals.StringaTesto[29] = "Cette fonction permet de synchroniser la date et l'heure des dispositifs avec celles du PC.\nATTENTION: Si la date et l'heure sont mises à jour, les dispositifs lanceront une nouvelle session de logging.";
                    globals.StringaTesto[30] = "ATTENTION: En confirmant cette opération, les dispositifs mettront à jour la date et l'heure, et une nouvelle session de logging sera lancée.";
                    globals.StringaTesto[31] = "Synchronisation Dispositifs effectuée.";
                    globals.StringaTesto[32] = "Recherche Dispositifs présents en réseau terminée.";
                    globals.StringaTesto[33] = "Nouvelle recherche Dispositifs en réseau";
                    globals.StringaTesto[34] = "Réseaux existants:";
                    globals.StringaTesto[35] = "Session de travail";
                    // Slot 36 holds the same product name in every filled branch.
                    globals.StringaTesto[36] = "SolveLia";
                    globals.StringaTesto[37] = "Aucun dispositif branché en réseau n'a été relevé entre les canaux "; 
                    // Slots 38 to 40 start with a dash and a space.
                    globals.StringaTesto[38] = "- Vérifier les configurations de connexion au port série.";
                    globals.StringaTesto[39] = "- Vérifier le matériel de la connexion série.";
                    globals.StringaTesto[40] = "- Vérifier les adresses assignées aux dispositifs.";
                    globals.StringaTesto[41] = "Causes possibles:";
                    globals.StringaTesto[42] = "ATTENTION: En confirmant cette opération, le dispositif mettra à jour la date et l'heure et une nouvelle session de logging sera lancée.";
                    globals.StringaTesto[43] = "Tous les paramètres ont été enregistrés dans l'instrument";
                    globals.StringaTesto[44] = "ATTENTION: Certains paramètres ont été modifiés mais n'ont pas été enregistrés dans l'instrument.";
                    globals.StringaTesto[45] = "Enregistrement paramètres";
                    // Slots 46 to 49 begin with a space that is part of the value.
                    globals.StringaTesto[46] = " RELAIS RL1";
                    globals.StringaTesto[47] = " RELAIS RL2";
                    globals.StringaTesto[48] = " RELAIS RL3";
                    globals.StringaTesto[49] = " Sorties analogiques";
                    globals.StringaTesto[50] = "Procéder maintenant à l'enregistrement?";

                    globals.StringaTesto[51] = "Liste des adresses disponibles";
                    globals.StringaTesto[52] = "Modifier l'adresse";
                    globals.StringaTesto[53] = "L'adresse actuelle du dispositif est:";
                    globals.StringaTesto[54] = "Voulez-vous procéder à l'enregistrement?";
                    globals.StringaTesto[55] = "Certaines données du réseau ont été modifiées.";
                    globals.StringaTesto[56] = "Nom du réseau:";
                    globals.StringaTesto[57] = "Voulez-vous enregistrer cette configuration? ";
                    globals.StringaTesto[58] = "Insérer le nom du groupe:";
                    globals.StringaTesto[59] = "Monitor";
                    // Slot 60 ends the first block.
                    globals.StringaTesto[60] = "Dump Log";

                    /***************************************************
                     * Serial Port
                     ***************************************************/
                    globals.StringaTesto[81] = "port COM ouvert et réussi";
                    // Slots 82, 111, 182 and 346 hold the same words here, with differing
                    // capitalisation in 346.
                    globals.StringaTesto[82] = "Connexion série";
                    globals.StringaTesto[83] = "de:";
                    globals.StringaTesto[84] = "à:";
                    globals.StringaTesto[85] = "Connecter";
                    globals.StringaTesto[86] = "Sortir";
                    globals.StringaTesto[87] = "Propriétés de la connexion";
                    globals.StringaTesto[88] = "Port:";
                    // Slots 89 and 114 are equal in this branch.
                    globals.StringaTesto[89] = "Bit par seconde:";
                    globals.StringaTesto[90] = "Bit de données:";
                    globals.StringaTesto[91] = "Parité:";
                    globals.StringaTesto[92] = "Bit d'arrêt:";
                    globals.StringaTesto[93] = "Contrôle de flux:";
                    // Slot 94 closes the serial block.
                    globals.StringaTesto[94] = "Appliquer";

                    /***************************************************
                     * SolveLia-12Setup
                     ***************************************************/
                    //PC Clock
                    globals.StringaTesto[95] = "PC Clock";
                    //Probe Data
                    globals.StringaTesto[96] = "Données de la sonde";
                    // Slot 97 sits between 96 and 98; slot 99 stays unwritten.
                    globals.StringaTesto[97] = "Port Série";
                    //Net Name
                    globals.StringaTesto[98] = "Nom du réseau";
                    // Slots 100 and 183 differ in wording here.
                    globals.StringaTesto[100] = "Le calibrage n'a pas été enregistré. Voulez-vous procéder à l'enregistrement?";
                    globals.StringaTesto[101] = "ATTENTION";
                    globals.StringaTesto[102] = "Il n'y a pas de port série disponible";
                    globals.StringaTesto[103] = "SolveLia Setup Instrument";




                    //Calibrazione 4mA - 20 mA
                    globals.StringaTesto[104] = "Calibrage des sorties analogiques";
                    // Slot 105 follows 104; 104 and 196 are equal here.
                    globals.StringaTesto[105] = "Configuration Instrument";
 
                    //Calibrazione RELE
                    //RL1
                    globals.StringaTesto[106] = "Configuration RELAIS RL1";
                    //RL2
                    globals.StringaTesto[107] = "Configuration RELAIS RL2";
                    //RL3
                    globals.StringaTesto[108] = "Configuration RELAIS RL3";
                    globals.StringaTesto[109] = "Config. sortie analogique";
 
                    globals.StringaTesto[110] = "Calibrage des sondes";
                    // Slot 111 repeats slot 82.
                    globals.StringaTesto[111] = "Connexion série";
                    
                    //lablel connessione con lo strumento
                    globals.StringaTesto[112] = "Nouveau dispositif";

                    //Gruppo Connessione
                    globals.StringaTesto[113] = "Connecter:";
                    globals.StringaTesto[114] = "Bit par seconde:";
                    //Pannello Clock Instrument
                    globals.StringaTesto[115] = "Horloge";
                    //seleziona la modalità di visualizzazione
                    globals.StringaTesto[116] = "JJ/MM/AA";
                    // The time pattern is plain text and the same in every filled branch.
                    globals.StringaTesto[117] = "hh.mm.ss";

                    //Dati strumento
                    globals.StringaTesto[118] = "Données de l'instrument";
                    // Slots 119 and 120 keep the same short words as most branches.
                    globals.StringaTesto[119] = "SET";
                    globals.StringaTesto[120] = "SET ALL";
                    globals.StringaTesto[121] = "Numéro de série";
                    globals.StringaTesto[122] = "Code Utilisateur";
                    globals.StringaTesto[123] = "Sans écran";	
		            globals.StringaTesto[124] = "Avec écran";
                    globals.StringaTesto[125] = "Sans Relais";
                    globals.StringaTesto[126] = "Avec Relais";
                    globals.StringaTesto[127] = "0-20mA / 0-10Vdc";
                    globals.StringaTesto[128] = "4-20mA / 2-10Vdc";

                    //OutPut Analogici
                    globals.StringaTesto[129] = "OUT 1";
                    // Slots 129 to 131 follow the same numbering as 159 to 161 and 165 to 167.
                    globals.StringaTesto[130] = "OUT 2";
                    globals.StringaTesto[131] = "OUT 3";

                    //Pannelli di calibrazione 4mA - 20mA
                    globals.StringaTesto[132] = "4mA";
                    globals.StringaTesto[133] = "20mA";
                    
                    //Bottoni di calibrazione
                    globals.StringaTesto[134] = "SEND 4mA";
                    globals.StringaTesto[135] = "SEND 20mA";
                    // Slots 136 and 269 hold the same word here.
                    globals.StringaTesto[136] = "Enregistrer";

                    //Calibrazione RELE
                    globals.StringaTesto[137] = "MODE";
                    // Slots 138 and 144 form the OFF/ON pair.
                    globals.StringaTesto[138] = "Force OFF";

                    //Pannello Config. Mode
                    //Lettura RH, T, Ah, MR, Td
                    //valori disponibili - Pannello Config. Mode
                    globals.StringaTesto[139] = "RH humidité relative";
                    // Slots 139 to 143 give symbol and name together.
                    globals.StringaTesto[140] = "AH humidité absolue";
                    globals.StringaTesto[141] = "MR rapport de mélange";
                    globals.StringaTesto[142] = "Td point de rosée";
                    globals.StringaTesto[143] = "T température";

                    //Calibrazione RELE
                    globals.StringaTesto[144] = "Force ON";
                    globals.StringaTesto[145] = "ACTIVE ABOVE";
                    globals.StringaTesto[146] = "ACTIVE BELOW";
                    // The accented upper-case letters are ordinary characters in the literal.
                    globals.StringaTesto[147] = "HYSTÉRÉSIS";
                    globals.StringaTesto[148] = "ON ERROR";

                    //Pannello degli stati disponibili
                    //set degli stati
                    globals.StringaTesto[149] = "Active";
                    // Slot 150 pairs with 149.
                    globals.StringaTesto[150] = "Inactive";

                    //Set pannelli RELE RL2 e RL3
                    globals.StringaTesto[151] = "Régler la valeur:";

                    //Label titolo pannelli RELE
                    globals.StringaTesto[152] = "RELAIS RL1";
                    // Slots 152 to 155 form the relay title group.
                    globals.StringaTesto[153] = "RELAIS RL2";
                    globals.StringaTesto[154] = "RELAIS RL2";
                    globals.StringaTesto[155] = "RELAIS RL2";
                    // Slots 156/157 and 179/180 hold the same pair here.
                    globals.StringaTesto[156] = "Energized";
                    globals.StringaTesto[157] = "De-Energized";
	                globals.StringaTesto[158] = "Probe Error";
                    // Slots 159 to 161 follow the output numbering.
                    globals.StringaTesto[159] = "Out 1 Error";
                    globals.StringaTesto[160] = "Out 2 Error";
                    globals.StringaTesto[161] = "Out 3 Error";
                    globals.StringaTesto[162] = "DELAY";

                    //Configurazione Analog Output
                    globals.StringaTesto[163] = "Scale low value:";
                    // Slots 163 and 164 end with a colon.
                    globals.StringaTesto[164] = "Scale high value:";
                    
                    globals.StringaTesto[165] = "MODE OUT 1";
                    globals.StringaTesto[166] = "MODE OUT 2";
                    globals.StringaTesto[167] = "MODE OUT 3";

		            //Calibrazione sonde
		            globals.StringaTesto[168] = "Type de sonde:";
                    // Slots 169 to 171 end with a colon.
                    globals.StringaTesto[169] = "Numéro de série sonde:";
                    globals.StringaTesto[170] = "Date du calibrage en usine:";
                    globals.StringaTesto[171] = "Date du calibrage utilisateur:";
                    globals.StringaTesto[172] = "CAL 75";
                    globals.StringaTesto[173] = "CAL 33";
                    // The degree sign is a literal character here.
                    globals.StringaTesto[174] = "CAL 0°C";
                    globals.StringaTesto[175] = "CAL 100°C";
                    //titoli dei Pannelli Probe fields
                    globals.StringaTesto[176] = "LECTURE SONDE";
                    // Slots 176 to 178 are upper-case panel titles.
                    globals.StringaTesto[177] = "CARACTÉRISTIQUES SONDE";
                    globals.StringaTesto[178] = "CALIBRAGE SONDE";
                    
                    //stati del rele
                    globals.StringaTesto[179] = "Energized";
                    globals.StringaTesto[180] = "De-Energized";
                    
                    //stato della porta COM 
                    globals.StringaTesto[181] = "Port série ouvert";
                    globals.StringaTesto[182] = "Connexion série";
                    // Slots 100 and 183 are separate entries with different wording.
                    globals.StringaTesto[183] = "Le calibrage n'a pas été enregistré. Procéder à l'enregistrement?";
                    globals.StringaTesto[184] = "ATTENTION";


                    // Slots 185 to 190 form two parallel groups of three.
                    globals.StringaTesto[185] = "Calibrage 4mA effectué";
                    globals.StringaTesto[186] = "Incrémentation calibrage 4mA effectuée";
                    globals.StringaTesto[187] = "Décrémentation calibrage 4mA effectuée";
                    globals.StringaTesto[188] = "Calibrage 20mA effectué";
                    globals.StringaTesto[189] = "Incrémentation calibrage 20mA effectuée";
                    globals.StringaTesto[190] = "Décrémentation calibrage 20mA effectuée";
                    // Slot 191 closes the report group.
                    globals.StringaTesto[191] = "Configuration des paramètres instruments effectuée";
                    //titolo del messaggio quando i parametri sono salvati correttamente
                    globals.StringaTesto[192] = "PARAMETRES";
                    // Slots 193 to 195 are separate confirmations.
                    globals.StringaTesto[193] = "Date de calibrage enregistrée";
                    globals.StringaTesto[194] = "Calibrage terminé et enregistré";
                    globals.StringaTesto[195] = "Calibrage enregistré";

                    //messaggi di salvataggio
                    globals.StringaTesto[196] = "Calibrage des sorties analogiques";
                    // Slots 197 to 199 and 200 to 202 form two parallel triples.
                    globals.StringaTesto[197] = "Enregistrement du nouveau numéro de série";
                    globals.StringaTesto[198] = "Numéro de série";
                    // The value ends with ": " so an appended number reads as label and value.
                    globals.StringaTesto[199] = "Configuration du numéro de série: ";
                    globals.StringaTesto[200] = "Enregistrement du nouveau code utilisateur";
                    globals.StringaTesto[201] = "Code Utilisateur";
                    // Same joining pattern as slot 199, for the user code.
                    globals.StringaTesto[202] = "Code Utilisateur configuré: ";
                    globals.StringaTesto[203] = "Enregistrement nouvelle configuration du modèle";
                    globals.StringaTesto[204] = "Modèle";
                    globals.StringaTesto[205] = "Nouveau modèle enregistré";
                    // Slots 206 to 208 form the date and time group.
                    globals.StringaTesto[206] = "Date et heure enregistrées";
                    globals.StringaTesto[207] = "Date et heure";
                    globals.StringaTesto[208] = "Enregistrement date et heure";

                    // Slots 209 and 211 hold the same text, with 210 between them.
                    globals.StringaTesto[209] = "Active Above Set";
                    globals.StringaTesto[210] = "Configuration";

                    globals.StringaTesto[211] = "Active Above Set";

                    //lettura parametri
                    globals.StringaTesto[212] = "RH";
                    // Slots 212 to 216 are the same in every filled branch.
                    globals.StringaTesto[213] = "T";
                    globals.StringaTesto[214] = "AH";
                    globals.StringaTesto[215] = "MR";
                    globals.StringaTesto[216] = "TD";
                    //-------Toolbar
                    globals.StringaTesto[217] = "Affichage";
                    //-------Status Bar
                    globals.StringaTesto[218] = "Modèle";
                    // Slots 219 and 220 end with a space for a joined value.
                    globals.StringaTesto[219] = "sn: ";
		            globals.StringaTesto[220] = "id: ";


                    //Dump Log
                    globals.StringaTesto[221] =   "Échantillons disponibles session courante:";
                    // "De: " and "À:  " are both four characters, so values placed after them line
                    // up.
                    globals.StringaTesto[222] =   "De: ";
                    globals.StringaTesto[223] =   "À:  ";
                    globals.StringaTesto[224] =   "Description";
                    // Slot 225 repeats slot 4.
                    globals.StringaTesto[225] =   "Annuler";
                    globals.StringaTesto[226] =   "Modifier Description";
                    globals.StringaTesto[227] =   "Caractéristiques instrument";
                    globals.StringaTesto[228] =   "n.";
                    globals.StringaTesto[229] =   "Date";
                    globals.StringaTesto[230] =   "Heure";
                    // Slots 231 to 235 are the same in every filled branch.
                    globals.StringaTesto[231] =   "RH (%)";
                    globals.StringaTesto[232] =   "T ";
                    globals.StringaTesto[233] =   "AH (g/m3)";
                    globals.StringaTesto[234] =   "MR (g/Kg)";
                    globals.StringaTesto[235] =   "DP ";



		            // Slots 236 to 242 keep extra spaces after the equals sign only as source
		            // formatting.
		            globals.StringaTesto[236] =   "Modification User ID";
		            globals.StringaTesto[237] =   "Adresse, User ID, Intervalle de Logging ";
                    // Slot 238 ends with ": " for a following value.
                    globals.StringaTesto[238] =   "User ID actuel: ";
                    globals.StringaTesto[239] =   "Nouveau User ID";
                    globals.StringaTesto[240] =   "La nouvelle adresse a été enregistrée dans le dispositif";
                    globals.StringaTesto[241] =   "Le nouveau User ID a été enregistré dans le dispositif";
                    // The \n\n escape leaves one blank line between the sentences.
                    globals.StringaTesto[242] =   "n.1 est une adresse déconseillée.\n\nContinuer malgré tout?";
                    
                    // Slots 243 and 246 are the two nothing-selected texts.
                    globals.StringaTesto[243] = "Aucun dispositif n'a été sélectionné pour effectuer le Monitor";
                    globals.StringaTesto[244] = "Fréquence d'acquisition";
                    globals.StringaTesto[245] = "La fréquence minimum d'acquisition dépend du nombre de dispositifs à partir desquels se fait le monitor";
                    globals.StringaTesto[246] = "Aucun dispositif n'a été sélectionné";
                    globals.StringaTesto[247] = "Insérer le nom du réseau";
                    globals.StringaTesto[248] = "Éliminer";
                    globals.StringaTesto[249] = "Voulez-vous éliminer le réseau sélectionné?";
                    // Slot 250 ends with a colon for an appended network name.
                    globals.StringaTesto[250] = "Presser OK pour supprimer le réseau:";
                    globals.StringaTesto[251] = "Modifier le protocole série";
                    globals.StringaTesto[252] = "Relecture des paramètres de l'instrument effectuée";
                    // Slot 253 ends with ": " for a joined device name.
                    globals.StringaTesto[253] = "Configurations Dispositif: ";
                    // Slots 254 to 256 are identical in every filled branch.
                    globals.StringaTesto[254] = "RS232";
                    globals.StringaTesto[255] = "RS485";
                    globals.StringaTesto[256] = "AUX";
                    globals.StringaTesto[257] = "Le nouveau protocole de connexion série a été enregistré dans le dispositif";

                    // The guide uses \n for line breaks and \" for literal quotes around the key
                    // name.
                    globals.StringaTesto[258] = "Procédure guidée pour la configuration de:\n1. l'adresse de l'instrument (de 1 à 250, deux instruments ne peuvent pas avoir la même adresse)\n2. l'UserID (identifiant de l'instrument)\n3. le protocole série (sélectionner RS232 pour le branchement direct au PC d'un seul instrument, RS485 pour insérer l'instrument dans un réseau de plusieurs instruments).\n\nPour procéder, brancher l'instrument au PC avec le câble RS27 prévu à cet effet en utilisant le port COM-AUX.\nDans les modèles sans écran HD2717Tx.0x, presser la touche \"PRESS TO AUX COM\" sur l'instrument si la led située à côté ne clignote pas.\nSi l'instrument ne se connecte pas, vérifier les configurations du port série RS232 sous la rubrique Connexion >> Configurations.";
                    globals.StringaTesto[259] = "En continuant, la connexion série sera perdue";


                    // Slots 260 to 262 end with a space for an appended value.
                    globals.StringaTesto[260] = "Id: ";
                    globals.StringaTesto[261] = "Cal. Date: ";
                    globals.StringaTesto[262] = "Adresse n.: ";

                    //Init COM Port
                    globals.StringaTesto[263] = "Le port série n'est pas disponible!";
                    
                    // Slot 264 is a single-line question.
                    globals.StringaTesto[264] = "Voulez-vous interrompre le téléchargement des données du dispositif?";

                   // The different indentation of this line is source formatting only.
                   globals.StringaTesto[265] =   "Adresse initiale";
                    globals.StringaTesto[266] =   "Adresse finale";
                    // " de " and " à  " are both four characters with a space on each side.
                    globals.StringaTesto[267] =   " de ";
                    globals.StringaTesto[268] =   " à  ";
                    globals.StringaTesto[269] =   "Enregistrer";




                    // Slots 270 to 280 form the download group.
                    globals.StringaTesto[270] = "Téléchargement des données";
                    globals.StringaTesto[271] = "Démarrage du téléchargement des données";
                    globals.StringaTesto[272] = "Date/Heure de début";
                    globals.StringaTesto[273] = "Date/Heure de fin";
                    globals.StringaTesto[274] = "Interrompre le téléchargement";
                    globals.StringaTesto[275] = "Réactualiser";
                    globals.StringaTesto[276] = "Exporter sur feuille de calcul";
                    globals.StringaTesto[277] = "Sortie";
                    // Slots 278 and 279 are a show/hide pair.
                    globals.StringaTesto[278] = "Affichage arbre des dossiers";
                    globals.StringaTesto[279] = "Cacher l'arbre des dossiers";
                    globals.StringaTesto[280] = "Sources d'alarme";


                    //Outputs
                    globals.StringaTesto[281] = "CURRENT/VOLTAGE OUTPUT";
                    // Slots 282 and 283 repeat the ranges of 127 and 128 in dotted form.
                    globals.StringaTesto[282] = "4...20 mA / 2...10 Vdc";
                    globals.StringaTesto[283] = "0...20 mA / 0...10 Vdc";


                    globals.StringaTesto[284] = "Dossier(s)";
                    globals.StringaTesto[285] = "Démarrer recherche dispositifs";
                    // Slot 286 ends with a space for an appended device number.
                    globals.StringaTesto[286] = "Téléch. des données du disp. n. ";
                    globals.StringaTesto[287] = "Téléchargement des données en cours";
                    
                    globals.StringaTesto[288] = "Dispositif";
                    globals.StringaTesto[289] = "Sonde";
                    
                    globals.StringaTesto[290] = "Les données sont disponibles";
                    // Slot 291 ends without punctuation so a button name can follow.
                    globals.StringaTesto[291] = "Pour démarrer le téléchargement des données, presser";
                    globals.StringaTesto[292] = "Pour modifier l'intervalle des données à télécharger, sélectionner les dates/heures de début et de fin.";

                    globals.StringaTesto[293] = "Recherche automatique";
                    globals.StringaTesto[294] = "Démarrer recherche des dispositifs";
                    // The \n\n escape leaves one blank line before the question.
                    globals.StringaTesto[295] = "La recherche des dispositifs est en cours.\n\nVoulez-vous interrompre cette opération?";
                    globals.StringaTesto[296] = "Voulez-vous enregistrer les données téléchargées du dispositif?";

                    
                    // Slots 297 to 300 form the working-folder group.
                    globals.StringaTesto[297] = "Dossier de travail prédéfini";
                    // The escaped quotes are stored as literal quote marks around the folder name.
                    globals.StringaTesto[298] = "Le dossier de travail ne peut pas être dans un sous-dossier du dossier \"Programmi\".";
                    globals.StringaTesto[299] = "Changer...";
                    globals.StringaTesto[300] = "Parcours";

                    // Slot 301 is separate from slot 244.
                    globals.StringaTesto[301] = "Fréquence d'acquisition des échantillons";
                    globals.StringaTesto[302] = "Le nouveau dossier de travail a été configuré et sera actif au prochain démarrage du programme";


                    globals.StringaTesto[303] = "Marker";
                    globals.StringaTesto[304] = "Graphique ";
                    globals.StringaTesto[305] = "Affichage graphiques";
                    globals.StringaTesto[306] = "Configuration Graphiques";
                    // Slots 307, 308 and 310 are separate questions.
                    globals.StringaTesto[307] = "Terminer l'acquisition?";
                    globals.StringaTesto[308] = "Enregistrer les données acquises avant de commencer un nouveau monitor?";
                    // Slot 309 ends with a colon for an appended path.
                    globals.StringaTesto[309] = "Les fichiers ont été enregistrés et se trouvent dans le dossier:";
                    globals.StringaTesto[310] = "Enregistrer les données acquises?";

                    // Slots 311 and 312 end with a colon.
                    globals.StringaTesto[311] = "Dispositif:";
                    globals.StringaTesto[312] = "Sonde:";
                    globals.StringaTesto[313] = "Ouvrir";
                    globals.StringaTesto[314] = "Export";
                    globals.StringaTesto[315] = "Configurer Graphique";
                    // Slots 277 and 316 hold the same word here.
                    globals.StringaTesto[316] = "Sortie";
                    globals.StringaTesto[317] = "Dispositif";
                    globals.StringaTesto[318] = "Affichage fichier";
                    // Slot 319 is a single sentence.
                    globals.StringaTesto[319] = "Transmetteur, indicateur, régulateur ON/OFF, datalogger de température et humidité avec sonde interchangeable";
                    globals.StringaTesto[320] = "Le fichier a été modifié et se trouve dans le dossier:";
                    globals.StringaTesto[321] = "Création Fichier";
                    globals.StringaTesto[322] = "Données Dispositif";
                    globals.StringaTesto[323] = "La recherche des dispositifs a été interrompue";

                    // Slots 217 and 324 hold the same word here.
                    globals.StringaTesto[324] = "Affichage";
                    globals.StringaTesto[325] = "Report";
                    globals.StringaTesto[326] = "Données";
                    globals.StringaTesto[327] = "Affichage Données";
                    // Slots 328 to 332 form the network group.
                    globals.StringaTesto[328] = "Réseaux";
                    globals.StringaTesto[329] = "Ouvrir réseau";
                    globals.StringaTesto[330] = "Rechercher réseau";
                    globals.StringaTesto[331] = "Interrompre recherche";
                    globals.StringaTesto[332] = "Enregistrer réseau";
                    globals.StringaTesto[333] = "Setup";
                    globals.StringaTesto[334] = "Monitor";
                    globals.StringaTesto[335] = "Horloge";
                    globals.StringaTesto[336] = "Nouveau Dispositif";
                    globals.StringaTesto[337] = "Démarrer recherche réseau";
                    globals.StringaTesto[338] = "À partir du dispositif";
                    globals.StringaTesto[339] = "Au dispositif";
                    globals.StringaTesto[340] = "Dossier de travail";
                    // Slot 342 is skipped after this line.
                    globals.StringaTesto[341] = "Help";
                    
                    // Slots 343 to 345 continue after the gap.
                    globals.StringaTesto[343] = "Manuel";
                    globals.StringaTesto[344] = "Licence";
                    globals.StringaTesto[345] = "À propos de...";
                    globals.StringaTesto[346] = "Connexion série";
                    globals.StringaTesto[347] = "Barre d'outils";
                    globals.StringaTesto[348] = "Barre d'état";
                    // Slot 349 joins the failure and the advice in one line.
                    globals.StringaTesto[349] = "Impossible de se connecter aux dispositifs. Contrôler la connexion série";
                    // Slots 350 to 353 form the logging-interval group.
                    globals.StringaTesto[350] = "Intervalle de Logging";
                    globals.StringaTesto[351] = "L'intervalle de logging actuel est:";
                    // The mm:ss marker is plain text.
                    globals.StringaTesto[352] = "Intervalle de logging: (mm:ss)";
                    globals.StringaTesto[353] = "Le nouvel intervalle de logging a été enregistré dans le dispositif";
                    globals.StringaTesto[354] = "Démarrer recherche des dispositifs présents dans le réseau?";

                    //Software Upgrade
                    globals.StringaTesto[355] = "mise à niveau du lugiciel";
                    // Slot 356 keeps the English words in this branch.
                    globals.StringaTesto[356] = "Connecting to company site...";
                    globals.StringaTesto[357] = "téléchargement  des fichiers...";
                    globals.StringaTesto[358] = "Acune mise à niveau ç'est disponible pour le Evtavia Logiciel";


                    //Calibrazione Sonda
                    globals.StringaTesto[359] = "étallonage de la sonde";
                    // Slot 360 has no line break in this branch, unlike its counterparts.
                    globals.StringaTesto[360] = "Procedure pourl'étallonage de la sonde d'humidité relative?";
                    // Slot 361 has no trailing space, so an appended number follows the last
                    // character directly.
                    globals.StringaTesto[361] = "Vuos etez branchés avec l'instrument N.";
                    globals.StringaTesto[362] = "Adresse:";
                    // Slot 363 names a caption; slot 364 holds the caption itself as a separate
                    // literal.
                    globals.StringaTesto[363] = "Séléctionnez l'adresse de l'instrument et appuyez branché";
                    globals.StringaTesto[364] = "Branché";
                    globals.StringaTesto[365] = "étallonages Cuorant";
                    globals.StringaTesto[366] = "utilisateur d'étallonage";
                    globals.StringaTesto[367] = "Current calibrations";
                    globals.StringaTesto[368] = "manufacture originalle d'étallonage";
                    // Slots 369 to 371 contain two spaces after the first word, which are part of
                    // the values.
                    globals.StringaTesto[369] = "Etallonage  RH 75%";
                    globals.StringaTesto[370] = "Etallonage  RH 33%";
                    globals.StringaTesto[371] = "Etallonage  RH 11%";
                    globals.StringaTesto[372] = "CAL 75%";
                    globals.StringaTesto[373] = "CAL 33%";
                    globals.StringaTesto[374] = "CAL 11%";
                    globals.StringaTesto[375] = "ENSEBLE";
                    // Slots 376 and 377 are the short source names.
                    globals.StringaTesto[376] = "Utilisateur";
                    globals.StringaTesto[377] = "MANUFACTURE";
                    globals.StringaTesto[378] = "tentative infructueuse d'étallonage";
                    globals.StringaTesto[379] = "L'instruemtn n'est pas branché à la port sériet.";

                    //Calibrazione Pt100
                    globals.StringaTesto[380] = "Etallonage  Pt100";

                    //Calibrazione 100 ohm e 138,51 ohm
                    globals.StringaTesto[381] = "Etallonage  100 ohm";
                    // The value uses a decimal point and is text only.
                    globals.StringaTesto[382] = "Rtallonage  138.51 ohm";

                    //Eseguo la calibrazione
                    globals.StringaTesto[383] = "Vuolez vuos étalloner la sonde?";

                    /* codice inserito nelle versioni 1.0.0.24 e successive*/
                    globals.StringaTesto[384] = "traitement des données ";

                    // Slots 385 to 392 form the chart menu group.
                    globals.StringaTesto[385] = "Enregistrer sous...";
                    globals.StringaTesto[386] = "Mise en page...";
                    globals.StringaTesto[387] = "Imprimer...";
                    globals.StringaTesto[388] = "Afficher valeurs";
                    globals.StringaTesto[389] = "Annuler tous les Zoom/Pan";
                    globals.StringaTesto[390] = "Affichage par défaut";
                    globals.StringaTesto[391] = "Copier";
                    globals.StringaTesto[392] = "Annuler un Zoom";
                    /* 1.0.0.35 */
                    /* Dump All */
                    globals.StringaTesto[393] = "Dump All";
                    // The text uses \n and \n\n for line breaks.
                    globals.StringaTesto[394] = "Con questa funzione è possibile scaricare tutti i dati presenti nello strumento.\nL'operazione potrebbe richiedere parecchi minuti.\n\nVuoi continuare?";

                    //VERSIONI 1.0.0.48 e 1.0.0.49
                    globals.StringaTesto[395] = "T wet";
                    globals.StringaTesto[396] = "Réception des données";
                    // Slot 397 is identical in every filled branch.
                    globals.StringaTesto[397] = "TW";

                    //VERSIONE 1.0.0.50
                    globals.StringaTesto[398] = "Vuoi cancellare il file di provenienza?";

                    //VERSIONE 1.0.0.51
                    globals.StringaTesto[399] = "Importare file da PDA?";
                    #endregion
                    // The break ends the French case before the POR label.
                    break ;
					
				// This case assigns nothing, so selecting it leaves every slot with its previous
				// content, such as texts from an earlier call. A code that contains both POR and
				// BRA never arrives here, because the BRA test runs last and overwrites the tag.
				case "POR" :
                     // C# needs the break even in an empty case section that is not stacked on the
                     // next label.
                     break ;
					
				// The region below is labelled for Portuguese and is reached through the BRA tag;
				// it writes the same slot numbers as the other filled branches.
				case "BRA" :
                    #region portoghese
                    globals.StringaTesto[0] = "Dispositivos";
                    globals.StringaTesto[1] = "Grupos";
                    globals.StringaTesto[2] = "Nome do Grupo";
                    globals.StringaTesto[3] = "OK";
                    // Slots 4 and 225 hold the same word in this branch.
                    globals.StringaTesto[4] = "Cancelar";
                    globals.StringaTesto[5] = "Todas as Ferramentas";
                    // This value starts with a space that is part of the text.
                    globals.StringaTesto[6] = " ID do Usuário";
                    globals.StringaTesto[7] = "Número de Série";
                    globals.StringaTesto[8] = "S";
                    globals.StringaTesto[9] = "Configuração";
                    globals.StringaTesto[10] = "Iniciar Busca";
                    globals.StringaTesto[11] = "Dispositivo";
                    globals.StringaTesto[12] = "Data de Calibração da Ferramenta";
                    globals.StringaTesto[13] = "Data da Firmware";
                    globals.StringaTesto[14] = "Versão da Firmware ";
                    globals.StringaTesto[15] = "Modelo";
                    globals.StringaTesto[16] = "Número de Série";
                    globals.StringaTesto[17] = "Descrição";
                    globals.StringaTesto[18] = "Data de cal. pela empresa ";
                    globals.StringaTesto[19] = "Data de cal. pelo usuário";
                    globals.StringaTesto[20] = "Número de série da sonda";
                    globals.StringaTesto[21] = "Tipo de sonda";
                    globals.StringaTesto[22] = "Código da ferramenta do usuário";
                    // Parentheses in this text are literal characters, not placeholders.
                    globals.StringaTesto[23] = "AVISO: Ao pressionar a tecla Apply (Aplicar), a data e a hora da ferramenta serão sincronizadas com a data e a hora do PC";
                    globals.StringaTesto[24] = "Sincroniza a data e a hora da ferramenta com o PC";
                    globals.StringaTesto[25] = "Data-Hora da ferramenta";
                    globals.StringaTesto[26] = "Configurar Data e Hora";
                    globals.StringaTesto[27] = "Buscar Dispositivo";
                    globals.StringaTesto[28] = "Sincronização Data-Hora";
                    // The \n escape stores a line break before the warning.
                    globals.StringaTesto[29] = "Com essa função, é possível sincronizar a data e a hora das ferramentas com aquelas do PC.\nAVISO: se você atualizar a data e a hora, as ferramentas vão iniciar uma nova seção de logging.";
                    globals.StringaTesto[30] = "AVISO: Confirmando essa operação, os dispositivos vão atualizar a data e a hora e uma nova seção de logging será iniciada.";
                    globals.StringaTesto[31] = "Sincronização dos dispositivos, realizada.";
                    globals.StringaTesto[32] = "Finaliza a busca de ferramenta na rede.";
                    globals.StringaTesto[33] = "Nova busca de dispositivo na rede";
                    globals.StringaTesto[34] = "Redes Existentes:";
                    globals.StringaTesto[35] = "Seção de Trabalho";
                    // Slot 36 holds the same product name in every filled branch.
                    globals.StringaTesto[36] = "SolveLia";
                    globals.StringaTesto[37] = "Nenhum dispositivo foi detectado em conexão na rede entre os canais "; 
                    // Slots 38 to 40 start with a dash and a space.
                    globals.StringaTesto[38] = "- verificar as configurações de conexão para a porta serial.";
                    globals.StringaTesto[39] = "- Verificar o hardware da conexão serial.";
                    globals.StringaTesto[40] = "- Verificar os endereços designados para os dispositivos.";
                    globals.StringaTesto[41] = "Causas possíveis:";
                    globals.StringaTesto[42] = "AVISO: Ao confirmar essa operação, o dispositivo atualiza a data e a hora e uma nova seção de logging será iniciada.";
                    globals.StringaTesto[43] = "Todos os parâmetros foram salvos na ferramenta";
                    globals.StringaTesto[44] = "AVISO: Alguns parâmetros foram alterados mas não foram salvos na ferramenta.";
                    globals.StringaTesto[45] = "Salvar Parâmetros";
                    // Slots 46 to 49 begin with a space that is part of the value.
                    globals.StringaTesto[46] = " Relé RL1";
                    globals.StringaTesto[47] = " Relé RL2";
                    globals.StringaTesto[48] = " Relé RL3";
                    globals.StringaTesto[49] = " Saídas Analógicas";
                    globals.StringaTesto[50] = "Você quer salvar agora?";
                    globals.StringaTesto[51] = "Lista dos endereços disponíveis";
                    globals.StringaTesto[52] = "Alterar os endereços";
                    globals.StringaTesto[53] = "O endereço atual da ferramenta é:";
                    globals.StringaTesto[54] = "Você quer salvar?";
                    globals.StringaTesto[55] = "Alguns dados da Rede foram alterados.";
                    globals.StringaTesto[56] = "Nome da Rede:";
                    globals.StringaTesto[57] = "Você quer salvar essa configuração? ";
                    globals.StringaTesto[58] = "Inserir o nome do grupo";
                    globals.StringaTesto[59] = "Monitor";
                    // Slot 60 ends the first block; this branch writes a longer text here than the
                    // two English words used elsewhere.
                    globals.StringaTesto[60] = "Descarregar Log (Registros)";
                    
                    /***************************************************
                     * Serial Port
                     ***************************************************/
                    globals.StringaTesto[81] = "Porta COM aberta e bem sucedida";
                    // Slots 82, 111, 182 and 346 hold the same words here, each with a trailing
                    // space.
                    globals.StringaTesto[82] = "Conexão Serial ";
                    globals.StringaTesto[83] = "De:";
                    globals.StringaTesto[84] = "Para:";
                    globals.StringaTesto[85] = "Conectar";
                    globals.StringaTesto[86] = "Sair";
                    globals.StringaTesto[87] = "Características da Conexão";
                    globals.StringaTesto[88] = "Porta:";
                    // Slots 89 and 114 are equal in this branch.
                    globals.StringaTesto[89] = "Bit por segundo:";
                    globals.StringaTesto[90] = "Bit dos dados";
                    globals.StringaTesto[91] = "Paridade:";
                    globals.StringaTesto[92] = "Bit de parada:";
                    globals.StringaTesto[93] = "Controle de Fluxo:";
                    // Slot 94 closes the serial block.
                    globals.StringaTesto[94] = "Aplicar";


                    /***************************************************
                     * SolveLia-12Setup
                     ***************************************************/
                    //PC Clock
                    globals.StringaTesto[95] = "Relógio do PC ";
                    //Probe Data
                    globals.StringaTesto[96] = "Dados da Sonda";
                    // Slot 97 ends with a space that is part of the value.
                    globals.StringaTesto[97] = "Porta Serial ";
                    //Net Name
                    globals.StringaTesto[98] = "Nome da Rede";
                    // Slots 100 and 183 are equal in this branch.
                    globals.StringaTesto[100] = "A calibração não foi salva. Você quer salvar?";
                    globals.StringaTesto[101] = "AVISO";
                    globals.StringaTesto[102] = "Não existem portas seriais disponíveis";
                    // Slot 103 ends with a trailing space.
                    globals.StringaTesto[103] = "Ferramenta de Configuração SolveLia ";




                    //Calibrazione 4mA - 20 mA
                    globals.StringaTesto[104] = "Saídas Analógicas de Calibração";
                    // Slot 105 follows 104; 104 and 196 are equal here.
                    globals.StringaTesto[105] = "Configuração da Ferramenta";
 
                    //Calibrazione RELE
                    //RL1
                    globals.StringaTesto[106] = "Configuração do Relé RL1 ";
                    //RL2
                    globals.StringaTesto[107] = "Configuração do Relé RL2 ";
                    //RL3
                    globals.StringaTesto[108] = "Configuração do Relé RL3 ";
                    // Slot 109 has spaces at both ends.
                    globals.StringaTesto[109] = " Config. Saída Analógica ";
 
                    globals.StringaTesto[110] = "Calibração das Sondas";
                    // Slot 111 repeats slot 82.
                    globals.StringaTesto[111] = "Conexão Serial ";
                    
                    //lablel connessione con lo strumento
                    globals.StringaTesto[112] = "Novo Dispositivo";

                    //Gruppo Connessione
                    globals.StringaTesto[113] = "Conectar:";
                    // Slots 89 and 114 match.
                    globals.StringaTesto[114] = "Bit por segundo:";
                    //Pannello Clock Instrument
                    globals.StringaTesto[115] = "Relógio";
                    //seleziona la modalità di visualizzazione
                    globals.StringaTesto[116] = "DD/MM/AA";
                    // The time pattern is plain text and the same in every filled branch.
                    globals.StringaTesto[117] = "hh.mm.ss";

                    //Dati strumento
                    globals.StringaTesto[118] = "Dados da Ferramenta";
                    // Slots 119 and 120 add a translation in parentheses to the short English
                    // words; slot 375 uses a similar form with an extra space.
                    globals.StringaTesto[119] = "SET (CONFIGURAR)";
                    globals.StringaTesto[120] = "SET ALL (CONFIGURAR TUDO)";
                    globals.StringaTesto[121] = "Número de Série";
                    globals.StringaTesto[122] = "Código do Usuário";
                    globals.StringaTesto[123] = "Sem Display";	
		            globals.StringaTesto[124] = "Com Display";
                    // This value holds two spaces between its words as part of the text.
                    globals.StringaTesto[125] = "Sem  Relé";
                    globals.StringaTesto[126] = "Com Relé";
                    globals.StringaTesto[127] = "0-20mA / 0-10Vdc";
                    globals.StringaTesto[128] = "4-20mA / 2-10Vdc";

                    //OutPut Analogici
                    globals.StringaTesto[129] = "SAÍDA 1";
                    // Slots 129 to 131 use the same word and numbering as 165 to 167 in this
                    // branch.
                    globals.StringaTesto[130] = "SAÍDA 2";
                    globals.StringaTesto[131] = "SAÍDA 3";

                    //Pannelli di calibrazione 4mA - 20mA
                    globals.StringaTesto[132] = "4mA";
                    globals.StringaTesto[133] = "20mA";
                    
                    //Bottoni di calibrazione
                    globals.StringaTesto[134] = "ENVIAR 4mA";
                    // Slots 134 and 135 are the send pair; 136 and 269 hold the same word.
                    globals.StringaTesto[135] = "ENVIAR 20mA";
                    globals.StringaTesto[136] = "Salvar";

                    //Calibrazione RELE
                    globals.StringaTesto[137] = "MODO";
                    // Slots 138 and 144 form the OFF/ON pair.
                    globals.StringaTesto[138] = "Energizar OFF";

                    //Pannello Config. Mode
                    //Lettura RH, T, Ah, MR, Td
                    //valori disponibili - Pannello Config. Mode
                    globals.StringaTesto[139] = "Umidade Relativa RH ";
                    // Slots 139 to 143 put the name first and the symbol last, each with a
                    // trailing space.
                    globals.StringaTesto[140] = "Umidade Absoluta AH ";
                    globals.StringaTesto[141] = "Taxa de dosagem MR ";
                    globals.StringaTesto[142] = "Ponto de orvalho Td ";
                    globals.StringaTesto[143] = "Temperatura T ";

                    //Calibrazione RELE
                    globals.StringaTesto[144] = "Energizar ON";
                    // Slots 145 to 148 are upper-case relay conditions.
                    globals.StringaTesto[145] = "ATIVAR ACIMA ";
                    globals.StringaTesto[146] = "ATIVAR ABAIXO OW";
                    globals.StringaTesto[147] = "HISTERESE";
                    globals.StringaTesto[148] = "EM ERRO";

                    //Pannello degli stati disponibili
                    //set degli stati
                    globals.StringaTesto[149] = "Ativo";
                    // Slot 150 pairs with 149.
                    globals.StringaTesto[150] = "Inativo";

                    //Set pannelli RELE RL2 e RL3
                    globals.StringaTesto[151] = "Configurar Valor:";

                    //Label titolo pannelli RELE
                    globals.StringaTesto[152] = "RELÉ RL1";
                    // Slots 152 to 155 form the relay title group.
                    globals.StringaTesto[153] = "RELÉ RL2";
                    globals.StringaTesto[154] = "RELÉ RL2";
                    globals.StringaTesto[155] = "RELÉ RL2";
                    // Slots 156/157 and 179/180 are separate pairs with close spelling.
                    globals.StringaTesto[156] = "Energizado";
                    globals.StringaTesto[157] = "Desernergizado";
	                globals.StringaTesto[158] = "Erro de Sonda";
                    // Slots 159 to 161 each end with a trailing space.
                    globals.StringaTesto[159] = "Erro na Saída 1 ";
                    globals.StringaTesto[160] = "Erro na Saída 2 ";
                    globals.StringaTesto[161] = "Erro na Saída 3 ";
                    globals.StringaTesto[162] = "ATRASO";

                    //Configurazione Analog Output
                    globals.StringaTesto[163] = "Escala de valor baixo:";
                    // Slots 163 and 164 end with a colon.
                    globals.StringaTesto[164] = "Escala de valor alto:";
                    
                    globals.StringaTesto[165] = "MODO SAÍDA 1";
                    globals.StringaTesto[166] = "MODO SAÍDA 2";
                    globals.StringaTesto[167] = "MODO SAÍDA 3";

		            //Calibrazione sonde
		            globals.StringaTesto[168] = "Tipo da Sonda:";
                    // Slots 169 to 171 end with a colon.
                    globals.StringaTesto[169] = "Número de Série da Sonda:";
                    globals.StringaTesto[170] = "Data de Calibração pela Empresa:";
                    globals.StringaTesto[171] = "Data de Calibração pelo Usuário:";
                    globals.StringaTesto[172] = "CAL 75";
                    globals.StringaTesto[173] = "CAL 33";
                    // The degree sign is a literal character here.
                    globals.StringaTesto[174] = "CAL 0°C";
                    globals.StringaTesto[175] = "CAL 100°C";
                    //titoli dei Pannelli Probe fields
                    globals.StringaTesto[176] = "LEITURA DA SONDA";
                    // Slots 176 to 178 are upper-case panel titles.
                    globals.StringaTesto[177] = "CARACTERÍSTICAS DA SONDA";
                    globals.StringaTesto[178] = "CALIBRAÇÃO DA SONDA";
                    
                    //stati del rele
                    globals.StringaTesto[179] = "Energizado";
                    globals.StringaTesto[180] = "Desenergizado";
                    
                    //stato della porta COM 
                    globals.StringaTesto[181] = "Porta Serial aberta";
                    globals.StringaTesto[182] = "Conexão Serial ";
                    // Slots 183 and 184 repeat 100 and 101 as separate entries.
                    globals.StringaTesto[183] = "A calibração não foi salva. Você quer salvar?";
                    globals.StringaTesto[184] = "AVISO";


                    // Slots 185 to 190 form two parallel groups of three; 190 has spaces at both
                    // ends.
                    globals.StringaTesto[185] = "Calibração 4mA realizada";
                    globals.StringaTesto[186] = "Incremento da Calibração 4mA realizado";
                    globals.StringaTesto[187] = "Decréscimo da Calibração 4mA realizado";
                    globals.StringaTesto[188] = "Calibração 20mA realizada";
                    globals.StringaTesto[189] = "Incremento da Calibração 20mA realizado";
                    globals.StringaTesto[190] = " Decréscimo  da Calibração 20mA realizado ";
                    // Slot 191 closes the report group.
                    globals.StringaTesto[191] = "Configuração dos Parâmetros da Ferramenta realizada";
                    //titolo del messaggio quando i parametri sono salvati correttamente
                    globals.StringaTesto[192] = "PARÂMETROS";
                    // Slots 193 to 195 are separate confirmations.
                    globals.StringaTesto[193] = "Data de calibração salva";
                    globals.StringaTesto[194] = "Calibração Finalizada e Salva ";
                    globals.StringaTesto[195] = "Calibração salva";

                    //messaggi di salvataggio
                    globals.StringaTesto[196] = "Saídas Analógicas de Calibração";
                    // Slots 197 to 199 and 200 to 202 form two parallel triples.
                    globals.StringaTesto[197] = "Novo Número de Série salvo";
                    globals.StringaTesto[198] = "Número de Série";
                    // The value ends with ": " so an appended number reads as label and value.
                    globals.StringaTesto[199] = "Configuração do Número de Série: ";
                    globals.StringaTesto[200] = "Novo Código de Usuário salvo";
                    globals.StringaTesto[201] = "Código do Usuário";
                    // Same joining pattern as slot 199, for the user code.
                    globals.StringaTesto[202] = "Configuração do código do Usuário: ";
                    globals.StringaTesto[203] = "Salvando Novo Modelo de Configuração ";
                    globals.StringaTesto[204] = "Modelo";
                    globals.StringaTesto[205] = "Novo Modelo salvo";
                    // Slots 206 and 208 hold the same text in this branch.
                    globals.StringaTesto[206] = "Data e Hora salvas";
                    globals.StringaTesto[207] = "Data e Hora ";
                    globals.StringaTesto[208] = "Data e Hora salvas";

                    // Slots 209 and 211 differ only by a leading space in 211.
                    globals.StringaTesto[209] = "Configuração Acima Ativa";
                    globals.StringaTesto[210] = "Configuração";

                    globals.StringaTesto[211] = " Configuração Acima Ativa";

                    //lettura parametri
                    globals.StringaTesto[212] = "RH";
                    // Slots 212 to 216 are the same in every filled branch.
                    globals.StringaTesto[213] = "T";
                    globals.StringaTesto[214] = "AH";
                    globals.StringaTesto[215] = "MR";
                    globals.StringaTesto[216] = "TD";
                    //-------Toolbar
                    globals.StringaTesto[217] = "Vista";
                    //-------Status Bar
                    globals.StringaTesto[218] = "Modelo";
                    // Slots 219 and 220 end with a space for a joined value.
                    globals.StringaTesto[219] = "sn: ";
		            globals.StringaTesto[220] = "id: ";

                    //Dump Log
                    globals.StringaTesto[221] = "Seção atual das amostras disponíveis:";
                    // "De: " is four characters and "Para:  " seven, so the two labels are not the
                    // same width in this branch.
                    globals.StringaTesto[222] = "De: ";
                    globals.StringaTesto[223] = "Para:  ";
                    globals.StringaTesto[224] = "Descrição";
                    // Slot 225 repeats slot 4.
                    globals.StringaTesto[225] = "Cancelar";
                    globals.StringaTesto[226] = "Alterar Descrição";
                    globals.StringaTesto[227] = "Características da Ferramenta";
                    globals.StringaTesto[228] = "n.";
                    globals.StringaTesto[229] = "Data";
                    globals.StringaTesto[230] = "Hora";
                    // Slots 231 to 235 are the same in every filled branch.
                    globals.StringaTesto[231] = "RH (%)";
                    globals.StringaTesto[232] = "T ";
                    globals.StringaTesto[233] = "AH (g/m3)";
                    globals.StringaTesto[234] = "MR (g/Kg)";
                    globals.StringaTesto[235] = "DP ";
            


		            // Slots 236 to 242 keep extra spaces after the equals sign only as source
		            // formatting.
		            globals.StringaTesto[236] =   "Alteração do ID do Usuário";
		            globals.StringaTesto[237] =   "Endereço, ID do usuário, Intervalo de Logging ";
                    // Slot 238 ends with ": " for a following value.
                    globals.StringaTesto[238] =   "ID atual do Usuário: ";
                    globals.StringaTesto[239] =   "Novo ID do usuário";
                    globals.StringaTesto[240] =   "O novo endereço foi salvo no dispositivo";
                    globals.StringaTesto[241] =   "O novo  ID do usuário foi salvo no dispositivo";
                    // The \n\n escape leaves one blank line, and the second sentence starts with a
                    // space that is part of the text.
                    globals.StringaTesto[242] =   "n.1 não é um endereço sugerido.\n\n Ir em qualquer caso?";
                    
                    // Slots 243 and 246 are the two nothing-selected texts.
                    globals.StringaTesto[243] = "Nenhum dispositivo foi selecionado para o Monitor";
                    globals.StringaTesto[244] = "Freqüência da aquisição";
                    globals.StringaTesto[245] = "A Freqüência mínima de aquisição depende do número de dispositivos os quais você faz monitor";
                    globals.StringaTesto[246] = "Nenhum dispositivo foi selecionado";
                    globals.StringaTesto[247] = "Inserir o número de Rede";
                    globals.StringaTesto[248] = "Eliminar";
                    globals.StringaTesto[249] = "Você quer eliminar a rede?";
                    // Slot 250 ends with a colon for an appended network name.
                    globals.StringaTesto[250] = "Pressionando OK você cancela a rede:";
                    globals.StringaTesto[251] = "Mudando o Protocolo";
                    globals.StringaTesto[252] = "Leitura dos parâmetros da ferramenta realizada";
                    // Slot 253 ends with ": " for a joined device name.
                    globals.StringaTesto[253] = "Configurações do Dispositivo: ";
                    // Slots 254 to 256 are identical in every filled branch.
                    globals.StringaTesto[254] = "RS232";
                    globals.StringaTesto[255] = "RS485";
                    globals.StringaTesto[256] = "AUX";
                    globals.StringaTesto[257] = "O novo protocolo da conexão serial foi salvo no dispositivo";

                    // The guide uses \n for line breaks and \" for literal quotes around the key
                    // name.
                    globals.StringaTesto[258] = "Processo guiado para a configuração:\n1. endereço da ferramenta (de 1 a 250, duas ferramentas com o mesmo endereço não podem ser aceitas)\n2. ID do usuário (identificação da ferramenta)\n3. protocolo serial (selecionar RS232 para a conexão direta ao PC de uma ferramenta, RS485 para inserir a ferramenta em uma rede de mais ferramentas).\n\npara conectar uma ferramenta ao PC com o cabo RS27 usando a porta COM-AUX.\nEm modelos sem display como o HD2717Tx.0x, pressionar a tecla \"PRESS TO AUX COM\" na ferramenta se o led localizado desse lado não estiver piscando.\nSe a ferramenta não se conectar, verificar as configurações da porta serial RS232 no comando Connection >> Setting.";
                    globals.StringaTesto[259] = "Continuar, a conexão serial está perdida";


                    // Slots 260 to 262 end with a space; 262 holds two spaces inside the text.
                    globals.StringaTesto[260] = "Id: ";
                    globals.StringaTesto[261] = "Data de Cal.: ";
                    globals.StringaTesto[262] = "Endereço  n.: ";

                    //Init COM Port
                    globals.StringaTesto[263] = "A porta serial não está disponível";
                    
                    // Slot 264 is a single-line question.
                    globals.StringaTesto[264] = "Você quer parar a descarga de dados do dispositivo?";

                    // Slots 265 and 266 end with a trailing space in this branch.
                    globals.StringaTesto[265] =   "Endereço Inicial ";
                    globals.StringaTesto[266] =   "Endereço Final ";
                    // "De" has no spaces and "Para " only a trailing one, so a value joined before
                    // either word touches it directly.
                    globals.StringaTesto[267] =   "De";
                    globals.StringaTesto[268] =   "Para ";
                    globals.StringaTesto[269] =   "Salvar";




                    // Slots 270 to 280 form the download group.
                    globals.StringaTesto[270] = "Descarga de dados";
                    globals.StringaTesto[271] = "Iniciar a descarga de dados";
                    globals.StringaTesto[272] = "Data/Hora do Início";
                    globals.StringaTesto[273] = "Data/Hora do Final";
                    globals.StringaTesto[274] = "Finalizar a Descarga de Dados";
                    globals.StringaTesto[275] = "Restaurar dados Salvos ";
                    globals.StringaTesto[276] = "Exportar em arquivo excel";
                    globals.StringaTesto[277] = "Sair";
                    // Slots 278 and 279 are a show/hide pair, each with a trailing space.
                    globals.StringaTesto[278] = "Visualizar árvore do diretório ";
                    globals.StringaTesto[279] = "Ocultar árvore do diretório ";
                    globals.StringaTesto[280] = "Fontes de Alarme";


                    //Outputs
                    globals.StringaTesto[281] = "SAÍDA DE CORRENTE/VOLTAGEM";
                    // Slots 282 and 283 repeat the ranges of 127 and 128 in dotted form.
                    globals.StringaTesto[282] = "4...20 mA / 2...10 Vdc";
                    globals.StringaTesto[283] = "0...20 mA / 0...10 Vdc";


                    globals.StringaTesto[284] = "Pasta(s)";
                    globals.StringaTesto[285] = "Iniciar busca de dispositivo";
                    // Slot 286 ends with a space for an appended device number.
                    globals.StringaTesto[286] = "Descarga de dados do dispositivo n. ";
                    globals.StringaTesto[287] = "Descarregando dados";
                    
                    globals.StringaTesto[288] = "Dispositivo";
                    globals.StringaTesto[289] = "Sonda";
                    
                    globals.StringaTesto[290] = "Os dados estão disponíveis";
                    // Slot 291 ends without punctuation so a button name can follow.
                    globals.StringaTesto[291] = "Para iniciar a descarga de dados, pressionar";
                    globals.StringaTesto[292] = "Para modificar o intervalo de dados a ser descarregados, selecionar a data/hora do início e da finalização.";

                    globals.StringaTesto[293] = "Busca Automática";
                    globals.StringaTesto[294] = "Iniciar busca de dispositivo";
                    // The \n\n escape leaves one blank line before the question.
                    globals.StringaTesto[295] = "Agora está ocorrendo a busca de dispositivo.\n\nVocê quer parar esta operação?";
                    globals.StringaTesto[296] = "Você quer salvar os dados descarregados do dispositivo?";

                    
                    // Slots 297 to 300 form the working-folder group.
                    globals.StringaTesto[297] = "Pasta de Trabalho pré estabelecida";
                    // The escaped quotes are stored as literal quote marks around the folder name.
                    globals.StringaTesto[298] = "A pasta de trabalho não pode estar em um sub-diretório da pasta \"Programs\".";
                    globals.StringaTesto[299] = "Alteração...";
                    globals.StringaTesto[300] = "Rota";

                    // Slot 301 is separate from slot 244.
                    globals.StringaTesto[301] = "Freqüência de Aquisição das Amostras";
                    globals.StringaTesto[302] = "A nova pasta de trabalho foi configurada e será ativada quando o programa for reinicializado ";
                    globals.StringaTesto[303] = "Marcador";
                    globals.StringaTesto[304] = "Gráfico";
                    globals.StringaTesto[305] = "Visualizar Gráficos";
                    globals.StringaTesto[306] = "Configuração de Gráficos";
                    // Slots 307, 308 and 310 are separate questions.
                    globals.StringaTesto[307] = "Você quer parar a aquisição?";
                    globals.StringaTesto[308] = "Salvar os dados de aquisição antes de iniciar um novo monitor?";
                    // Slot 309 ends with a colon for an appended path.
                    globals.StringaTesto[309] = "Os Arquivos foram salvos e estão na pasta:";
                    globals.StringaTesto[310] = "Você quer salvar os dados obtidos?";

                    // Slots 311 and 312 end with a colon.
                    globals.StringaTesto[311] = "Dispositivo:";
                    globals.StringaTesto[312] = "Sonda:";
                    globals.StringaTesto[313] = "Abrir";
                    globals.StringaTesto[314] = "Exportar";
                    globals.StringaTesto[315] = "Configurar Gráfico";
                    // Slots 86, 277 and 316 hold the same word here.
                    globals.StringaTesto[316] = "Sair";
                    globals.StringaTesto[317] = "Dispositivo";
                    globals.StringaTesto[318] = "Visualizar Arquivo";
                    // Slot 319 is a single sentence.
                    globals.StringaTesto[319] = "Transmissor, indicador, reguladorON/OFF, datalogger de temperatura e umidade com sonda intercambiável";
                    globals.StringaTesto[320] = "O Arquivo foi alterado e está na pasta:";
                    globals.StringaTesto[321] = "Arquivo";
                    globals.StringaTesto[322] = "Dispositivo dos Dados";
                    globals.StringaTesto[323] = "A busca de dispositivos foi paralisada";

                    // Slots 324 to 341 follow menu order in the source and are read by number
                    // only.
                    globals.StringaTesto[324] = "Visualizar";
                    globals.StringaTesto[325] = "Relatar";
                    globals.StringaTesto[326] = "Dados";
                    globals.StringaTesto[327] = "Visualizar Dados";
                    globals.StringaTesto[328] = "Redes";
                    globals.StringaTesto[329] = "Abrir a Rede";
                    globals.StringaTesto[330] = "Buscar a Rede";
                    globals.StringaTesto[331] = "Parar a Busca";
                    globals.StringaTesto[332] = "Salvar a rede";
                    // Slots 9 and 333 are equal here.
                    globals.StringaTesto[333] = "Configuração";
                    globals.StringaTesto[334] = "Monitor";
                    globals.StringaTesto[335] = "Relógio";
                    globals.StringaTesto[336] = "Novo Dispositivo";
                    globals.StringaTesto[337] = "Iniciar a busca da rede";
                    globals.StringaTesto[338] = "Do dispositivo";
                    globals.StringaTesto[339] = "Para o dispositivo";
                    globals.StringaTesto[340] = "Pasta de Trabalho";
                    // Slot 342 is skipped after this line.
                    globals.StringaTesto[341] = "Ajuda";
                    
                    // Slots 343 to 345 continue after the gap.
                    globals.StringaTesto[343] = "Manual";
                    globals.StringaTesto[344] = "Licença";
                    globals.StringaTesto[345] = "Sobre...";
                    globals.StringaTesto[346] = "Conexão Serial ";
                    globals.StringaTesto[347] = "Barra de ferramentas";
                    globals.StringaTesto[348] = "Barra de Status";
                    // Slot 349 ends with a trailing space.
                    globals.StringaTesto[349] = "Impossível a conexão dos dispositivos. Controle da conexão serial ";
                    // Slots 350 to 353 form the logging-interval group.
                    globals.StringaTesto[350] = "Intervalo de Logging";
                    globals.StringaTesto[351] = "O intervalo atual de Logging é:";
                    // The mm:ss marker is plain text.
                    globals.StringaTesto[352] = "Intervalo de Logging: (mm:ss)";
                    globals.StringaTesto[353] = "O novo intervalo de Logging foi salvo no dispositivo";
                    globals.StringaTesto[354] = "Você quer iniciar a busca de dispositivos que estão na rede?";

                    //Software Upgrade
                    globals.StringaTesto[355] = " Upgrade do Software ";
                    // Slots 356 and 357 end with an ellipsis.
                    globals.StringaTesto[356] = "Conectando o site da empresa...";
                    globals.StringaTesto[357] = "Baixando arquivos...";
                    globals.StringaTesto[358] = "Nenhum Upgrade está disponível para o software SolveLia ";


                    //Calibrazione Sonda
                    globals.StringaTesto[359] = "Calibração da Sonda";
                    // The \n\n escape separates the description from the question.
                    globals.StringaTesto[360] = "Procedimento para calibração do sensor de umidade relativa.\n\nContinuar?";
                    // The trailing space keeps an appended instrument number separated.
                    globals.StringaTesto[361] = "Você está conectado com o instrumento n. ";
                    globals.StringaTesto[362] = "Endereço:";
                    // Slot 363 names the caption stored in slot 364; both add a translation in
                    // parentheses.
                    globals.StringaTesto[363] = "Selecionar o endereço do instrumento e pressionar CONNECT (CONECTAR)";
                    globals.StringaTesto[364] = "CONNECT (CONECTAR)";
                    globals.StringaTesto[365] = "Calibrações atuais";
                    globals.StringaTesto[366] = "Calibração do Usuário";
                    globals.StringaTesto[367] = "Calibrações atuais";
                    globals.StringaTesto[368] = "Calibrações originais de Fábrica";
                    // Slots 369 to 371 are full titles; 372 to 374 are the short forms.
                    globals.StringaTesto[369] = "Calibração RH 75%";
                    globals.StringaTesto[370] = "Calibração RH 33%";
                    globals.StringaTesto[371] = "Calibração RH 11%";
                    globals.StringaTesto[372] = "CAL 75%";
                    globals.StringaTesto[373] = "CAL 33%";
                    globals.StringaTesto[374] = "CAL 11%";
                    // The parenthesised part contains a leading space inside the brackets as part
                    // of the text.
                    globals.StringaTesto[375] = "SET ( CONFIGURAÇÃO)";
                    globals.StringaTesto[376] = "Usuário";
                    globals.StringaTesto[377] = "Fábrica";
                    globals.StringaTesto[378] = "Falha de calibração";
                    globals.StringaTesto[379] = "O instrumento não está conectado à porta serial";

                    //Calibrazione Pt100
                    globals.StringaTesto[380] = "Calibração  Pt100";

                    //Calibrazione 100 ohm e 138,51 ohm
                    globals.StringaTesto[381] = "Calibração 100 ohm";
                    // The value uses a decimal point and is text only.
                    globals.StringaTesto[382] = "Calibração 138.51 ohm";

                    //Eseguo la calibrazione
                    globals.StringaTesto[383] = "Você quer calibrar a sonda?";

                    /* codice inserito nelle versioni 1.0.0.24 e successive*/
                    globals.StringaTesto[384] = "Processamento dos Dados";

                    // Slots 385 to 392 form the chart menu group.
                    globals.StringaTesto[385] = "Salvar como...";
                    globals.StringaTesto[386] = "Configurar pagina...";
                    globals.StringaTesto[387] = "Imprimir...";
                    globals.StringaTesto[388] = "Visualizar valores";
                    globals.StringaTesto[389] = "Cancelar todos os Zoom/Pan";
                    globals.StringaTesto[390] = "Visualização default";
                    globals.StringaTesto[391] = "Copiar";
                    globals.StringaTesto[392] = "Cancelar um Zoom";
                    
                    // Dump All
                    globals.StringaTesto[393] = "Dump All";
                    // The text uses \n and \n\n for line breaks.
                    globals.StringaTesto[394] = "Con questa funzione è possibile scaricare tutti i dati presenti nello strumento.\nL'operazione potrebbe richiedere parecchi minuti.\n\nVuoi continuare?";

                    //VERSIONI 1.0.0.48 e 1.0.0.49
                    globals.StringaTesto[395] = "T wet";
                    globals.StringaTesto[396] = "Ricezione dati";
                    // Slot 397 is identical in every filled branch.
                    globals.StringaTesto[397] = "TW";

                    //VERSIONE 1.0.0.50
                    globals.StringaTesto[398] = "Vuoi cancellare il file di provenienza?";

                    //VERSIONE 1.0.0.51
                    globals.StringaTesto[399] = "Importare file da PDA?";
                    #endregion
                    // Last break of the switch. There is no default case, so a tag equal to none
                    // of the case labels leaves the switch without any assignment and the method
                    // simply returns.
                    break ;
            }
		}//end CaricaLabel

		#endregion

	}
}
