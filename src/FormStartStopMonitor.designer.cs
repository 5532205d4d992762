using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SolveLia
{
    public class FormStartStopMonitor : Form
    {
        internal ToolStrip ToolStrip;
        internal ToolStripButton StartToolStripButton;
        internal ToolStripSeparator ToolStripSeparator6;
        internal ToolStripButton StopToolStripButton;
        internal ToolStripSeparator ToolStripSeparator5;
        internal ToolStripButton setupFreqButton;
        internal ToolStripSeparator ToolStripSeparator7;
        internal ToolStripButton ExitToolStripButton;
        internal ToolStripMenuItem WindowsMenu;
        internal ToolStripMenuItem CascadeToolStripMenuItem;
        internal ToolStripMenuItem TileVerticalToolStripMenuItem;
        internal ToolStripMenuItem TileHorizontalToolStripMenuItem;
        private SerialPortMono serialPort1;
        private Timer timer1;
        internal ToolStripMenuItem CloseAllToolStripMenuItem;
        private TextBox textBox1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private FormMonitor formMonitor0;
        private FormMonitor formMonitor1;
        private FormMonitor formMonitor2;
        private FormMonitor formMonitor3;
        private FormMonitor formMonitor4;
        private FormMonitor formMonitor5;
        private FormMonitor formMonitor6;
        private FormMonitor formMonitor7;
        private FormMonitor formMonitor8;
        private FormMonitor formMonitor9;
        private FormMonitor formMonitor10;
        private FormMonitor formMonitor11;
        private FormMonitor formMonitor12;
        private FormMonitor formMonitor13;
        private FormMonitor formMonitor14;
        private FormMonitor formMonitor15;
        private FormMonitor formMonitor16;
        private FormMonitor formMonitor17;
        private FormMonitor formMonitor18;
        private FormMonitor formMonitor19;
        private FormMonitor formMonitor20;
        private FormMonitor formMonitor21;
        private FormMonitor formMonitor22;
        private FormMonitor formMonitor23;
        private FormMonitor formMonitor24;
        private FormMonitor formMonitor25;
        private FormMonitor formMonitor26;
        private FormMonitor formMonitor27;
        private FormMonitor formMonitor28;
        private FormMonitor formMonitor29;
        private FormMonitor formMonitor30;
        private FormMonitor formMonitor31;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStartStopMonitor));
            this.ToolStrip = new System.Windows.Forms.ToolStrip();
            this.ToolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.serialPort1 = new SolveLia.SerialPortMono(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.StartToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.StopToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.setupFreqButton = new System.Windows.Forms.ToolStripButton();
            this.ExitToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.WindowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.CascadeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TileVerticalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TileHorizontalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CloseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ToolStrip
            // 
            this.ToolStrip.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ToolStrip.ImageScalingSize = new System.Drawing.Size(30, 30);
            this.ToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StartToolStripButton,
            this.ToolStripSeparator6,
            this.StopToolStripButton,
            this.ToolStripSeparator5,
            this.setupFreqButton,
            this.ToolStripSeparator7,
            this.ExitToolStripButton,
            this.WindowsMenu});
            this.ToolStrip.Location = new System.Drawing.Point(0, 0);
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.ToolStrip.Size = new System.Drawing.Size(808, 53);
            this.ToolStrip.TabIndex = 31;
            this.ToolStrip.Text = "ToolStrip";
            // 
            // ToolStripSeparator6
            // 
            this.ToolStripSeparator6.Name = "ToolStripSeparator6";
            this.ToolStripSeparator6.Size = new System.Drawing.Size(6, 53);
            // 
            // ToolStripSeparator5
            // 
            this.ToolStripSeparator5.Name = "ToolStripSeparator5";
            this.ToolStripSeparator5.Size = new System.Drawing.Size(6, 53);
            // 
            // ToolStripSeparator7
            // 
            this.ToolStripSeparator7.Name = "ToolStripSeparator7";
            this.ToolStripSeparator7.Size = new System.Drawing.Size(6, 53);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            this.serialPort1.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort1_ErrorDataReceived);
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBox1.Location = new System.Drawing.Point(12, 56);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(121, 60);
            this.textBox1.TabIndex = 33;
            this.textBox1.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 380);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(808, 22);
            this.statusStrip1.TabIndex = 35;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripStatusLabel1.Image = global::SolveLia.Properties.Resources.media_stop1;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(16, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Image = global::SolveLia.Properties.Resources.media_stop_red1;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(125, 17);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            // 
            // StartToolStripButton
            // 
            this.StartToolStripButton.AutoSize = false;
            this.StartToolStripButton.Image = global::SolveLia.Properties.Resources.media_play;
            this.StartToolStripButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.StartToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.StartToolStripButton.Name = "StartToolStripButton";
            this.StartToolStripButton.Size = new System.Drawing.Size(100, 50);
            this.StartToolStripButton.Text = "START";
            this.StartToolStripButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.StartToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.StartToolStripButton.Click += new System.EventHandler(this.StartToolStripButton_Click);
            // 
            // StopToolStripButton
            // 
            this.StopToolStripButton.AutoSize = false;
            this.StopToolStripButton.Image = global::SolveLia.Properties.Resources.media_stop_red;
            this.StopToolStripButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.StopToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.StopToolStripButton.Name = "StopToolStripButton";
            this.StopToolStripButton.Size = new System.Drawing.Size(100, 50);
            this.StopToolStripButton.Text = "STOP";
            this.StopToolStripButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.StopToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.StopToolStripButton.Click += new System.EventHandler(this.StopToolStripButton_Click);
            // 
            // setupFreqButton
            // 
            this.setupFreqButton.AutoSize = false;
            this.setupFreqButton.Image = global::SolveLia.Properties.Resources.wrench1;
            this.setupFreqButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.setupFreqButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.setupFreqButton.Name = "setupFreqButton";
            this.setupFreqButton.Size = new System.Drawing.Size(100, 50);
            this.setupFreqButton.Text = "SETUP FREQ.";
            this.setupFreqButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.setupFreqButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.setupFreqButton.Click += new System.EventHandler(this.setupFreqButton_Click);
            // 
            // ExitToolStripButton
            // 
            this.ExitToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ExitToolStripButton.AutoSize = false;
            this.ExitToolStripButton.Image = global::SolveLia.Properties.Resources.exit1;
            this.ExitToolStripButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.ExitToolStripButton.ImageTransparentColor = System.Drawing.Color.Black;
            this.ExitToolStripButton.Name = "ExitToolStripButton";
            this.ExitToolStripButton.Size = new System.Drawing.Size(100, 50);
            this.ExitToolStripButton.Text = "EXIT";
            this.ExitToolStripButton.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ExitToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.ExitToolStripButton.Click += new System.EventHandler(this.ExitToolStripButton_Click);
            // 
            // WindowsMenu
            // 
            this.WindowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CascadeToolStripMenuItem,
            this.TileVerticalToolStripMenuItem,
            this.TileHorizontalToolStripMenuItem,
            this.CloseAllToolStripMenuItem});
            this.WindowsMenu.Image = global::SolveLia.Properties.Resources.window_view;
            this.WindowsMenu.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.WindowsMenu.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.WindowsMenu.Name = "WindowsMenu";
            this.WindowsMenu.Size = new System.Drawing.Size(62, 53);
            this.WindowsMenu.Text = "Windows";
            this.WindowsMenu.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.WindowsMenu.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            // 
            // CascadeToolStripMenuItem
            // 
            this.CascadeToolStripMenuItem.Image = global::SolveLia.Properties.Resources.windows;
            this.CascadeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.CascadeToolStripMenuItem.Name = "CascadeToolStripMenuItem";
            this.CascadeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.CascadeToolStripMenuItem.Text = "&Cascade";
            this.CascadeToolStripMenuItem.Click += new System.EventHandler(this.CascadeToolStripMenuItem_Click);
            // 
            // TileVerticalToolStripMenuItem
            // 
            this.TileVerticalToolStripMenuItem.Image = global::SolveLia.Properties.Resources.window_split_hor;
            this.TileVerticalToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TileVerticalToolStripMenuItem.Name = "TileVerticalToolStripMenuItem";
            this.TileVerticalToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.TileVerticalToolStripMenuItem.Text = "Tile &Vertical";
            this.TileVerticalToolStripMenuItem.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
            // 
            // TileHorizontalToolStripMenuItem
            // 
            this.TileHorizontalToolStripMenuItem.Image = global::SolveLia.Properties.Resources.window_split_ver;
            this.TileHorizontalToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.TileHorizontalToolStripMenuItem.Name = "TileHorizontalToolStripMenuItem";
            this.TileHorizontalToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.TileHorizontalToolStripMenuItem.Text = "Tile &Horizontal";
            this.TileHorizontalToolStripMenuItem.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // CloseAllToolStripMenuItem
            // 
            this.CloseAllToolStripMenuItem.Image = global::SolveLia.Properties.Resources.folder_window;
            this.CloseAllToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.CloseAllToolStripMenuItem.Name = "CloseAllToolStripMenuItem";
            this.CloseAllToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.CloseAllToolStripMenuItem.Text = "C&lose All";
            this.CloseAllToolStripMenuItem.Visible = false;
            this.CloseAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // FormStartStopMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(808, 402);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.ToolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FormStartStopMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormStartStopMonitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormStartStopMonitor_FormClosing);
            this.ToolStrip.ResumeLayout(false);
            this.ToolStrip.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private void initForm()
        {
            formMonitor0 = new FormMonitor();
            formMonitor1 = new FormMonitor();
            formMonitor2 = new FormMonitor();
            formMonitor3 = new FormMonitor();
            formMonitor4 = new FormMonitor();
            formMonitor5 = new FormMonitor();
            formMonitor6 = new FormMonitor();
            formMonitor7 = new FormMonitor();
            formMonitor8 = new FormMonitor();
            formMonitor9 = new FormMonitor();
            formMonitor10 = new FormMonitor();
            formMonitor11 = new FormMonitor();
            formMonitor12 = new FormMonitor();
            formMonitor13 = new FormMonitor();
            formMonitor14 = new FormMonitor();
            formMonitor15 = new FormMonitor();
            formMonitor16 = new FormMonitor();
            formMonitor17 = new FormMonitor();
            formMonitor18 = new FormMonitor();
            formMonitor19 = new FormMonitor();
            formMonitor20 = new FormMonitor();
            formMonitor21 = new FormMonitor();
            formMonitor22 = new FormMonitor();
            formMonitor23 = new FormMonitor();
            formMonitor24 = new FormMonitor();
            formMonitor25 = new FormMonitor();
            formMonitor26 = new FormMonitor();
            formMonitor27 = new FormMonitor();
            formMonitor28 = new FormMonitor();
            formMonitor29 = new FormMonitor();
            formMonitor30 = new FormMonitor();
            formMonitor31 = new FormMonitor();

            timer1.Interval = 500;
            timer1.Enabled = false;
            timer1.Stop();

            formMonitor0.MdiParent = this;
            formMonitor0.Visible = false;

            formMonitor1.MdiParent = this;
            formMonitor1.Visible = false;

            formMonitor2.MdiParent = this;
            formMonitor2.Visible = false;

            formMonitor3.MdiParent = this;
            formMonitor3.Visible = false;

            formMonitor4.MdiParent = this;
            formMonitor4.Visible = false;

            formMonitor5.MdiParent = this;
            formMonitor5.Visible = false;

            formMonitor6.MdiParent = this;
            formMonitor6.Visible = false;

            formMonitor7.MdiParent = this;
            formMonitor7.Visible = false;

            formMonitor8.MdiParent = this;
            formMonitor8.Visible = false;

            formMonitor9.MdiParent = this;
            formMonitor9.Visible = false;

            formMonitor10.MdiParent = this;
            formMonitor10.Visible = false;

            formMonitor11.MdiParent = this;
            formMonitor11.Visible = false;

            formMonitor12.MdiParent = this;
            formMonitor12.Visible = false;

            formMonitor13.MdiParent = this;
            formMonitor13.Visible = false;

            formMonitor14.MdiParent = this;
            formMonitor14.Visible = false;

            formMonitor15.MdiParent = this;
            formMonitor15.Visible = false;

            formMonitor16.MdiParent = this;
            formMonitor16.Visible = false;

            formMonitor17.MdiParent = this;
            formMonitor17.Visible = false;

            formMonitor18.MdiParent = this;
            formMonitor18.Visible = false;

            formMonitor19.MdiParent = this;
            formMonitor19.Visible = false;

            formMonitor20.MdiParent = this;
            formMonitor20.Visible = false;

            formMonitor21.MdiParent = this;
            formMonitor21.Visible = false;

            formMonitor22.MdiParent = this;
            formMonitor22.Visible = false;

            formMonitor23.MdiParent = this;
            formMonitor23.Visible = false;

            formMonitor24.MdiParent = this;
            formMonitor24.Visible = false;

            formMonitor25.MdiParent = this;
            formMonitor25.Visible = false;

            formMonitor26.MdiParent = this;
            formMonitor26.Visible = false;

            formMonitor27.MdiParent = this;
            formMonitor27.Visible = false;

            formMonitor28.MdiParent = this;
            formMonitor28.Visible = false;

            formMonitor29.MdiParent = this;
            formMonitor29.Visible = false;

            formMonitor30.MdiParent = this;
            formMonitor30.Visible = false;

            formMonitor31.MdiParent = this;
            formMonitor31.Visible = false;

            fineMonitor = true;
            globals.chiudiChildForm = false;

            this.Text = "Monitor";

            ConfiguraSeriale();
            StartMonitor();
            this.LayoutMdi(MdiLayout.Cascade);

        }

        #endregion

        //Dichiarazione TABELLE Monitor
        private DataTable[] dt = new DataTable[globals.MAX_CHANNEL + 1];
        // Contatore per indice record
        private double[] RecordCounter = new double[globals.MAX_CHANNEL + 1];
        // Variabile di diagnostica
        private string str_diagnostica;
        // flag di Monitor
        private bool fineMonitor;
        // Indica il percorso della cartella dove sono memorizzati i dati salvati nel Monitor
        private string pathFile = "";

        ////////////////////////////////////////////////////////////////////////////////
        // Stringa di invio e ricezione per l'interrogazione Monitor Scanner
        private string DatoSpedito;
        private string DatoRicevuto;
        // Semaforo per la gestione dello Scanner
        private int fg_semaforo_scanner;
        // Indice del dispositivo corente per la scansione dell'array
        private int IndiceCorrente;
        //Flag per il contatore
        //attaccato al tick del timer
        private bool fg_ContatoreTimer1;
        // Contatore per la gestione dei tempi di riposo
        private int ContatoreTimer1;
        ////////////////////////////////////////////////////////////////////////////////

        // Variabille del Monitor
        private int Retry;

        /// <summary>
        /// Costruttore della Form del Monitor
        /// </summary>
        public FormStartStopMonitor()
        {
            //
            // Richiesta per il supporto della finestra di progettazione
            //
            InitializeComponent();
            this.initForm();
            globals.ripartiMonitor = -2;
        }

        /// <summary>
        /// Chiusura del monitor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExitToolStripButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Gestione delle finestre secondarie Monitor Cascade
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        /// <summary>
        /// Gestione delle finestre secondarie Monitor Tile Vertical
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        /// <summary>
        /// Gestione delle finestre secondarie Monitor Tile Horizontal
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        /// <summary>
        /// Gestione delle finestre secondarie Monitor Tile Close
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            endAllChildForm();
        }

        /// <summary>
        /// Gestione chiusura di tutte le finestre del Monitor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormStartStopMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (fineMonitor == false)
            {
                e.Cancel = true;

            }

            else if (globals.ripartiMonitor == -1)
            {
                globals.ripartiMonitor = 0;
                e.Cancel = false;
                return;
            }
            else
            {
                DialogResult r = MessageBox.Show(globals.StringaTesto[310], globals.StringaTesto[101], MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (r == DialogResult.Yes) { creaFileCab(); }
                else
                {

                    //Elimina il file .xml appena creato
                    //e quindi solo il log dei monitor
                    string fileName = globals.path_dispositivo[globals.RecordDaVisualizzare[globals.IndiceRecord - 1]];
                    string[] fileParts = fileName.Split(new char[] { '\\' });
                    string pathName = "";
                    int j;
                    for (j = 0; j < fileParts.Length - 2; j++)
                        pathName = pathName + fileParts[j] + "\\";
                    pathName = pathName + fileParts[j];
                    try { EliminaCartella(pathName); }
                    catch { };
                }
                endAllChildForm();
                globals.fg_check = 1;
                e.Cancel = false;
            }

        }

        /// <summary>
        /// Gestione chiusura di tutte le form fills del monitor
        /// </summary>
        private void endAllChildForm()
        {
            globals.chiudiChildForm = true;
            foreach (Form childForm in MdiChildren)
                childForm.Close();
            globals.chiudiChildForm = false;
        }

        /// <summary>
        /// Re-Impostazione della frequenza di monitor.
        /// Attenzione: non effettua alcuna set-up, ma reimposta la schermata di set-up
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void setupFreqButton_Click(object sender, EventArgs e)
        {
            globals.MonitorDaMdiParent1 = false;
            FormSelectFreqMonitor form1 = new FormSelectFreqMonitor();
            form1.MdiParent = this;
            form1.Show();
        }


        /// <summary>
        /// Con questa funzione ricerco tutti i dispositivi che hanno il flag visualizza = TRUE
        /// Quando ne  trovo uno creo le cartella ed i file corrispondenti e apro la 
        /// form corrispondente
        /// </summary>
        private void RicercaDispositivi()
        {
            //prima carica tutti i dispostivi visibili
            int R = 1;
            int index = 0;
            globals.IndiceRecord = 0;
            while (R <= globals.MAX_CHANNEL)
            {
                globals.NuovoCampione[R] = false;

                if (globals.DinSelect[R])
                {
                    globals.RecordDaVisualizzare[index] = R;
                    CreaFiles(R);
                    globals.CanaleCorrente = R;

                    switch (index)
                    {
                        case 0:
                            formMonitor0.loadValue();
                            formMonitor0.Visible = true;
                            break;
                        case 1:
                            formMonitor1.loadValue();
                            formMonitor1.Visible = true;
                            break;

                        case 2:
                            formMonitor2.loadValue();
                            formMonitor2.Visible = true;
                            break;

                        case 3:
                            formMonitor3.loadValue();
                            formMonitor3.Visible = true;
                            break;
                        case 4:
                            formMonitor4.loadValue();
                            formMonitor4.Visible = true;
                            break;
                        case 5:
                            formMonitor5.loadValue();
                            formMonitor5.Visible = true;
                            break;
                        case 6:
                            formMonitor6.loadValue();
                            formMonitor6.Visible = true;
                            break;
                        case 7:
                            formMonitor7.loadValue();
                            formMonitor7.Visible = true;
                            break;

                        case 8:
                            formMonitor8.loadValue();
                            formMonitor8.Visible = true;
                            break;

                        case 9:
                            formMonitor9.loadValue();
                            formMonitor9.Visible = true;
                            break;
                        case 10:
                            formMonitor10.loadValue();
                            formMonitor10.Visible = true;
                            break;
                        case 11:
                            formMonitor11.loadValue();
                            formMonitor11.Visible = true;
                            break;
                        case 12:
                            formMonitor12.loadValue();
                            formMonitor12.Visible = true;
                            break;
                        case 13:
                            formMonitor13.loadValue();
                            formMonitor13.Visible = true;
                            break;
                        case 14:
                            formMonitor14.loadValue();
                            formMonitor14.Visible = true;
                            break;
                        case 15:
                            formMonitor15.loadValue();
                            formMonitor15.Visible = true;
                            break;
                        case 16:
                            formMonitor16.loadValue();
                            formMonitor16.Visible = true;
                            break;
                        case 17:
                            formMonitor17.loadValue();
                            formMonitor17.Visible = true;
                            break;
                        case 18:
                            formMonitor18.loadValue();
                            formMonitor18.Visible = true;
                            break;
                        case 19:
                            formMonitor19.loadValue();
                            formMonitor19.Visible = true;
                            break;
                        case 20:
                            formMonitor20.loadValue();
                            formMonitor20.Visible = true;
                            break;
                        case 21:
                            formMonitor21.loadValue();
                            formMonitor21.Visible = true;
                            break;
                        case 22:
                            formMonitor22.loadValue();
                            formMonitor22.Visible = true;
                            break;
                        case 23:
                            formMonitor23.loadValue();
                            formMonitor23.Visible = true;
                            break;
                        case 24:
                            formMonitor24.loadValue();
                            formMonitor24.Visible = true;
                            break;
                        case 25:
                            formMonitor25.loadValue();
                            formMonitor25.Visible = true;
                            break;
                        case 26:
                            formMonitor26.loadValue();
                            formMonitor26.Visible = true;
                            break;
                        case 27:
                            formMonitor27.loadValue();
                            formMonitor27.Visible = true;
                            break;
                        case 28:
                            formMonitor28.loadValue();
                            formMonitor28.Visible = true;
                            break;
                        case 29:
                            formMonitor29.loadValue();
                            formMonitor29.Visible = true;
                            break;
                        case 30:
                            formMonitor30.loadValue();
                            formMonitor30.Visible = true;
                            break;
                        case 31:
                            formMonitor31.loadValue();
                            formMonitor31.Visible = true;
                            break;
                    }
                    index++;
                }
                R = R + 1;

            }
            globals.IndiceRecord = index;
        }


        private int Conv_Hex_to_Dec(string hexValue)
        {
            return int.Parse(hexValue, System.Globalization.NumberStyles.HexNumber);

        }

        private void CreaFiles(int canale)
        {
            string indice_dec = canale.ToString("D3");
            // PathFile dell'intero monitor
            globals.path_dispositivo[canale] = pathFile + "\\Monitor" + indice_dec;
            //Crea la cartella MonitorXXX
            System.IO.Directory.CreateDirectory(globals.path_dispositivo[canale]);
            // Creo la tebella myDevice
            DataTable myDevice = new DataTable("Device");
            myDevice.Columns.Add("InstrPresent", typeof(string));
            myDevice.Columns.Add("InstrChannel", typeof(string));
            myDevice.Columns.Add("InstrModel", typeof(string));
            myDevice.Columns.Add("InstrType", typeof(string));
            myDevice.Columns.Add("InstrSN", typeof(string));
            myDevice.Columns.Add("InstrFirmVer", typeof(string));
            myDevice.Columns.Add("InstrFirmDate", typeof(string));
            myDevice.Columns.Add("InstrDataCal", typeof(string));
            myDevice.Columns.Add("ProbeType", typeof(string));
            myDevice.Columns.Add("ProbeSN", typeof(string));
            myDevice.Columns.Add("ProbeDataCal_F", typeof(string));
            myDevice.Columns.Add("ProbeDataCal_U", typeof(string));
            myDevice.Columns.Add("UserID", typeof(string));
            myDevice.Columns.Add("SerialPort", typeof(string));
            myDevice.Clear();
            myDevice.Rows.Add(globals.InfoInstrument[canale].InstrPresent,
            globals.InfoInstrument[canale].InstrChannel,
            globals.InfoInstrument[canale].InstrModel,
            globals.InfoInstrument[canale].InstrType,
            globals.InfoInstrument[canale].InstrSN,
            globals.InfoInstrument[canale].InstrFirmVer,
            globals.InfoInstrument[canale].InstrFirmDate,
            globals.InfoInstrument[canale].InstrDataCal,
            globals.InfoInstrument[canale].ProbeType,
            globals.InfoInstrument[canale].ProbeSN,
            globals.InfoInstrument[canale].ProbeDataCal_F,
            globals.InfoInstrument[canale].ProbeDataCal_U,
            globals.InfoInstrument[canale].UserID,
            globals.InfoInstrument[canale].SerialPort);
            myDevice.AcceptChanges();
            myDevice.WriteXml(globals.path_dispositivo[canale] + "\\LogDev.xml", XmlWriteMode.WriteSchema, true);
            myDevice.Dispose();
            // Creo la tebella myFile
            dt[canale] = new DataTable("Record");
            dt[canale].Columns.Add("N", typeof(double));
            dt[canale].Columns.Add("DATE", typeof(string));
            dt[canale].Columns.Add("RH", typeof(double));
            dt[canale].Columns.Add("RHq", typeof(string));
            dt[canale].Columns.Add("T", typeof(double));
            dt[canale].Columns.Add("Tq", typeof(string));
            dt[canale].Columns.Add("AH", typeof(double));
            dt[canale].Columns.Add("AHq", typeof(string));
            dt[canale].Columns.Add("MR", typeof(double));
            dt[canale].Columns.Add("MRq", typeof(string));
            dt[canale].Columns.Add("TD", typeof(double));
            dt[canale].Columns.Add("TDq", typeof(string));
            dt[canale].Columns.Add("TW", typeof(double));
            dt[canale].Columns.Add("TWq", typeof(string));
            dt[canale].Columns.Add("UM", typeof(string));
            RecordCounter[canale] = 0;

            dt[canale].AcceptChanges();
            dt[canale].WriteXml(globals.path_dispositivo[canale] + "\\LogFile.xml", XmlWriteMode.WriteSchema, true);

        }


        /// <summary>
        /// Forza lo stop del monitoraggo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StopToolStripButton_Click(object sender, EventArgs e)
        {
            StopMonitor();
        }

        /// <summary>
        /// Forza il ripristino della scaschermata di Monitor e il salvataggio del file di Log
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StartToolStripButton_Click(object sender, EventArgs e)
        {
            globals.ripartiMonitor = -1;
            SalvataggioFile(1);
        }

        private void EliminaCartella(string folder)
        {
            System.IO.Directory.Delete(folder, true);
        }


        private void SalvataggioFile(int type)
        {

            //determino la cartella e la elimino
            string fileName = globals.path_dispositivo[globals.RecordDaVisualizzare[globals.IndiceRecord - 1]];
            string[] fileParts = fileName.Split(new char[] { '\\' });

            DialogResult r;
            switch (type)
            {
                case 0:
                    r = MessageBox.Show(globals.StringaTesto[308], globals.StringaTesto[101], MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (r == DialogResult.Yes) { creaFileCab(); }
                    else
                    {
                        //Elimina il file .xml appena creato
                        //e quindi solo il log dei monitor
                        string pathName = "";
                        int j;
                        for (j = 0; j < fileParts.Length - 2; j++)
                            pathName = pathName + fileParts[j] + "\\";
                        pathName = pathName + fileParts[j];
                        EliminaCartella(pathName);
                    }

                    //chiudo tutte le form
                    endAllChildForm();

                    //parto di nuovo con il monitoraggio
                    StartMonitor();
                    this.LayoutMdi(MdiLayout.Cascade);
                    break;

                case 1:
                    r = MessageBox.Show(globals.StringaTesto[310], globals.StringaTesto[101], MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (r == DialogResult.Yes) { creaFileCab(); }
                    else
                    {
                        //Elimina il file .xml appena creato
                        //e quindi solo il log dei monitor
                        string pathName = "";
                        int j;
                        for (j = 0; j < fileParts.Length - 2; j++)
                            pathName = pathName + fileParts[j] + "\\";
                        pathName = pathName + fileParts[j];
                        EliminaCartella(pathName);
                    }

                    this.Close();
                    break;
            }

        }


        private void StartMonitor()
        {
            fineMonitor = false;

            // Creo la cartella dei dati di Monitor
            string nome = System.DateTime.Now.ToString();
            nome = nome.Replace("/", "-");
            nome = nome.Replace(":", "");
            pathFile = globals.DirectoryMonitor + "\\Monitor " + nome;
            System.IO.Directory.CreateDirectory(pathFile);
            // Schermo a pieno schermo
            this.WindowState = FormWindowState.Maximized;
            //Pulisci stringhe Sotto Cartelle Monitor
            globals.path_dispositivo = new string[globals.MAX_CHANNEL + 1];

            // Ricerca dispostivi abilitati (Flag DinSelect)
            RicercaDispositivi();

            // Abilita e disabilita pulsanti
            StartToolStripButton.Enabled = false;
            StopToolStripButton.Enabled = true;
            setupFreqButton.Enabled = false;
            ExitToolStripButton.Enabled = false;

            //Init semaforo scanner
            fg_semaforo_scanner = 0;
            //Invio richiesta
            IndiceCorrente = 0;
            InviaRichiestaDato();

            //Setto Flag ContatoreTimer1
            fg_ContatoreTimer1 = true;
            ContatoreTimer1 = 0;
            Retry = 0;
            timer1.Enabled = true;
            timer1.Start();
            toolStripStatusLabel2.Text = System.DateTime.Now.ToString("HH:mm:ss");


        }

        private void StopMonitor()
        {

            DialogResult r = MessageBox.Show(globals.StringaTesto[307], globals.StringaTesto[101], MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (r == DialogResult.Yes)
            {
                fineMonitor = true;
                StartToolStripButton.Enabled = true;
                StopToolStripButton.Enabled = false;
                setupFreqButton.Enabled = true;
                ExitToolStripButton.Enabled = true;

            }

        }

        private void Compression_MSCF(string strFileName_ini)
        {
            ArrayList Cabfiles = new ArrayList();
            CabLib.Compress Cabfile = new CabLib.Compress();
            Cabfiles.Add(new string[] { strFileName_ini + "\\LogFile.xml", "LogFile.xml" });
            Cabfiles.Add(new string[] { strFileName_ini + "\\temp.txt", "temp.txt" });
            Cabfiles.Add(new string[] { strFileName_ini + "\\LogDev.xml", "LogDev.xml" });
            Cabfile.CompressFileList(Cabfiles, strFileName_ini + "\\monitor.stx", false, 0);
            System.IO.File.Delete(strFileName_ini + "\\LogFile.xml");
            System.IO.File.Delete(strFileName_ini + "\\temp.txt");
            System.IO.File.Delete(strFileName_ini + "\\LogDev.xml");



        }

        private void creaFileCab()
        {
            int I = 0;
            int PuntaDispos;
            while (I < globals.IndiceRecord)
            {
                PuntaDispos = globals.RecordDaVisualizzare[I];
                Compression_MSCF(globals.path_dispositivo[PuntaDispos]);
                I++;
            }
            string fileName = globals.path_dispositivo[globals.RecordDaVisualizzare[globals.IndiceRecord - 1]];
            string[] fileParts = fileName.Split(new char[] { '\\' });
            string pathName = "";
            int j;
            for (j = 0; j < fileParts.Length - 2; j++)
                pathName = pathName + fileParts[j] + "\\";
            pathName = pathName + fileParts[j];

            System.Windows.Forms.MessageBox.Show(globals.StringaTesto[309] + "\n\n" + pathName, globals.StringaTesto[321], MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void ConfiguraSeriale()
        {
            string s = System.IO.File.ReadAllText(globals.DirectoryIni + "SerialConn.txt", System.Text.Encoding.UTF8);
            string[] parset = s.Split(new char[] { ';' });
            parset[0] = parset[0].Trim();
            parset[1] = parset[1].Trim();
            serialPort1.PortName = parset[0];
            serialPort1.BaudRate = (System.Convert.ToInt32(parset[1]));
            serialPort1.Handshake = System.IO.Ports.Handshake.XOnXOff;
            serialPort1.DataBits = 8;
            serialPort1.Parity = System.IO.Ports.Parity.None;
            serialPort1.StopBits = System.IO.Ports.StopBits.Two;
        }

        private void AggiornaRecord(string dato, string Addr_hex)
        {
            // Dati in arrivo da ScannerMonitor
            //A69RS003.7;22.7; 64.4  18/02/2014 13:34:41  ; 35.45;10.9;5.0;15.0;7.5;15.0;C°;U;

            string[] fields;
            int Addr_dec = Conv_Hex_to_Dec(Addr_hex);
            // LOG MONITOR
            System.IO.File.AppendAllText(globals.path_dispositivo[Addr_dec] + "\\temp.txt", dato);
            // LOG Diagnostica Debug.Print
            System.Diagnostics.Debug.Print("[ " + System.DateTime.Now.ToString("HH:mm:ss") + "  " + Addr_dec.ToString("D3") + " ]  " + dato);

            try
            {
                fields = dato.Split(new char[] { ';' });
                globals.RecMonitor[Addr_dec].counter = RecordCounter[Addr_dec];
                globals.RecMonitor[Addr_dec].data = fields[0].Substring(1).Trim();
                try
                {
                    globals.RecMonitor[Addr_dec].rh_val = double.Parse(fields[3].Trim()) / 10.0;
                    globals.RecMonitor[Addr_dec].rh_qual = "";
                }
                catch { globals.RecMonitor[Addr_dec].rh_qual = fields[3].Trim(); }
                try
                {
                    globals.RecMonitor[Addr_dec].temp_val = double.Parse(fields[4].Trim()) / 10.0;
                    globals.RecMonitor[Addr_dec].temp_qual = "";
                }
                catch { globals.RecMonitor[Addr_dec].temp_qual = fields[4].Trim(); }
                try
                {
                    globals.RecMonitor[Addr_dec].ah_val = double.Parse(fields[6].Trim()) / 10.0;
                    globals.RecMonitor[Addr_dec].ah_qual = "";
                }
                catch { globals.RecMonitor[Addr_dec].ah_qual = fields[6].Trim(); }
                try
                {
                    globals.RecMonitor[Addr_dec].mr_val = double.Parse(fields[7].Trim()) / 10.0;
                    globals.RecMonitor[Addr_dec].mr_qual = "";
                }
                catch { globals.RecMonitor[Addr_dec].mr_qual = fields[7].Trim(); }
                try
                {
                    globals.RecMonitor[Addr_dec].td_val = double.Parse(fields[8].Trim()) / 10.0;
                    globals.RecMonitor[Addr_dec].td_qual = "";
                }
                catch { globals.RecMonitor[Addr_dec].td_qual = fields[8].Trim(); }
                try
                {
                    globals.RecMonitor[Addr_dec].tw_val = double.Parse(fields[9].Trim()) / 10.0;
                    globals.RecMonitor[Addr_dec].tw_qual = "";
                }
                catch { globals.RecMonitor[Addr_dec].tw_qual = fields[9].Trim(); }
                globals.RecMonitor[Addr_dec].umtemp = fields[5].Trim();

                //End of RECORD
                //data aggiunta record
                // Storia
                dt[Addr_dec].Rows.Add(globals.RecMonitor[Addr_dec].counter,
                        globals.RecMonitor[Addr_dec].data,
                        globals.RecMonitor[Addr_dec].rh_val,
                        globals.RecMonitor[Addr_dec].rh_qual,
                        globals.RecMonitor[Addr_dec].temp_val,
                        globals.RecMonitor[Addr_dec].temp_qual,
                        globals.RecMonitor[Addr_dec].ah_val,
                        globals.RecMonitor[Addr_dec].ah_qual,
                        globals.RecMonitor[Addr_dec].mr_val,
                        globals.RecMonitor[Addr_dec].mr_qual,
                        globals.RecMonitor[Addr_dec].td_val,
                        globals.RecMonitor[Addr_dec].td_qual,
                        globals.RecMonitor[Addr_dec].tw_val,
                        globals.RecMonitor[Addr_dec].tw_qual,
                        globals.RecMonitor[Addr_dec].umtemp
                        );
                dt[Addr_dec].AcceptChanges();
                dt[Addr_dec].WriteXml(globals.path_dispositivo[Addr_dec] + "\\LogFile.xml", XmlWriteMode.WriteSchema, false);
                RecordCounter[Addr_dec]++;
                globals.NuovoCampione[Addr_dec] = true;

            }
            catch
            {
            }
        }

        private void serialPort1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            SetText(serialPort1.ReadExisting());
        }

        private void serialPort1_ErrorDataReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            SetText(serialPort1.ReadExisting());

        }


        private void SetText(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            // The form's, not the hidden textBox1's: under Mono a hidden control has no handle
            // and always answers false, so replies were handled off the UI thread.
            if (this.InvokeRequired)
            {
                try
                {
                    SetTextCallback d = new SetTextCallback(SetText);
                    this.Invoke(d, new object[] { text });
                }
                catch { }
            }
            else
            {
                this.textBox1.Text = this.textBox1.Text + text;
                if (text.Contains("\r"))
                {
                    DatoRicevuto = this.textBox1.Text;
                    textBox1.Text = "";
                    ElaboraDato();
                }
            }
        }

        private delegate void SetTextCallback(string text);

        private void ElaboraDato()
        {
            AggiornaRecord(DatoRicevuto, DatoSpedito);
            DatoRicevuto = "";
            fg_semaforo_scanner = 1;
        }

        /// <summary>
        /// Invia pacchetti datra alla Seriale
        /// </summary>
        private void InviaRichiestaDato()
        {

            string Dato = "";
            string indice = globals.RecordDaVisualizzare[IndiceCorrente].ToString("X2");
            int canale = globals.RecordDaVisualizzare[IndiceCorrente];
            DatoSpedito = indice;
            try
            {
                if (serialPort1.IsOpen == false)
                    serialPort1.Open();

                Dato = "A" + indice + "ZK1" + "\r";
                string residuo = serialPort1.ReadExisting();
                if (residuo != "")
                {
                    string LogRead = System.DateTime.Now.ToString();
                    LogRead += "   ";
                    LogRead += "serialPort1.ReadExisting: ";
                    LogRead += residuo;
                    LogRead += "\n";

                    System.IO.File.AppendAllText(globals.path_dispositivo[canale] + "\\logEventi.txt", LogRead);
                }
                if (fineMonitor) { return; }
                serialPort1.Write(Dato);
            }

            catch
            { }

        }


        /// <summary>
        /// Gestione temporizzata dello scanner dispositivi dei monitor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //Contatore del Tempo
            fg_ContatoreTimer1 = !fg_ContatoreTimer1;
            if (fg_ContatoreTimer1)
                ContatoreTimer1++;
            // Led Polling
            toolStripStatusLabel1.Enabled = !toolStripStatusLabel1.Enabled;
            //GESTIONE LOGICA
            switch (fg_semaforo_scanner)
            {
                case 0: //Non faccio niente aspetto che il semaforo diventi =1
                    break;
                case 1: //Dato arrivato
                        // Aggiorna valore
                        // Scanner istrumento corrente 
                    str_diagnostica = "dato ricevuto";
                    System.Diagnostics.Debug.Print("Retry: " + Retry + " Contatore: " + ContatoreTimer1.ToString() + "  Stato : " + fg_semaforo_scanner + " = " + str_diagnostica);

                    fg_semaforo_scanner = 4;
                    //
                    //Aggiorna record della form corrente
                    //

                    switch (IndiceCorrente)
                    {
                        case 0:
                            formMonitor0.nuovoRecord();
                            break;
                        case 1:
                            formMonitor1.nuovoRecord();
                            break;
                        case 2:
                            formMonitor2.nuovoRecord();
                            break;
                        case 3:
                            formMonitor3.nuovoRecord();
                            break;
                        case 4:
                            formMonitor4.nuovoRecord();
                            break;
                        case 5:
                            formMonitor5.nuovoRecord();
                            break;
                        case 6:
                            formMonitor6.nuovoRecord();
                            break;
                        case 7:
                            formMonitor7.nuovoRecord();
                            break;
                        case 8:
                            formMonitor8.nuovoRecord();
                            break;
                        case 9:
                            formMonitor9.nuovoRecord();
                            break;
                        case 10:
                            formMonitor10.nuovoRecord();
                            break;
                        case 11:
                            formMonitor11.nuovoRecord();
                            break;
                        case 12:
                            formMonitor12.nuovoRecord();
                            break;
                        case 13:
                            formMonitor13.nuovoRecord();
                            break;
                        case 14:
                            formMonitor14.nuovoRecord();
                            break;
                        case 15:
                            formMonitor15.nuovoRecord();
                            break;
                        case 16:
                            formMonitor16.nuovoRecord();
                            break;
                        case 17:
                            formMonitor17.nuovoRecord();
                            break;
                        case 18:
                            formMonitor18.nuovoRecord();
                            break;
                        case 19:
                            formMonitor19.nuovoRecord();
                            break;
                        case 20:
                            formMonitor20.nuovoRecord();
                            break;
                        case 21:
                            formMonitor21.nuovoRecord();
                            break;
                        case 22:
                            formMonitor22.nuovoRecord();
                            break;
                        case 23:
                            formMonitor23.nuovoRecord();
                            break;
                        case 24:
                            formMonitor24.nuovoRecord();
                            break;
                        case 25:
                            formMonitor25.nuovoRecord();
                            break;
                        case 26:
                            formMonitor26.nuovoRecord();
                            break;
                        case 27:
                            formMonitor27.nuovoRecord();
                            break;
                        case 28:
                            formMonitor28.nuovoRecord();
                            break;
                        case 29:
                            formMonitor29.nuovoRecord();
                            break;
                        case 30:
                            formMonitor30.nuovoRecord();
                            break;
                        case 31:
                            formMonitor31.nuovoRecord();
                            break;
                    }

                    return;
                case 2: //richiesta inviata - Provo a ricevere il dato
                    str_diagnostica = "richiesta inviata";
                    System.Diagnostics.Debug.Print("Retry: " + Retry + " Contatore: " + ContatoreTimer1.ToString() + "  Stato : " + fg_semaforo_scanner + " = " + str_diagnostica);

                    toolStripStatusLabel2.Enabled = true;
                    toolStripStatusLabel2.Text = System.DateTime.Now.ToString("HH:mm:ss");

                    if (Retry <= 2 || Retry > 4)
                    {
                        //Passo al prossimo dispositivo
                        if (Retry > 4) System.Diagnostics.Debug.Print("Secondo timeout: vado al prossimo dispositivo");
                        Retry = 0;
                        IndiceCorrente = IndiceCorrente + 1;
                        if (IndiceCorrente >= globals.IndiceRecord)
                        {
                            IndiceCorrente = 0;
                            toolStripStatusLabel2.Enabled = false;
                            toolStripStatusLabel2.Text = System.DateTime.Now.ToString("HH:mm:ss");
                            // Procedura di attesa al termine del ciclo di Scan
                            if (ContatoreTimer1 >= globals.FrequenzaMonitor)
                            {
                                ContatoreTimer1 = 0;
                                fg_semaforo_scanner = 0;
                                InviaRichiestaDato();
                            }
                            else
                            {
                                fg_semaforo_scanner = 3;
                                return;
                            }


                        }
                        else
                        {
                            fg_semaforo_scanner = 0;
                            InviaRichiestaDato();
                        }

                    }
                    else if (Retry > 2)
                    {
                        //Timeout Seriale
                        System.Diagnostics.Debug.Print("Primo timeout: ripeto la richiesta");
                        fg_semaforo_scanner = 0;
                        InviaRichiestaDato();

                    }

                    return;
                case 3:
                    str_diagnostica = "attesa fine tempo di ciclo";
                    System.Diagnostics.Debug.Print("Retry: " + Retry + " Contatore: " + ContatoreTimer1.ToString() + "  Stato : " + fg_semaforo_scanner + " = " + str_diagnostica);
                    //
                    // Procedura di attesa al termine del ciclo di Scan
                    if (ContatoreTimer1 >= globals.FrequenzaMonitor)
                    {
                        ContatoreTimer1 = 0;
                        fg_semaforo_scanner = 0;
                        InviaRichiestaDato();
                    }
                    else
                    {
                        fg_semaforo_scanner = 3;
                        return;
                    }

                    return;
                case 4://pausa
                    str_diagnostica = "pausa";
                    System.Diagnostics.Debug.Print("Retry: " + Retry + " Contatore: " + ContatoreTimer1.ToString() + "  Stato : " + fg_semaforo_scanner + " = " + str_diagnostica);
                    //
                    //Ritorno in attesa di dati
                    //
                    fg_semaforo_scanner = 2;
                    return;
            }
            str_diagnostica = "dato non pronto";
            Retry++;
            System.Diagnostics.Debug.Print("Retry: " + Retry + " Contatore: " + ContatoreTimer1.ToString() + "  Stato : " + fg_semaforo_scanner + " = " + str_diagnostica);

            if (Retry > 4)
            {
                //Dispositivo non risponde ai comandi

                //Timeout Seriale
                System.Diagnostics.Debug.Print("Secondo timeout: vado al prossimo dispositivo");
                Retry = 0;
                IndiceCorrente = IndiceCorrente + 1;
                //Se ciclati tutti i dispositiv ricomincio
                if (IndiceCorrente >= globals.IndiceRecord)
                {
                    IndiceCorrente = 0;
                    toolStripStatusLabel2.Enabled = false;
                    toolStripStatusLabel2.Text = System.DateTime.Now.ToString("HH:mm:ss");
                    // Procedura di attesa al termine del ciclo di Scan
                    if (ContatoreTimer1 >= globals.FrequenzaMonitor)
                    {
                        ContatoreTimer1 = 0;
                        fg_semaforo_scanner = 0;
                        InviaRichiestaDato();
                    }
                    else
                    {
                        fg_semaforo_scanner = 3;
                        return;
                    }
                }
                else
                    InviaRichiestaDato();
            }
        }
    }
}
