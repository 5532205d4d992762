using System;
using System.Windows.Forms;

namespace SolveLia
{
    partial class FormImpostaStrumenti
    {
        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Builds the controls of the form. Most of them carry the names and the layout of the
        /// same controls in FormSetupStrumenti; the texts shown are mostly set in the Load handler
        /// from globals.StringaTesto.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.serialPort1 = new SolveLia.SerialPortMono(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBoxProbe = new GroupBox();
            this.labelPrb = new Label();
            this.groupBoxInstr = new GroupBox();
            this.labelInstr = new Label();
            this.groupBoxDate = new GroupBox();
            this.CheckBoxDate = new CheckBox();
            this.tableLayoutPanelDate = new TableLayoutPanel();
            this.labelDate = new Label();
            this.dateTimePickerDate = new DateTimePicker();
            this.labelTime = new Label();
            this.dateTimePickerTime = new DateTimePicker();
            this.buttonDate = new Button();
            this.tabControlModello = new TabControl();
            this.tabPage_Channel = new TabPage();
            this.groupBox6 = new GroupBox();
            this.panel5 = new Panel();
            this.label4 = new Label();
            this.button3 = new Button();
            this.label5 = new Label();
            this.comboBox1 = new ComboBox();
            this.groupBox2 = new GroupBox();
            this.panel4 = new Panel();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.button2 = new Button();
            this.label3 = new Label();
            this.groupBox1 = new GroupBox();
            this.panel3 = new Panel();
            this.label_Channel_1 = new Label();
            this.button1 = new Button();
            this.label_Channel = new Label();
            this.comboBox_Channel = new ComboBox();
            this.tabPage_RL1 = new TabPage();
            this.panel14 = new Panel();
            this.groupBox_RL1_1 = new GroupBox();
            this.button_RL1_6 = new Button();
            this.radioButton_RL1_7 = new RadioButton();
            this.radioButton_RL1_5 = new RadioButton();
            this.radioButton_RL1_4 = new RadioButton();
            this.radioButton_RL1_3 = new RadioButton();
            this.radioButton_RL1_1 = new RadioButton();
            this.radioButton_RL1_2 = new RadioButton();
            this.radioButton_RL1_6 = new RadioButton();
            this.groupBox_RL1_6 = new GroupBox();
            this.tableLayoutPanel_RL1_6 = new TableLayoutPanel();
            this.label_RL1_5 = new Label();
            this.label_RL1_1 = new Label();
            this.label_RL1_2 = new Label();
            this.label_RL1_3 = new Label();
            this.label_RL1_4 = new Label();
            this.label_RL1_6 = new Label();
            this.label_RL1_7 = new Label();
            this.label_RL1_8 = new Label();
            this.label_RL1_9 = new Label();
            this.label_RL1_10 = new Label();
            this.label_RL1_11 = new Label();
            this.label_RL1_12 = new Label();
            this.label_RL1_13 = new Label();
            this.panel_RL1_5 = new Panel();
            this.groupBox_RL1_5 = new GroupBox();
            this.panel_RL1_4 = new Panel();
            this.tableLayoutPanel_RL1_5 = new TableLayoutPanel();
            this.radioButton_RL1_14 = new RadioButton();
            this.radioButton_RL1_15 = new RadioButton();
            this.groupBox_RL1_3 = new GroupBox();
            this.panel_RL1_2 = new Panel();
            this.tableLayoutPanel_RL1_3 = new TableLayoutPanel();
            this.numericUpDown_RL1_2 = new NumericUpDown();
            this.radioButton_RL1_10 = new RadioButton();
            this.radioButton_RL1_11 = new RadioButton();
            this.label7 = new Label();
            this.groupBox_RL1_2 = new GroupBox();
            this.panel_RL1_1 = new Panel();
            this.tableLayoutPanel_RL1_2 = new TableLayoutPanel();
            this.numericUpDown_RL1_1 = new NumericUpDown();
            this.radioButton_RL1_8 = new RadioButton();
            this.radioButton_RL1_9 = new RadioButton();
            this.label6 = new Label();
            this.groupBox_RL1_4 = new GroupBox();
            this.panel_RL1_3 = new Panel();
            this.tableLayoutPanel_RL1_4 = new TableLayoutPanel();
            this.numericUpDown_RL1_3 = new NumericUpDown();
            this.radioButton_RL1_12 = new RadioButton();
            this.radioButton_RL1_13 = new RadioButton();
            this.label36 = new Label();
            this.tabPage_RL2 = new TabPage();
            this.panel15 = new Panel();
            this.groupBoxlabel_RL2_1 = new GroupBox();
            this.button_RL2_6 = new Button();
            this.radioButton_RL2_7 = new RadioButton();
            this.radioButton_RL2_5 = new RadioButton();
            this.radioButton_RL2_4 = new RadioButton();
            this.radioButton_RL2_3 = new RadioButton();
            this.radioButton_RL2_1 = new RadioButton();
            this.radioButton_RL2_2 = new RadioButton();
            this.radioButton_RL2_6 = new RadioButton();
            this.groupBox_RL2_6 = new GroupBox();
            this.tableLayoutPanel_RL2_6 = new TableLayoutPanel();
            this.label_RL2_8 = new Label();
            this.label_RL2_4 = new Label();
            this.label_RL2_5 = new Label();
            this.label_RL2_6 = new Label();
            this.label_RL2_7 = new Label();
            this.label_RL2_9 = new Label();
            this.label_RL2_10 = new Label();
            this.label_RL2_11 = new Label();
            this.label_RL2_12 = new Label();
            this.label_RL2_13 = new Label();
            this.label_RL2_14 = new Label();
            this.label_RL2_15 = new Label();
            this.label_RL2_16 = new Label();
            this.panel_RL2_5 = new Panel();
            this.groupBox_RL2_5 = new GroupBox();
            this.panel_RL2_4 = new Panel();
            this.tableLayoutPanel_RL2_5 = new TableLayoutPanel();
            this.radioButton_RL2_14 = new RadioButton();
            this.radioButton_RL2_15 = new RadioButton();
            this.groupBox_RL2_3 = new GroupBox();
            this.panel_RL2_2 = new Panel();
            this.tableLayoutPanel_RL2_3 = new TableLayoutPanel();
            this.numericUpDown_RL2_2 = new NumericUpDown();
            this.radioButton_RL2_10 = new RadioButton();
            this.radioButton_RL2_11 = new RadioButton();
            this.label_RL2_2 = new Label();
            this.groupBox_RL2_2 = new GroupBox();
            this.panel_RL2_1 = new Panel();
            this.tableLayoutPanel_RL2_2 = new TableLayoutPanel();
            this.numericUpDown_RL2_1 = new NumericUpDown();
            this.radioButton_RL2_8 = new RadioButton();
            this.radioButton_RL2_9 = new RadioButton();
            this.label_RL2_1 = new Label();
            this.groupBox_RL2_4 = new GroupBox();
            this.panel_RL2_3 = new Panel();
            this.tableLayoutPanel_RL2_4 = new TableLayoutPanel();
            this.numericUpDown_RL2_3 = new NumericUpDown();
            this.radioButton_RL2_12 = new RadioButton();
            this.radioButton_RL2_13 = new RadioButton();
            this.label_RL2_3 = new Label();
            this.tabPage_RL3 = new TabPage();
            this.panel16 = new Panel();
            this.panel_RL3_1 = new Panel();
            this.groupBox3 = new GroupBox();
            this.tableLayoutPanel_RL3_2 = new TableLayoutPanel();
            this.checkBox_RL3_2 = new CheckBox();
            this.checkBox_RL3_3 = new CheckBox();
            this.checkBox_RL3_4 = new CheckBox();
            this.checkBox_RL3_1 = new CheckBox();
            this.button_RL3_2 = new Button();
            this.groupBox_RL3_1 = new GroupBox();
            this.tableLayoutPanel_RL3_1 = new TableLayoutPanel();
            this.radioButton_RL3_4 = new RadioButton();
            this.radioButton_RL3_3 = new RadioButton();
            this.radioButton_RL3_1 = new RadioButton();
            this.radioButton_RL3_2 = new RadioButton();
            this.groupBox_RL3_2 = new GroupBox();
            this.tableLayoutPanel_RL3_3 = new TableLayoutPanel();
            this.label_RL3_1 = new Label();
            this.numericUpDown_RL3_1 = new NumericUpDown();
            this.tabPage_OUT_pwm = new TabPage();
            this.panel_OUT_1 = new Panel();
            this.groupBox5 = new GroupBox();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.button_OUT_4 = new Button();
            this.groupBox_OUT_3 = new GroupBox();
            this.tableLayoutPanel_OUT_3 = new TableLayoutPanel();
            this.numericUpDown_OUT_6 = new NumericUpDown();
            this.radioButton_OUT_11 = new RadioButton();
            this.radioButton_OUT_12 = new RadioButton();
            this.radioButton_OUT_13 = new RadioButton();
            this.radioButton_OUT_14 = new RadioButton();
            this.radioButton_OUT_15 = new RadioButton();
            this.label_OUT_5 = new Label();
            this.label_OUT_6 = new Label();
            this.numericUpDown_OUT_5 = new NumericUpDown();
            this.groupBox_OUT_2 = new GroupBox();
            this.tableLayoutPanel_OUT_2 = new TableLayoutPanel();
            this.numericUpDown_OUT_4 = new NumericUpDown();
            this.radioButton_OUT_6 = new RadioButton();
            this.radioButton_OUT_7 = new RadioButton();
            this.radioButton_OUT_8 = new RadioButton();
            this.radioButton_OUT_9 = new RadioButton();
            this.radioButton_OUT_10 = new RadioButton();
            this.label_OUT_3 = new Label();
            this.label_OUT_4 = new Label();
            this.numericUpDown_OUT_3 = new NumericUpDown();
            this.groupBox_OUT_1 = new GroupBox();
            this.tableLayoutPanel_OUT_1 = new TableLayoutPanel();
            this.numericUpDown_OUT_2 = new NumericUpDown();
            this.label_OUT_1 = new Label();
            this.radioButton_OUT_1 = new RadioButton();
            this.radioButton_OUT_2 = new RadioButton();
            this.radioButton_OUT_3 = new RadioButton();
            this.radioButton_OUT_4 = new RadioButton();
            this.radioButton_OUT_5 = new RadioButton();
            this.label_OUT_2 = new Label();
            this.numericUpDown_OUT_1 = new NumericUpDown();
            this.textBox2 = new TextBox();
            this.panel10 = new Panel();
            this.listBox1 = new ListBox();
            this.radioButton3 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.radioButton7 = new RadioButton();
            this.radioButton6 = new RadioButton();
            this.radioButton5 = new RadioButton();
            this.tableLayoutPanelDate.SuspendLayout();
            this.groupBoxDate.SuspendLayout();
            this.tabControlModello.SuspendLayout();
            this.tabPage_Channel.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabPage_RL1.SuspendLayout();
            this.panel14.SuspendLayout();
            this.groupBox_RL1_1.SuspendLayout();
            this.groupBox_RL1_6.SuspendLayout();
            this.tableLayoutPanel_RL1_6.SuspendLayout();
            this.panel_RL1_5.SuspendLayout();
            this.groupBox_RL1_5.SuspendLayout();
            this.panel_RL1_4.SuspendLayout();
            this.tableLayoutPanel_RL1_5.SuspendLayout();
            this.groupBox_RL1_3.SuspendLayout();
            this.panel_RL1_2.SuspendLayout();
            this.tableLayoutPanel_RL1_3.SuspendLayout();
            this.numericUpDown_RL1_2.BeginInit();
            this.groupBox_RL1_2.SuspendLayout();
            this.panel_RL1_1.SuspendLayout();
            this.tableLayoutPanel_RL1_2.SuspendLayout();
            this.numericUpDown_RL1_1.BeginInit();
            this.groupBox_RL1_4.SuspendLayout();
            this.panel_RL1_3.SuspendLayout();
            this.tableLayoutPanel_RL1_4.SuspendLayout();
            this.numericUpDown_RL1_3.BeginInit();
            this.tabPage_RL2.SuspendLayout();
            this.panel15.SuspendLayout();
            this.groupBoxlabel_RL2_1.SuspendLayout();
            this.groupBox_RL2_6.SuspendLayout();
            this.tableLayoutPanel_RL2_6.SuspendLayout();
            this.panel_RL2_5.SuspendLayout();
            this.groupBox_RL2_5.SuspendLayout();
            this.panel_RL2_4.SuspendLayout();
            this.tableLayoutPanel_RL2_5.SuspendLayout();
            this.groupBox_RL2_3.SuspendLayout();
            this.panel_RL2_2.SuspendLayout();
            this.tableLayoutPanel_RL2_3.SuspendLayout();
            this.numericUpDown_RL2_2.BeginInit();
            this.groupBox_RL2_2.SuspendLayout();
            this.panel_RL2_1.SuspendLayout();
            this.tableLayoutPanel_RL2_2.SuspendLayout();
            this.numericUpDown_RL2_1.BeginInit();
            this.groupBox_RL2_4.SuspendLayout();
            this.panel_RL2_3.SuspendLayout();
            this.tableLayoutPanel_RL2_4.SuspendLayout();
            this.numericUpDown_RL2_3.BeginInit();
            this.tabPage_RL3.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel_RL3_1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel_RL3_2.SuspendLayout();
            this.groupBox_RL3_1.SuspendLayout();
            this.tableLayoutPanel_RL3_1.SuspendLayout();
            this.groupBox_RL3_2.SuspendLayout();
            this.tableLayoutPanel_RL3_3.SuspendLayout();
            this.numericUpDown_RL3_1.BeginInit();
            this.tabPage_OUT_pwm.SuspendLayout();
            this.panel_OUT_1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox_OUT_3.SuspendLayout();
            this.tableLayoutPanel_OUT_3.SuspendLayout();
            this.numericUpDown_OUT_6.BeginInit();
            this.numericUpDown_OUT_5.BeginInit();
            this.groupBox_OUT_2.SuspendLayout();
            this.tableLayoutPanel_OUT_2.SuspendLayout();
            this.numericUpDown_OUT_4.BeginInit();
            this.numericUpDown_OUT_3.BeginInit();
            this.groupBox_OUT_1.SuspendLayout();
            this.tableLayoutPanel_OUT_1.SuspendLayout();
            this.numericUpDown_OUT_2.BeginInit();
            this.numericUpDown_OUT_1.BeginInit();
            this.panel10.SuspendLayout();
            this.groupBoxInstr.SuspendLayout();
            this.groupBoxProbe.SuspendLayout();
            this.SuspendLayout();
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            this.serialPort1.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort1_ErrorReceived);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // CheckBoxDate
            // 
            this.CheckBoxDate.Anchor = AnchorStyles.Left;
            this.CheckBoxDate.AutoSize = true;
            this.CheckBoxDate.Checked = true;
            this.CheckBoxDate.CheckState = CheckState.Checked;
            this.CheckBoxDate.Location = new System.Drawing.Point(104, 45);
            this.CheckBoxDate.Name = "CheckBoxDate";
            this.CheckBoxDate.Size = new System.Drawing.Size(98, 17);
            this.CheckBoxDate.TabIndex = 5;
            this.CheckBoxDate.Text = "CheckBoxDate";
            this.CheckBoxDate.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.CheckBoxDate.UseVisualStyleBackColor = true;
            this.CheckBoxDate.CheckedChanged += new System.EventHandler(this.CheckBoxDate_CheckedChanged);
            // 
            // tableLayoutPanelDate
            // 
            this.tableLayoutPanelDate.ColumnCount = 1;
            this.tableLayoutPanelDate.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 55.82822F));
            this.tableLayoutPanelDate.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanelDate.Controls.Add(this.labelDate, 0, 0);
            this.tableLayoutPanelDate.Controls.Add(this.dateTimePickerDate, 0, 1);
            this.tableLayoutPanelDate.Controls.Add(this.labelTime, 0, 2);
            this.tableLayoutPanelDate.Controls.Add(this.dateTimePickerTime, 0, 3);
            this.tableLayoutPanelDate.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanelDate.Name = "tableLayoutPanelDate";
            this.tableLayoutPanelDate.RowCount = 4;
            this.tableLayoutPanelDate.RowStyles.Add(new RowStyle(SizeType.Percent, 22.34043F));
            this.tableLayoutPanelDate.RowStyles.Add(new RowStyle(SizeType.Percent, 26.59575F));
            this.tableLayoutPanelDate.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanelDate.RowStyles.Add(new RowStyle(SizeType.Percent, 30F));
            this.tableLayoutPanelDate.Size = new System.Drawing.Size(92, 94);
            this.tableLayoutPanelDate.TabIndex = 0;
            // 
            // labelDate
            // 
            this.labelDate.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(3, 8);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(65, 13);
            this.labelDate.TabIndex = 15;
            this.labelDate.Text = "GG/MM/AA";
            // 
            // dateTimePickerDate
            // 
            this.dateTimePickerDate.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.dateTimePickerDate.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerDate.CustomFormat = "dd/MM/yy";
            this.dateTimePickerDate.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerDate.Location = new System.Drawing.Point(3, 24);
            this.dateTimePickerDate.Name = "dateTimePickerDate";
            this.dateTimePickerDate.Size = new System.Drawing.Size(86, 20);
            this.dateTimePickerDate.TabIndex = 3;
            // 
            // labelTime
            // 
            this.labelTime.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.labelTime.AutoSize = true;
            this.labelTime.Location = new System.Drawing.Point(3, 52);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(51, 13);
            this.labelTime.TabIndex = 15;
            this.labelTime.Text = "hh.mm.ss";
            // 
            // dateTimePickerTime
            // 
            this.dateTimePickerTime.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            this.dateTimePickerTime.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePickerTime.CustomFormat = "";
            this.dateTimePickerTime.Format = DateTimePickerFormat.Time;
            this.dateTimePickerTime.ImeMode = ImeMode.NoControl;
            this.dateTimePickerTime.Location = new System.Drawing.Point(3, 69);
            this.dateTimePickerTime.Name = "dateTimePickerTime";
            this.dateTimePickerTime.ShowUpDown = true;
            this.dateTimePickerTime.Size = new System.Drawing.Size(86, 20);
            this.dateTimePickerTime.TabIndex = 4;
            // 
            // groupBoxDate
            // 
            this.groupBoxDate.Controls.Add(this.CheckBoxDate);
            this.groupBoxDate.Controls.Add(this.tableLayoutPanelDate);
            this.groupBoxDate.Controls.Add(this.buttonDate);
            this.groupBoxDate.Location = new System.Drawing.Point(12, 12);
            this.groupBoxDate.Name = "groupBoxDate";
            this.groupBoxDate.Size = new System.Drawing.Size(180, 119);
            this.groupBoxDate.TabIndex = 19;
            this.groupBoxDate.TabStop = false;
            this.groupBoxDate.Text = "groupBoxDate";
            // 
            // buttonDate
            // 
            this.buttonDate.Anchor = AnchorStyles.Left;
            this.buttonDate.Location = new System.Drawing.Point(104, 87);
            this.buttonDate.Name = "buttonDate";
            this.buttonDate.Size = new System.Drawing.Size(65, 23);
            this.buttonDate.TabIndex = 22;
            this.buttonDate.Text = "SET";
            this.buttonDate.UseVisualStyleBackColor = true;
            this.buttonDate.Click += new System.EventHandler(this.buttonDate_Click);
            // 
            // labelInstr
            // 
            this.labelInstr.BackColor = System.Drawing.Color.Transparent;
            this.labelInstr.Dock = DockStyle.Fill;
            this.labelInstr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInstr.Location = new System.Drawing.Point(3, 16);
            this.labelInstr.Name = "labelInstr";
            this.labelInstr.Size = new System.Drawing.Size(224, 100);
            this.labelInstr.TabIndex = 20;
            this.labelInstr.Text = "labelInstr";
            // 
            // tabControlModello
            // 
            this.tabControlModello.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tabControlModello.Controls.Add(this.tabPage_Channel);
            this.tabControlModello.Controls.Add(this.tabPage_RL1);
            this.tabControlModello.Controls.Add(this.tabPage_RL2);
            this.tabControlModello.Controls.Add(this.tabPage_RL3);
            this.tabControlModello.Controls.Add(this.tabPage_OUT_pwm);
            this.tabControlModello.Location = new System.Drawing.Point(12, 139);
            this.tabControlModello.Name = "tabControlModello";
            this.tabControlModello.SelectedIndex = 0;
            this.tabControlModello.Size = new System.Drawing.Size(776, 449);
            this.tabControlModello.TabIndex = 21;
            // 
            // tabPage_Channel
            // 
            this.tabPage_Channel.Controls.Add(this.groupBox6);
            this.tabPage_Channel.Controls.Add(this.groupBox2);
            this.tabPage_Channel.Controls.Add(this.groupBox1);
            this.tabPage_Channel.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Channel.Name = "tabPage_Channel";
            this.tabPage_Channel.Size = new System.Drawing.Size(768, 423);
            this.tabPage_Channel.TabIndex = 6;
            this.tabPage_Channel.Text = "tabPage1";
            this.tabPage_Channel.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.panel5);
            this.groupBox6.Location = new System.Drawing.Point(419, 28);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(211, 190);
            this.groupBox6.TabIndex = 28;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "groupBox6";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.button3);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.comboBox1);
            this.panel5.Location = new System.Drawing.Point(9, 31);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(195, 141);
            this.panel5.TabIndex = 24;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 24;
            this.label4.Text = "label4";
            // 
            // button3
            // 
            this.button3.Anchor = AnchorStyles.Left;
            this.button3.Location = new System.Drawing.Point(127, 104);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(65, 23);
            this.button3.TabIndex = 23;
            this.button3.Text = "SET";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "label5";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(99, 66);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(93, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.panel4);
            this.groupBox2.Location = new System.Drawing.Point(225, 28);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(188, 190);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.textBox1);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.button2);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Location = new System.Drawing.Point(6, 31);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(176, 141);
            this.panel4.TabIndex = 25;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(6, 67);
            this.textBox1.MaxLength = 16;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(166, 20);
            this.textBox1.TabIndex = 26;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "label2";
            // 
            // button2
            // 
            this.button2.Anchor = AnchorStyles.Left;
            this.button2.Location = new System.Drawing.Point(107, 104);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(65, 23);
            this.button2.TabIndex = 23;
            this.button2.Text = "SET";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "label3";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Location = new System.Drawing.Point(8, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(211, 190);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label_Channel_1);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.label_Channel);
            this.panel3.Controls.Add(this.comboBox_Channel);
            this.panel3.Location = new System.Drawing.Point(9, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(195, 141);
            this.panel3.TabIndex = 24;
            // 
            // label_Channel_1
            // 
            this.label_Channel_1.AutoSize = true;
            this.label_Channel_1.Location = new System.Drawing.Point(3, 46);
            this.label_Channel_1.Name = "label_Channel_1";
            this.label_Channel_1.Size = new System.Drawing.Size(86, 13);
            this.label_Channel_1.TabIndex = 24;
            this.label_Channel_1.Text = "label_Channel_1";
            // 
            // button1
            // 
            this.button1.Anchor = AnchorStyles.Left;
            this.button1.Location = new System.Drawing.Point(127, 104);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(65, 23);
            this.button1.TabIndex = 23;
            this.button1.Text = "SET";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label_Channel
            // 
            this.label_Channel.AutoSize = true;
            this.label_Channel.Location = new System.Drawing.Point(3, 0);
            this.label_Channel.Name = "label_Channel";
            this.label_Channel.Size = new System.Drawing.Size(74, 13);
            this.label_Channel.TabIndex = 0;
            this.label_Channel.Text = "label_Channel";
            // 
            // comboBox_Channel
            // 
            this.comboBox_Channel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Channel.FormattingEnabled = true;
            this.comboBox_Channel.Location = new System.Drawing.Point(127, 67);
            this.comboBox_Channel.Name = "comboBox_Channel";
            this.comboBox_Channel.Size = new System.Drawing.Size(65, 21);
            this.comboBox_Channel.TabIndex = 1;
            // 
            // tabPage_RL1
            // 
            this.tabPage_RL1.Controls.Add(this.panel14);
            this.tabPage_RL1.Location = new System.Drawing.Point(4, 22);
            this.tabPage_RL1.Name = "tabPage_RL1";
            this.tabPage_RL1.Padding = new Padding(3);
            this.tabPage_RL1.Size = new System.Drawing.Size(768, 423);
            this.tabPage_RL1.TabIndex = 2;
            this.tabPage_RL1.Text = "tabPage_RL1";
            this.tabPage_RL1.UseVisualStyleBackColor = true;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.groupBox_RL1_1);
            this.panel14.Controls.Add(this.groupBox_RL1_6);
            this.panel14.Controls.Add(this.panel_RL1_5);
            this.panel14.Dock = DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(3, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(762, 417);
            this.panel14.TabIndex = 28;
            // 
            // groupBox_RL1_1
            // 
            this.groupBox_RL1_1.Controls.Add(this.button_RL1_6);
            this.groupBox_RL1_1.Controls.Add(this.radioButton_RL1_1);
            this.groupBox_RL1_1.Controls.Add(this.radioButton_RL1_2);
            this.groupBox_RL1_1.Controls.Add(this.radioButton_RL1_3);
            this.groupBox_RL1_1.Controls.Add(this.radioButton_RL1_4);
            this.groupBox_RL1_1.Controls.Add(this.radioButton_RL1_5);
            this.groupBox_RL1_1.Controls.Add(this.radioButton_RL1_6);
            this.groupBox_RL1_1.Controls.Add(this.radioButton3);
            this.groupBox_RL1_1.Controls.Add(this.radioButton_RL1_7);
            this.groupBox_RL1_1.Location = new System.Drawing.Point(2, 12);
            this.groupBox_RL1_1.Name = "groupBox_RL1_1";
            this.groupBox_RL1_1.Size = new System.Drawing.Size(147, 212);
            this.groupBox_RL1_1.TabIndex = 19;
            this.groupBox_RL1_1.TabStop = false;
            this.groupBox_RL1_1.Text = "MODE";
            // 
            // button_RL1_6
            // 
            this.button_RL1_6.Anchor = AnchorStyles.Right;
            this.button_RL1_6.Location = new System.Drawing.Point(76, 182);
            this.button_RL1_6.Name = "button_RL1_6";
            this.button_RL1_6.Size = new System.Drawing.Size(65, 23);
            this.button_RL1_6.TabIndex = 26;
            this.button_RL1_6.Text = "SET ALL";
            this.button_RL1_6.UseVisualStyleBackColor = true;
            this.button_RL1_6.Click += new System.EventHandler(this.button_RL1_6_Click);
            // 
            // radioButton_RL1_7
            // 
            this.radioButton_RL1_7.AutoSize = true;
            this.radioButton_RL1_7.Location = new System.Drawing.Point(9, 159);
            this.radioButton_RL1_7.Name = "radioButton_RL1_7";
            this.radioButton_RL1_7.Size = new System.Drawing.Size(71, 17);
            this.radioButton_RL1_7.TabIndex = 18;
            this.radioButton_RL1_7.TabStop = true;
            this.radioButton_RL1_7.Text = "Force ON";
            this.radioButton_RL1_7.UseVisualStyleBackColor = true;
            this.radioButton_RL1_7.CheckedChanged += new System.EventHandler(this.radioButton_RL1_7_CheckedChanged);
            // 
            // radioButton_RL1_5
            // 
            this.radioButton_RL1_5.AutoSize = true;
            this.radioButton_RL1_5.Location = new System.Drawing.Point(9, 99);
            this.radioButton_RL1_5.Name = "radioButton_RL1_5";
            this.radioButton_RL1_5.Size = new System.Drawing.Size(87, 16);
            this.radioButton_RL1_5.TabIndex = 15;
            this.radioButton_RL1_5.TabStop = true;
            this.radioButton_RL1_5.Text = "Td dew point";
            this.radioButton_RL1_5.UseVisualStyleBackColor = true;
            this.radioButton_RL1_5.CheckedChanged += new System.EventHandler(this.radioButton_RL1_5_CheckedChanged);
            // 
            // radioButton_RL1_4
            // 
            this.radioButton_RL1_4.AutoSize = true;
            this.radioButton_RL1_4.Location = new System.Drawing.Point(9, 79);
            this.radioButton_RL1_4.Name = "radioButton_RL1_4";
            this.radioButton_RL1_4.Size = new System.Drawing.Size(97, 16);
            this.radioButton_RL1_4.TabIndex = 14;
            this.radioButton_RL1_4.TabStop = true;
            this.radioButton_RL1_4.Text = "MR mixing ratio";
            this.radioButton_RL1_4.UseVisualStyleBackColor = true;
            this.radioButton_RL1_4.CheckedChanged += new System.EventHandler(this.radioButton_RL1_4_CheckedChanged);
            // 
            // radioButton_RL1_3
            // 
            this.radioButton_RL1_3.AutoSize = true;
            this.radioButton_RL1_3.Location = new System.Drawing.Point(9, 59);
            this.radioButton_RL1_3.Name = "radioButton_RL1_3";
            this.radioButton_RL1_3.Size = new System.Drawing.Size(118, 16);
            this.radioButton_RL1_3.TabIndex = 13;
            this.radioButton_RL1_3.TabStop = true;
            this.radioButton_RL1_3.Text = "AH umidità assoluta";
            this.radioButton_RL1_3.UseVisualStyleBackColor = true;
            this.radioButton_RL1_3.CheckedChanged += new System.EventHandler(this.radioButton_RL1_3_CheckedChanged);
            // 
            // radioButton_RL1_1
            // 
            this.radioButton_RL1_1.AutoSize = true;
            this.radioButton_RL1_1.Location = new System.Drawing.Point(9, 19);
            this.radioButton_RL1_1.Name = "radioButton_RL1_1";
            this.radioButton_RL1_1.Size = new System.Drawing.Size(75, 16);
            this.radioButton_RL1_1.TabIndex = 11;
            this.radioButton_RL1_1.TabStop = true;
            this.radioButton_RL1_1.Text = "Force OFF";
            this.radioButton_RL1_1.UseVisualStyleBackColor = true;
            this.radioButton_RL1_1.CheckedChanged += new System.EventHandler(this.radioButton_RL1_1_CheckedChanged);
            // 
            // radioButton_RL1_2
            // 
            this.radioButton_RL1_2.AutoSize = true;
            this.radioButton_RL1_2.Location = new System.Drawing.Point(9, 39);
            this.radioButton_RL1_2.Name = "radioButton_RL1_2";
            this.radioButton_RL1_2.Size = new System.Drawing.Size(114, 16);
            this.radioButton_RL1_2.TabIndex = 12;
            this.radioButton_RL1_2.TabStop = true;
            this.radioButton_RL1_2.Text = "RH umidità relativa";
            this.radioButton_RL1_2.UseVisualStyleBackColor = true;
            this.radioButton_RL1_2.CheckedChanged += new System.EventHandler(this.radioButton_RL1_2_CheckedChanged);
            // 
            // radioButton_RL1_6
            // 
            this.radioButton_RL1_6.AutoSize = true;
            this.radioButton_RL1_6.Location = new System.Drawing.Point(9, 119);
            this.radioButton_RL1_6.Name = "radioButton_RL1_6";
            this.radioButton_RL1_6.Size = new System.Drawing.Size(91, 16);
            this.radioButton_RL1_6.TabIndex = 16;
            this.radioButton_RL1_6.TabStop = true;
            this.radioButton_RL1_6.Text = "T temperatura";
            this.radioButton_RL1_6.UseVisualStyleBackColor = true;
            this.radioButton_RL1_6.CheckedChanged += new System.EventHandler(this.radioButton_RL1_6_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(9, 139);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(93, 17);
            this.radioButton3.TabIndex = 17;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "T bulbo umido";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // groupBox_RL1_6
            // 
            this.groupBox_RL1_6.Controls.Add(this.tableLayoutPanel_RL1_6);
            this.groupBox_RL1_6.Location = new System.Drawing.Point(155, 146);
            this.groupBox_RL1_6.Name = "groupBox_RL1_6";
            this.groupBox_RL1_6.Size = new System.Drawing.Size(327, 148);
            this.groupBox_RL1_6.TabIndex = 23;
            this.groupBox_RL1_6.TabStop = false;
            this.groupBox_RL1_6.Text = "RELE RL1";
            // 
            // tableLayoutPanel_RL1_6
            // 
            this.tableLayoutPanel_RL1_6.CellBorderStyle = TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tableLayoutPanel_RL1_6.ColumnCount = 3;
            this.tableLayoutPanel_RL1_6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            this.tableLayoutPanel_RL1_6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel_RL1_6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel_RL1_6.Controls.Add(this.label_RL1_5, 0, 4);
            this.tableLayoutPanel_RL1_6.Controls.Add(this.label_RL1_1, 0, 0);
            this.tableLayoutPanel_RL1_6.Controls.Add(this.label_RL1_2, 0, 1);
            this.tableLayoutPanel_RL1_6.Controls.Add(this.label_RL1_3, 0, 2);
            this.tableLayoutPanel_RL1_6.Controls.Add(this.label_RL1_4, 0, 3);
            this.tableLayoutPanel_RL1_6.Controls.Add(this.label_RL1_6, 1, 0);
            this.tableLayoutPanel_RL1_6.Controls.Add(this.label_RL1_7, 1, 1);
            this.tableLayoutPanel_RL1_6.Controls.Add(this.label_RL1_8, 1, 2);
            this.tableLayoutPanel_RL1_6.Controls.Add(this.label_RL1_9, 1, 3);
            this.tableLayoutPanel_RL1_6.Controls.Add(this.label_RL1_10, 1, 4);
            this.tableLayoutPanel_RL1_6.Controls.Add(this.label_RL1_11, 2, 1);
            this.tableLayoutPanel_RL1_6.Controls.Add(this.label_RL1_12, 2, 2);
            this.tableLayoutPanel_RL1_6.Controls.Add(this.label_RL1_13, 2, 3);
            this.tableLayoutPanel_RL1_6.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel_RL1_6.Name = "tableLayoutPanel_RL1_6";
            this.tableLayoutPanel_RL1_6.RowCount = 5;
            this.tableLayoutPanel_RL1_6.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_RL1_6.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_RL1_6.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_RL1_6.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_RL1_6.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_RL1_6.Size = new System.Drawing.Size(315, 122);
            this.tableLayoutPanel_RL1_6.TabIndex = 0;
            // 
            // label_RL1_5
            // 
            this.label_RL1_5.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL1_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RL1_5.Location = new System.Drawing.Point(6, 95);
            this.label_RL1_5.Name = "label_RL1_5";
            this.label_RL1_5.Size = new System.Drawing.Size(130, 24);
            this.label_RL1_5.TabIndex = 8;
            this.label_RL1_5.Text = "ON ERROR:";
            this.label_RL1_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_RL1_1
            // 
            this.label_RL1_1.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RL1_1.Location = new System.Drawing.Point(6, 3);
            this.label_RL1_1.Name = "label_RL1_1";
            this.label_RL1_1.Size = new System.Drawing.Size(130, 20);
            this.label_RL1_1.TabIndex = 4;
            this.label_RL1_1.Text = "MODE:";
            this.label_RL1_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_RL1_2
            // 
            this.label_RL1_2.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL1_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RL1_2.Location = new System.Drawing.Point(6, 26);
            this.label_RL1_2.Name = "label_RL1_2";
            this.label_RL1_2.Size = new System.Drawing.Size(130, 20);
            this.label_RL1_2.TabIndex = 5;
            this.label_RL1_2.Text = "ACTIVE ABOVE:";
            this.label_RL1_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_RL1_3
            // 
            this.label_RL1_3.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL1_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RL1_3.Location = new System.Drawing.Point(6, 49);
            this.label_RL1_3.Name = "label_RL1_3";
            this.label_RL1_3.Size = new System.Drawing.Size(130, 20);
            this.label_RL1_3.TabIndex = 6;
            this.label_RL1_3.Text = "ACTIVE BELOW:";
            this.label_RL1_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_RL1_4
            // 
            this.label_RL1_4.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL1_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RL1_4.Location = new System.Drawing.Point(6, 72);
            this.label_RL1_4.Name = "label_RL1_4";
            this.label_RL1_4.Size = new System.Drawing.Size(130, 20);
            this.label_RL1_4.TabIndex = 7;
            this.label_RL1_4.Text = "HYSTERESIS:";
            this.label_RL1_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_RL1_6
            // 
            this.label_RL1_6.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL1_6.BackColor = System.Drawing.Color.Transparent;
            this.label_RL1_6.Location = new System.Drawing.Point(145, 3);
            this.label_RL1_6.Name = "label_RL1_6";
            this.label_RL1_6.Size = new System.Drawing.Size(84, 20);
            this.label_RL1_6.TabIndex = 9;
            this.label_RL1_6.Text = "label_RL1_6";
            this.label_RL1_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_RL1_7
            // 
            this.label_RL1_7.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL1_7.BackColor = System.Drawing.Color.Transparent;
            this.label_RL1_7.Location = new System.Drawing.Point(145, 26);
            this.label_RL1_7.Name = "label_RL1_7";
            this.label_RL1_7.Size = new System.Drawing.Size(84, 20);
            this.label_RL1_7.TabIndex = 10;
            this.label_RL1_7.Text = "label_RL1_7";
            this.label_RL1_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_RL1_8
            // 
            this.label_RL1_8.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL1_8.BackColor = System.Drawing.Color.Transparent;
            this.label_RL1_8.Location = new System.Drawing.Point(145, 49);
            this.label_RL1_8.Name = "label_RL1_8";
            this.label_RL1_8.Size = new System.Drawing.Size(84, 20);
            this.label_RL1_8.TabIndex = 11;
            this.label_RL1_8.Text = "label_RL1_8";
            this.label_RL1_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_RL1_9
            // 
            this.label_RL1_9.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL1_9.BackColor = System.Drawing.Color.Transparent;
            this.label_RL1_9.Location = new System.Drawing.Point(145, 72);
            this.label_RL1_9.Name = "label_RL1_9";
            this.label_RL1_9.Size = new System.Drawing.Size(84, 20);
            this.label_RL1_9.TabIndex = 12;
            this.label_RL1_9.Text = "label_RL1_9";
            this.label_RL1_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_RL1_10
            // 
            this.label_RL1_10.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL1_10.BackColor = System.Drawing.Color.Transparent;
            this.label_RL1_10.Location = new System.Drawing.Point(145, 95);
            this.label_RL1_10.Name = "label_RL1_10";
            this.label_RL1_10.Size = new System.Drawing.Size(84, 24);
            this.label_RL1_10.TabIndex = 13;
            this.label_RL1_10.Text = "label_RL1_10";
            this.label_RL1_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_RL1_11
            // 
            this.label_RL1_11.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL1_11.Location = new System.Drawing.Point(238, 26);
            this.label_RL1_11.Name = "label_RL1_11";
            this.label_RL1_11.Size = new System.Drawing.Size(71, 20);
            this.label_RL1_11.TabIndex = 14;
            this.label_RL1_11.Text = "label_RL1_11";
            this.label_RL1_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_RL1_12
            // 
            this.label_RL1_12.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL1_12.Location = new System.Drawing.Point(238, 49);
            this.label_RL1_12.Name = "label_RL1_12";
            this.label_RL1_12.Size = new System.Drawing.Size(71, 20);
            this.label_RL1_12.TabIndex = 15;
            this.label_RL1_12.Text = "label_RL1_12";
            this.label_RL1_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_RL1_13
            // 
            this.label_RL1_13.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL1_13.Location = new System.Drawing.Point(238, 72);
            this.label_RL1_13.Name = "label_RL1_13";
            this.label_RL1_13.Size = new System.Drawing.Size(71, 20);
            this.label_RL1_13.TabIndex = 16;
            this.label_RL1_13.Text = "label_RL1_13";
            this.label_RL1_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_RL1_5
            // 
            this.panel_RL1_5.Controls.Add(this.groupBox_RL1_5);
            this.panel_RL1_5.Controls.Add(this.groupBox_RL1_3);
            this.panel_RL1_5.Controls.Add(this.groupBox_RL1_2);
            this.panel_RL1_5.Controls.Add(this.groupBox_RL1_4);
            this.panel_RL1_5.Location = new System.Drawing.Point(152, 0);
            this.panel_RL1_5.Name = "panel_RL1_5";
            this.panel_RL1_5.Size = new System.Drawing.Size(493, 140);
            this.panel_RL1_5.TabIndex = 27;
            // 
            // groupBox_RL1_5
            // 
            this.groupBox_RL1_5.Controls.Add(this.panel_RL1_4);
            this.groupBox_RL1_5.Location = new System.Drawing.Point(372, 6);
            this.groupBox_RL1_5.Name = "groupBox_RL1_5";
            this.groupBox_RL1_5.Size = new System.Drawing.Size(118, 134);
            this.groupBox_RL1_5.TabIndex = 25;
            this.groupBox_RL1_5.TabStop = false;
            this.groupBox_RL1_5.Text = "ON ERROR";
            // 
            // panel_RL1_4
            // 
            this.panel_RL1_4.BackColor = System.Drawing.SystemColors.Control;
            this.panel_RL1_4.BorderStyle = BorderStyle.Fixed3D;
            this.panel_RL1_4.Controls.Add(this.tableLayoutPanel_RL1_5);
            this.panel_RL1_4.Location = new System.Drawing.Point(6, 19);
            this.panel_RL1_4.Name = "panel_RL1_4";
            this.panel_RL1_4.Size = new System.Drawing.Size(106, 107);
            this.panel_RL1_4.TabIndex = 21;
            // 
            // tableLayoutPanel_RL1_5
            // 
            this.tableLayoutPanel_RL1_5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_RL1_5.ColumnCount = 1;
            this.tableLayoutPanel_RL1_5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_RL1_5.Controls.Add(this.radioButton_RL1_14, 0, 0);
            this.tableLayoutPanel_RL1_5.Controls.Add(this.radioButton_RL1_15, 0, 1);
            this.tableLayoutPanel_RL1_5.Location = new System.Drawing.Point(3, 5);
            this.tableLayoutPanel_RL1_5.Name = "tableLayoutPanel_RL1_5";
            this.tableLayoutPanel_RL1_5.RowCount = 4;
            this.tableLayoutPanel_RL1_5.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL1_5.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL1_5.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL1_5.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL1_5.Size = new System.Drawing.Size(96, 94);
            this.tableLayoutPanel_RL1_5.TabIndex = 20;
            // 
            // radioButton_RL1_14
            // 
            this.radioButton_RL1_14.AutoSize = true;
            this.radioButton_RL1_14.Location = new System.Drawing.Point(3, 3);
            this.radioButton_RL1_14.Name = "radioButton_RL1_14";
            this.radioButton_RL1_14.Size = new System.Drawing.Size(72, 17);
            this.radioButton_RL1_14.TabIndex = 12;
            this.radioButton_RL1_14.TabStop = true;
            this.radioButton_RL1_14.Text = "Energized";
            this.radioButton_RL1_14.UseVisualStyleBackColor = true;
            this.radioButton_RL1_14.CheckedChanged += new System.EventHandler(this.radioButton_RL1_14_CheckedChanged);
            // 
            // radioButton_RL1_15
            // 
            this.radioButton_RL1_15.AutoSize = true;
            this.radioButton_RL1_15.Location = new System.Drawing.Point(3, 26);
            this.radioButton_RL1_15.Name = "radioButton_RL1_15";
            this.radioButton_RL1_15.Size = new System.Drawing.Size(89, 17);
            this.radioButton_RL1_15.TabIndex = 13;
            this.radioButton_RL1_15.TabStop = true;
            this.radioButton_RL1_15.Text = "De-Energized";
            this.radioButton_RL1_15.UseVisualStyleBackColor = true;
            // 
            // groupBox_RL1_3
            // 
            this.groupBox_RL1_3.Controls.Add(this.panel_RL1_2);
            this.groupBox_RL1_3.Location = new System.Drawing.Point(126, 6);
            this.groupBox_RL1_3.Name = "groupBox_RL1_3";
            this.groupBox_RL1_3.Size = new System.Drawing.Size(118, 134);
            this.groupBox_RL1_3.TabIndex = 24;
            this.groupBox_RL1_3.TabStop = false;
            this.groupBox_RL1_3.Text = "ACTIVE BELOW";
            // 
            // panel_RL1_2
            // 
            this.panel_RL1_2.BackColor = System.Drawing.SystemColors.Control;
            this.panel_RL1_2.BorderStyle = BorderStyle.Fixed3D;
            this.panel_RL1_2.Controls.Add(this.tableLayoutPanel_RL1_3);
            this.panel_RL1_2.Location = new System.Drawing.Point(6, 19);
            this.panel_RL1_2.Name = "panel_RL1_2";
            this.panel_RL1_2.Size = new System.Drawing.Size(106, 107);
            this.panel_RL1_2.TabIndex = 21;
            // 
            // tableLayoutPanel_RL1_3
            // 
            this.tableLayoutPanel_RL1_3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_RL1_3.ColumnCount = 1;
            this.tableLayoutPanel_RL1_3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_RL1_3.Controls.Add(this.numericUpDown_RL1_2, 0, 3);
            this.tableLayoutPanel_RL1_3.Controls.Add(this.radioButton_RL1_10, 0, 0);
            this.tableLayoutPanel_RL1_3.Controls.Add(this.radioButton_RL1_11, 0, 1);
            this.tableLayoutPanel_RL1_3.Controls.Add(this.label7, 0, 2);
            this.tableLayoutPanel_RL1_3.Location = new System.Drawing.Point(3, 5);
            this.tableLayoutPanel_RL1_3.Name = "tableLayoutPanel_RL1_3";
            this.tableLayoutPanel_RL1_3.RowCount = 4;
            this.tableLayoutPanel_RL1_3.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL1_3.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL1_3.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL1_3.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL1_3.Size = new System.Drawing.Size(96, 94);
            this.tableLayoutPanel_RL1_3.TabIndex = 20;
            // 
            // numericUpDown_RL1_2
            // 
            this.numericUpDown_RL1_2.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.numericUpDown_RL1_2.DecimalPlaces = 1;
            this.numericUpDown_RL1_2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_RL1_2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_RL1_2.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numericUpDown_RL1_2.Location = new System.Drawing.Point(3, 72);
            this.numericUpDown_RL1_2.Name = "numericUpDown_RL1_2";
            this.numericUpDown_RL1_2.Size = new System.Drawing.Size(90, 20);
            this.numericUpDown_RL1_2.TabIndex = 27;
            this.numericUpDown_RL1_2.ValueChanged += new System.EventHandler(this.numericUpDown_RL1_2_ValueChanged);
            // 
            // radioButton_RL1_10
            // 
            this.radioButton_RL1_10.AutoSize = true;
            this.radioButton_RL1_10.Location = new System.Drawing.Point(3, 3);
            this.radioButton_RL1_10.Name = "radioButton_RL1_10";
            this.radioButton_RL1_10.Size = new System.Drawing.Size(55, 17);
            this.radioButton_RL1_10.TabIndex = 12;
            this.radioButton_RL1_10.TabStop = true;
            this.radioButton_RL1_10.Text = "Active";
            this.radioButton_RL1_10.UseVisualStyleBackColor = true;
            this.radioButton_RL1_10.CheckedChanged += new System.EventHandler(this.radioButton_RL1_10_CheckedChanged);
            // 
            // radioButton_RL1_11
            // 
            this.radioButton_RL1_11.AutoSize = true;
            this.radioButton_RL1_11.Location = new System.Drawing.Point(3, 26);
            this.radioButton_RL1_11.Name = "radioButton_RL1_11";
            this.radioButton_RL1_11.Size = new System.Drawing.Size(63, 17);
            this.radioButton_RL1_11.TabIndex = 13;
            this.radioButton_RL1_11.TabStop = true;
            this.radioButton_RL1_11.Text = "Inactive";
            this.radioButton_RL1_11.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Set Value:";
            // 
            // groupBox_RL1_2
            // 
            this.groupBox_RL1_2.Controls.Add(this.panel_RL1_1);
            this.groupBox_RL1_2.Location = new System.Drawing.Point(3, 6);
            this.groupBox_RL1_2.Name = "groupBox_RL1_2";
            this.groupBox_RL1_2.Size = new System.Drawing.Size(118, 134);
            this.groupBox_RL1_2.TabIndex = 23;
            this.groupBox_RL1_2.TabStop = false;
            this.groupBox_RL1_2.Text = "ACTIVE ABOVE";
            // 
            // panel_RL1_1
            // 
            this.panel_RL1_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_RL1_1.BorderStyle = BorderStyle.Fixed3D;
            this.panel_RL1_1.Controls.Add(this.tableLayoutPanel_RL1_2);
            this.panel_RL1_1.Location = new System.Drawing.Point(6, 19);
            this.panel_RL1_1.Name = "panel_RL1_1";
            this.panel_RL1_1.Size = new System.Drawing.Size(106, 107);
            this.panel_RL1_1.TabIndex = 21;
            // 
            // tableLayoutPanel_RL1_2
            // 
            this.tableLayoutPanel_RL1_2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_RL1_2.ColumnCount = 1;
            this.tableLayoutPanel_RL1_2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_RL1_2.Controls.Add(this.numericUpDown_RL1_1, 0, 3);
            this.tableLayoutPanel_RL1_2.Controls.Add(this.radioButton_RL1_8, 0, 0);
            this.tableLayoutPanel_RL1_2.Controls.Add(this.radioButton_RL1_9, 0, 1);
            this.tableLayoutPanel_RL1_2.Controls.Add(this.label6, 0, 2);
            this.tableLayoutPanel_RL1_2.Location = new System.Drawing.Point(3, 5);
            this.tableLayoutPanel_RL1_2.Name = "tableLayoutPanel_RL1_2";
            this.tableLayoutPanel_RL1_2.RowCount = 4;
            this.tableLayoutPanel_RL1_2.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL1_2.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL1_2.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL1_2.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL1_2.Size = new System.Drawing.Size(96, 94);
            this.tableLayoutPanel_RL1_2.TabIndex = 20;
            // 
            // numericUpDown_RL1_1
            // 
            this.numericUpDown_RL1_1.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.numericUpDown_RL1_1.DecimalPlaces = 1;
            this.numericUpDown_RL1_1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_RL1_1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_RL1_1.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numericUpDown_RL1_1.Location = new System.Drawing.Point(3, 72);
            this.numericUpDown_RL1_1.Name = "numericUpDown_RL1_1";
            this.numericUpDown_RL1_1.Size = new System.Drawing.Size(90, 20);
            this.numericUpDown_RL1_1.TabIndex = 26;
            this.numericUpDown_RL1_1.ValueChanged += new System.EventHandler(this.numericUpDown_RL1_1_ValueChanged);
            // 
            // radioButton_RL1_8
            // 
            this.radioButton_RL1_8.AutoSize = true;
            this.radioButton_RL1_8.Location = new System.Drawing.Point(3, 3);
            this.radioButton_RL1_8.Name = "radioButton_RL1_8";
            this.radioButton_RL1_8.Size = new System.Drawing.Size(55, 17);
            this.radioButton_RL1_8.TabIndex = 12;
            this.radioButton_RL1_8.TabStop = true;
            this.radioButton_RL1_8.Text = "Active";
            this.radioButton_RL1_8.UseVisualStyleBackColor = true;
            this.radioButton_RL1_8.CheckedChanged += new System.EventHandler(this.radioButton_RL1_8_CheckedChanged);
            // 
            // radioButton_RL1_9
            // 
            this.radioButton_RL1_9.AutoSize = true;
            this.radioButton_RL1_9.Location = new System.Drawing.Point(3, 26);
            this.radioButton_RL1_9.Name = "radioButton_RL1_9";
            this.radioButton_RL1_9.Size = new System.Drawing.Size(63, 17);
            this.radioButton_RL1_9.TabIndex = 13;
            this.radioButton_RL1_9.TabStop = true;
            this.radioButton_RL1_9.Text = "Inactive";
            this.radioButton_RL1_9.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Set Value:";
            // 
            // groupBox_RL1_4
            // 
            this.groupBox_RL1_4.Controls.Add(this.panel_RL1_3);
            this.groupBox_RL1_4.Location = new System.Drawing.Point(249, 6);
            this.groupBox_RL1_4.Name = "groupBox_RL1_4";
            this.groupBox_RL1_4.Size = new System.Drawing.Size(118, 134);
            this.groupBox_RL1_4.TabIndex = 22;
            this.groupBox_RL1_4.TabStop = false;
            this.groupBox_RL1_4.Text = "HYSTERESIS";
            // 
            // panel_RL1_3
            // 
            this.panel_RL1_3.BackColor = System.Drawing.SystemColors.Control;
            this.panel_RL1_3.BorderStyle = BorderStyle.Fixed3D;
            this.panel_RL1_3.Controls.Add(this.tableLayoutPanel_RL1_4);
            this.panel_RL1_3.Location = new System.Drawing.Point(6, 19);
            this.panel_RL1_3.Name = "panel_RL1_3";
            this.panel_RL1_3.Size = new System.Drawing.Size(106, 107);
            this.panel_RL1_3.TabIndex = 21;
            // 
            // tableLayoutPanel_RL1_4
            // 
            this.tableLayoutPanel_RL1_4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_RL1_4.ColumnCount = 1;
            this.tableLayoutPanel_RL1_4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_RL1_4.Controls.Add(this.numericUpDown_RL1_3, 0, 3);
            this.tableLayoutPanel_RL1_4.Controls.Add(this.radioButton_RL1_12, 0, 0);
            this.tableLayoutPanel_RL1_4.Controls.Add(this.radioButton_RL1_13, 0, 1);
            this.tableLayoutPanel_RL1_4.Controls.Add(this.label36, 0, 2);
            this.tableLayoutPanel_RL1_4.Location = new System.Drawing.Point(3, 5);
            this.tableLayoutPanel_RL1_4.Name = "tableLayoutPanel_RL1_4";
            this.tableLayoutPanel_RL1_4.RowCount = 4;
            this.tableLayoutPanel_RL1_4.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL1_4.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL1_4.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL1_4.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL1_4.Size = new System.Drawing.Size(96, 94);
            this.tableLayoutPanel_RL1_4.TabIndex = 20;
            // 
            // numericUpDown_RL1_3
            // 
            this.numericUpDown_RL1_3.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.numericUpDown_RL1_3.DecimalPlaces = 1;
            this.numericUpDown_RL1_3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_RL1_3.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_RL1_3.Location = new System.Drawing.Point(3, 72);
            this.numericUpDown_RL1_3.Name = "numericUpDown_RL1_3";
            this.numericUpDown_RL1_3.Size = new System.Drawing.Size(90, 20);
            this.numericUpDown_RL1_3.TabIndex = 27;
            this.numericUpDown_RL1_3.ValueChanged += new System.EventHandler(this.numericUpDown_RL1_3_ValueChanged);
            // 
            // radioButton_RL1_12
            // 
            this.radioButton_RL1_12.AutoSize = true;
            this.radioButton_RL1_12.Location = new System.Drawing.Point(3, 3);
            this.radioButton_RL1_12.Name = "radioButton_RL1_12";
            this.radioButton_RL1_12.Size = new System.Drawing.Size(55, 17);
            this.radioButton_RL1_12.TabIndex = 12;
            this.radioButton_RL1_12.TabStop = true;
            this.radioButton_RL1_12.Text = "Active";
            this.radioButton_RL1_12.UseVisualStyleBackColor = true;
            this.radioButton_RL1_12.CheckedChanged += new System.EventHandler(this.radioButton_RL1_12_CheckedChanged);
            // 
            // radioButton_RL1_13
            // 
            this.radioButton_RL1_13.AutoSize = true;
            this.radioButton_RL1_13.Location = new System.Drawing.Point(3, 26);
            this.radioButton_RL1_13.Name = "radioButton_RL1_13";
            this.radioButton_RL1_13.Size = new System.Drawing.Size(63, 17);
            this.radioButton_RL1_13.TabIndex = 13;
            this.radioButton_RL1_13.TabStop = true;
            this.radioButton_RL1_13.Text = "Inactive";
            this.radioButton_RL1_13.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.Anchor = AnchorStyles.Left;
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(3, 51);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(56, 13);
            this.label36.TabIndex = 14;
            this.label36.Text = "Set Value:";
            // 
            // tabPage_RL2
            // 
            this.tabPage_RL2.Controls.Add(this.panel15);
            this.tabPage_RL2.Location = new System.Drawing.Point(4, 22);
            this.tabPage_RL2.Name = "tabPage_RL2";
            this.tabPage_RL2.Size = new System.Drawing.Size(768, 423);
            this.tabPage_RL2.TabIndex = 3;
            this.tabPage_RL2.Text = "tabPage_RL2";
            this.tabPage_RL2.UseVisualStyleBackColor = true;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.groupBoxlabel_RL2_1);
            this.panel15.Controls.Add(this.groupBox_RL2_6);
            this.panel15.Controls.Add(this.panel_RL2_5);
            this.panel15.Dock = DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(768, 423);
            this.panel15.TabIndex = 31;
            // 
            // groupBoxlabel_RL2_1
            // 
            this.groupBoxlabel_RL2_1.Controls.Add(this.button_RL2_6);
            this.groupBoxlabel_RL2_1.Controls.Add(this.radioButton_RL2_1);
            this.groupBoxlabel_RL2_1.Controls.Add(this.radioButton_RL2_2);
            this.groupBoxlabel_RL2_1.Controls.Add(this.radioButton_RL2_3);
            this.groupBoxlabel_RL2_1.Controls.Add(this.radioButton_RL2_4);
            this.groupBoxlabel_RL2_1.Controls.Add(this.radioButton_RL2_5);
            this.groupBoxlabel_RL2_1.Controls.Add(this.radioButton_RL2_6);
            this.groupBoxlabel_RL2_1.Controls.Add(this.radioButton4);
            this.groupBoxlabel_RL2_1.Controls.Add(this.radioButton_RL2_7);
            this.groupBoxlabel_RL2_1.Location = new System.Drawing.Point(5, 15);
            this.groupBoxlabel_RL2_1.Name = "groupBoxlabel_RL2_1";
            this.groupBoxlabel_RL2_1.Size = new System.Drawing.Size(147, 212);
            this.groupBoxlabel_RL2_1.TabIndex = 28;
            this.groupBoxlabel_RL2_1.TabStop = false;
            this.groupBoxlabel_RL2_1.Text = "MODE";
            // 
            // button_RL2_6
            // 
            this.button_RL2_6.Anchor = AnchorStyles.Right;
            this.button_RL2_6.Location = new System.Drawing.Point(76, 182);
            this.button_RL2_6.Name = "button_RL2_6";
            this.button_RL2_6.Size = new System.Drawing.Size(65, 23);
            this.button_RL2_6.TabIndex = 26;
            this.button_RL2_6.Text = "SET ALL";
            this.button_RL2_6.UseVisualStyleBackColor = true;
            this.button_RL2_6.Click += new System.EventHandler(this.button_RL2_6_Click);
            // 
            // radioButton_RL2_7
            // 
            this.radioButton_RL2_7.AutoSize = true;
            this.radioButton_RL2_7.Location = new System.Drawing.Point(9, 159);
            this.radioButton_RL2_7.Name = "radioButton_RL2_7";
            this.radioButton_RL2_7.Size = new System.Drawing.Size(71, 17);
            this.radioButton_RL2_7.TabIndex = 18;
            this.radioButton_RL2_7.TabStop = true;
            this.radioButton_RL2_7.Text = "Force ON";
            this.radioButton_RL2_7.UseVisualStyleBackColor = true;
            // 
            // radioButton_RL2_5
            // 
            this.radioButton_RL2_5.AutoSize = true;
            this.radioButton_RL2_5.Location = new System.Drawing.Point(9, 99);
            this.radioButton_RL2_5.Name = "radioButton_RL2_5";
            this.radioButton_RL2_5.Size = new System.Drawing.Size(87, 16);
            this.radioButton_RL2_5.TabIndex = 15;
            this.radioButton_RL2_5.TabStop = true;
            this.radioButton_RL2_5.Text = "Td dew point";
            this.radioButton_RL2_5.UseVisualStyleBackColor = true;
            // 
            // radioButton_RL2_4
            // 
            this.radioButton_RL2_4.AutoSize = true;
            this.radioButton_RL2_4.Location = new System.Drawing.Point(9, 79);
            this.radioButton_RL2_4.Name = "radioButton_RL2_4";
            this.radioButton_RL2_4.Size = new System.Drawing.Size(97, 16);
            this.radioButton_RL2_4.TabIndex = 14;
            this.radioButton_RL2_4.TabStop = true;
            this.radioButton_RL2_4.Text = "MR mixing ratio";
            this.radioButton_RL2_4.UseVisualStyleBackColor = true;
            // 
            // radioButton_RL2_3
            // 
            this.radioButton_RL2_3.AutoSize = true;
            this.radioButton_RL2_3.Location = new System.Drawing.Point(9, 59);
            this.radioButton_RL2_3.Name = "radioButton_RL2_3";
            this.radioButton_RL2_3.Size = new System.Drawing.Size(118, 16);
            this.radioButton_RL2_3.TabIndex = 13;
            this.radioButton_RL2_3.TabStop = true;
            this.radioButton_RL2_3.Text = "AH umidità assoluta";
            this.radioButton_RL2_3.UseVisualStyleBackColor = true;
            // 
            // radioButton_RL2_1
            // 
            this.radioButton_RL2_1.AutoSize = true;
            this.radioButton_RL2_1.Location = new System.Drawing.Point(9, 19);
            this.radioButton_RL2_1.Name = "radioButton_RL2_1";
            this.radioButton_RL2_1.Size = new System.Drawing.Size(75, 16);
            this.radioButton_RL2_1.TabIndex = 11;
            this.radioButton_RL2_1.TabStop = true;
            this.radioButton_RL2_1.Text = "Force OFF";
            this.radioButton_RL2_1.UseVisualStyleBackColor = true;
            // 
            // radioButton_RL2_2
            // 
            this.radioButton_RL2_2.AutoSize = true;
            this.radioButton_RL2_2.Location = new System.Drawing.Point(9, 39);
            this.radioButton_RL2_2.Name = "radioButton_RL2_2";
            this.radioButton_RL2_2.Size = new System.Drawing.Size(114, 16);
            this.radioButton_RL2_2.TabIndex = 12;
            this.radioButton_RL2_2.TabStop = true;
            this.radioButton_RL2_2.Text = "RH umidità relativa";
            this.radioButton_RL2_2.UseVisualStyleBackColor = true;
            // 
            // radioButton_RL2_6
            // 
            this.radioButton_RL2_6.AutoSize = true;
            this.radioButton_RL2_6.Location = new System.Drawing.Point(9, 119);
            this.radioButton_RL2_6.Name = "radioButton_RL2_6";
            this.radioButton_RL2_6.Size = new System.Drawing.Size(91, 16);
            this.radioButton_RL2_6.TabIndex = 16;
            this.radioButton_RL2_6.TabStop = true;
            this.radioButton_RL2_6.Text = "T temperatura";
            this.radioButton_RL2_6.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(9, 139);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(93, 17);
            this.radioButton4.TabIndex = 17;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "T bulbo umido";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // groupBox_RL2_6
            // 
            this.groupBox_RL2_6.Controls.Add(this.tableLayoutPanel_RL2_6);
            this.groupBox_RL2_6.Location = new System.Drawing.Point(158, 149);
            this.groupBox_RL2_6.Name = "groupBox_RL2_6";
            this.groupBox_RL2_6.Size = new System.Drawing.Size(327, 148);
            this.groupBox_RL2_6.TabIndex = 29;
            this.groupBox_RL2_6.TabStop = false;
            this.groupBox_RL2_6.Text = "RELE RL2";
            // 
            // tableLayoutPanel_RL2_6
            // 
            this.tableLayoutPanel_RL2_6.CellBorderStyle = TableLayoutPanelCellBorderStyle.InsetDouble;
            this.tableLayoutPanel_RL2_6.ColumnCount = 3;
            this.tableLayoutPanel_RL2_6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45F));
            this.tableLayoutPanel_RL2_6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel_RL2_6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel_RL2_6.Controls.Add(this.label_RL2_8, 0, 4);
            this.tableLayoutPanel_RL2_6.Controls.Add(this.label_RL2_4, 0, 0);
            this.tableLayoutPanel_RL2_6.Controls.Add(this.label_RL2_5, 0, 1);
            this.tableLayoutPanel_RL2_6.Controls.Add(this.label_RL2_6, 0, 2);
            this.tableLayoutPanel_RL2_6.Controls.Add(this.label_RL2_7, 0, 3);
            this.tableLayoutPanel_RL2_6.Controls.Add(this.label_RL2_9, 1, 0);
            this.tableLayoutPanel_RL2_6.Controls.Add(this.label_RL2_10, 1, 1);
            this.tableLayoutPanel_RL2_6.Controls.Add(this.label_RL2_11, 1, 2);
            this.tableLayoutPanel_RL2_6.Controls.Add(this.label_RL2_12, 1, 3);
            this.tableLayoutPanel_RL2_6.Controls.Add(this.label_RL2_13, 1, 4);
            this.tableLayoutPanel_RL2_6.Controls.Add(this.label_RL2_14, 2, 1);
            this.tableLayoutPanel_RL2_6.Controls.Add(this.label_RL2_15, 2, 2);
            this.tableLayoutPanel_RL2_6.Controls.Add(this.label_RL2_16, 2, 3);
            this.tableLayoutPanel_RL2_6.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel_RL2_6.Name = "tableLayoutPanel_RL2_6";
            this.tableLayoutPanel_RL2_6.RowCount = 5;
            this.tableLayoutPanel_RL2_6.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_RL2_6.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_RL2_6.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_RL2_6.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_RL2_6.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_RL2_6.Size = new System.Drawing.Size(315, 122);
            this.tableLayoutPanel_RL2_6.TabIndex = 0;
            // 
            // label_RL2_8
            // 
            this.label_RL2_8.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL2_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RL2_8.Location = new System.Drawing.Point(6, 95);
            this.label_RL2_8.Name = "label_RL2_8";
            this.label_RL2_8.Size = new System.Drawing.Size(130, 24);
            this.label_RL2_8.TabIndex = 8;
            this.label_RL2_8.Text = "ON ERROR:";
            this.label_RL2_8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_RL2_4
            // 
            this.label_RL2_4.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL2_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RL2_4.Location = new System.Drawing.Point(6, 3);
            this.label_RL2_4.Name = "label_RL2_4";
            this.label_RL2_4.Size = new System.Drawing.Size(130, 20);
            this.label_RL2_4.TabIndex = 4;
            this.label_RL2_4.Text = "MODE:";
            this.label_RL2_4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_RL2_5
            // 
            this.label_RL2_5.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL2_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RL2_5.Location = new System.Drawing.Point(6, 26);
            this.label_RL2_5.Name = "label_RL2_5";
            this.label_RL2_5.Size = new System.Drawing.Size(130, 20);
            this.label_RL2_5.TabIndex = 5;
            this.label_RL2_5.Text = "ACTIVE ABOVE:";
            this.label_RL2_5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_RL2_6
            // 
            this.label_RL2_6.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL2_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RL2_6.Location = new System.Drawing.Point(6, 49);
            this.label_RL2_6.Name = "label_RL2_6";
            this.label_RL2_6.Size = new System.Drawing.Size(130, 20);
            this.label_RL2_6.TabIndex = 6;
            this.label_RL2_6.Text = "ACTIVE BELOW:";
            this.label_RL2_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_RL2_7
            // 
            this.label_RL2_7.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL2_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_RL2_7.Location = new System.Drawing.Point(6, 72);
            this.label_RL2_7.Name = "label_RL2_7";
            this.label_RL2_7.Size = new System.Drawing.Size(130, 20);
            this.label_RL2_7.TabIndex = 7;
            this.label_RL2_7.Text = "HYSTERESIS:";
            this.label_RL2_7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_RL2_9
            // 
            this.label_RL2_9.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL2_9.BackColor = System.Drawing.Color.Transparent;
            this.label_RL2_9.Location = new System.Drawing.Point(145, 3);
            this.label_RL2_9.Name = "label_RL2_9";
            this.label_RL2_9.Size = new System.Drawing.Size(84, 20);
            this.label_RL2_9.TabIndex = 9;
            this.label_RL2_9.Text = "label_RL2_9";
            this.label_RL2_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_RL2_10
            // 
            this.label_RL2_10.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL2_10.BackColor = System.Drawing.Color.Transparent;
            this.label_RL2_10.Location = new System.Drawing.Point(145, 26);
            this.label_RL2_10.Name = "label_RL2_10";
            this.label_RL2_10.Size = new System.Drawing.Size(84, 20);
            this.label_RL2_10.TabIndex = 10;
            this.label_RL2_10.Text = "label_RL2_10";
            this.label_RL2_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_RL2_11
            // 
            this.label_RL2_11.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL2_11.BackColor = System.Drawing.Color.Transparent;
            this.label_RL2_11.Location = new System.Drawing.Point(145, 49);
            this.label_RL2_11.Name = "label_RL2_11";
            this.label_RL2_11.Size = new System.Drawing.Size(84, 20);
            this.label_RL2_11.TabIndex = 11;
            this.label_RL2_11.Text = "label_RL2_11";
            this.label_RL2_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_RL2_12
            // 
            this.label_RL2_12.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL2_12.BackColor = System.Drawing.Color.Transparent;
            this.label_RL2_12.Location = new System.Drawing.Point(145, 72);
            this.label_RL2_12.Name = "label_RL2_12";
            this.label_RL2_12.Size = new System.Drawing.Size(84, 20);
            this.label_RL2_12.TabIndex = 12;
            this.label_RL2_12.Text = "label_RL2_12";
            this.label_RL2_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_RL2_13
            // 
            this.label_RL2_13.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL2_13.BackColor = System.Drawing.Color.Transparent;
            this.label_RL2_13.Location = new System.Drawing.Point(145, 95);
            this.label_RL2_13.Name = "label_RL2_13";
            this.label_RL2_13.Size = new System.Drawing.Size(84, 24);
            this.label_RL2_13.TabIndex = 13;
            this.label_RL2_13.Text = "label_RL2_13";
            this.label_RL2_13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_RL2_14
            // 
            this.label_RL2_14.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL2_14.Location = new System.Drawing.Point(238, 26);
            this.label_RL2_14.Name = "label_RL2_14";
            this.label_RL2_14.Size = new System.Drawing.Size(71, 20);
            this.label_RL2_14.TabIndex = 14;
            this.label_RL2_14.Text = "label_RL2_14";
            this.label_RL2_14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_RL2_15
            // 
            this.label_RL2_15.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL2_15.Location = new System.Drawing.Point(238, 49);
            this.label_RL2_15.Name = "label_RL2_15";
            this.label_RL2_15.Size = new System.Drawing.Size(71, 20);
            this.label_RL2_15.TabIndex = 15;
            this.label_RL2_15.Text = "label_RL2_15";
            this.label_RL2_15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_RL2_16
            // 
            this.label_RL2_16.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.label_RL2_16.Location = new System.Drawing.Point(238, 72);
            this.label_RL2_16.Name = "label_RL2_16";
            this.label_RL2_16.Size = new System.Drawing.Size(71, 20);
            this.label_RL2_16.TabIndex = 16;
            this.label_RL2_16.Text = "label_RL2_16";
            this.label_RL2_16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_RL2_5
            // 
            this.panel_RL2_5.Controls.Add(this.groupBox_RL2_5);
            this.panel_RL2_5.Controls.Add(this.groupBox_RL2_3);
            this.panel_RL2_5.Controls.Add(this.groupBox_RL2_2);
            this.panel_RL2_5.Controls.Add(this.groupBox_RL2_4);
            this.panel_RL2_5.Location = new System.Drawing.Point(155, 3);
            this.panel_RL2_5.Name = "panel_RL2_5";
            this.panel_RL2_5.Size = new System.Drawing.Size(493, 140);
            this.panel_RL2_5.TabIndex = 30;
            // 
            // groupBox_RL2_5
            // 
            this.groupBox_RL2_5.Controls.Add(this.panel_RL2_4);
            this.groupBox_RL2_5.Location = new System.Drawing.Point(372, 6);
            this.groupBox_RL2_5.Name = "groupBox_RL2_5";
            this.groupBox_RL2_5.Size = new System.Drawing.Size(118, 134);
            this.groupBox_RL2_5.TabIndex = 25;
            this.groupBox_RL2_5.TabStop = false;
            this.groupBox_RL2_5.Text = "ON ERROR";
            // 
            // panel_RL2_4
            // 
            this.panel_RL2_4.BackColor = System.Drawing.SystemColors.Control;
            this.panel_RL2_4.BorderStyle = BorderStyle.Fixed3D;
            this.panel_RL2_4.Controls.Add(this.tableLayoutPanel_RL2_5);
            this.panel_RL2_4.Location = new System.Drawing.Point(6, 19);
            this.panel_RL2_4.Name = "panel_RL2_4";
            this.panel_RL2_4.Size = new System.Drawing.Size(106, 107);
            this.panel_RL2_4.TabIndex = 21;
            // 
            // tableLayoutPanel_RL2_5
            // 
            this.tableLayoutPanel_RL2_5.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_RL2_5.ColumnCount = 1;
            this.tableLayoutPanel_RL2_5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_RL2_5.Controls.Add(this.radioButton_RL2_14, 0, 0);
            this.tableLayoutPanel_RL2_5.Controls.Add(this.radioButton_RL2_15, 0, 1);
            this.tableLayoutPanel_RL2_5.Location = new System.Drawing.Point(3, 5);
            this.tableLayoutPanel_RL2_5.Name = "tableLayoutPanel_RL2_5";
            this.tableLayoutPanel_RL2_5.RowCount = 4;
            this.tableLayoutPanel_RL2_5.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL2_5.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL2_5.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL2_5.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL2_5.Size = new System.Drawing.Size(96, 94);
            this.tableLayoutPanel_RL2_5.TabIndex = 20;
            // 
            // radioButton_RL2_14
            // 
            this.radioButton_RL2_14.AutoSize = true;
            this.radioButton_RL2_14.Location = new System.Drawing.Point(3, 3);
            this.radioButton_RL2_14.Name = "radioButton_RL2_14";
            this.radioButton_RL2_14.Size = new System.Drawing.Size(72, 17);
            this.radioButton_RL2_14.TabIndex = 12;
            this.radioButton_RL2_14.TabStop = true;
            this.radioButton_RL2_14.Text = "Energized";
            this.radioButton_RL2_14.UseVisualStyleBackColor = true;
            // 
            // radioButton_RL2_15
            // 
            this.radioButton_RL2_15.AutoSize = true;
            this.radioButton_RL2_15.Location = new System.Drawing.Point(3, 26);
            this.radioButton_RL2_15.Name = "radioButton_RL2_15";
            this.radioButton_RL2_15.Size = new System.Drawing.Size(89, 17);
            this.radioButton_RL2_15.TabIndex = 13;
            this.radioButton_RL2_15.TabStop = true;
            this.radioButton_RL2_15.Text = "De-Energized";
            this.radioButton_RL2_15.UseVisualStyleBackColor = true;
            // 
            // groupBox_RL2_3
            // 
            this.groupBox_RL2_3.Controls.Add(this.panel_RL2_2);
            this.groupBox_RL2_3.Location = new System.Drawing.Point(126, 6);
            this.groupBox_RL2_3.Name = "groupBox_RL2_3";
            this.groupBox_RL2_3.Size = new System.Drawing.Size(118, 134);
            this.groupBox_RL2_3.TabIndex = 24;
            this.groupBox_RL2_3.TabStop = false;
            this.groupBox_RL2_3.Text = "ACTIVE BELOW";
            // 
            // panel_RL2_2
            // 
            this.panel_RL2_2.BackColor = System.Drawing.SystemColors.Control;
            this.panel_RL2_2.BorderStyle = BorderStyle.Fixed3D;
            this.panel_RL2_2.Controls.Add(this.tableLayoutPanel_RL2_3);
            this.panel_RL2_2.Location = new System.Drawing.Point(6, 19);
            this.panel_RL2_2.Name = "panel_RL2_2";
            this.panel_RL2_2.Size = new System.Drawing.Size(106, 107);
            this.panel_RL2_2.TabIndex = 21;
            // 
            // tableLayoutPanel_RL2_3
            // 
            this.tableLayoutPanel_RL2_3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_RL2_3.ColumnCount = 1;
            this.tableLayoutPanel_RL2_3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_RL2_3.Controls.Add(this.numericUpDown_RL2_2, 0, 3);
            this.tableLayoutPanel_RL2_3.Controls.Add(this.radioButton_RL2_10, 0, 0);
            this.tableLayoutPanel_RL2_3.Controls.Add(this.radioButton_RL2_11, 0, 1);
            this.tableLayoutPanel_RL2_3.Controls.Add(this.label_RL2_2, 0, 2);
            this.tableLayoutPanel_RL2_3.Location = new System.Drawing.Point(3, 5);
            this.tableLayoutPanel_RL2_3.Name = "tableLayoutPanel_RL2_3";
            this.tableLayoutPanel_RL2_3.RowCount = 4;
            this.tableLayoutPanel_RL2_3.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL2_3.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL2_3.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL2_3.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL2_3.Size = new System.Drawing.Size(96, 94);
            this.tableLayoutPanel_RL2_3.TabIndex = 20;
            // 
            // numericUpDown_RL2_2
            // 
            this.numericUpDown_RL2_2.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.numericUpDown_RL2_2.DecimalPlaces = 1;
            this.numericUpDown_RL2_2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_RL2_2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_RL2_2.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numericUpDown_RL2_2.Location = new System.Drawing.Point(3, 72);
            this.numericUpDown_RL2_2.Name = "numericUpDown_RL2_2";
            this.numericUpDown_RL2_2.Size = new System.Drawing.Size(90, 20);
            this.numericUpDown_RL2_2.TabIndex = 27;
            // 
            // radioButton_RL2_10
            // 
            this.radioButton_RL2_10.AutoSize = true;
            this.radioButton_RL2_10.Location = new System.Drawing.Point(3, 3);
            this.radioButton_RL2_10.Name = "radioButton_RL2_10";
            this.radioButton_RL2_10.Size = new System.Drawing.Size(55, 17);
            this.radioButton_RL2_10.TabIndex = 12;
            this.radioButton_RL2_10.TabStop = true;
            this.radioButton_RL2_10.Text = "Active";
            this.radioButton_RL2_10.UseVisualStyleBackColor = true;
            // 
            // radioButton_RL2_11
            // 
            this.radioButton_RL2_11.AutoSize = true;
            this.radioButton_RL2_11.Location = new System.Drawing.Point(3, 26);
            this.radioButton_RL2_11.Name = "radioButton_RL2_11";
            this.radioButton_RL2_11.Size = new System.Drawing.Size(63, 17);
            this.radioButton_RL2_11.TabIndex = 13;
            this.radioButton_RL2_11.TabStop = true;
            this.radioButton_RL2_11.Text = "Inactive";
            this.radioButton_RL2_11.UseVisualStyleBackColor = true;
            // 
            // label_RL2_2
            // 
            this.label_RL2_2.Anchor = AnchorStyles.Left;
            this.label_RL2_2.AutoSize = true;
            this.label_RL2_2.Location = new System.Drawing.Point(3, 51);
            this.label_RL2_2.Name = "label_RL2_2";
            this.label_RL2_2.Size = new System.Drawing.Size(56, 13);
            this.label_RL2_2.TabIndex = 14;
            this.label_RL2_2.Text = "Set Value:";
            // 
            // groupBox_RL2_2
            // 
            this.groupBox_RL2_2.Controls.Add(this.panel_RL2_1);
            this.groupBox_RL2_2.Location = new System.Drawing.Point(3, 6);
            this.groupBox_RL2_2.Name = "groupBox_RL2_2";
            this.groupBox_RL2_2.Size = new System.Drawing.Size(118, 134);
            this.groupBox_RL2_2.TabIndex = 23;
            this.groupBox_RL2_2.TabStop = false;
            this.groupBox_RL2_2.Text = "ACTIVE ABOVE";
            // 
            // panel_RL2_1
            // 
            this.panel_RL2_1.BackColor = System.Drawing.SystemColors.Control;
            this.panel_RL2_1.BorderStyle = BorderStyle.Fixed3D;
            this.panel_RL2_1.Controls.Add(this.tableLayoutPanel_RL2_2);
            this.panel_RL2_1.Location = new System.Drawing.Point(6, 19);
            this.panel_RL2_1.Name = "panel_RL2_1";
            this.panel_RL2_1.Size = new System.Drawing.Size(106, 107);
            this.panel_RL2_1.TabIndex = 21;
            // 
            // tableLayoutPanel_RL2_2
            // 
            this.tableLayoutPanel_RL2_2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_RL2_2.ColumnCount = 1;
            this.tableLayoutPanel_RL2_2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_RL2_2.Controls.Add(this.numericUpDown_RL2_1, 0, 3);
            this.tableLayoutPanel_RL2_2.Controls.Add(this.radioButton_RL2_8, 0, 0);
            this.tableLayoutPanel_RL2_2.Controls.Add(this.radioButton_RL2_9, 0, 1);
            this.tableLayoutPanel_RL2_2.Controls.Add(this.label_RL2_1, 0, 2);
            this.tableLayoutPanel_RL2_2.Location = new System.Drawing.Point(3, 5);
            this.tableLayoutPanel_RL2_2.Name = "tableLayoutPanel_RL2_2";
            this.tableLayoutPanel_RL2_2.RowCount = 4;
            this.tableLayoutPanel_RL2_2.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL2_2.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL2_2.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL2_2.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL2_2.Size = new System.Drawing.Size(96, 94);
            this.tableLayoutPanel_RL2_2.TabIndex = 20;
            // 
            // numericUpDown_RL2_1
            // 
            this.numericUpDown_RL2_1.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.numericUpDown_RL2_1.DecimalPlaces = 1;
            this.numericUpDown_RL2_1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_RL2_1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_RL2_1.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numericUpDown_RL2_1.Location = new System.Drawing.Point(3, 72);
            this.numericUpDown_RL2_1.Name = "numericUpDown_RL2_1";
            this.numericUpDown_RL2_1.Size = new System.Drawing.Size(90, 20);
            this.numericUpDown_RL2_1.TabIndex = 26;
            // 
            // radioButton_RL2_8
            // 
            this.radioButton_RL2_8.AutoSize = true;
            this.radioButton_RL2_8.Location = new System.Drawing.Point(3, 3);
            this.radioButton_RL2_8.Name = "radioButton_RL2_8";
            this.radioButton_RL2_8.Size = new System.Drawing.Size(55, 17);
            this.radioButton_RL2_8.TabIndex = 12;
            this.radioButton_RL2_8.TabStop = true;
            this.radioButton_RL2_8.Text = "Active";
            this.radioButton_RL2_8.UseVisualStyleBackColor = true;
            // 
            // radioButton_RL2_9
            // 
            this.radioButton_RL2_9.AutoSize = true;
            this.radioButton_RL2_9.Location = new System.Drawing.Point(3, 26);
            this.radioButton_RL2_9.Name = "radioButton_RL2_9";
            this.radioButton_RL2_9.Size = new System.Drawing.Size(63, 17);
            this.radioButton_RL2_9.TabIndex = 13;
            this.radioButton_RL2_9.TabStop = true;
            this.radioButton_RL2_9.Text = "Inactive";
            this.radioButton_RL2_9.UseVisualStyleBackColor = true;
            // 
            // label_RL2_1
            // 
            this.label_RL2_1.Anchor = AnchorStyles.Left;
            this.label_RL2_1.AutoSize = true;
            this.label_RL2_1.Location = new System.Drawing.Point(3, 51);
            this.label_RL2_1.Name = "label_RL2_1";
            this.label_RL2_1.Size = new System.Drawing.Size(56, 13);
            this.label_RL2_1.TabIndex = 14;
            this.label_RL2_1.Text = "Set Value:";
            // 
            // groupBox_RL2_4
            // 
            this.groupBox_RL2_4.Controls.Add(this.panel_RL2_3);
            this.groupBox_RL2_4.Location = new System.Drawing.Point(249, 6);
            this.groupBox_RL2_4.Name = "groupBox_RL2_4";
            this.groupBox_RL2_4.Size = new System.Drawing.Size(118, 134);
            this.groupBox_RL2_4.TabIndex = 22;
            this.groupBox_RL2_4.TabStop = false;
            this.groupBox_RL2_4.Text = "HYSTERESIS";
            // 
            // panel_RL2_3
            // 
            this.panel_RL2_3.BackColor = System.Drawing.SystemColors.Control;
            this.panel_RL2_3.BorderStyle = BorderStyle.Fixed3D;
            this.panel_RL2_3.Controls.Add(this.tableLayoutPanel_RL2_4);
            this.panel_RL2_3.Location = new System.Drawing.Point(6, 19);
            this.panel_RL2_3.Name = "panel_RL2_3";
            this.panel_RL2_3.Size = new System.Drawing.Size(106, 107);
            this.panel_RL2_3.TabIndex = 21;
            // 
            // tableLayoutPanel_RL2_4
            // 
            this.tableLayoutPanel_RL2_4.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_RL2_4.ColumnCount = 1;
            this.tableLayoutPanel_RL2_4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_RL2_4.Controls.Add(this.numericUpDown_RL2_3, 0, 3);
            this.tableLayoutPanel_RL2_4.Controls.Add(this.radioButton_RL2_12, 0, 0);
            this.tableLayoutPanel_RL2_4.Controls.Add(this.radioButton_RL2_13, 0, 1);
            this.tableLayoutPanel_RL2_4.Controls.Add(this.label_RL2_3, 0, 2);
            this.tableLayoutPanel_RL2_4.Location = new System.Drawing.Point(3, 5);
            this.tableLayoutPanel_RL2_4.Name = "tableLayoutPanel_RL2_4";
            this.tableLayoutPanel_RL2_4.RowCount = 4;
            this.tableLayoutPanel_RL2_4.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL2_4.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL2_4.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL2_4.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL2_4.Size = new System.Drawing.Size(96, 94);
            this.tableLayoutPanel_RL2_4.TabIndex = 20;
            // 
            // numericUpDown_RL2_3
            // 
            this.numericUpDown_RL2_3.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.numericUpDown_RL2_3.DecimalPlaces = 1;
            this.numericUpDown_RL2_3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_RL2_3.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_RL2_3.Location = new System.Drawing.Point(3, 72);
            this.numericUpDown_RL2_3.Name = "numericUpDown_RL2_3";
            this.numericUpDown_RL2_3.Size = new System.Drawing.Size(90, 20);
            this.numericUpDown_RL2_3.TabIndex = 27;
            // 
            // radioButton_RL2_12
            // 
            this.radioButton_RL2_12.AutoSize = true;
            this.radioButton_RL2_12.Location = new System.Drawing.Point(3, 3);
            this.radioButton_RL2_12.Name = "radioButton_RL2_12";
            this.radioButton_RL2_12.Size = new System.Drawing.Size(55, 17);
            this.radioButton_RL2_12.TabIndex = 12;
            this.radioButton_RL2_12.TabStop = true;
            this.radioButton_RL2_12.Text = "Active";
            this.radioButton_RL2_12.UseVisualStyleBackColor = true;
            // 
            // radioButton_RL2_13
            // 
            this.radioButton_RL2_13.AutoSize = true;
            this.radioButton_RL2_13.Location = new System.Drawing.Point(3, 26);
            this.radioButton_RL2_13.Name = "radioButton_RL2_13";
            this.radioButton_RL2_13.Size = new System.Drawing.Size(63, 17);
            this.radioButton_RL2_13.TabIndex = 13;
            this.radioButton_RL2_13.TabStop = true;
            this.radioButton_RL2_13.Text = "Inactive";
            this.radioButton_RL2_13.UseVisualStyleBackColor = true;
            // 
            // label_RL2_3
            // 
            this.label_RL2_3.Anchor = AnchorStyles.Left;
            this.label_RL2_3.AutoSize = true;
            this.label_RL2_3.Location = new System.Drawing.Point(3, 51);
            this.label_RL2_3.Name = "label_RL2_3";
            this.label_RL2_3.Size = new System.Drawing.Size(56, 13);
            this.label_RL2_3.TabIndex = 14;
            this.label_RL2_3.Text = "Set Value:";
            // 
            // tabPage_RL3
            // 
            this.tabPage_RL3.Controls.Add(this.panel16);
            this.tabPage_RL3.Location = new System.Drawing.Point(4, 22);
            this.tabPage_RL3.Name = "tabPage_RL3";
            this.tabPage_RL3.Size = new System.Drawing.Size(768, 423);
            this.tabPage_RL3.TabIndex = 4;
            this.tabPage_RL3.Text = "tabPage_RL3";
            this.tabPage_RL3.UseVisualStyleBackColor = true;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.panel_RL3_1);
            this.panel16.Dock = DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(768, 423);
            this.panel16.TabIndex = 31;
            // 
            // panel_RL3_1
            // 
            this.panel_RL3_1.Controls.Add(this.groupBox3);
            this.panel_RL3_1.Controls.Add(this.button_RL3_2);
            this.panel_RL3_1.Controls.Add(this.groupBox_RL3_1);
            this.panel_RL3_1.Controls.Add(this.groupBox_RL3_2);
            this.panel_RL3_1.Location = new System.Drawing.Point(8, 3);
            this.panel_RL3_1.Name = "panel_RL3_1";
            this.panel_RL3_1.Size = new System.Drawing.Size(421, 372);
            this.panel_RL3_1.TabIndex = 32;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel_RL3_2);
            this.groupBox3.Location = new System.Drawing.Point(9, 146);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(228, 123);
            this.groupBox3.TabIndex = 33;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "SOURCE";
            // 
            // tableLayoutPanel_RL3_2
            // 
            this.tableLayoutPanel_RL3_2.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.tableLayoutPanel_RL3_2.ColumnCount = 1;
            this.tableLayoutPanel_RL3_2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_RL3_2.Controls.Add(this.checkBox_RL3_2, 0, 1);
            this.tableLayoutPanel_RL3_2.Controls.Add(this.checkBox_RL3_3, 0, 2);
            this.tableLayoutPanel_RL3_2.Controls.Add(this.checkBox_RL3_4, 0, 3);
            this.tableLayoutPanel_RL3_2.Controls.Add(this.checkBox_RL3_1, 0, 0);
            this.tableLayoutPanel_RL3_2.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel_RL3_2.Name = "tableLayoutPanel_RL3_2";
            this.tableLayoutPanel_RL3_2.RowCount = 4;
            this.tableLayoutPanel_RL3_2.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_RL3_2.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_RL3_2.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_RL3_2.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel_RL3_2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel_RL3_2.Size = new System.Drawing.Size(216, 94);
            this.tableLayoutPanel_RL3_2.TabIndex = 22;
            // 
            // checkBox_RL3_2
            // 
            this.checkBox_RL3_2.AutoSize = true;
            this.checkBox_RL3_2.Location = new System.Drawing.Point(3, 26);
            this.checkBox_RL3_2.Name = "checkBox_RL3_2";
            this.checkBox_RL3_2.Size = new System.Drawing.Size(77, 17);
            this.checkBox_RL3_2.TabIndex = 1;
            this.checkBox_RL3_2.Text = "Out 1 Error";
            this.checkBox_RL3_2.UseVisualStyleBackColor = true;
            // 
            // checkBox_RL3_3
            // 
            this.checkBox_RL3_3.AutoSize = true;
            this.checkBox_RL3_3.Location = new System.Drawing.Point(3, 49);
            this.checkBox_RL3_3.Name = "checkBox_RL3_3";
            this.checkBox_RL3_3.Size = new System.Drawing.Size(77, 17);
            this.checkBox_RL3_3.TabIndex = 2;
            this.checkBox_RL3_3.Text = "Out 2 Error";
            this.checkBox_RL3_3.UseVisualStyleBackColor = true;
            // 
            // checkBox_RL3_4
            // 
            this.checkBox_RL3_4.AutoSize = true;
            this.checkBox_RL3_4.Location = new System.Drawing.Point(3, 72);
            this.checkBox_RL3_4.Name = "checkBox_RL3_4";
            this.checkBox_RL3_4.Size = new System.Drawing.Size(77, 17);
            this.checkBox_RL3_4.TabIndex = 3;
            this.checkBox_RL3_4.Text = "Out 3 Error";
            this.checkBox_RL3_4.UseVisualStyleBackColor = true;
            // 
            // checkBox_RL3_1
            // 
            this.checkBox_RL3_1.AutoSize = true;
            this.checkBox_RL3_1.Location = new System.Drawing.Point(3, 3);
            this.checkBox_RL3_1.Name = "checkBox_RL3_1";
            this.checkBox_RL3_1.Size = new System.Drawing.Size(79, 17);
            this.checkBox_RL3_1.TabIndex = 0;
            this.checkBox_RL3_1.Text = "Probe Error";
            this.checkBox_RL3_1.UseVisualStyleBackColor = true;
            // 
            // button_RL3_2
            // 
            this.button_RL3_2.Anchor = AnchorStyles.Right;
            this.button_RL3_2.Location = new System.Drawing.Point(310, 275);
            this.button_RL3_2.Name = "button_RL3_2";
            this.button_RL3_2.Size = new System.Drawing.Size(65, 23);
            this.button_RL3_2.TabIndex = 31;
            this.button_RL3_2.Text = "SET ALL";
            this.button_RL3_2.UseVisualStyleBackColor = true;
            this.button_RL3_2.Click += new System.EventHandler(this.button_RL3_2_Click);
            // 
            // groupBox_RL3_1
            // 
            this.groupBox_RL3_1.Controls.Add(this.tableLayoutPanel_RL3_1);
            this.groupBox_RL3_1.Location = new System.Drawing.Point(9, 20);
            this.groupBox_RL3_1.Name = "groupBox_RL3_1";
            this.groupBox_RL3_1.Size = new System.Drawing.Size(228, 120);
            this.groupBox_RL3_1.TabIndex = 29;
            this.groupBox_RL3_1.TabStop = false;
            this.groupBox_RL3_1.Text = "MODE";
            // 
            // tableLayoutPanel_RL3_1
            // 
            this.tableLayoutPanel_RL3_1.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.tableLayoutPanel_RL3_1.ColumnCount = 1;
            this.tableLayoutPanel_RL3_1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_RL3_1.Controls.Add(this.radioButton_RL3_4, 0, 3);
            this.tableLayoutPanel_RL3_1.Controls.Add(this.radioButton_RL3_3, 0, 2);
            this.tableLayoutPanel_RL3_1.Controls.Add(this.radioButton_RL3_1, 0, 0);
            this.tableLayoutPanel_RL3_1.Controls.Add(this.radioButton_RL3_2, 0, 1);
            this.tableLayoutPanel_RL3_1.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel_RL3_1.Name = "tableLayoutPanel_RL3_1";
            this.tableLayoutPanel_RL3_1.RowCount = 4;
            this.tableLayoutPanel_RL3_1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel_RL3_1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel_RL3_1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel_RL3_1.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            this.tableLayoutPanel_RL3_1.Size = new System.Drawing.Size(216, 92);
            this.tableLayoutPanel_RL3_1.TabIndex = 20;
            // 
            // radioButton_RL3_4
            // 
            this.radioButton_RL3_4.AutoSize = true;
            this.radioButton_RL3_4.Location = new System.Drawing.Point(3, 72);
            this.radioButton_RL3_4.Name = "radioButton_RL3_4";
            this.radioButton_RL3_4.Size = new System.Drawing.Size(103, 17);
            this.radioButton_RL3_4.TabIndex = 12;
            this.radioButton_RL3_4.TabStop = true;
            this.radioButton_RL3_4.Text = "Inactive on Error";
            this.radioButton_RL3_4.UseVisualStyleBackColor = true;
            // 
            // radioButton_RL3_3
            // 
            this.radioButton_RL3_3.AutoSize = true;
            this.radioButton_RL3_3.Location = new System.Drawing.Point(3, 49);
            this.radioButton_RL3_3.Name = "radioButton_RL3_3";
            this.radioButton_RL3_3.Size = new System.Drawing.Size(95, 17);
            this.radioButton_RL3_3.TabIndex = 11;
            this.radioButton_RL3_3.TabStop = true;
            this.radioButton_RL3_3.Text = "Active on Error";
            this.radioButton_RL3_3.UseVisualStyleBackColor = true;
            // 
            // radioButton_RL3_1
            // 
            this.radioButton_RL3_1.AutoSize = true;
            this.radioButton_RL3_1.Location = new System.Drawing.Point(3, 3);
            this.radioButton_RL3_1.Name = "radioButton_RL3_1";
            this.radioButton_RL3_1.Size = new System.Drawing.Size(75, 17);
            this.radioButton_RL3_1.TabIndex = 11;
            this.radioButton_RL3_1.TabStop = true;
            this.radioButton_RL3_1.Text = "Force OFF";
            this.radioButton_RL3_1.UseVisualStyleBackColor = true;
            // 
            // radioButton_RL3_2
            // 
            this.radioButton_RL3_2.AutoSize = true;
            this.radioButton_RL3_2.Location = new System.Drawing.Point(3, 26);
            this.radioButton_RL3_2.Name = "radioButton_RL3_2";
            this.radioButton_RL3_2.Size = new System.Drawing.Size(71, 17);
            this.radioButton_RL3_2.TabIndex = 12;
            this.radioButton_RL3_2.TabStop = true;
            this.radioButton_RL3_2.Text = "Force ON";
            this.radioButton_RL3_2.UseVisualStyleBackColor = true;
            // 
            // groupBox_RL3_2
            // 
            this.groupBox_RL3_2.Controls.Add(this.tableLayoutPanel_RL3_3);
            this.groupBox_RL3_2.Location = new System.Drawing.Point(250, 20);
            this.groupBox_RL3_2.Name = "groupBox_RL3_2";
            this.groupBox_RL3_2.Size = new System.Drawing.Size(135, 120);
            this.groupBox_RL3_2.TabIndex = 30;
            this.groupBox_RL3_2.TabStop = false;
            this.groupBox_RL3_2.Text = "DELAY";
            // 
            // tableLayoutPanel_RL3_3
            // 
            this.tableLayoutPanel_RL3_3.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel_RL3_3.ColumnCount = 1;
            this.tableLayoutPanel_RL3_3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_RL3_3.Controls.Add(this.label_RL3_1, 0, 0);
            this.tableLayoutPanel_RL3_3.Controls.Add(this.numericUpDown_RL3_1, 0, 1);
            this.tableLayoutPanel_RL3_3.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel_RL3_3.Name = "tableLayoutPanel_RL3_3";
            this.tableLayoutPanel_RL3_3.RowCount = 2;
            this.tableLayoutPanel_RL3_3.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL3_3.RowStyles.Add(new RowStyle(SizeType.Percent, 14.28571F));
            this.tableLayoutPanel_RL3_3.Size = new System.Drawing.Size(122, 59);
            this.tableLayoutPanel_RL3_3.TabIndex = 20;
            // 
            // label_RL3_1
            // 
            this.label_RL3_1.Anchor = AnchorStyles.Left;
            this.label_RL3_1.AutoSize = true;
            this.label_RL3_1.Location = new System.Drawing.Point(3, 8);
            this.label_RL3_1.Name = "label_RL3_1";
            this.label_RL3_1.Size = new System.Drawing.Size(56, 13);
            this.label_RL3_1.TabIndex = 14;
            this.label_RL3_1.Text = "Set Value:";
            // 
            // numericUpDown_RL3_1
            // 
            this.numericUpDown_RL3_1.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.numericUpDown_RL3_1.Location = new System.Drawing.Point(3, 32);
            this.numericUpDown_RL3_1.Name = "numericUpDown_RL3_1";
            this.numericUpDown_RL3_1.Size = new System.Drawing.Size(116, 20);
            this.numericUpDown_RL3_1.TabIndex = 26;
            // 
            // tabPage_OUT_pwm
            // 
            this.tabPage_OUT_pwm.Controls.Add(this.panel_OUT_1);
            this.tabPage_OUT_pwm.Location = new System.Drawing.Point(4, 22);
            this.tabPage_OUT_pwm.Name = "tabPage_OUT_pwm";
            this.tabPage_OUT_pwm.Size = new System.Drawing.Size(768, 423);
            this.tabPage_OUT_pwm.TabIndex = 5;
            this.tabPage_OUT_pwm.Text = "tabPage_OUT_pwm";
            this.tabPage_OUT_pwm.UseVisualStyleBackColor = true;
            // 
            // panel_OUT_1
            // 
            this.panel_OUT_1.Controls.Add(this.groupBox5);
            this.panel_OUT_1.Controls.Add(this.button_OUT_4);
            this.panel_OUT_1.Controls.Add(this.groupBox_OUT_3);
            this.panel_OUT_1.Controls.Add(this.groupBox_OUT_2);
            this.panel_OUT_1.Controls.Add(this.groupBox_OUT_1);
            this.panel_OUT_1.Location = new System.Drawing.Point(3, 3);
            this.panel_OUT_1.Name = "panel_OUT_1";
            this.panel_OUT_1.Size = new System.Drawing.Size(645, 320);
            this.panel_OUT_1.TabIndex = 34;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tableLayoutPanel2);
            this.groupBox5.Location = new System.Drawing.Point(468, 12);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(175, 93);
            this.groupBox5.TabIndex = 34;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "CURRENT/VOLTAGE OUTPUT";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.radioButton1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.radioButton2, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 11.11111F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(163, 55);
            this.tableLayoutPanel2.TabIndex = 20;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(3, 3);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(64, 17);
            this.radioButton1.TabIndex = 12;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "4_20mA";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(3, 30);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(64, 17);
            this.radioButton2.TabIndex = 13;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "0_20mA";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // button_OUT_4
            // 
            this.button_OUT_4.Anchor = AnchorStyles.Right;
            this.button_OUT_4.Location = new System.Drawing.Point(575, 287);
            this.button_OUT_4.Name = "button_OUT_4";
            this.button_OUT_4.Size = new System.Drawing.Size(65, 23);
            this.button_OUT_4.TabIndex = 33;
            this.button_OUT_4.Text = "SET ALL";
            this.button_OUT_4.UseVisualStyleBackColor = true;
            this.button_OUT_4.Click += new System.EventHandler(this.button_OUT_4_Click);
            // 
            // groupBox_OUT_3
            // 
            this.groupBox_OUT_3.Controls.Add(this.tableLayoutPanel_OUT_3);
            this.groupBox_OUT_3.Location = new System.Drawing.Point(312, 12);
            this.groupBox_OUT_3.Name = "groupBox_OUT_3";
            this.groupBox_OUT_3.Size = new System.Drawing.Size(147, 298);
            this.groupBox_OUT_3.TabIndex = 32;
            this.groupBox_OUT_3.TabStop = false;
            this.groupBox_OUT_3.Text = "MODE OUT 3";
            // 
            // tableLayoutPanel_OUT_3
            // 
            this.tableLayoutPanel_OUT_3.ColumnCount = 1;
            this.tableLayoutPanel_OUT_3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_OUT_3.Controls.Add(this.radioButton_OUT_11, 0, 0);
            this.tableLayoutPanel_OUT_3.Controls.Add(this.radioButton_OUT_12, 0, 1);
            this.tableLayoutPanel_OUT_3.Controls.Add(this.radioButton_OUT_13, 0, 2);
            this.tableLayoutPanel_OUT_3.Controls.Add(this.radioButton_OUT_14, 0, 3);
            this.tableLayoutPanel_OUT_3.Controls.Add(this.radioButton_OUT_15, 0, 4);
            this.tableLayoutPanel_OUT_3.Controls.Add(this.radioButton7, 0, 5);
            this.tableLayoutPanel_OUT_3.Controls.Add(this.label_OUT_5, 0, 6);
            this.tableLayoutPanel_OUT_3.Controls.Add(this.numericUpDown_OUT_5, 0, 7);
            this.tableLayoutPanel_OUT_3.Controls.Add(this.label_OUT_6, 0, 8);
            this.tableLayoutPanel_OUT_3.Controls.Add(this.numericUpDown_OUT_6, 0, 9);
            this.tableLayoutPanel_OUT_3.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel_OUT_3.Name = "tableLayoutPanel_OUT_3";
            this.tableLayoutPanel_OUT_3.RowCount = 10;
            this.tableLayoutPanel_OUT_3.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_3.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_3.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_3.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_3.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_3.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_3.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_3.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_3.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_3.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_3.Size = new System.Drawing.Size(135, 270);
            this.tableLayoutPanel_OUT_3.TabIndex = 20;
            // 
            // numericUpDown_OUT_6
            // 
            this.numericUpDown_OUT_6.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.numericUpDown_OUT_6.DecimalPlaces = 1;
            this.numericUpDown_OUT_6.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_OUT_6.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_OUT_6.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numericUpDown_OUT_6.Location = new System.Drawing.Point(3, 246);
            this.numericUpDown_OUT_6.Name = "numericUpDown_OUT_6";
            this.numericUpDown_OUT_6.Size = new System.Drawing.Size(129, 20);
            this.numericUpDown_OUT_6.TabIndex = 30;
            // 
            // radioButton_OUT_11
            // 
            this.radioButton_OUT_11.AutoSize = true;
            this.radioButton_OUT_11.Location = new System.Drawing.Point(3, 3);
            this.radioButton_OUT_11.Name = "radioButton_OUT_11";
            this.radioButton_OUT_11.Size = new System.Drawing.Size(114, 17);
            this.radioButton_OUT_11.TabIndex = 12;
            this.radioButton_OUT_11.TabStop = true;
            this.radioButton_OUT_11.Text = "RH umidità relativa";
            this.radioButton_OUT_11.UseVisualStyleBackColor = true;
            // 
            // radioButton_OUT_12
            // 
            this.radioButton_OUT_12.AutoSize = true;
            this.radioButton_OUT_12.Location = new System.Drawing.Point(3, 30);
            this.radioButton_OUT_12.Name = "radioButton_OUT_12";
            this.radioButton_OUT_12.Size = new System.Drawing.Size(118, 17);
            this.radioButton_OUT_12.TabIndex = 13;
            this.radioButton_OUT_12.TabStop = true;
            this.radioButton_OUT_12.Text = "AH umidità assoluta";
            this.radioButton_OUT_12.UseVisualStyleBackColor = true;
            // 
            // radioButton_OUT_13
            // 
            this.radioButton_OUT_13.AutoSize = true;
            this.radioButton_OUT_13.Location = new System.Drawing.Point(3, 57);
            this.radioButton_OUT_13.Name = "radioButton_OUT_13";
            this.radioButton_OUT_13.Size = new System.Drawing.Size(97, 17);
            this.radioButton_OUT_13.TabIndex = 14;
            this.radioButton_OUT_13.TabStop = true;
            this.radioButton_OUT_13.Text = "MR mixing ratio";
            this.radioButton_OUT_13.UseVisualStyleBackColor = true;
            // 
            // radioButton_OUT_14
            // 
            this.radioButton_OUT_14.AutoSize = true;
            this.radioButton_OUT_14.Location = new System.Drawing.Point(3, 84);
            this.radioButton_OUT_14.Name = "radioButton_OUT_14";
            this.radioButton_OUT_14.Size = new System.Drawing.Size(87, 17);
            this.radioButton_OUT_14.TabIndex = 15;
            this.radioButton_OUT_14.TabStop = true;
            this.radioButton_OUT_14.Text = "Td dew point";
            this.radioButton_OUT_14.UseVisualStyleBackColor = true;
            // 
            // radioButton_OUT_15
            // 
            this.radioButton_OUT_15.AutoSize = true;
            this.radioButton_OUT_15.Location = new System.Drawing.Point(3, 111);
            this.radioButton_OUT_15.Name = "radioButton_OUT_15";
            this.radioButton_OUT_15.Size = new System.Drawing.Size(91, 17);
            this.radioButton_OUT_15.TabIndex = 16;
            this.radioButton_OUT_15.TabStop = true;
            this.radioButton_OUT_15.Text = "T temperatura";
            this.radioButton_OUT_15.UseVisualStyleBackColor = true;
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(3, 138);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(93, 17);
            this.radioButton7.TabIndex = 19;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "T bulbo umido";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // label_OUT_5
            // 
            this.label_OUT_5.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.label_OUT_5.AutoSize = true;
            this.label_OUT_5.Location = new System.Drawing.Point(3, 176);
            this.label_OUT_5.Name = "label_OUT_5";
            this.label_OUT_5.Size = new System.Drawing.Size(85, 13);
            this.label_OUT_5.TabIndex = 19;
            this.label_OUT_5.Text = "Scale low value:";
            // 
            // label_OUT_6
            // 
            this.label_OUT_6.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.label_OUT_6.AutoSize = true;
            this.label_OUT_6.Location = new System.Drawing.Point(3, 230);
            this.label_OUT_6.Name = "label_OUT_6";
            this.label_OUT_6.Size = new System.Drawing.Size(89, 13);
            this.label_OUT_6.TabIndex = 20;
            this.label_OUT_6.Text = "Scale high value:";
            // 
            // numericUpDown_OUT_5
            // 
            this.numericUpDown_OUT_5.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.numericUpDown_OUT_5.DecimalPlaces = 1;
            this.numericUpDown_OUT_5.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_OUT_5.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_OUT_5.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numericUpDown_OUT_5.Location = new System.Drawing.Point(3, 192);
            this.numericUpDown_OUT_5.Name = "numericUpDown_OUT_5";
            this.numericUpDown_OUT_5.Size = new System.Drawing.Size(129, 20);
            this.numericUpDown_OUT_5.TabIndex = 29;
            // 
            // groupBox_OUT_2
            // 
            this.groupBox_OUT_2.Controls.Add(this.tableLayoutPanel_OUT_2);
            this.groupBox_OUT_2.Location = new System.Drawing.Point(159, 12);
            this.groupBox_OUT_2.Name = "groupBox_OUT_2";
            this.groupBox_OUT_2.Size = new System.Drawing.Size(147, 298);
            this.groupBox_OUT_2.TabIndex = 31;
            this.groupBox_OUT_2.TabStop = false;
            this.groupBox_OUT_2.Text = "MODE OUT 2";
            // 
            // tableLayoutPanel_OUT_2
            // 
            this.tableLayoutPanel_OUT_2.ColumnCount = 1;
            this.tableLayoutPanel_OUT_2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_OUT_2.Controls.Add(this.radioButton_OUT_6, 0, 0);
            this.tableLayoutPanel_OUT_2.Controls.Add(this.radioButton_OUT_7, 0, 1);
            this.tableLayoutPanel_OUT_2.Controls.Add(this.radioButton_OUT_8, 0, 2);
            this.tableLayoutPanel_OUT_2.Controls.Add(this.radioButton_OUT_9, 0, 3);
            this.tableLayoutPanel_OUT_2.Controls.Add(this.radioButton_OUT_10, 0, 4);
            this.tableLayoutPanel_OUT_2.Controls.Add(this.radioButton6, 0, 5);
            this.tableLayoutPanel_OUT_2.Controls.Add(this.label_OUT_3, 0, 6);
            this.tableLayoutPanel_OUT_2.Controls.Add(this.numericUpDown_OUT_3, 0, 7);
            this.tableLayoutPanel_OUT_2.Controls.Add(this.label_OUT_4, 0, 8);
            this.tableLayoutPanel_OUT_2.Controls.Add(this.numericUpDown_OUT_4, 0, 9);
            this.tableLayoutPanel_OUT_2.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel_OUT_2.Name = "tableLayoutPanel_OUT_2";
            this.tableLayoutPanel_OUT_2.RowCount = 10;
            this.tableLayoutPanel_OUT_2.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_2.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_2.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_2.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_2.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_2.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_2.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_2.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_2.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_2.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_2.Size = new System.Drawing.Size(135, 270);
            this.tableLayoutPanel_OUT_2.TabIndex = 20;
            // 
            // numericUpDown_OUT_4
            // 
            this.numericUpDown_OUT_4.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.numericUpDown_OUT_4.DecimalPlaces = 1;
            this.numericUpDown_OUT_4.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_OUT_4.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_OUT_4.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numericUpDown_OUT_4.Location = new System.Drawing.Point(3, 246);
            this.numericUpDown_OUT_4.Name = "numericUpDown_OUT_4";
            this.numericUpDown_OUT_4.Size = new System.Drawing.Size(129, 20);
            this.numericUpDown_OUT_4.TabIndex = 29;
            // 
            // radioButton_OUT_6
            // 
            this.radioButton_OUT_6.AutoSize = true;
            this.radioButton_OUT_6.Location = new System.Drawing.Point(3, 3);
            this.radioButton_OUT_6.Name = "radioButton_OUT_6";
            this.radioButton_OUT_6.Size = new System.Drawing.Size(114, 17);
            this.radioButton_OUT_6.TabIndex = 12;
            this.radioButton_OUT_6.TabStop = true;
            this.radioButton_OUT_6.Text = "RH umidità relativa";
            this.radioButton_OUT_6.UseVisualStyleBackColor = true;
            // 
            // radioButton_OUT_7
            // 
            this.radioButton_OUT_7.AutoSize = true;
            this.radioButton_OUT_7.Location = new System.Drawing.Point(3, 30);
            this.radioButton_OUT_7.Name = "radioButton_OUT_7";
            this.radioButton_OUT_7.Size = new System.Drawing.Size(118, 17);
            this.radioButton_OUT_7.TabIndex = 13;
            this.radioButton_OUT_7.TabStop = true;
            this.radioButton_OUT_7.Text = "AH umidità assoluta";
            this.radioButton_OUT_7.UseVisualStyleBackColor = true;
            // 
            // radioButton_OUT_8
            // 
            this.radioButton_OUT_8.AutoSize = true;
            this.radioButton_OUT_8.Location = new System.Drawing.Point(3, 57);
            this.radioButton_OUT_8.Name = "radioButton_OUT_8";
            this.radioButton_OUT_8.Size = new System.Drawing.Size(97, 17);
            this.radioButton_OUT_8.TabIndex = 14;
            this.radioButton_OUT_8.TabStop = true;
            this.radioButton_OUT_8.Text = "MR mixing ratio";
            this.radioButton_OUT_8.UseVisualStyleBackColor = true;
            // 
            // radioButton_OUT_9
            // 
            this.radioButton_OUT_9.AutoSize = true;
            this.radioButton_OUT_9.Location = new System.Drawing.Point(3, 84);
            this.radioButton_OUT_9.Name = "radioButton_OUT_9";
            this.radioButton_OUT_9.Size = new System.Drawing.Size(87, 17);
            this.radioButton_OUT_9.TabIndex = 15;
            this.radioButton_OUT_9.TabStop = true;
            this.radioButton_OUT_9.Text = "Td dew point";
            this.radioButton_OUT_9.UseVisualStyleBackColor = true;
            // 
            // radioButton_OUT_10
            // 
            this.radioButton_OUT_10.AutoSize = true;
            this.radioButton_OUT_10.Location = new System.Drawing.Point(3, 111);
            this.radioButton_OUT_10.Name = "radioButton_OUT_10";
            this.radioButton_OUT_10.Size = new System.Drawing.Size(91, 17);
            this.radioButton_OUT_10.TabIndex = 16;
            this.radioButton_OUT_10.TabStop = true;
            this.radioButton_OUT_10.Text = "T temperatura";
            this.radioButton_OUT_10.UseVisualStyleBackColor = true;
            // 
            // radioButton6
            // 
            this.radioButton6.AutoSize = true;
            this.radioButton6.Location = new System.Drawing.Point(3, 138);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(93, 17);
            this.radioButton6.TabIndex = 19;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "T bulbo umido";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // label_OUT_3
            // 
            this.label_OUT_3.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.label_OUT_3.AutoSize = true;
            this.label_OUT_3.Location = new System.Drawing.Point(3, 176);
            this.label_OUT_3.Name = "label_OUT_3";
            this.label_OUT_3.Size = new System.Drawing.Size(85, 13);
            this.label_OUT_3.TabIndex = 18;
            this.label_OUT_3.Text = "Scale low value:";
            // 
            // label_OUT_4
            // 
            this.label_OUT_4.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.label_OUT_4.AutoSize = true;
            this.label_OUT_4.Location = new System.Drawing.Point(3, 230);
            this.label_OUT_4.Name = "label_OUT_4";
            this.label_OUT_4.Size = new System.Drawing.Size(89, 13);
            this.label_OUT_4.TabIndex = 19;
            this.label_OUT_4.Text = "Scale high value:";
            // 
            // numericUpDown_OUT_3
            // 
            this.numericUpDown_OUT_3.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.numericUpDown_OUT_3.DecimalPlaces = 1;
            this.numericUpDown_OUT_3.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_OUT_3.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_OUT_3.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numericUpDown_OUT_3.Location = new System.Drawing.Point(3, 192);
            this.numericUpDown_OUT_3.Name = "numericUpDown_OUT_3";
            this.numericUpDown_OUT_3.Size = new System.Drawing.Size(129, 20);
            this.numericUpDown_OUT_3.TabIndex = 28;
            // 
            // groupBox_OUT_1
            // 
            this.groupBox_OUT_1.Controls.Add(this.tableLayoutPanel_OUT_1);
            this.groupBox_OUT_1.Location = new System.Drawing.Point(6, 12);
            this.groupBox_OUT_1.Name = "groupBox_OUT_1";
            this.groupBox_OUT_1.Size = new System.Drawing.Size(147, 298);
            this.groupBox_OUT_1.TabIndex = 29;
            this.groupBox_OUT_1.TabStop = false;
            this.groupBox_OUT_1.Text = "MODE OUT 1";
            // 
            // tableLayoutPanel_OUT_1
            // 
            this.tableLayoutPanel_OUT_1.ColumnCount = 1;
            this.tableLayoutPanel_OUT_1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel_OUT_1.Controls.Add(this.radioButton_OUT_1, 0, 0);
            this.tableLayoutPanel_OUT_1.Controls.Add(this.radioButton_OUT_2, 0, 1);
            this.tableLayoutPanel_OUT_1.Controls.Add(this.radioButton_OUT_3, 0, 2);
            this.tableLayoutPanel_OUT_1.Controls.Add(this.radioButton_OUT_4, 0, 3);
            this.tableLayoutPanel_OUT_1.Controls.Add(this.radioButton_OUT_5, 0, 4);
            this.tableLayoutPanel_OUT_1.Controls.Add(this.radioButton5, 0, 5);
            this.tableLayoutPanel_OUT_1.Controls.Add(this.label_OUT_1, 0, 6);
            this.tableLayoutPanel_OUT_1.Controls.Add(this.numericUpDown_OUT_1, 0, 7);
            this.tableLayoutPanel_OUT_1.Controls.Add(this.label_OUT_2, 0, 8);
            this.tableLayoutPanel_OUT_1.Controls.Add(this.numericUpDown_OUT_2, 0, 9);
            this.tableLayoutPanel_OUT_1.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel_OUT_1.Name = "tableLayoutPanel_OUT_1";
            this.tableLayoutPanel_OUT_1.RowCount = 10;
            this.tableLayoutPanel_OUT_1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_1.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel_OUT_1.Size = new System.Drawing.Size(135, 270);
            this.tableLayoutPanel_OUT_1.TabIndex = 20;
            // 
            // numericUpDown_OUT_2
            // 
            this.numericUpDown_OUT_2.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.numericUpDown_OUT_2.DecimalPlaces = 1;
            this.numericUpDown_OUT_2.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_OUT_2.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_OUT_2.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numericUpDown_OUT_2.Location = new System.Drawing.Point(3, 246);
            this.numericUpDown_OUT_2.Name = "numericUpDown_OUT_2";
            this.numericUpDown_OUT_2.Size = new System.Drawing.Size(129, 20);
            this.numericUpDown_OUT_2.TabIndex = 28;
            // 
            // label_OUT_1
            // 
            this.label_OUT_1.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.label_OUT_1.AutoSize = true;
            this.label_OUT_1.Location = new System.Drawing.Point(3, 176);
            this.label_OUT_1.Name = "label_OUT_1";
            this.label_OUT_1.Size = new System.Drawing.Size(85, 13);
            this.label_OUT_1.TabIndex = 17;
            this.label_OUT_1.Text = "Scale low value:";
            // 
            // radioButton_OUT_1
            // 
            this.radioButton_OUT_1.AutoSize = true;
            this.radioButton_OUT_1.Location = new System.Drawing.Point(3, 3);
            this.radioButton_OUT_1.Name = "radioButton_OUT_1";
            this.radioButton_OUT_1.Size = new System.Drawing.Size(114, 17);
            this.radioButton_OUT_1.TabIndex = 12;
            this.radioButton_OUT_1.TabStop = true;
            this.radioButton_OUT_1.Text = "RH umidità relativa";
            this.radioButton_OUT_1.UseVisualStyleBackColor = true;
            // 
            // radioButton_OUT_2
            // 
            this.radioButton_OUT_2.AutoSize = true;
            this.radioButton_OUT_2.Location = new System.Drawing.Point(3, 30);
            this.radioButton_OUT_2.Name = "radioButton_OUT_2";
            this.radioButton_OUT_2.Size = new System.Drawing.Size(118, 17);
            this.radioButton_OUT_2.TabIndex = 13;
            this.radioButton_OUT_2.TabStop = true;
            this.radioButton_OUT_2.Text = "AH umidità assoluta";
            this.radioButton_OUT_2.UseVisualStyleBackColor = true;
            // 
            // radioButton_OUT_3
            // 
            this.radioButton_OUT_3.AutoSize = true;
            this.radioButton_OUT_3.Location = new System.Drawing.Point(3, 57);
            this.radioButton_OUT_3.Name = "radioButton_OUT_3";
            this.radioButton_OUT_3.Size = new System.Drawing.Size(97, 17);
            this.radioButton_OUT_3.TabIndex = 14;
            this.radioButton_OUT_3.TabStop = true;
            this.radioButton_OUT_3.Text = "MR mixing ratio";
            this.radioButton_OUT_3.UseVisualStyleBackColor = true;
            // 
            // radioButton_OUT_4
            // 
            this.radioButton_OUT_4.AutoSize = true;
            this.radioButton_OUT_4.Location = new System.Drawing.Point(3, 84);
            this.radioButton_OUT_4.Name = "radioButton_OUT_4";
            this.radioButton_OUT_4.Size = new System.Drawing.Size(87, 17);
            this.radioButton_OUT_4.TabIndex = 15;
            this.radioButton_OUT_4.TabStop = true;
            this.radioButton_OUT_4.Text = "Td dew point";
            this.radioButton_OUT_4.UseVisualStyleBackColor = true;
            // 
            // radioButton_OUT_5
            // 
            this.radioButton_OUT_5.AutoSize = true;
            this.radioButton_OUT_5.Location = new System.Drawing.Point(3, 111);
            this.radioButton_OUT_5.Name = "radioButton_OUT_5";
            this.radioButton_OUT_5.Size = new System.Drawing.Size(91, 17);
            this.radioButton_OUT_5.TabIndex = 16;
            this.radioButton_OUT_5.TabStop = true;
            this.radioButton_OUT_5.Text = "T temperatura";
            this.radioButton_OUT_5.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(3, 138);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(93, 17);
            this.radioButton5.TabIndex = 19;
            this.radioButton5.TabStop = true;
            this.radioButton5.Text = "T bulbo umido";
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // label_OUT_2
            // 
            this.label_OUT_2.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left));
            this.label_OUT_2.AutoSize = true;
            this.label_OUT_2.Location = new System.Drawing.Point(3, 230);
            this.label_OUT_2.Name = "label_OUT_2";
            this.label_OUT_2.Size = new System.Drawing.Size(89, 13);
            this.label_OUT_2.TabIndex = 18;
            this.label_OUT_2.Text = "Scale high value:";
            // 
            // numericUpDown_OUT_1
            // 
            this.numericUpDown_OUT_1.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right));
            this.numericUpDown_OUT_1.DecimalPlaces = 1;
            this.numericUpDown_OUT_1.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numericUpDown_OUT_1.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numericUpDown_OUT_1.Minimum = new decimal(new int[] { 10000, 0, 0, -2147483648 });
            this.numericUpDown_OUT_1.Location = new System.Drawing.Point(3, 192);
            this.numericUpDown_OUT_1.Name = "numericUpDown_OUT_1";
            this.numericUpDown_OUT_1.Size = new System.Drawing.Size(129, 20);
            this.numericUpDown_OUT_1.TabIndex = 27;
            // 
            // groupBoxInstr
            // 
            this.groupBoxInstr.Controls.Add(this.labelInstr);
            this.groupBoxInstr.Location = new System.Drawing.Point(196, 12);
            this.groupBoxInstr.Name = "groupBoxInstr";
            this.groupBoxInstr.Size = new System.Drawing.Size(230, 119);
            this.groupBoxInstr.TabIndex = 22;
            this.groupBoxInstr.TabStop = false;
            this.groupBoxInstr.Text = "groupBoxInstr";
            // 
            // groupBoxProbe
            // 
            this.groupBoxProbe.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right));
            this.groupBoxProbe.Controls.Add(this.labelPrb);
            this.groupBoxProbe.Location = new System.Drawing.Point(432, 12);
            this.groupBoxProbe.Name = "groupBoxProbe";
            this.groupBoxProbe.Size = new System.Drawing.Size(356, 119);
            this.groupBoxProbe.TabIndex = 23;
            this.groupBoxProbe.TabStop = false;
            this.groupBoxProbe.Text = "groupBoxProbe";
            // 
            // labelPrb
            // 
            this.labelPrb.BackColor = System.Drawing.Color.Transparent;
            this.labelPrb.Dock = DockStyle.Fill;
            this.labelPrb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPrb.Location = new System.Drawing.Point(3, 16);
            this.labelPrb.Name = "labelPrb";
            this.labelPrb.Size = new System.Drawing.Size(350, 100);
            this.labelPrb.TabIndex = 21;
            this.labelPrb.Text = "labelPrb";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.listBox1);
            this.panel10.Controls.Add(this.textBox2);
            this.panel10.Location = new System.Drawing.Point(12, 590);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(0, 0);
            this.panel10.TabIndex = 24;
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(0, 0);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(120, 95);
            this.listBox1.TabIndex = 0;
            this.listBox1.Visible = false;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(126, 0);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(70, 20);
            this.textBox2.TabIndex = 1;
            this.textBox2.TabStop = false;
            // 
            // FormImpostaStrumenti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.groupBoxProbe);
            this.Controls.Add(this.groupBoxInstr);
            this.Controls.Add(this.groupBoxDate);
            this.Controls.Add(this.tabControlModello);
            this.Name = "FormImpostaStrumenti";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormImpostaStrumenti";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormImpostaStrumenti_FormClosing);
            this.Load += new System.EventHandler(this.FormImpostaStrumenti_Load);
            this.tableLayoutPanelDate.ResumeLayout(false);
            this.tableLayoutPanelDate.PerformLayout();
            this.groupBoxDate.ResumeLayout(false);
            this.groupBoxDate.PerformLayout();
            this.tabControlModello.ResumeLayout(false);
            this.tabPage_Channel.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabPage_RL1.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.groupBox_RL1_1.ResumeLayout(false);
            this.groupBox_RL1_1.PerformLayout();
            this.groupBox_RL1_6.ResumeLayout(false);
            this.tableLayoutPanel_RL1_6.ResumeLayout(false);
            this.panel_RL1_5.ResumeLayout(false);
            this.groupBox_RL1_5.ResumeLayout(false);
            this.panel_RL1_4.ResumeLayout(false);
            this.tableLayoutPanel_RL1_5.ResumeLayout(false);
            this.tableLayoutPanel_RL1_5.PerformLayout();
            this.groupBox_RL1_3.ResumeLayout(false);
            this.panel_RL1_2.ResumeLayout(false);
            this.tableLayoutPanel_RL1_3.ResumeLayout(false);
            this.tableLayoutPanel_RL1_3.PerformLayout();
            this.numericUpDown_RL1_2.EndInit();
            this.groupBox_RL1_2.ResumeLayout(false);
            this.panel_RL1_1.ResumeLayout(false);
            this.tableLayoutPanel_RL1_2.ResumeLayout(false);
            this.tableLayoutPanel_RL1_2.PerformLayout();
            this.numericUpDown_RL1_1.EndInit();
            this.groupBox_RL1_4.ResumeLayout(false);
            this.panel_RL1_3.ResumeLayout(false);
            this.tableLayoutPanel_RL1_4.ResumeLayout(false);
            this.tableLayoutPanel_RL1_4.PerformLayout();
            this.numericUpDown_RL1_3.EndInit();
            this.tabPage_RL2.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.groupBoxlabel_RL2_1.ResumeLayout(false);
            this.groupBoxlabel_RL2_1.PerformLayout();
            this.groupBox_RL2_6.ResumeLayout(false);
            this.tableLayoutPanel_RL2_6.ResumeLayout(false);
            this.panel_RL2_5.ResumeLayout(false);
            this.groupBox_RL2_5.ResumeLayout(false);
            this.panel_RL2_4.ResumeLayout(false);
            this.tableLayoutPanel_RL2_5.ResumeLayout(false);
            this.tableLayoutPanel_RL2_5.PerformLayout();
            this.groupBox_RL2_3.ResumeLayout(false);
            this.panel_RL2_2.ResumeLayout(false);
            this.tableLayoutPanel_RL2_3.ResumeLayout(false);
            this.tableLayoutPanel_RL2_3.PerformLayout();
            this.numericUpDown_RL2_2.EndInit();
            this.groupBox_RL2_2.ResumeLayout(false);
            this.panel_RL2_1.ResumeLayout(false);
            this.tableLayoutPanel_RL2_2.ResumeLayout(false);
            this.tableLayoutPanel_RL2_2.PerformLayout();
            this.numericUpDown_RL2_1.EndInit();
            this.groupBox_RL2_4.ResumeLayout(false);
            this.panel_RL2_3.ResumeLayout(false);
            this.tableLayoutPanel_RL2_4.ResumeLayout(false);
            this.tableLayoutPanel_RL2_4.PerformLayout();
            this.numericUpDown_RL2_3.EndInit();
            this.tabPage_RL3.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel_RL3_1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel_RL3_2.ResumeLayout(false);
            this.tableLayoutPanel_RL3_2.PerformLayout();
            this.groupBox_RL3_1.ResumeLayout(false);
            this.tableLayoutPanel_RL3_1.ResumeLayout(false);
            this.tableLayoutPanel_RL3_1.PerformLayout();
            this.groupBox_RL3_2.ResumeLayout(false);
            this.tableLayoutPanel_RL3_3.ResumeLayout(false);
            this.tableLayoutPanel_RL3_3.PerformLayout();
            this.numericUpDown_RL3_1.EndInit();
            this.tabPage_OUT_pwm.ResumeLayout(false);
            this.panel_OUT_1.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox_OUT_3.ResumeLayout(false);
            this.tableLayoutPanel_OUT_3.ResumeLayout(false);
            this.tableLayoutPanel_OUT_3.PerformLayout();
            this.numericUpDown_OUT_6.EndInit();
            this.numericUpDown_OUT_5.EndInit();
            this.groupBox_OUT_2.ResumeLayout(false);
            this.tableLayoutPanel_OUT_2.ResumeLayout(false);
            this.tableLayoutPanel_OUT_2.PerformLayout();
            this.numericUpDown_OUT_4.EndInit();
            this.numericUpDown_OUT_3.EndInit();
            this.groupBox_OUT_1.ResumeLayout(false);
            this.tableLayoutPanel_OUT_1.ResumeLayout(false);
            this.tableLayoutPanel_OUT_1.PerformLayout();
            this.numericUpDown_OUT_2.EndInit();
            this.numericUpDown_OUT_1.EndInit();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.groupBoxInstr.ResumeLayout(false);
            this.groupBoxProbe.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
