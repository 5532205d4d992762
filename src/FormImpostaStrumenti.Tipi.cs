/*
 * Declares a date held as year, month and day strings, and a delegate taking one string.
 */
using System.IO.Ports;
using System.Windows.Forms;


namespace SolveLia
{
    public partial class FormImpostaStrumenti : Form
    {
        public struct FormatoData
        {
            public string anno;
            public string mese;
            public string giorno;
        }

        private delegate void SetTextCallback(string text);
    }

}
