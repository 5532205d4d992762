/*
 * Declares the fields for one part of the partial FormSetupStrumenti form and overrides its
 * Dispose. The fields cover the Windows Forms controls of a setup window, a serial port, a timer,
 * two ZedGraph charts and a menu strip. Below the controls are plain fields: change flags, numeric
 * limits, per-relay parameter copies and chart curves. The controls are grouped by tab page, and a
 * name suffix (_RL1_, _RL2_, _RL3_, _OUT_) ties each numbered group box, panel, table layout,
 * radio button, numeric up-down and label to its page. Nothing in this file assigns or reads the
 * fields except Dispose, so their values come from the form's other members.
 */
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using ZedGraph;
using Label = System.Windows.Forms.Label;


namespace SolveLia
{
    public partial class FormSetupStrumenti : Form
    {
        /// <summary>
        /// The serial port is only declared here. Nothing in this file sets its port name or speed,
        /// opens it or closes it.
        /// </summary>
        private SerialPort serialPort1;
        private TableLayoutPanel tableLayoutPanel3;
        private Button button12;
        private Button button13;
        private GroupBox groupBox4;
        private TableLayoutPanel tableLayoutPanel7;
        private Button button24;
        private Button button25;
        private Button button26;
        private NumericUpDown numericUpDown5;
        private Button button27;
        private TableLayoutPanel tableLayoutPanel8;
        private Button button28;
        private Button button29;
        /// <summary>
        /// The type is spelled out because System.Threading is also imported and has its own Timer,
        /// so the bare name would be ambiguous. This Windows Forms timer raises Tick on the UI
        /// thread, so its handlers may touch controls directly.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// These fields are internal rather than private. Other classes in the same assembly can
        /// therefore reach the date check box, table, labels and pickers through a form instance.
        /// The same holds for the menu strip items further down.
        /// </summary>
        internal CheckBox CheckBoxDate;
        internal TableLayoutPanel tableLayoutPanelDate;
        /// <summary>
        /// Label here is the Windows Forms control, because of the alias among the usings. That
        /// alias keeps every Label field independent of whatever other imported namespace also
        /// offers that name.
        /// </summary>
        internal Label labelTime;
        internal Label labelDate;
        internal DateTimePicker dateTimePickerTime;
        internal DateTimePicker dateTimePickerDate;
        private GroupBox groupBoxDate;
        private Label labelInstr;
        private TabControl tabControlModello;
        private Button buttonDate;
        /// <summary>
        /// The RL1 page and the RL2 page declare parallel sets: six group boxes, fifteen radio
        /// buttons, three numeric up-downs, one button, one chart panel and one ZedGraph chart
        /// each. The three labels beside RL1's numeric up-downs are named label6, label7 and
        /// label36, while RL2 uses label_RL2_1 to label_RL2_3.
        /// </summary>
        private TabPage tabPage_RL1;
        private GroupBox groupBox10;
        private TableLayoutPanel tableLayoutPanel15;
        private RadioButton radioButton19;
        private RadioButton radioButton20;
        private RadioButton radioButton21;
        private GroupBox groupBoxInstr;
        private TabPage tabPage_RL2;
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
        private Button button_RL2_6;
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
        private GroupBox groupBoxlabel_RL2_1;
        private TableLayoutPanel tableLayoutPanel_RL2_1;
        private RadioButton radioButton_RL2_7;
        private RadioButton radioButton_RL2_5;
        private RadioButton radioButton_RL2_4;
        private RadioButton radioButton_RL2_3;
        private RadioButton radioButton_RL2_1;
        private RadioButton radioButton_RL2_2;
        private RadioButton radioButton_RL2_6;
        /// <summary>
        /// The RL3 page is smaller than the RL1 and RL2 pages. It has two group boxes, four radio
        /// buttons, four check boxes and a single numeric up-down, and it has no chart.
        /// </summary>
        private TabPage tabPage_RL3;
        private GroupBox groupBox_RL3_1;
        private TableLayoutPanel tableLayoutPanel_RL3_1;
        private RadioButton radioButton_RL3_1;
        private RadioButton radioButton_RL3_2;
        private TableLayoutPanel tableLayoutPanel_RL3_2;
        private CheckBox checkBox_RL3_4;
        private CheckBox checkBox_RL3_3;
        private CheckBox checkBox_RL3_2;
        private CheckBox checkBox_RL3_1;
        private RadioButton radioButton_RL3_3;
        private RadioButton radioButton_RL3_4;
        private GroupBox groupBox_RL3_2;
        private TableLayoutPanel tableLayoutPanel_RL3_3;
        private Label label_RL3_1;
        private NumericUpDown numericUpDown_RL3_1;
        /// <summary>
        /// The output page holds three groups of five radio buttons each, numbered 1–5, 6–10 and
        /// 11–15 across groupBox_OUT_1 to groupBox_OUT_3. It also has six numeric up-downs, each
        /// with its own label numbered 1 to 6.
        /// </summary>
        private TabPage tabPage_OUT_pwm;
        private GroupBox groupBox_OUT_1;
        private TableLayoutPanel tableLayoutPanel_OUT_1;
        private RadioButton radioButton_OUT_4;
        private RadioButton radioButton_OUT_3;
        private RadioButton radioButton_OUT_2;
        private RadioButton radioButton_OUT_1;
        private RadioButton radioButton_OUT_5;
        private Panel panel14;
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
        private Button button_RL1_6;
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
        private GroupBox groupBox_RL1_1;
        private TableLayoutPanel tableLayoutPanel_RL1_1;
        private RadioButton radioButton_RL1_7;
        private RadioButton radioButton_RL1_5;
        private RadioButton radioButton_RL1_4;
        private RadioButton radioButton_RL1_3;
        private RadioButton radioButton_RL1_1;
        private RadioButton radioButton_RL1_2;
        private RadioButton radioButton_RL1_6;
        private Panel panel15;
        private Panel panel16;
        private GroupBox groupBox_OUT_3;
        private TableLayoutPanel tableLayoutPanel_OUT_3;
        private RadioButton radioButton_OUT_11;
        private RadioButton radioButton_OUT_12;
        private RadioButton radioButton_OUT_13;
        private RadioButton radioButton_OUT_14;
        private RadioButton radioButton_OUT_15;
        private GroupBox groupBox_OUT_2;
        private TableLayoutPanel tableLayoutPanel_OUT_2;
        private RadioButton radioButton_OUT_6;
        private RadioButton radioButton_OUT_7;
        private RadioButton radioButton_OUT_8;
        private RadioButton radioButton_OUT_9;
        private RadioButton radioButton_OUT_10;
        private Label label_OUT_1;
        private Label label_OUT_2;
        private NumericUpDown numericUpDown_OUT_6;
        private Label label_OUT_5;
        private Label label_OUT_6;
        private NumericUpDown numericUpDown_OUT_5;
        private NumericUpDown numericUpDown_OUT_4;
        private Label label_OUT_3;
        private Label label_OUT_4;
        private NumericUpDown numericUpDown_OUT_3;
        private NumericUpDown numericUpDown_OUT_2;
        private NumericUpDown numericUpDown_OUT_1;
        private Button button_RL3_2;
        private Button button_OUT_4;
        private Panel panel_RL3_1;
        private Panel panel_OUT_1;
        private Panel panel1;
        /// <summary>
        /// This ZedGraph control charts the RL1 page and zg_RL2 charts the RL2 page. Each relay
        /// also has seven LineItem fields near the end of the class.
        /// </summary>
        private ZedGraphControl zg_RL1;
        private Panel panel2;
        private ZedGraphControl zg_RL2;
        private GroupBox groupBoxProbe;
        private Label labelPrb;
        /// <summary>
        /// The menu items are internal, like the date controls, so other classes in the assembly
        /// can enable, hide or check them through a form instance.
        /// </summary>
        internal MenuStrip MenuStrip;
        internal ToolStripMenuItem FileMenu;
        internal ToolStripMenuItem NewToolStripMenuItem;
        internal ToolStripMenuItem MonitorToolStripMenuItem;
        internal ToolStripMenuItem ScaricoToolStripMenuItem;
        internal ToolStripMenuItem ReportToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator4;
        internal ToolStripMenuItem ExitToolStripMenuItem;
        internal ToolStripMenuItem ConnessioneToolStripMenuItem;
        internal ToolStripMenuItem ImpostazioniToolStripMenuItem;
        internal ToolStripMenuItem ConnettiToolStripMenuItem;
        internal ToolStripMenuItem DisconnettiToolStripMenuItem;
        internal ToolStripMenuItem Attivita_AbbigliamentoToolMenu;
        internal ToolStripMenuItem AttivitaToolStripMenuItem;
        internal ToolStripMenuItem CartellaDiLavoroToolStripMenuItem;
        internal ToolStripMenuItem ToolsMenu;
        internal ToolStripMenuItem CalcolToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator2;
        internal ToolStripMenuItem ConfigToolStripMenuItem;
        internal ToolStripMenuItem ClockToolStripMenuItem1;
        internal ToolStripMenuItem InfoStrumentoToolStripMenuItem;
        internal ToolStripMenuItem AggFirmwToolStripMenuItem;
        internal ToolStripMenuItem AggSoftwToolStripMenuItem;
        internal ToolStripMenuItem ViewMenu;
        internal ToolStripMenuItem ToolBarToolStripMenuItem;
        internal ToolStripMenuItem StatusBarToolStripMenuItem;
        internal ToolStripMenuItem TreeviewToolStripMenuItem;
        internal ToolStripMenuItem DettagliToolStripMenuItem;
        internal ToolStripMenuItem IconeToolStripMenuItem;
        internal ToolStripMenuItem HelpMenu;
        internal ToolStripMenuItem ContentsToolStripMenuItem;
        internal ToolStripMenuItem LicenzaToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator3;
        internal ToolStripMenuItem RichiestaLicenzeProdToolStripMenuItem;
        internal ToolStripMenuItem AttivazioneToolStripMenuItem;
        internal ToolStripSeparator ToolStripSeparator8;
        internal ToolStripMenuItem AboutToolStripMenuItem;
        /// <summary>
        /// The channel tab and the controls after it carry no page suffix. Their numbered names
        /// (button1 to button3, groupBox1 to groupBox6 and so on) do not line up with the relay or
        /// output pages.
        /// </summary>
        private TabPage tabPage_Channel;
        private ComboBox comboBox_Channel;
        private Label label_Channel;
        private Button button1;
        private Panel panel3;
        private Label label_Channel_1;
        private Panel panel4;
        private TextBox textBox1;
        private Label label2;
        private Button button2;
        private Label label3;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private NumericUpDown numericUpDown1;
        private GroupBox groupBox3;
        private GroupBox groupBox5;
        private TableLayoutPanel tableLayoutPanel2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private GroupBox groupBox6;
        private Panel panel5;
        private Label label4;
        private Button button3;
        private Label label5;
        private ComboBox comboBox1;

