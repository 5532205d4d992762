/*
 * Main MDI window: on start it loads the language texts; from its menu the user picks the serial
 * port and searches the bus, and each instrument found is then queried and listed.
 * LeggiDispositivi fills the shared globals.InfoInstrument by address and packs the found
 * addresses into globals.TableCh. AggiornaElenco turns TableCh into list rows in the same order,
 * so a row index is also a TableCh index. Selecting a row stores that index and its hex address in
 * globals; Setup and 9600 baud refuse to open until a row is selected.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace SolveLia
{
    /// <summary>
    /// Finestra principale: connessione seriale, ricerca dei dispositivi e loro elenco, da cui si
    /// aprono le altre funzioni sullo strumento selezionato.
    /// </summary>
    public class MDIParent1 : Form
    {
        private MenuStrip menuStrip;
        private ToolStripMenuItem SerialeToolStripMenuItem;
        private ToolStripMenuItem RicercaToolStripMenuItem;
        private ToolStripMenuItem SetupToolStripMenuItem;
        private ToolStripMenuItem MonitorToolStripMenuItem;
        private ToolStripMenuItem BassaVelocitaToolStripMenuItem;
        private ToolStripMenuItem EsciToolStripMenuItem;
        /// <summary>
        /// Rows are added in TableCh order and MultiSelect is off, so SelectedIndices[0] is the one
        /// selected row and also its index in TableCh.
        /// </summary>
        private ListView listViewDispositivi;
        private ColumnHeader columnCanale;
        private ColumnHeader columnModello;
        private ColumnHeader columnSN;
        private ColumnHeader columnUserID;
        private System.ComponentModel.IContainer components = null;

        public MDIParent1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Paths and texts must be set first: CaricaLabel fills globals.StringaTesto for the
        /// language read here, and every caption below comes from that array. A missing Lingua.txt
        /// makes ReadAllText throw, and Load fails.
        /// </summary>
        private void MDIParent1_Load(object sender, EventArgs e)
        {
            // Trailing separators are trimmed and exactly one is appended, so "base" and "base/"
            // both give "base/" where the separator is "/". The Monitor and Logging paths are
            // built on it without adding a separator of their own.
            globals.DirectoryIni = FormSetupStrumenti.GetAppDir().TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
            globals.DirectoryMonitor = globals.DirectoryIni + "Monitor";
            globals.pathFileLogging = globals.DirectoryIni + "Logging";
            // Trim drops a trailing newline, so "ENG\n" becomes "ENG". CaricaLabel may still
            // rewrite globals.Language, as the tests show for "POR-BRA".
            globals.Language = File.ReadAllText(globals.DirectoryIni + "Lingua.txt").Trim();
            Dizionario.CaricaLabel();
            this.Text = globals.StringaTesto[36];
            SerialeToolStripMenuItem.Text = globals.StringaTesto[346];
            RicercaToolStripMenuItem.Text = globals.StringaTesto[27];
            SetupToolStripMenuItem.Text = globals.StringaTesto[333];
            MonitorToolStripMenuItem.Text = globals.StringaTesto[334];
            EsciToolStripMenuItem.Text = globals.StringaTesto[86];
            columnCanale.Text = globals.StringaTesto[11];
            columnModello.Text = globals.StringaTesto[15];
            columnSN.Text = globals.StringaTesto[16];
            columnUserID.Text = globals.StringaTesto[6];
        }

        private void SerialeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FormCercaSeriale form = new FormCercaSeriale())
                form.ShowDialog(this);
            // The outcome is read from globals.fg_seriale after the dialog closes, not from the
            // dialog's result.
            if (globals.fg_seriale)
                MessageBox.Show(globals.StringaTesto[181], globals.StringaTesto[36], MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(globals.StringaTesto[263], globals.StringaTesto[101], MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void RicercaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Index 0 is never a bus address, so marking starts at 1 and covers every address up
            // to MAX_CHANNEL.
            for (int i = 1; i <= globals.MAX_CHANNEL; i++)
                globals.DispositiviDaCercare[i] = true;
            using (FormDiscovery form = new FormDiscovery())
                form.ShowDialog(this);
            // Without a working connection nothing is queried, and the old list stays as it is.
            if (!globals.fg_seriale) return;
            LeggiDispositivi();
            AggiornaElenco();
            // An empty list after the query means no instrument was listed; with MAX_CHANNEL at
            // 250 the message names the range "1-250".
            if (listViewDispositivi.Items.Count == 0)
                MessageBox.Show(globals.StringaTesto[37] + " 1-" + globals.MAX_CHANNEL + "\n\n" + globals.StringaTesto[41] + "\n" +
                    globals.StringaTesto[38] + "\n" + globals.StringaTesto[39] + "\n" + globals.StringaTesto[40],
                    globals.StringaTesto[101], MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Legge identità (ZGX) e User ID (ZGB) di ogni dispositivo trovato e riempie TableCh.
        /// </summary>
        private void LeggiDispositivi()
        {
            // Only the first ';' field of SerialConn.txt, trimmed, is used, as the port name:
            // "port;9600" gives "port". The speed here is always 9600, whatever the file says.
            string[] conn = File.ReadAllText(globals.DirectoryIni + "SerialConn.txt").Split(';');
            // Clearing TableCh first leaves zeros after the last found address, and AggiornaElenco
            // stops at the first zero.
            Array.Clear(globals.TableCh, 0, globals.TableCh.Length);
            using (SerialPort porta = new SerialPort(conn[0].Trim(), 9600, Parity.None, 8, StopBits.Two))
            {
                porta.Handshake = Handshake.XOnXOff;
                // ReadTo throws TimeoutException when no carriage return arrives within 800 ms.
                // The exception leaves this method, and the using block closes the port.
                porta.ReadTimeout = 800;
                porta.Open();
                int n = 0;
                for (int d = 1; d <= globals.MAX_CHANNEL; d++)
                {
                    // Only addresses marked present are queried, in ascending order, so TableCh
                    // ends up sorted.
                    if (!globals.InfoInstrument[d].InstrPresent) continue;
                    // Dropping leftover bytes first keeps an earlier or late reply from being read
                    // as this address's answer.
                    porta.DiscardInBuffer();
                    // The address goes out as two uppercase hex digits: address 17 gives
                    // "A11ZGX\r".
                    porta.Write("A" + d.ToString("X2") + "ZGX\r");
                    // The first character of the reply is dropped and the rest is split on ';'.
                    // All six fields read below must be present, or indexing campi throws.
                    string[] campi = porta.ReadTo("\r").Trim().Substring(1).Split(';');
                    porta.Write("A" + d.ToString("X2") + "ZGB\r");
                    // The User ID is whatever follows the first nine characters of the trimmed
                    // reply.
                    globals.InfoInstrument[d].UserID = porta.ReadTo("\r").Trim().Substring(9);
                    // D3 pads the address to three digits: 7 becomes "n. 007".
                    globals.InfoInstrument[d].InstrChannel = "n. " + d.ToString("D3");
                    globals.InfoInstrument[d].InstrModel = campi[0];
                    globals.InfoInstrument[d].InstrType = campi[1];
                    globals.InfoInstrument[d].InstrSN = campi[2];
                    globals.InfoInstrument[d].InstrFirmVer = campi[3];
                    globals.InfoInstrument[d].InstrFirmDate = campi[4];
                    globals.InfoInstrument[d].InstrDataCal = campi[5];
                    // n counts the instruments found, so the k-th one goes to TableCh[k-1].
                    globals.TableCh[n++] = d;
                }
            }
        }

        /// <summary>
        /// Reads TableCh up to its first zero. Items.Clear also empties the selection, but
        /// globals.Indice and SetupChannel_Hex are not reset: they keep their last values until a
        /// row is picked again.
        /// </summary>
        private void AggiornaElenco()
        {
            listViewDispositivi.Items.Clear();
            for (int i = 0; i < globals.TableCh.Length && globals.TableCh[i] != 0; i++)
            {
                InfoStrumento info = globals.InfoInstrument[globals.TableCh[i]];
                listViewDispositivi.Items.Add(new ListViewItem(new string[] { info.InstrChannel, info.InstrModel, info.InstrSN, info.UserID }));
            }
        }

        private void listViewDispositivi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires when the selection becomes empty; returning then avoids reading
            // SelectedIndices[0] from an empty collection.
            if (listViewDispositivi.SelectedIndices.Count == 0) return;
            globals.Indice = listViewDispositivi.SelectedIndices[0];
            // With TableCh = {3, 17, 0, ...}, selecting row 1 gives Indice 1 and SetupChannel_Hex
            // "11".
            globals.SetupChannel_Hex = globals.TableCh[globals.Indice].ToString("X2");
        }

        /// <summary>
        /// Vero se un dispositivo dell'elenco è selezionato; altrimenti lo dice all'utente.
        /// </summary>
        private bool DispositivoSelezionato()
        {
            if (listViewDispositivi.SelectedIndices.Count > 0) return true;
            MessageBox.Show(globals.StringaTesto[246], globals.StringaTesto[101], MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private void SetupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!DispositivoSelezionato()) return;
            // tipoDiAccesso 0 opens FormSetupStrumenti and any other value opens
            // FormImpostaStrumenti. Either one is shown modally and disposed by using.
            using (Form setup = globals.tipoDiAccesso == 0 ? (Form)new FormSetupStrumenti() : new FormImpostaStrumenti())
                setup.ShowDialog(this);
            // The rows are rebuilt from InfoInstrument once the dialog closes, so they show
            // InfoInstrument as the dialog left it.
            AggiornaElenco();
        }

        private void MonitorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag is set before the form is built. Unlike Setup and 9600 baud, no selection
            // is required here.
            globals.MonitorDaMdiParent1 = true;
            FormSelectFreqMonitor form = new FormSelectFreqMonitor();
            // As an MDI child shown modelessly, the form leaves this window usable while it runs.
            form.MdiParent = this;
            form.Show();
        }

        private void BassaVelocitaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!DispositivoSelezionato()) return;
            // FormBassaVelocita fa tutto nel costruttore e non si chiude da sola.
            new FormBassaVelocita().Dispose();
        }

        private void EsciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BassaVelocitaToolStripMenuItem keeps its fixed "9600 baud" text; the other captions are
        /// left empty here and filled in Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.SerialeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RicercaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MonitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BassaVelocitaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EsciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listViewDispositivi = new System.Windows.Forms.ListView();
            this.columnCanale = new System.Windows.Forms.ColumnHeader();
            this.columnModello = new System.Windows.Forms.ColumnHeader();
            this.columnSN = new System.Windows.Forms.ColumnHeader();
            this.columnUserID = new System.Windows.Forms.ColumnHeader();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SerialeToolStripMenuItem,
            this.RicercaToolStripMenuItem,
            this.SetupToolStripMenuItem,
            this.MonitorToolStripMenuItem,
            this.BassaVelocitaToolStripMenuItem,
            this.EsciToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(784, 24);
            // 
            // SerialeToolStripMenuItem
            // 
            this.SerialeToolStripMenuItem.Name = "SerialeToolStripMenuItem";
            this.SerialeToolStripMenuItem.Click += new System.EventHandler(this.SerialeToolStripMenuItem_Click);
            // 
            // RicercaToolStripMenuItem
            // 
            this.RicercaToolStripMenuItem.Name = "RicercaToolStripMenuItem";
            this.RicercaToolStripMenuItem.Click += new System.EventHandler(this.RicercaToolStripMenuItem_Click);
            // 
            // SetupToolStripMenuItem
            // 
            this.SetupToolStripMenuItem.Name = "SetupToolStripMenuItem";
            this.SetupToolStripMenuItem.Click += new System.EventHandler(this.SetupToolStripMenuItem_Click);
            // 
            // MonitorToolStripMenuItem
            // 
            this.MonitorToolStripMenuItem.Name = "MonitorToolStripMenuItem";
            this.MonitorToolStripMenuItem.Click += new System.EventHandler(this.MonitorToolStripMenuItem_Click);
            // 
            // BassaVelocitaToolStripMenuItem
            // 
            this.BassaVelocitaToolStripMenuItem.Name = "BassaVelocitaToolStripMenuItem";
            this.BassaVelocitaToolStripMenuItem.Text = "9600 baud";
            this.BassaVelocitaToolStripMenuItem.Click += new System.EventHandler(this.BassaVelocitaToolStripMenuItem_Click);
            // 
            // EsciToolStripMenuItem
            // 
            this.EsciToolStripMenuItem.Name = "EsciToolStripMenuItem";
            this.EsciToolStripMenuItem.Click += new System.EventHandler(this.EsciToolStripMenuItem_Click);
            // 
            // listViewDispositivi
            // 
            this.listViewDispositivi.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnCanale,
            this.columnModello,
            this.columnSN,
            this.columnUserID});
            this.listViewDispositivi.Dock = System.Windows.Forms.DockStyle.Left;
            this.listViewDispositivi.FullRowSelect = true;
            this.listViewDispositivi.HideSelection = false;
            this.listViewDispositivi.MultiSelect = false;
            this.listViewDispositivi.Name = "listViewDispositivi";
            this.listViewDispositivi.Size = new System.Drawing.Size(420, 537);
            this.listViewDispositivi.View = System.Windows.Forms.View.Details;
            this.listViewDispositivi.SelectedIndexChanged += new System.EventHandler(this.listViewDispositivi_SelectedIndexChanged);
            this.columnCanale.Width = 80;
            this.columnModello.Width = 120;
            this.columnSN.Width = 110;
            this.columnUserID.Width = 105;
            // 
            // MDIParent1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.listViewDispositivi);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MDIParent1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MDIParent1";
            this.Load += new System.EventHandler(this.MDIParent1_Load);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
