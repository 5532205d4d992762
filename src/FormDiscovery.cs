/*
 * The form scans a serial line for instruments while it loads and closes itself as soon as it is
 * shown. Load reads the port name from a text file and sets fixed line settings. It then checks
 * that the port opens and polls each channel flagged in globals.DispositiviDaCercare up to three
 * times, recording presence in globals.InfoInstrument. A channel counts as present when a reply
 * byte arrives within 80 ms of its query.
 */
using System;
using System.Threading;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

namespace SolveLia
{
    public class FormDiscovery : Form
    {
        private SerialPort serialPort1;
        private System.ComponentModel.IContainer components = null;

        public FormDiscovery()
        {
            InitializeComponent();
        }

        private void ConfiguraSeriale()
        {
            // Leggo la configurazione dal file di testo
            string testo = System.IO.File.ReadAllText(globals.DirectoryIni + "SerialConn.txt", Encoding.UTF8);
            // The file must hold at least two ';'-separated fields, or the index 1 access below
            // throws; only the first field, the port name, is applied.
            string[] ArrayConfigSerial = testo.Split(';');

            ArrayConfigSerial[0] = ArrayConfigSerial[0].Trim();
            ArrayConfigSerial[1] = ArrayConfigSerial[1].Trim();

            serialPort1.PortName = ArrayConfigSerial[0];
            serialPort1.BaudRate = 9600; // Rate 1200, 9600, 19200, 28800, 38400
            serialPort1.Handshake = Handshake.XOnXOff;
            serialPort1.DataBits = 8;
            serialPort1.Parity = Parity.None;
            serialPort1.StopBits = StopBits.Two;
        }

        /// <summary>
        /// Returns the first reply byte (0 to 255), or -1 when nothing arrives within the 80 ms
        /// read timeout.
        /// </summary>
        private int InviaDato(string dato, string chiusura)
        {
            // Dropping stale input keeps a leftover byte from an earlier query from counting as
            // this reply.
            serialPort1.DiscardInBuffer();
            serialPort1.ReadTimeout = 80;
            int rit = -1;
            serialPort1.Write(dato);
            try
            {
                rit = serialPort1.ReadByte();
            }
            catch { }
            return rit;
        }


        private void RicercaDispositivi()
        {
            // Channels are indexed from 1 to MAX_CHANNEL, so every channel starts absent before
            // the scan.
            for (int i = 1; i <= globals.MAX_CHANNEL; i++)
            {                
                globals.InfoInstrument[i].InstrPresent = false;
                globals.InfoInstrument[i].Check = false;
            }

            try
            {
                // Opening and closing once only tests that the port is usable; on failure every
                // channel stays absent.
                if (!serialPort1.IsOpen) serialPort1.Open();
                serialPort1.Close();
            }
            catch
            {
                globals.fg_seriale = false; //non c'è la porta seriale
                MessageBox.Show(globals.StringaTesto[349],
                    globals.StringaTesto[101], MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Thread.Sleep(20);
            serialPort1.Open();
            Thread.Sleep(20);
            // Ricerco i dispositivi presenti:
            for (int d = 1; d <= globals.MAX_CHANNEL; d++)
            {
                if (globals.DispositiviDaCercare[d] == false) continue;

                // A positive answer stops the retries early.
                for (int numeroprova = 0; numeroprova < 3; numeroprova++)
                {
                    // 3 tentativi di ricerca per ogni strumento

                    globals.InfoInstrument[d].InstrPresent = CheckDispositivo(d);
                    if (globals.InfoInstrument[d].InstrPresent == true) break;
                }
            }
        }

        /// <summary>
        /// Sends "A", the address as two uppercase hex digits and "Z*"; for example, address 10
        /// gives "A0AZ*". Any exception reports the device as absent.
        /// </summary>
        private bool CheckDispositivo(int addr)
        {
            try
            {
                // prima aspetto che il buffer di uscita sia vuoto
                do
                {
                } while (serialPort1.BytesToWrite != 0);
                // aspetto 20 millisecondi
                Thread.Sleep(20);
                // poi invio il comando di interrogazione dello strumento
                if (InviaDato("A" + addr.ToString("X2") + "Z*", "&") == -1) return false;
                return true;
            }
            catch
            {
            }
            return false;
        }

        private void FormDiscovery_Load(object sender, EventArgs e)
        {
            this.ConfiguraSeriale();
            if (serialPort1.IsOpen) serialPort1.Close();
            // Set before the scan, which clears it again if the port cannot be opened.
            globals.fg_seriale = true; //porta seriale presente
            this.RicercaDispositivi();
            if (serialPort1.IsOpen) serialPort1.Close();
        }

        private void FormDiscovery_Shown(object sender, EventArgs e)
        {
            // Closing on Shown means the form exists only for the scan done in Load.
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.SuspendLayout();
            // 
            // FormDiscovery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormDiscovery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormDiscovery";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.FormDiscovery_Load);
            this.Shown += new System.EventHandler(this.FormDiscovery_Shown);
            this.ResumeLayout(false);
        }
    }
}
