/*
 * Lets the user choose which present instruments the monitor reads and the acquisition period in
 * seconds, reading and writing the shared globals.DinSelect and globals.FrequenzaMonitor. The
 * constructor fills the list from globals.InfoInstrument and keeps a parallel list of addresses.
 * OK writes the choices back and, when globals.MonitorDaMdiParent1 is set, opens a monitor through
 * ApriMonitor. ApriMonitor opens a new monitor each time the previous one is disposed with
 * globals.ripartiMonitor at 0.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolveLia
{
    /// <summary>
    /// Impostazioni del monitor: dispositivi da monitorare (globals.DinSelect) e frequenza di
    /// acquisizione in secondi (globals.FrequenzaMonitor). Aperta dalla finestra principale, OK
    /// apre il monitor; aperta dal monitor, OK salva soltanto le impostazioni, che START applica.
    /// </summary>
    public class FormSelectFreqMonitor : Form
    {
        private CheckedListBox checkedListDispositivi;
        private Label labelFrequenza;
        private NumericUpDown numericFrequenza;
        private Label labelNota;
        private Button buttonOK;
        private System.ComponentModel.IContainer components = null;
        // indirizzo di ogni voce di checkedListDispositivi
        private List<int> indirizzi = new List<int>();

        public FormSelectFreqMonitor()
        {
            InitializeComponent();
            this.Text = globals.StringaTesto[334];
            labelFrequenza.Text = globals.StringaTesto[244] + " (s)";
            labelNota.Text = globals.StringaTesto[245];
            // Only present instruments become items, so item i maps to address indirizzi[i]: with
            // instruments at 2 and 5, item 1 is address 5.
            for (int d = 1; d <= globals.MAX_CHANNEL; d++)
            {
                if (!globals.InfoInstrument[d].InstrPresent) continue;
                indirizzi.Add(d);
                checkedListDispositivi.Items.Add(globals.InfoInstrument[d].InstrChannel + "    " + globals.InfoInstrument[d].InstrModel, globals.DinSelect[d]);
            }
            // Must lie within the 1–3600 bounds set in InitializeComponent.
            numericFrequenza.Value = globals.FrequenzaMonitor;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // With nothing checked, the form stays open and the globals are left unchanged.
            if (checkedListDispositivi.CheckedIndices.Count == 0)
            {
                MessageBox.Show(globals.StringaTesto[243], globals.StringaTesto[101], MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Clearing first sets every unchecked or absent address to false, so only the checked
            // items remain selected.
            Array.Clear(globals.DinSelect, 0, globals.DinSelect.Length);
            foreach (int i in checkedListDispositivi.CheckedIndices)
                globals.DinSelect[indirizzi[i]] = true;
            globals.FrequenzaMonitor = (int)numericFrequenza.Value;
            if (globals.MonitorDaMdiParent1)
                ApriMonitor();
            this.Close();
        }

        /// <summary>
        /// Apre il monitor come finestra a sé; quando START lo chiude (ripartiMonitor 0) ne apre
        /// uno nuovo, quando lo chiude EXIT (ripartiMonitor -2) non fa altro.
        /// </summary>
        private static void ApriMonitor()
        {
            FormStartStopMonitor monitor = new FormStartStopMonitor();
            // Disposed, non FormClosed: la nuova porta seriale si apre dopo che la vecchia è chiusa.
            monitor.Disposed += (s, e) => { if (globals.ripartiMonitor == 0) ApriMonitor(); };
            // Show returns at once, so any restart happens in the Disposed handler and not here.
            monitor.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkedListDispositivi = new System.Windows.Forms.CheckedListBox();
            this.labelFrequenza = new System.Windows.Forms.Label();
            this.numericFrequenza = new System.Windows.Forms.NumericUpDown();
            this.labelNota = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequenza)).BeginInit();
            this.SuspendLayout();
            // 
            // checkedListDispositivi
            // 
            this.checkedListDispositivi.CheckOnClick = true;
            this.checkedListDispositivi.Location = new System.Drawing.Point(12, 12);
            this.checkedListDispositivi.Name = "checkedListDispositivi";
            this.checkedListDispositivi.Size = new System.Drawing.Size(300, 184);
            // 
            // labelFrequenza
            // 
            this.labelFrequenza.Location = new System.Drawing.Point(12, 208);
            this.labelFrequenza.Name = "labelFrequenza";
            this.labelFrequenza.Size = new System.Drawing.Size(220, 20);
            // 
            // numericFrequenza
            // 
            this.numericFrequenza.Location = new System.Drawing.Point(238, 206);
            this.numericFrequenza.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.numericFrequenza.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericFrequenza.Name = "numericFrequenza";
            this.numericFrequenza.Size = new System.Drawing.Size(74, 20);
            // 
            // labelNota
            // 
            this.labelNota.Location = new System.Drawing.Point(12, 234);
            this.labelNota.Name = "labelNota";
            this.labelNota.Size = new System.Drawing.Size(300, 42);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(237, 282);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // FormSelectFreqMonitor
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 317);
            this.Controls.Add(this.checkedListDispositivi);
            this.Controls.Add(this.labelFrequenza);
            this.Controls.Add(this.numericFrequenza);
            this.Controls.Add(this.labelNota);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSelectFreqMonitor";
            this.Text = "FormSelectFreqMonitor";
            ((System.ComponentModel.ISupportInitialize)(this.numericFrequenza)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
