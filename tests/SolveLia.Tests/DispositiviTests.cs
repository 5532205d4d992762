/*
 * Checks the main window's instrument commands by calling its private handlers and reading the
 * shared globals they leave. The tests cover a bus search that lists two answering addresses, a
 * search that finds none and reports why, and a low-speed command sent to the selected instrument.
 * Each test opens a Strumento for the given addresses and does its UI work inside Ui.Esegui. The
 * commands the Strumento recorded are read after that work returns.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace SolveLia.Tests
{
    /// <summary>Searching the bus, the list of instruments, low speed.</summary>
    public class DispositiviTests
    {
        [Fact]
        public void RicercaTrovaGliStrumentiELaLoroIdentita()
        {
            using (new Strumento("3", "7"))
            {
                Ui.Esegui(() =>
                {
                    using (MDIParent1 finestra = Ui.ApriProgramma())
                    {
                        Ui.Chiama(finestra, "RicercaToolStripMenuItem_Click", null, EventArgs.Empty);
                        // TableCh holds the found addresses in the order found, with a 0 after the
                        // last one; here 3 and 7 fill slots 0 and 1.
                        Assert.Equal(new[] { 3, 7, 0 }, new[] { globals.TableCh[0], globals.TableCh[1], globals.TableCh[2] });
                        Assert.False(globals.InfoInstrument[5].InstrPresent);
                        InfoStrumento sette = globals.InfoInstrument[7];
                        Assert.True(sette.InstrPresent);
                        Assert.Equal("n. 007", sette.InstrChannel);
                        Assert.Equal("HD28-SIM-R", sette.InstrModel);
                        Assert.Equal("Instrument 7", sette.UserID);
                        // Substring(10, 5) skips the ten characters "FIRM.VER. " and keeps the
                        // five-character version, "02-07".
                        Assert.Equal("02-07", sette.InstrFirmVer.Substring(10, 5));
                        // Each instrument reports its own serial number, so the entries for 3 and
                        // 7 must differ.
                        Assert.NotEqual(globals.InfoInstrument[3].InstrSN, sette.InstrSN);

                        ListView elenco = Ui.Campo<ListView>(finestra, "listViewDispositivi");
                        Assert.Equal(2, elenco.Items.Count);
                        // Row 1 is the second instrument found, address 7, and sub-item 2 of that
                        // row shows its serial number.
                        Assert.Equal(sette.InstrSN, elenco.Items[1].SubItems[2].Text);
                        // Selecting the row updates the shared selection: Indice becomes the row
                        // index, and SetupChannel_Hex becomes the address as two hex digits, so 7
                        // gives "07".
                        elenco.Items[1].Selected = true;
                        Assert.Equal(1, globals.Indice);
                        Assert.Equal("07", globals.SetupChannel_Hex);
                    }
                });
            }
        }

        [Fact]
        public void RicercaSenzaStrumentiElencaLeCause()
        {
            using (new Strumento())
            {
                Ui.Esegui(() =>
                {
                    using (MDIParent1 finestra = Ui.ApriProgramma())
                    {
                        var testi = Ui.Messaggi(DialogResult.OK, () => Ui.Chiama(finestra, "RicercaToolStripMenuItem_Click", null, EventArgs.Empty));
                        Assert.Single(testi);
                        // The one message starts with text 37 and contains text 40 further on.
                        Assert.StartsWith(globals.StringaTesto[37], testi[0]);
                        Assert.Contains(globals.StringaTesto[40], testi[0]);
                        Assert.Equal(0, globals.TableCh[0]);
                    }
                });
            }
        }

        [Fact]
        public void BassaVelocitaRaggiungeLoStrumentoSelezionato()
        {
            using (Strumento strumento = new Strumento("4:57600", "5:57600"))
            {
                Ui.Esegui(() =>
                {
                    using (MDIParent1 finestra = Ui.ApriProgramma())
                    {
                        // Nothing selected: the user is told, and nothing is sent.
                        var testi = Ui.Messaggi(DialogResult.OK, () => Ui.Chiama(finestra, "BassaVelocitaToolStripMenuItem_Click", null, EventArgs.Empty));
                        Assert.Equal(new[] { globals.StringaTesto[246] }, testi);
                        Assert.Empty(strumento.Comandi());

                        // Fills TableCh with addresses 4 and 5, as a search would leave them, and
                        // clears it first; AggiornaElenco then rebuilds the list from it.
                        Array.Clear(globals.TableCh, 0, globals.TableCh.Length);
                        globals.TableCh[0] = 4;
                        globals.TableCh[1] = 5;
                        Ui.Chiama(finestra, "AggiornaElenco");
                        Ui.Campo<ListView>(finestra, "listViewDispositivi").Items[0].Selected = true;
                        Ui.Chiama(finestra, "BassaVelocitaToolStripMenuItem_Click", null, EventArgs.Empty);

                        // Instrument 4 now answers at 9600; 5 was not addressed and still does not.
                        globals.DispositiviDaCercare = new bool[globals.MAX_CHANNEL + 1];
                        // DispositiviDaCercare has MAX_CHANNEL + 1 slots so it can be indexed by
                        // address; only 4 and 5 are marked for the search FormDiscovery runs while
                        // shown modally.
                        globals.DispositiviDaCercare[4] = globals.DispositiviDaCercare[5] = true;
                        using (FormDiscovery ricerca = new FormDiscovery()) ricerca.ShowDialog();
                        Assert.True(globals.InfoInstrument[4].InstrPresent);
                        Assert.False(globals.InfoInstrument[5].InstrPresent);
                    }
                });
                // Read after Ui.Esegui returns: the low-speed command went to address 4 at 57600,
                // the speed that instrument answered at when the test started.
                Assert.Contains("57600 A04ZKBL", strumento.Comandi());
            }
        }
    }
}