		#pragma warning disable 169, 414
		/// <summary>
		/// There is one flag for each settings page (RL1, RL2, RL3 and analog output), and with
		/// LoadForm that makes five flags. All of them start false, so a freshly constructed form
		/// reports neither changed parameters nor loading in progress.
		/// </summary>
		bool VariazioneParametriRL1 = false; //per gestire gli eventi checked
		bool VariazioneParametriRL2 = false; //per gestire gli eventi checked
		bool VariazioneParametriRL3 = false; //per gestire gli eventi checked
		bool VariazioneParametriAnalogOutput = false; //per gestire gli eventi checked
		bool LoadForm = false;		//per evitare eventi durante caricamento delle impostazioni
		#pragma warning restore

		/// <summary>
		/// This field starts null, unlike ChannelInstr, so any reader must allow for null until it
		/// is assigned.
		/// </summary>
		string LogIntv;

		//variabili su limiti anello isteres et replay
		double limite_RL1_1 = 0;
		/// <summary>
		/// RL1 and RL2 have three limits each, and all six start at zero. RL3 has no limit fields.
		/// </summary>
		double limite_RL1_2 = 0;
		double limite_RL1_3 = 0;
		double limite_RL2_1 = 0;
		double limite_RL2_2 = 0;
		double limite_RL2_3 = 0;

