/*
 * Opens a serial link to an instrument and gives the form the helpers to send it settings and read
 * its replies. The constructor builds the controls, clears the relay limit labels and calls
 * ConfiguraSeriale, which reads the port name and baud rate from a settings file and opens the
 * port. Incoming chunks reach SetText from the port's event thread, are moved onto the UI thread
 * and are collected in textBox2. When a carriage return arrives, the collected text is copied to
 * DatoRicevuto and handed to ElaboraDato. FormattazioneOrologio encodes the picker date and time
 * as twelve hex digits, and ScompattaData and ScompattaOra decode that same layout for display.
 */
using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolveLia
{
	/// <summary>
	/// Description of FormImpostaStrumenti.
	/// </summary>
	public partial class FormImpostaStrumenti : Form
	{
		/// <summary>
		/// Returns the base directory of the current application domain, the folder the
		/// application's assemblies are loaded from.
		/// </summary>
		public static string GetAppDir()
		{
		    return AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
		}

		/// <summary>
		/// One FormWait instance is created with the form and kept for its whole lifetime.
		/// </summary>
		private FormWait formWait = new FormWait();

		private bool fg_new_address = false;
		private bool fg_new_userID = false;
		private bool fg_new_LogIntv = false;

		private bool fg_setta_rele_1 = false;
		private bool fg_setta_rele_2 = false;
		private bool fg_setta_rele_3 = false; 
		private bool fg_output_analogica = false;
		private bool fg_enable_user_cal = false;
		private bool fg_new_clock = false;
		private bool fg_con_Rele = false;
		private bool fg_enable_factory_cal = false;
		private bool fg_rilettura_strumento = false;

		/// <summary>
		/// Unlike the other fg_ flags, this one and fg_new_PrintIntv start true.
		/// </summary>
		private bool fg_enable_New_request = true;

		private bool fg_new_PrintIntv = true;

 		private string UserId = "";
 		/// <summary>
 		/// Holds the last complete reply built by SetText, including its carriage return and any
 		/// text that arrived with it in the same chunk.
 		/// </summary>
 		private string DatoRicevuto = "";
 		private string DatoSpedito = "";

 		private int old_address;
 		
 		/// <summary>
 		/// Integer lower and upper bounds, one pair for each of the RH, AH, MR, Td and T codes that
 		/// also appear in the constructor's item list.
 		/// </summary>
 		private int RH_MIN = 0;
		private int RH_MAX = 100;
		
		private int AH_MIN = 0;
		private int AH_MAX = 600;
		
		private int MR_MIN = 0;
		private int MR_MAX = 2000;
		
		private int TD_MIN = -50;
		private int TD_MAX = 150;
		
		private int T_MIN = -50;
		private int T_MAX = 150;
		
		private bool VariazioneParametriRL1 = false;
		private bool VariazioneParametriRL2 = false;
		private bool VariazioneParametriRL3 = false;
		private bool VariazioneParametriAnalogOutput = false;
		
		private bool LoadForm = false;
		
			
  		private string LogIntv;

  		private double limite_RL1_1 = 0;
  		private double limite_RL1_2 = 0;
  		private double limite_RL1_3 = 0;
  		
  		private double limite_RL2_1 = 0;
  		private double limite_RL2_2 = 0;
  		private double limite_RL2_3 = 0;
  		
  		/// <summary>
  		/// Set in the constructor from globals.SetupChannel_Hex.
  		/// </summary>
  		string ChannelInstr;
  		
  		
		bool CalSaved;
		
		private int rele1_mis_assoc_copy;
        private int r1_opmode_mask;
        private double r1_act_above;
        private double r1_act_below;
        private double r1_hyst;
        
        private int rele2_mis_assoc_copy;
        private int r2_opmode_mask;
        private double r2_act_above;
        private double r2_act_below;
        private double r2_hyst;

      	private int r3_opmode_mask;
      	private int r3_delay;
      	private GroupBox groupBoxProbe;
      	private Label labelPrb;
		private GroupBox groupBoxInstr;
		private Label labelInstr;
		private GroupBox groupBoxDate;
		internal CheckBox CheckBoxDate;
		internal TableLayoutPanel tableLayoutPanelDate;
		internal Label labelDate;
		internal DateTimePicker dateTimePickerDate;
		internal Label labelTime;
		internal DateTimePicker dateTimePickerTime;
		private Button buttonDate;
		private TabControl tabControlModello;
		private TabPage tabPage_Channel;
		private GroupBox groupBox6;
		private Panel panel5;
		private Label label4;
		private Button button3;
		private Label label5;
		private ComboBox comboBox1;
		private GroupBox groupBox2;
		private Panel panel4;
		private TextBox textBox1;
		private Label label2;
		private Button button2;
		private Label label3;
		private GroupBox groupBox1;
		private Panel panel3;
		private Label label_Channel_1;
		private Button button1;
		private Label label_Channel;
		private ComboBox comboBox_Channel;
		private TabPage tabPage_RL1;
		private Panel panel14;
		private GroupBox groupBox_RL1_1;
		private Button button_RL1_6;
		private RadioButton radioButton_RL1_7;
		private RadioButton radioButton_RL1_5;
		private RadioButton radioButton_RL1_4;
		private RadioButton radioButton_RL1_3;
		private RadioButton radioButton_RL1_1;
		private RadioButton radioButton_RL1_2;
		private RadioButton radioButton_RL1_6;
		private GroupBox groupBox_RL1_6;
		private TableLayoutPanel tableLayoutPanel_RL1_6;
		private Label label_RL1_5;
		private Label label_RL1_1;
		private Label label_RL1_2;
		private Label label_RL1_3;
		private Label label_RL1_4;
		private Label label_RL1_6;
		private Label label_RL1_7;
		private Label label_RL1_8;
		private Label label_RL1_9;
		private Label label_RL1_10;
		private Label label_RL1_11;
		private Label label_RL1_12;
		private Label label_RL1_13;
		private Panel panel_RL1_5;
		private GroupBox groupBox_RL1_5;
		private Panel panel_RL1_4;
		private TableLayoutPanel tableLayoutPanel_RL1_5;
		private RadioButton radioButton_RL1_14;
		private RadioButton radioButton_RL1_15;
		private GroupBox groupBox_RL1_3;
		private Panel panel_RL1_2;
		private TableLayoutPanel tableLayoutPanel_RL1_3;
		private NumericUpDown numericUpDown_RL1_2;
		private RadioButton radioButton_RL1_10;
		private RadioButton radioButton_RL1_11;
		private Label label7;
		private GroupBox groupBox_RL1_2;
		private Panel panel_RL1_1;
		private TableLayoutPanel tableLayoutPanel_RL1_2;
		private NumericUpDown numericUpDown_RL1_1;
		private RadioButton radioButton_RL1_8;
		private RadioButton radioButton_RL1_9;
		private Label label6;
		private GroupBox groupBox_RL1_4;
		private Panel panel_RL1_3;
		private TableLayoutPanel tableLayoutPanel_RL1_4;
		private NumericUpDown numericUpDown_RL1_3;
		private RadioButton radioButton_RL1_12;
		private RadioButton radioButton_RL1_13;
		private Label label36;
		private TabPage tabPage_RL2;
		private Panel panel15;
		private GroupBox groupBoxlabel_RL2_1;
		private Button button_RL2_6;
		private RadioButton radioButton_RL2_7;
		private RadioButton radioButton_RL2_5;
		private RadioButton radioButton_RL2_4;
		private RadioButton radioButton_RL2_3;
		private RadioButton radioButton_RL2_1;
		private RadioButton radioButton_RL2_2;
		private RadioButton radioButton_RL2_6;
		private GroupBox groupBox_RL2_6;
		private TableLayoutPanel tableLayoutPanel_RL2_6;
		private Label label_RL2_8;
		private Label label_RL2_4;
		private Label label_RL2_5;
		private Label label_RL2_6;
		private Label label_RL2_7;
		private Label label_RL2_9;
		private Label label_RL2_10;
		private Label label_RL2_11;
		private Label label_RL2_12;
		private Label label_RL2_13;
		private Label label_RL2_14;
		private Label label_RL2_15;
		private Label label_RL2_16;
		private Panel panel_RL2_5;
		private GroupBox groupBox_RL2_5;
		private Panel panel_RL2_4;
		private TableLayoutPanel tableLayoutPanel_RL2_5;
		private RadioButton radioButton_RL2_14;
		private RadioButton radioButton_RL2_15;
		private GroupBox groupBox_RL2_3;
		private Panel panel_RL2_2;
		private TableLayoutPanel tableLayoutPanel_RL2_3;
		private NumericUpDown numericUpDown_RL2_2;
		private RadioButton radioButton_RL2_10;
		private RadioButton radioButton_RL2_11;
		private Label label_RL2_2;
		private GroupBox groupBox_RL2_2;
		private Panel panel_RL2_1;
		private TableLayoutPanel tableLayoutPanel_RL2_2;
		private NumericUpDown numericUpDown_RL2_1;
		private RadioButton radioButton_RL2_8;
		private RadioButton radioButton_RL2_9;
		private Label label_RL2_1;
		private GroupBox groupBox_RL2_4;
		private Panel panel_RL2_3;
		private TableLayoutPanel tableLayoutPanel_RL2_4;
		private NumericUpDown numericUpDown_RL2_3;
		private RadioButton radioButton_RL2_12;
		private RadioButton radioButton_RL2_13;
		private Label label_RL2_3;
		private TabPage tabPage_RL3;
		private Panel panel16;
		private Panel panel_RL3_1;
		private GroupBox groupBox3;
		private TableLayoutPanel tableLayoutPanel_RL3_2;
		private CheckBox checkBox_RL3_2;
		private CheckBox checkBox_RL3_3;
		private CheckBox checkBox_RL3_4;
		private CheckBox checkBox_RL3_1;
		private Button button_RL3_2;
		private GroupBox groupBox_RL3_1;
		private TableLayoutPanel tableLayoutPanel_RL3_1;
		private RadioButton radioButton_RL3_4;
		private RadioButton radioButton_RL3_3;
		private RadioButton radioButton_RL3_1;
		private RadioButton radioButton_RL3_2;
		private GroupBox groupBox_RL3_2;
		private TableLayoutPanel tableLayoutPanel_RL3_3;
		private Label label_RL3_1;
		private NumericUpDown numericUpDown_RL3_1;
		private TabPage tabPage_OUT_pwm;
		
		private Panel panel_OUT_1;
		private GroupBox groupBox5;
		private TableLayoutPanel tableLayoutPanel2;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private Button button_OUT_4;
		private GroupBox groupBox_OUT_3;
		private TableLayoutPanel tableLayoutPanel_OUT_3;
		private NumericUpDown numericUpDown_OUT_6;
		private RadioButton radioButton_OUT_11;
		private RadioButton radioButton_OUT_12;
		private RadioButton radioButton_OUT_13;
		private RadioButton radioButton_OUT_14;
		private RadioButton radioButton_OUT_15;
		private Label label_OUT_5;
		private Label label_OUT_6;
		private NumericUpDown numericUpDown_OUT_5;
		private GroupBox groupBox_OUT_2;
		private TableLayoutPanel tableLayoutPanel_OUT_2;
		private NumericUpDown numericUpDown_OUT_4;
		private RadioButton radioButton_OUT_6;
		private RadioButton radioButton_OUT_7;
		private RadioButton radioButton_OUT_8;
		private RadioButton radioButton_OUT_9;
		private RadioButton radioButton_OUT_10;
		private Label label_OUT_3;
		private Label label_OUT_4;
		private NumericUpDown numericUpDown_OUT_3;
		private GroupBox groupBox_OUT_1;
		private TableLayoutPanel tableLayoutPanel_OUT_1;
		private NumericUpDown numericUpDown_OUT_2;
		private Label label_OUT_1;
		private RadioButton radioButton_OUT_1;
		private RadioButton radioButton_OUT_2;
		private RadioButton radioButton_OUT_3;
		private RadioButton radioButton_OUT_4;
		private RadioButton radioButton_OUT_5;
		private Label label_OUT_2;
		private NumericUpDown numericUpDown_OUT_1;
		/// <summary>
		/// Configured and opened by ConfiguraSeriale; its DataReceived and ErrorReceived handlers
		/// pass text to SetText.
		/// </summary>
		private SerialPortMono serialPort1;
		private Timer timer1;
		/// <summary>
		/// Used by SetText as the buffer where partial replies collect until a carriage return is
		/// seen.
		/// </summary>
		private TextBox textBox2;
		
		private Panel panel10;
		private ListBox listBox1;
		private RadioButton radioButton3;
		private RadioButton radioButton4;
		private RadioButton radioButton7;
		private RadioButton radioButton6;
		private RadioButton radioButton5;
		private System.ComponentModel.IContainer components = null;
    	
		public FormImpostaStrumenti()
		{
			// Must run first, because every later line in the constructor uses controls that it
			// creates.
			InitializeComponent();
			ChannelInstr = globals.SetupChannel_Hex;
			// Fixes the client area at 800 by 600, replacing whatever size the designer set.
			ClientSize = new Size(800, 600); 
			string[] item = new string[] {
					"OFF",
					"RH",
					"AH",
					"MR",
					"Td",
					"T",
					"Tw",
					"D2",
					"D3",
					"ON"};
			
			// Empties the eight RL1 labels numbered 6 to 13 so that nothing shows until values are
			// filled in.
			label_RL1_6.Text = "";
			label_RL1_7.Text = "";
			label_RL1_8.Text = "";
			label_RL1_9.Text = "";
			label_RL1_10.Text = "";
			label_RL1_11.Text = "";
			label_RL1_12.Text = "";
			label_RL1_13.Text = "";
			
			// Does the same for the eight RL2 labels numbered 9 to 16.
			label_RL2_9.Text = "";
			label_RL2_10.Text = "";
			label_RL2_11.Text = "";
			label_RL2_12.Text = "";
			label_RL2_13.Text = "";
			label_RL2_14.Text = "";
			label_RL2_15.Text = "";
			label_RL2_16.Text = "";

  			// Runs last so the serial port is set up after the controls exist; an exception from
  			// reading the file or opening the port leaves the constructor, and the form is not
  			// created.
  			ConfiguraSeriale();
		}
		
		/// <summary>
		/// Reads SerialConn.txt from globals.DirectoryIni as UTF-8 and splits it on ';'. The first
		/// field is the port name and the second the baud rate, so "COM3;9600" gives port COM3 at
		/// 9600. Fields after the second are ignored, and text with no ';' throws
		/// IndexOutOfRangeException.
		/// </summary>
		private void ConfiguraSeriale()
		{
			//apro il file di inizializzazione
				string text = System.IO.File.ReadAllText(globals.DirectoryIni+"SerialConn.txt",Encoding.UTF8);
              	string[] strTemp;

              	strTemp=text.Split(';');     
              	strTemp[0]=strTemp[0].Trim();
              	strTemp[1]=strTemp[1].Trim();
             

             	serialPort1.PortName = strTemp[0];
				// A baud rate that is not numeric throws.
				serialPort1.BaudRate = System.Convert.ToInt32(strTemp[1]);
				// Fixed line settings: XOn/XOff flow control, 8 data bits, no parity and two stop
				// bits.
				serialPort1.Handshake = System.IO.Ports.Handshake.XOnXOff;
				serialPort1.DataBits = 8;
				serialPort1.Parity = System.IO.Ports.Parity.None;
				serialPort1.StopBits = System.IO.Ports.StopBits.Two;
				
				// If the port is already open, pending input is drained and the port closed, so
				// the settings above take effect on the reopen below.
				if (serialPort1.IsOpen)
				{
					serialPort1.ReadExisting();
					serialPort1.Close();
				}        

				serialPort1.Open();	
				// Drops any bytes queued before this point. Reads that block give up after 7000
				// milliseconds.
				serialPort1.DiscardInBuffer();
				serialPort1.ReadTimeout = 7000;
		}
		#region RISPOSTA STRINGA SERIALE
		/// <summary>
		/// Pads a one-character string to two with a leading "0", so "A" becomes "0A". Empty and
		/// longer strings come back unchanged.
		/// </summary>
		private string controllo_stringa(string stx)
		{
			if (stx.Length == 1)
				return "0" + stx;
			else
				return stx;
		}
		
		/// <summary>
		/// Builds a 12-character string of six two-digit uppercase hex fields: year, month, day,
		/// hour, minute, second. Taking Substring(2) of the year keeps its last two decimal digits,
		/// so a year ending in 45 is sent as "2D".
		/// </summary>
		private string FormattazioneOrologio()
		{
			//imposto rtc
			DateTime dataOra;
			string a;
			
			dataOra = dateTimePickerDate.Value;
			
			string stringatmp = "";
			
			//estraggo anno
			int dat = dataOra.Year;
		 	//valore decimale
		 	dat = System.Convert.ToInt32(dat.ToString().Substring(2));
		 	//converto
		 	a = dat.ToString("X");
		 	// Each field goes through controllo_stringa because values below 16 give a single hex
		 	// digit.
		 	stringatmp += controllo_stringa(a);
			
		 	//estraggo mese
  			dat = dataOra.Month;
		 	//converto
		 	a = dat.ToString("X");
		 	stringatmp += controllo_stringa(a);
			 	
           //estraggo giorno
		 	dat= dataOra.Day;
		 	//converto
		 	a= dat.ToString("X");
		 	stringatmp += controllo_stringa(a);
			
           //imposto l'orario
           dataOra = dateTimePickerTime.Value;

           //estraggo ore
		 	dat = dataOra.Hour;
		 // For a time of 13:05:30 the hour, minute and second fields give "0D", "05" and "1E", so
		 // the string ends in "0D051E".
		 a = dat.ToString("X");
		 stringatmp += controllo_stringa(a);
		 
		  //estraggo minuti
		 dat = dataOra.Minute;
		 a = dat.ToString("X");
		 stringatmp += controllo_stringa(a);
		 	
		  //estraggo secondi
		 dat = dataOra.Second;
		 a = dat.ToString("X");
		 stringatmp += controllo_stringa(a);
		 	
		 	
		return stringatmp;
		}
		
		/// <summary>
		/// Decodes the first six characters as hex year, month and day, converts each to decimal
		/// and zero-pads it, then returns day/month/year, so a field "1F" becomes "31". Input
		/// shorter than six characters throws ArgumentOutOfRangeException, and non-hex text throws
		/// FormatException.
		/// </summary>
		private string ScompattaData(string txt)
		{

			// FormatoData is a struct declared without new, so each field is set to empty before
			// it is appended to.
			FormatoData FormatoD;
			
			FormatoD.anno = "";
			FormatoD.mese = "";
			FormatoD.giorno = "";
			
			//anno
			string d = txt.Substring(0, 2);
			d = System.Convert.ToString(System.Convert.ToInt16(d, 16)); //prima conversione esadecimale/intero a 16 bit,seconda da intero a stringa
			FormatoD.anno = FormatoD.anno + controllo_stringa(d);
			
			//mese
			d = txt.Substring(2, 2);
			d = System.Convert.ToString(System.Convert.ToInt16(d, 16)); //prima conversione esadecimale/intero a 16 bit,seconda da intero a stringa
			FormatoD.mese = FormatoD.mese + controllo_stringa(d);
			
			//giorno
			d = txt.Substring(4, 2);
			d = System.Convert.ToString(System.Convert.ToInt16(d, 16)); //prima conversione esadecimale/intero a 16 bit,seconda da intero a stringa
			FormatoD.giorno = FormatoD.giorno + controllo_stringa(d);
			
			//visualizzo la data
			return FormatoD.giorno + "/" + FormatoD.mese + "/" + FormatoD.anno;
		}
		
		/// <summary>
		/// Reads characters 6 to 11, the hour, minute and second fields of the layout
		/// FormattazioneOrologio builds, and returns them as decimal joined by dots, so "0D051E"
		/// there gives "13.05.30". It needs at least 12 characters.
		/// </summary>
		private string ScompattaOra(string txt)
		{
			string text = "";
			//visualizzo l'ora
			string d = txt.Substring(6, 2);
			d = System.Convert.ToString(System.Convert.ToInt16(d, 16)); //prima conversione esadecimale/intero a 16 bit,seconda da intero a stringa
			text = text + controllo_stringa(d);
			text = text + ".";
			d = txt.Substring(8, 2);
			d = System.Convert.ToString(System.Convert.ToInt16(d, 16)); //prima conversione esadecimale/intero a 16 bit,seconda da intero a stringa
			text = text + controllo_stringa(d);
			text = text + ".";
			d = txt.Substring(10, 2);
			d = System.Convert.ToString(System.Convert.ToInt16(d, 16)); //prima conversione esadecimale/intero a 16 bit,seconda da intero a stringa
			text = text + controllo_stringa(d);
			return text;
		}

		/// <summary>
		/// Runs on the serial port's event thread; takes everything currently buffered and passes
		/// it on.
		/// </summary>
		private void serialPort1_DataReceived (Object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
		{
			SetText (serialPort1.ReadExisting ());
		}
		
		/// <summary>
		/// Also forwards any text pending when a line error is reported, so it is not left in the
		/// port buffer.
		/// </summary>
		private void serialPort1_ErrorReceived (Object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
		{
			SetText (serialPort1.ReadExisting ());
		}
		
		/// <summary>
		/// Called from the port's thread, it calls itself again on the UI thread through Invoke,
		/// which waits for that call to finish. Any exception from that call is swallowed,
		/// including one thrown while handling a reply.
		/// </summary>
		private void SetText (string text)
		{
			if (this.textBox2.InvokeRequired)
			{
				try {
					var d = new SetTextCallback (SetText);
					Invoke (d, new object[]{text});
				} catch { }
			}
			else
			{
				// A reply can arrive split across several chunks, so text collects here until a
				// chunk contains a carriage return.
				textBox2.Text += text;
				if (text.Contains("\r"))
				{
                    // The whole buffer is taken at once, including anything after the carriage
                    // return in the same chunk, and cleared before ElaboraDato runs on the UI
                    // thread.
                    DatoRicevuto=textBox2.Text;
					textBox2.Text = "";
			
					ElaboraDato();
				}
			} 
		}
		#endregion
	}
}
