/*
 * Searches for a serial port where a device answers and saves it in SerialConn.txt. On load it
 * first tries the port named in that file, then, if that fails, every port the system lists. It
 * sets `globals.fg_seriale` to record whether a port was found. Each attempt configures the port
 * at 57600 baud, sends one command, drops to 9600 baud and sends a second command that must be
 * answered with "&". The form closes itself as soon as it is shown, so opening it runs the whole
 * search once.
 */
using System;
using System.IO.Ports;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.IO;
using System.Windows.Forms;

namespace SolveLia
{
    public class FormCercaSeriale : Form
    {
        private System.IO.Ports.SerialPort serialPort1;

        #region Codice del designer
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
            // FormCercaSeriale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormCercaSeriale";
            this.Text = "FormCercaSeriale";
            this.Load += new System.EventHandler(this.FormCercaSeriale_Load);
            this.Shown += new System.EventHandler(this.FormCercaSeriale_Shown);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        #endregion
        public FormCercaSeriale()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The connection is closed first because `SerialPort` does not allow `PortName` to be
        /// changed while the port is open.
        /// </summary>
        private void ConfiguraSeriale(string port)
        {
            if(serialPort1.IsOpen) serialPort1.Close();
            serialPort1.PortName = port;
            serialPort1.BaudRate = 57600;
            serialPort1.Handshake = Handshake.XOnXOff;
            serialPort1.DataBits = 8;
            serialPort1.Parity = Parity.None;
            serialPort1.StopBits = StopBits.Two;
        }
        /// <summary>
        /// Empty input is discarded so that `ReadTo` sees only the reply to this write. With a
        /// non-empty `chiusura`, the call blocks until that text arrives or throws
        /// `TimeoutException` after 800 ms; an empty `chiusura` means no reply is awaited.
        /// </summary>
        private void InviaDato(string dato, string chiusura)
        {
            if (!serialPort1.IsOpen) serialPort1.Open();
            serialPort1.DiscardInBuffer();
            serialPort1.ReadTimeout = 800;
            serialPort1.Write(dato);
            if (chiusura != "")
            {
                serialPort1.ReadTo(chiusura);
            }
        }
        /// <summary>
        /// Any exception, such as a missing or busy port or a reply timeout, makes this return
        /// false. On success the port stays open at 9600 baud.
        /// </summary>
        private bool BassaVelocitaBroadcast()
        {
            try
            {
                InviaDato("AFFZKBL\r", "");
                Thread.Sleep(500);
                //passo a 9600
                serialPort1.Close();
                serialPort1.BaudRate = 9600;
                serialPort1.Open();
                InviaDato("AFFZP0\r", "&");
                Thread.Sleep(500);
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void FormCercaSeriale_Load(object sender, EventArgs e)
        {
            string[] ports = SerialPort.GetPortNames();
            // procedimento seriale
            // ora cerco la porta di comunicazione
            string strComPort = File.ReadAllText(globals.DirectoryIni + "SerialConn.txt");
            bool fg_Trovato = false;
            // La divido nelle diverse parti
            string[] tempComPrt = strComPort.Split(';');
            tempComPrt[0] = tempComPrt[0].Trim();
            tempComPrt[1] = tempComPrt[1].Trim();
            // Ora provo se funziona
           // Configuro la seriale in base ai parametri letti
            ConfiguraSeriale(tempComPrt[0]);
            // The whole list is scanned only when the saved port fails, and the scan stops at the
            // first port that answers.
            if (!BassaVelocitaBroadcast())
            {
                foreach (string porta in ports)
                {
                    if (porta != tempComPrt[0]) ConfiguraSeriale(porta);
                    try
                    {
                        if (BassaVelocitaBroadcast())
                        {
                            fg_Trovato = true;
                            break;
                        }
                    }
                    catch { }
                }
            }
            else
            {
                fg_Trovato = true;
            }
            if (fg_Trovato)
            {
                tempComPrt[0] = serialPort1.PortName;
                globals.fg_seriale = true;
                // The port that answered is saved with 9600, so the next search tries it first.
                File.WriteAllText(globals.DirectoryIni + "SerialConn.txt", tempComPrt[0] + ";9600\n");
                if(serialPort1.IsOpen) serialPort1.Close();
            }
            else
            {
                globals.fg_seriale = false;
            }
        }

        /// <summary>
        /// `Shown` is raised after `Load` has finished, so the search is complete before the form
        /// closes.
        /// </summary>
        private void FormCercaSeriale_Shown(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen) serialPort1.Close();
            Close();
        }
    }
}
