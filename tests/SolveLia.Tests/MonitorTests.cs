/*
 * Runs the monitor from the main window as a user would and checks what it records. Impostazioni
 * lists instruments 1 onward and opens the settings with the chosen instruments checked. Avvia
 * presses OK and returns the open FormStartStopMonitor. Chiudi presses STOP, then EXIT with the
 * given answer to saving. Results are read from each instrument's folder in path_dispositivo:
 * LogFile.xml through Registro, temp.txt directly, and the archived monitor.stx through the
 * external gcab tool.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolveLia.Tests
{
    /// <summary>
    /// The monitor (FormSelectFreqMonitor, FormStartStopMonitor, FormMonitor) against the
    /// stand-in, opened as the program opens it: the instruments listed, Monitor menu, the settings screen's OK.
    /// </summary>
    public class MonitorTests
    {
        [Fact]
        public void IlMonitorRegistraIValoriDiDueStrumenti()
        {
            using (new Strumento("1", "2"))
            {
                Ui.Esegui(() =>
                {
                    using (MDIParent1 finestra = Ui.ApriProgramma())
                    {
                        FormStartStopMonitor monitor = Avvia(finestra, true, true);
                        // Waits up to 20 s for at least three records from each instrument.
                        Assert.True(Ui.Attendi(() => Registro(1).Rows.Count >= 3 && Registro(2).Rows.Count >= 3, 20000));
                        // Only visible FormMonitor children count, and there must be one per
                        // checked instrument.
                        FormMonitor[] grafici = monitor.MdiChildren.OfType<FormMonitor>().Where(f => f.Visible).ToArray();
                        Assert.Equal(2, grafici.Length);
                        for (int d = 1; d <= 2; d++)
                        {
                            // Every reply the monitor logged in temp.txt is one record of LogFile.xml.
                            string[] risposte = File.ReadAllText(globals.path_dispositivo[d] + "\\temp.txt").Split(new[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
                            DataTable registro = Registro(d);
                            // temp.txt is split on '\r' with empty pieces dropped, one reply per
                            // piece; each reply must have produced exactly one record, in the same
                            // order.
                            Assert.Equal(risposte.Length, registro.Rows.Count);
                            for (int i = 0; i < risposte.Length; i++)
                            {
                                string[] f = risposte[i].Split(';');
                                // Field 1 is the serial number, which for these instruments is
                                // 2410000 followed by the address.
                                Assert.Equal("2410000" + d, f[1]);
                                DataRow r = registro.Rows[i];
                                // N counts from 0 and is read back as a double.
                                Assert.Equal((double)i, r["N"]);
                                // DATE equals field 0 without its first character.
                                Assert.Equal(f[0].Substring(1), r["DATE"]);
                                // Fields 3, 4 and 6 to 9 are in tenths, so a field of 253 is
                                // stored as 25.3 in its column; field 5 is not compared.
                                Assert.Equal(new[] { f[3], f[4], f[6], f[7], f[8], f[9] }.Select(v => double.Parse(v) / 10),
                                    new[] { "RH", "T", "AH", "MR", "TD", "TW" }.Select(c => (double)r[c]));
                                Assert.Equal("C", r["UM"]);
                            }
                            // The instrument's chart, inside its window, shows its latest values in the title.
                            FormMonitor grafico = grafici.Single(g => g.Text.StartsWith("n. 00" + d + " "));
                            ZedGraph.ZedGraphControl zg1 = Ui.Campo<ZedGraph.ZedGraphControl>(grafico, "zg1");
                            // zg1 sits at the top-left corner of its window's client area.
                            Assert.Equal(grafico.PointToScreen(System.Drawing.Point.Empty), zg1.PointToScreen(System.Drawing.Point.Empty));
                            // Allows up to 2 s for the title to catch up with the last record; the
                            // T value is preceded by two spaces after the equals sign.
                            Assert.True(Ui.Attendi(() => zg1.GraphPane.Title.Text.Contains("   RH= " + Registro(d).Rows.Cast<DataRow>().Last()["RH"] + "   "), 2000));
                            Assert.Contains("   T=  " + Registro(d).Rows.Cast<DataRow>().Last()["T"] + "   ", zg1.GraphPane.Title.Text);
                        }
                        Chiudi(monitor, DialogResult.No);
                    }
                });
            }
        }

        [Fact]
        public void StartSalvaInCabinetERiparteExitSenzaSalvareCancellaLaSessione()
        {
            using (Strumento strumento = new Strumento("1", "2"))
            {
                Ui.Esegui(() =>
                {
                    using (MDIParent1 finestra = Ui.ApriProgramma())
                    {
                        FormStartStopMonitor monitor = Avvia(finestra, true, true);
                        Assert.True(Ui.Attendi(() => Registro(1).Rows.Count > 0 && Registro(2).Rows.Count > 0, 10000));
                        // The session folder is taken before STOP, while path_dispositivo still
                        // points into it.
                        string sessione = Sessione();
                        Assert.Equal(new[] { globals.StringaTesto[307] },
                            Ui.Messaggi(DialogResult.Yes, () => Ui.Chiama(monitor, "StopToolStripButton_Click", null, EventArgs.Empty)));

                        // SETUP FREQ. opens the settings inside the monitor: OK only stores them.
                        Ui.Chiama(monitor, "setupFreqButton_Click", null, EventArgs.Empty);
                        FormSelectFreqMonitor impostazioni = monitor.MdiChildren.OfType<FormSelectFreqMonitor>().Single();
                        Spunta(impostazioni, false, true);
                        Ui.Chiama(impostazioni, "buttonOK_Click", null, EventArgs.Empty);
                        // OK only updates DinSelect, unchecking 1 and checking 2; the same monitor
                        // stays open.
                        Assert.False(globals.DinSelect[1]);
                        Assert.True(globals.DinSelect[2]);
                        Assert.Same(monitor, Monitor());

                        // START: Yes archives each instrument's files, then a new monitor applies the settings.
                        Func<int> richieste = () => strumento.Comandi().Count(c => c == "9600 A02ZK1");
                        int prima = richieste();
                        // START shows text 310 first, then text 309 followed by a blank line and
                        // the old session's path.
                        Assert.Equal(new[] { globals.StringaTesto[310], globals.StringaTesto[309] + "\n\n" + sessione },
                            Ui.Messaggi(DialogResult.Yes, () => Ui.Chiama(monitor, "StartToolStripButton_Click", null, EventArgs.Empty)));
                        Assert.True(monitor.IsDisposed);
                        for (int d = 1; d <= 2; d++)
                        {
                            string cartella = sessione + "\\Monitor00" + d;
                            // Each instrument's folder must keep monitor.stx holding the three
                            // files, and the loose copies must be gone.
                            Assert.Equal(new[] { "LogDev.xml", "LogFile.xml", "temp.txt" }, Cabinet(cartella + "\\monitor.stx"));
                            Assert.All(new[] { "LogDev.xml", "LogFile.xml", "temp.txt" }, n => Assert.False(File.Exists(cartella + "\\" + n)));
                        }
                        FormStartStopMonitor nuovo = Monitor();
                        Assert.NotNull(nuovo);
                        // The new monitor shows one chart, for instrument 2, whose title starts
                        // with its six-character channel.
                        Assert.Equal(globals.InfoInstrument[2].InstrChannel, nuovo.MdiChildren.OfType<FormMonitor>().Single(f => f.Visible).Text.Substring(0, 6));
                        // The closed monitor's port no longer reads: every request but the last in flight is recorded.
                        Assert.True(Ui.Attendi(() => richieste() >= prima + 6, 30000));
                        int inviate = richieste() - prima;
                        // Each poll gives one record, but the last poll may still be unanswered,
                        // so the count is inviate - 1 or inviate.
                        Assert.InRange(Registro(2).Rows.Count, inviate - 1, inviate);
                        string nuovaSessione = Sessione();
                        // The restart opened a new session folder.
                        Assert.NotEqual(sessione, nuovaSessione);

                        // EXIT answered No deletes the session and opens no other monitor.
                        Chiudi(nuovo, DialogResult.No);
                        Assert.True(nuovo.IsDisposed);
                        Assert.False(Directory.Exists(nuovaSessione));
                        Assert.Null(Monitor());
                        // After EXIT, ripartiMonitor is -2.
                        Assert.Equal(-2, globals.ripartiMonitor);
                        // The archived first session stays on disk, so the test deletes it.
                        Directory.Delete(sessione, true);
                    }
                });
            }
        }

        [Fact]
        public void IlMonitorInterrogaAllaVelocitaDiSerialConnAncheSopra65535()
        {
            using (Strumento strumento = new Strumento("1"))
                Ui.Esegui(() =>
                {
                    using (MDIParent1 finestra = Ui.ApriProgramma())
                    {
                        FormSelectFreqMonitor impostazioni = Impostazioni(finestra, true);
                        // The speed is written after listing and before OK, so the monitor's polls
                        // must go out at 115200.
                        Strumento.ScriviConnessione(strumento.Porta, 115200);
                        Ui.Chiama(impostazioni, "buttonOK_Click", null, EventArgs.Empty);
                        Assert.True(Ui.Attendi(() => strumento.Comandi().Contains("115200 A01ZK1"), 10000));
                        Chiudi(Monitor(), DialogResult.No);
                    }
                });
        }

        [Fact]
        public void OkSenzaStrumentiSpuntatiRifiuta()
        {
            using (new Strumento("1"))
            {
                Ui.Esegui(() =>
                {
                    using (MDIParent1 finestra = Ui.ApriProgramma())
                    {
                        // No instrument is checked.
                        FormSelectFreqMonitor impostazioni = Impostazioni(finestra, false);
                        Assert.Equal(new[] { globals.StringaTesto[243] },
                            Ui.Messaggi(DialogResult.OK, () => Ui.Chiama(impostazioni, "buttonOK_Click", null, EventArgs.Empty)));
                        Assert.False(impostazioni.IsDisposed);
                        Assert.Null(Monitor());
                    }
                });
            }
        }

        [Fact]
        public void DopoUnoStrumentoMutoIlSuccessivoVieneInterrogato()
        {
            using (Strumento ricerca = new Strumento("1", "2"))
            Ui.Esegui(() =>
            {
                using (MDIParent1 finestra = Ui.ApriProgramma())
                {
                    // Both addresses answer while the instruments are listed, so both are checked;
                    // the first Strumento is then disposed.
                    FormSelectFreqMonitor impostazioni = Impostazioni(finestra, true, true);
                    ricerca.Dispose();
                    // From here only address 2 answers: the monitor's first instrument is silent.
                    using (Strumento solo2 = new Strumento("2"))
                    {
                        Ui.Chiama(impostazioni, "buttonOK_Click", null, EventArgs.Empty);
                        Assert.True(Ui.Attendi(() => solo2.Comandi().Count(c => c == "9600 A02ZK1") >= 3, 20000));
                        // Address 1 is still polled but gives no record, while address 2 keeps
                        // being recorded.
                        Assert.Contains("9600 A01ZK1", solo2.Comandi());
                        Assert.Equal(0, Registro(1).Rows.Count);
                        Assert.True(Ui.Attendi(() => Registro(2).Rows.Count >= 3, 2000));
                        Chiudi(Monitor(), DialogResult.No);
                    }
                }
            });
        }

        /// <summary>Instruments listed, Monitor menu, checked as spunte says, OK: the monitor it opens.</summary>
        private static FormStartStopMonitor Avvia(MDIParent1 finestra, params bool[] spunte)
        {
            // Returns whatever monitor is open after OK, or null if none opened.
            Ui.Chiama(Impostazioni(finestra, spunte), "buttonOK_Click", null, EventArgs.Empty);
            return Monitor();
        }

        /// <summary>Lists the instruments 1.. (one a spunta), then the Monitor menu; checks the instruments listed.</summary>
        private static FormSelectFreqMonitor Impostazioni(MDIParent1 finestra, params bool[] spunte)
        {
            // Lists addresses 1 to spunte.Length.
            Ui.Elenca(finestra, Enumerable.Range(1, spunte.Length).ToArray());
            Ui.Chiama(finestra, "MonitorToolStripMenuItem_Click", null, EventArgs.Empty);
            // MonitorDaMdiParent1 shows the settings were opened from the main window's menu.
            Assert.True(globals.MonitorDaMdiParent1);
            FormSelectFreqMonitor impostazioni = finestra.MdiChildren.OfType<FormSelectFreqMonitor>().Single();
            Spunta(impostazioni, spunte);
            return impostazioni;
        }

        private static void Spunta(FormSelectFreqMonitor impostazioni, params bool[] spunte)
        {
            CheckedListBox lista = Ui.Campo<CheckedListBox>(impostazioni, "checkedListDispositivi");
            // The list must hold exactly one item per spunta, each item starting with that
            // instrument's channel and a space.
            Assert.Equal(spunte.Length, lista.Items.Count);
            for (int i = 0; i < spunte.Length; i++)
            {
                Assert.StartsWith(globals.InfoInstrument[i + 1].InstrChannel + " ", (string)lista.Items[i]);
                lista.SetItemChecked(i, spunte[i]);
            }
        }

        /// <summary>STOP answered Yes, then EXIT answered with salva.</summary>
        private static void Chiudi(FormStartStopMonitor monitor, DialogResult salva)
        {
            // STOP is confirmed with Yes; then EXIT's save question is answered with salva.
            Ui.Messaggi(DialogResult.Yes, () => Ui.Chiama(monitor, "StopToolStripButton_Click", null, EventArgs.Empty));
            Ui.Messaggi(salva, () => Ui.Chiama(monitor, "ExitToolStripButton_Click", null, EventArgs.Empty));
        }

        private static FormStartStopMonitor Monitor()
        {
            // Returns null when no monitor is open; SingleOrDefault throws if two are open.
            return Application.OpenForms.OfType<FormStartStopMonitor>().SingleOrDefault();
        }

        /// <summary>The current session's folder, as the program writes it ("\\" separators).</summary>
        private static string Sessione()
        {
            // Takes the folder of the first instrument on display; the session folder is its
            // parent, cut at the last backslash.
            string cartella = globals.path_dispositivo[globals.RecordDaVisualizzare[0]];
            return cartella.Substring(0, cartella.LastIndexOf('\\'));
        }

        private static DataTable Registro(int canale)
        {
            DataTable registro = new DataTable();
            // Builds a new DataTable on each call, so it reads the file as it is on disk at that
            // moment.
            registro.ReadXml(globals.path_dispositivo[canale] + "\\LogFile.xml");
            return registro;
        }


        /// <summary>The names in a cabinet, sorted, as gcab -t lists them.</summary>
        private static string[] Cabinet(string percorso)
        {
            // gcab -t lists the cabinet's contents; the path given to it uses forward slashes
            // instead of backslashes.
            ProcessStartInfo info = new ProcessStartInfo("gcab", "-t \"" + percorso.Replace('\\', '/') + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            using (Process gcab = Process.Start(info))
            {
                // Output is read to the end before WaitForExit, so the child cannot block on a
                // full output pipe.
                string[] nomi = gcab.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                gcab.WaitForExit();
                Assert.Equal(0, gcab.ExitCode);
                // Names are sorted by ordinal comparison, so the result does not depend on their
                // order inside the cabinet.
                return nomi.OrderBy(n => n, StringComparer.Ordinal).ToArray();
            }
        }
    }
}
