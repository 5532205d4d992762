/*
 * Tests the main window's start-up texts and paths and the serial-connection outcome, using a
 * Strumento given an address and one given none. They also check the language rules of CaricaLabel
 * and that Rendezvous lets two threads meet. Lingua.txt and SerialConn.txt are written directly in
 * the test base directory, and globals are shared by every test, so the language test restores its
 * file and the last CaricaLabel call reloads Italian.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SolveLia.Tests
{
    /// <summary>The start, finding the serial port, the texts, Rendezvous.</summary>
    public class AvvioTests
    {
        /// <summary>
        /// The first test overwrites this file and restores it in finally, so even a failed
        /// assertion leaves the earlier language for other tests.
        /// </summary>
        private static readonly string Lingua = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Lingua.txt");

        [Fact]
        public void LaFinestraPrincipaleCaricaITestiDellaLinguaImpostata()
        {
            string prima = File.ReadAllText(Lingua);
            // Load trims the text, so "ENG\n" must still give Language "ENG".
            File.WriteAllText(Lingua, "ENG\n");
            try
            {
                Ui.Esegui(() =>
                {
                    using (MDIParent1 finestra = Ui.ApriProgramma())
                    {
                        Assert.Equal("ENG", globals.Language);
                        Assert.Equal("Serial Connection", Ui.Campo<ToolStripMenuItem>(finestra, "SerialeToolStripMenuItem").Text);
                        Assert.Equal(globals.StringaTesto[36], finestra.Text);
                        Assert.EndsWith("Monitor", globals.DirectoryMonitor);
                    }
                });
            }
            finally { File.WriteAllText(Lingua, prima); }
        }

        [Fact]
        public void ConnessioneSerialeTrovaLoStrumentoERiscriveSerialConn()
        {
            using (Strumento strumento = new Strumento("1"))
            {
                // The spaces around ';' and the 57600 speed are written on purpose: after the
                // click the file is expected to read "port;9600\n".
                File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SerialConn.txt"), strumento.Porta + " ; 57600");
                Ui.Esegui(() =>
                {
                    using (MDIParent1 finestra = Ui.ApriProgramma())
                    {
                        var testi = Ui.Messaggi(DialogResult.OK, () => Ui.Chiama(finestra, "SerialeToolStripMenuItem_Click", null, EventArgs.Empty));
                        Assert.True(globals.fg_seriale);
                        Assert.Equal(new[] { globals.StringaTesto[181] }, testi);
                    }
                });
                Assert.Equal(strumento.Porta + ";9600\n", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SerialConn.txt")));
                Assert.Contains("9600 AFFZP0", strumento.Comandi());
            }
        }

        [Fact]
        public void ConnessioneSerialeSenzaRispostaLoDice()
        {
            using (Strumento muto = new Strumento())
            {
                Ui.Esegui(() =>
                {
                    using (MDIParent1 finestra = Ui.ApriProgramma())
                    {
                        var testi = Ui.Messaggi(DialogResult.OK, () => Ui.Chiama(finestra, "SerialeToolStripMenuItem_Click", null, EventArgs.Empty));
                        // With no address given, the connection must fail: fg_seriale is false and
                        // only StringaTesto[263] is shown.
                        Assert.False(globals.fg_seriale);
                        Assert.Equal(new[] { globals.StringaTesto[263] }, testi);
                    }
                });
            }
        }

        [Fact]
        public void CaricaLabelSegueLeRegoleDellaLingua()
        {
            globals.Language = "POR-BRA";
            Dizionario.CaricaLabel();
            // CaricaLabel shortens "POR-BRA" to "BRA" and loads the Portuguese texts, index 346
            // included.
            Assert.Equal("BRA", globals.Language);
            Assert.Equal("Conexão Serial ", globals.StringaTesto[346]);

            // Contains is case-sensitive: "eng" is no code, and the texts loaded before stay.
            globals.Language = "eng";
            Dizionario.CaricaLabel();
            Assert.Equal("eng", globals.Language);
            Assert.Equal("Conexão Serial ", globals.StringaTesto[346]);

            // Loading ITA last leaves Italian texts in the shared globals for whichever test runs
            // next.
            globals.Language = "ITA";
            Dizionario.CaricaLabel();
            Assert.Equal("Connessione seriale", globals.StringaTesto[346]);
        }

        [Fact]
        public void RendezvousFaIncontrareDueThread()
        {
            Rendezvous incontro = new Rendezvous();
            DateTime arrivoSecondo = DateTime.MinValue, uscitaPrimo = DateTime.MinValue;
            Thread primo = new Thread(() => { incontro.Wait(); uscitaPrimo = DateTime.Now; });
            primo.Start();
            // The pause lets the first thread reach Wait well before the second does, so its exit
            // time shows that it waited.
            Thread.Sleep(300);
            arrivoSecondo = DateTime.Now;
            incontro.Wait();
            // Join(2000) bounds the wait, so a Rendezvous that never releases fails the test
            // instead of hanging it.
            Assert.True(primo.Join(2000));
            Assert.True(uscitaPrimo >= arrivoSecondo);

            // After Reset the same object serves a second pair.
            incontro.Reset();
            Thread altro = new Thread(() => incontro.Wait());
            altro.Start();
            incontro.Wait();
            Assert.True(altro.Join(2000));
        }
    }
}