		/// <summary>
		/// This field is initialized at construction, so it is non-null even before any channel has
		/// been assigned.
		/// </summary>
		string ChannelInstr = "";
		/// <summary>
		/// This field defaults to false until code sets it.
		/// </summary>
		bool CalSaved;

		//parametri per la gestione dei relè
		//relè RL1
		int rele1_mis_assoc_copy;
		/// <summary>
		/// RL1 and RL2 each keep an int copy field, an int mode mask and three doubles for the
		/// values above, below and hysteresis. Writing to these fields does not move any control,
		/// because the controls hold their own values.
		/// </summary>
		int r1_opmode_mask;
		double r1_act_above;
		double r1_act_below;
		double r1_hyst;

		//relè RL2
		int rele2_mis_assoc_copy;
		int r2_opmode_mask;
		double r2_act_above;
		double r2_act_below;
		double r2_hyst;

		//relè RL3
		int r3_opmode_mask;
		/// <summary>
		/// RL3 keeps only a mask and an int delay, so its delay holds whole numbers only, unlike
		/// the double values of RL1 and RL2.
		/// </summary>
		int r3_delay;

		//istanze per rappresentazioni degli andamenti associati a ciascun punto del evidenziatore
		#pragma warning disable 169, 414
		LineItem myCurve_RL1_1;
		/// <summary>
		/// Each relay chart has seven curve fields, RL1 here and RL2 below. LineItem is ZedGraph's
		/// curve type, and each field stays null until code assigns it a curve.
		/// </summary>
		LineItem myCurve_RL1_2;
		LineItem myCurve_RL1_3;
		LineItem myCurve_RL1_4;
		LineItem myCurve_RL1_5;
		LineItem myCurve_RL1_6;
		LineItem myCurve_RL1_7;

		//istanze per rappresentazioni degli andamenti associati a ciascun punto del evidenziatore
		LineItem myCurve_RL2_1;
		LineItem myCurve_RL2_2;
		LineItem myCurve_RL2_3;
		LineItem myCurve_RL2_4;
		LineItem myCurve_RL2_5;
		LineItem myCurve_RL2_6;
		LineItem myCurve_RL2_7;
		#pragma warning restore

		/// <summary>
		/// Dispose receives true from a call to Dispose() and false from the finalizer. Only the
		/// first case releases the managed designer components, and the null check covers the case
		/// where that container was never created. base.Dispose must run in both cases so the form
		/// can release its window handle and child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
			{
			if (disposing && (components != null)) {
        		components.Dispose();
      		}
      		base.Dispose(disposing);
		}
    }
}
