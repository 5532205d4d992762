/*
 * Clears the logging directory, then switches a serial-connected instrument from 57600 to 9600
 * baud by sending address-prefixed commands, all inside the constructor. The form is never used
 * for display. InitializeComponent creates serialPort1, ConfiguraSeriale sets its parameters, and
 * BassaVelocita sends the commands, so these calls must stay in this order. The constructor closes
 * the port before it returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Threading;

namespace SolveLia
{
    public class FormBassaVelocita : Form
    {
        private System.IO.Ports.SerialPort serialPort1;
        private System.ComponentModel.IContainer components = null;

        public FormBassaVelocita()
        {
            //cancella i file PL4
            try
            {
                // Any failure here, such as the directory not existing, is swallowed, so
                // construction always goes on to the serial steps.
                string[] filePaths = Directory.GetFiles(globals.pathFileLogging);
                foreach (string s in filePaths)
                    File.Delete(s);
                Directory.Delete(globals.pathFileLogging, true);//cancella la directory temporanea
            }
            catch (Exception)
            {
            }

            InitializeComponent();
            ConfiguraSeriale();
            BassaVelocita();
            if (serialPort1.IsOpen)
                serialPort1.Close();
        }

        private void ConfiguraSeriale()
        {
            string StrText;
            // The file is split on ';' and only the first field is used, as the port name. Fewer
            // than two fields makes the index 1 access throw.
            StrText = File.ReadAllText(globals.DirectoryIni + "SerialConn.txt", Encoding.UTF8);
            string[] StrLog = StrText.Split(';');
            StrLog[0] = StrLog[0].Trim();
            StrLog[1] = StrLog[1].Trim();
            serialPort1.PortName = StrLog[0];
            serialPort1.BaudRate = 57600;
            serialPort1.Handshake = Handshake.XOnXOff;
            serialPort1.DataBits = 8;
            serialPort1.Parity = Parity.None;
            serialPort1.StopBits = StopBits.Two;
        }

        /// <summary>
        /// Closes and reopens the port on every call, so each command starts with an empty input
        /// buffer. When chiusura is empty, or no match arrives within 3000 ms, the result is "".
        /// </summary>
        private string InviaDato(string dato, string chiusura)
        {
            if (serialPort1.IsOpen)
                serialPort1.Close();
            serialPort1.Open();
            serialPort1.DiscardInBuffer();
            serialPort1.ReadTimeout = 3000;
            serialPort1.Write(dato);
            string ret = "";
            try
            {
                if (chiusura != "")
                   ret = serialPort1.ReadTo(chiusura);
            }
            catch { }
            return ret;
        }

        private void BassaVelocita()
        {
            string adrHex = globals.SetupChannel_Hex;
            InviaDato("A" + adrHex + "ZYU\r\n", "&USER CAL MODE ON");
            InviaDato("A" + adrHex + "ZKBL\r", "");
            // The baud rate is changed while the port is closed, with pauses before and after. The
            // next InviaDato closes and reopens the port again at 9600.
            Thread.Sleep(2000);
            serialPort1.Close();
            serialPort1.BaudRate = 9600;
            Thread.Sleep(1000);
            serialPort1.Open();
            InviaDato("A" + adrHex + "ZP0\r", "&");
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
            // FormBassaVelocita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "FormBassaVelocita";
            this.Text = "FormBassaVelocita";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.ResumeLayout(false);
        }
    }
}
