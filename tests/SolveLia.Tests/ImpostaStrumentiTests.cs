/*
 * Opens FormImpostaStrumenti for one listed instrument and checks each tab's write two ways:
 * against the commands the Strumento recorded, and against a fresh read of the instrument.
 * ConSchermata selects the instrument in the main window, shows the screen and waits for its
 * opening read. Premi selects a tab, clicks its button, collects the messages and waits again.
 * Rileggi repeats the full read, so values shown afterward come from the instrument. Each recorded
 * command is a baud rate and a space, then A, two address digits, Z and the command code.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolveLia.Tests
{
    /// <summary>The facilitated setup screen, FormImpostaStrumenti (started with -f).</summary>
    public class ImpostaStrumentiTests
    {
        /// <summary>
        /// Opens the main window, lists the instrument at indirizzo as the bus search leaves it and
        /// selects it, then opens the setup screen and waits for its first read.
        /// </summary>
        private static void ConSchermata(int indirizzo, Action<FormImpostaStrumenti> prova)
        {
            Ui.Esegui(() =>
            {
                using (MDIParent1 finestra = Ui.ApriProgramma())
                {
                    globals.tipoDiAccesso = 1;
                    // Ui.Elenca lists the address as the bus search would and returns the list
                    // view; selecting row 0 makes it the instrument the screen will open.
                    Ui.Elenca(finestra, indirizzo).Items[0].Selected = true;
                    using (FormImpostaStrumenti form = new FormImpostaStrumenti())
                    {
                        form.Show();
                        // Allows up to 30 s for the opening read, so the test body runs only once
                        // the screen is idle.
                        Assert.True(Finito(form, 30000));
                        prova(form);
                        // The screen is closed inside its using, so it is closed before it is
                        // disposed and before the main window is disposed.
                        form.Close();
                    }
                }
            });
        }

        /// <summary>Pumps the UI until the screen is enabled again with nothing left to send.</summary>
        private static bool Finito(FormImpostaStrumenti form, int ms)
        {
            // Idle needs all four conditions: Enabled, no commands queued in listBox1, no command
            // awaiting its reply in DatoSpedito, and no reread pending.
            return Ui.Attendi(() => form.Enabled && Ui.Campo<ListBox>(form, "listBox1").Items.Count == 0
                && Ui.Campo<string>(form, "DatoSpedito") == "" && !Ui.Campo<bool>(form, "fg_rilettura_strumento"), ms);
        }

        /// <summary>Shows the tab, clicks the button and answers the messages; returns their texts.</summary>
        private static string[] Premi(FormImpostaStrumenti form, string scheda, string pulsante, DialogResult risposta = DialogResult.OK)
        {
            // PerformClick clicks only a button that can be selected, so the button's tab has to
            // be showing first.
            Ui.Campo<TabControl>(form, "tabControlModello").SelectedTab = Ui.Campo<TabPage>(form, scheda);
            // The wait runs inside the action given to Ui.Messaggi, so messages shown during the
            // write and its follow-up read are answered with risposta and their texts are
            // collected.
            string[] testi = Ui.Messaggi(risposta, () =>
            {
                Ui.Campo<Button>(form, pulsante).PerformClick();
                Assert.True(Finito(form, 30000));
            }).ToArray();
            // Besides the messages, the wait dialog FormWait must be gone after every write.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FormWait);
            return testi;
        }

        /// <summary>Reads the whole instrument again, as the screen does when it opens.</summary>
        private static void Rileggi(FormImpostaStrumenti form)
        {
            // ConnettiDispositivo is the same read the screen runs when it opens; calling it again
            // rereads every value from the instrument.
            Ui.Chiama(form, "ConnettiDispositivo");
            Assert.True(Finito(form, 30000));
        }

        /// <summary>
        /// Reads Control.Text, so it works the same for labels, text boxes, combo boxes and
        /// NumericUpDown.
        /// </summary>
        private static string Testo(FormImpostaStrumenti form, string nome)
        {
            return Ui.Campo<Control>(form, nome).Text;
        }

        private static bool Scelto(FormImpostaStrumenti form, string nome)
        {
            return Ui.Campo<RadioButton>(form, nome).Checked;
        }

        /// <summary>
        /// Setting Value raises ValueChanged as a user edit would; a value outside Minimum..Maximum
        /// throws.
        /// </summary>
        private static void Imposta(FormImpostaStrumenti form, string nome, decimal valore)
        {
            Ui.Campo<NumericUpDown>(form, nome).Value = valore;
        }

        private static void Scegli(FormImpostaStrumenti form, string nome)
        {
            // Checking one radio button unchecks the others in the same container, so only the
            // button to select is named.
            Ui.Campo<RadioButton>(form, nome).Checked = true;
        }

        [Fact]
        public void AperturaLeggeTuttoLoStrumento()
        {
            using (Strumento strumento = new Strumento("3"))
            {
                ConSchermata(3, form =>
                {
                    // FormWait is closed only when the replies are handled on the UI thread.
                    Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FormWait);
                    Assert.True(Ui.Campo<TabControl>(form, "tabControlModello").Enabled);
                    // labelInstr holds one field per line, separated by Environment.NewLine: five
                    // fixed fields, then the calibration date line, then the user ID.
                    string[] istr = Testo(form, "labelInstr").Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                    Assert.Equal(new[] { "HD28-SIM-R", "RH/T TRANSMITTER", "24100003", "FIRM.VER. 02-07", "FIRM.DATE 2014/02/18" }, istr.Take(5));
                    Assert.StartsWith("Date cal.= " + DateTime.Now.ToString("dd/MM/yy"), istr[5]);
                    Assert.Equal("Instrument 3", istr[6]);
                    Assert.Equal("Instrument 3", Testo(form, "textBox1"));
                    Assert.Equal("01:00 min", Testo(form, "comboBox1"));
                    // labelPrb separates its lines with a bare \n, unlike labelInstr; the probe's
                    // date appears later in the text.
                    Assert.StartsWith("PROBE-SIM\nS/N 17000003\nRH+T PROBE\nPROBE FIRM.VER. 01-04\n", Testo(form, "labelPrb"));
                    Assert.Contains("20/05/2024", Testo(form, "labelPrb"));
                    // Relays: RL1 RH above 70 / below 30 / hysteresis 2; RL2 T; RL3 on error, delay 10.
                    Assert.True(Scelto(form, "radioButton_RL1_2") && Scelto(form, "radioButton_RL1_8") && Scelto(form, "radioButton_RL1_11"));
                    Assert.Equal(new decimal[] { 70, 30, 2 }, new[] { "numericUpDown_RL1_1", "numericUpDown_RL1_2", "numericUpDown_RL1_3" }.Select(n => Ui.Campo<NumericUpDown>(form, n).Value));
                    Assert.True(Scelto(form, "radioButton_RL2_6"));
                    Assert.Equal(30m, Ui.Campo<NumericUpDown>(form, "numericUpDown_RL2_1").Value);
                    Assert.True(Scelto(form, "radioButton_RL3_3") && Ui.Campo<CheckBox>(form, "checkBox_RL3_1").Checked && Ui.Campo<CheckBox>(form, "checkBox_RL3_3").Checked);
                    Assert.Equal("10", Testo(form, "numericUpDown_RL3_1"));
                    // Outputs RH 0..100, T -20..80, Td -40..60; current 4-20 mA.
                    Assert.True(Scelto(form, "radioButton_OUT_1") && Scelto(form, "radioButton_OUT_10") && Scelto(form, "radioButton_OUT_14"));
                    Assert.Equal(new decimal[] { 0, 100, -20, 80, -40, 60 }, Enumerable.Range(1, 6).Select(i => Ui.Campo<NumericUpDown>(form, "numericUpDown_OUT_" + i).Value));
                    Assert.True(Scelto(form, "radioButton1"));
                    Assert.True(Ui.Campo<GroupBox>(form, "groupBox_OUT_3").Enabled);
                });
                // GX and GB first are the main window's listing; the rest is the screen's opening read.
                Assert.Equal(new[] { "GX", "GB", "YU", "RAB", "GB", "GX", "RX", "GH", "G6", "G7", "G8", "GD", "GE" }.Select(c => "9600 A03Z" + c), strumento.Comandi());
            }
        }

        [Fact]
        public void SenzaSondaLaLetturaProsegueEFinisce()
        {
            using (Strumento strumento = new Strumento("3", "--no-probe"))
            {
                ConSchermata(3, form => Assert.Contains("PROBE NOT PRESENT", Testo(form, "labelPrb")));
                // Without a probe, G7 and G8 are not sent, while G6 still is, and the read goes on
                // to GD and GE; with a probe, G7 and G8 come between G6 and GD.
                Assert.Equal(new[] { "GX", "GB", "YU", "RAB", "GB", "GX", "RX", "GH", "G6", "GD", "GE" }.Select(c => "9600 A03Z" + c), strumento.Comandi());
            }
        }

        [Fact]
        public void VelocitaDiSerialConnSopra65535()
        {
            // The connection speed is written after the instrument is listed and before the screen
            // is built; the new screen's serialPort1 must carry 115200, a value above 65535.
            using (Strumento strumento = new Strumento("3"))
                Ui.Esegui(() =>
                {
                    using (MDIParent1 finestra = Ui.ApriProgramma())
                    {
                        Ui.Elenca(finestra, 3).Items[0].Selected = true;
                        Strumento.ScriviConnessione(strumento.Porta, 115200);
                        using (FormImpostaStrumenti form = new FormImpostaStrumenti())
                            Assert.Equal(115200, Ui.Campo<System.IO.Ports.SerialPort>(form, "serialPort1").BaudRate);
                    }
                });
        }

        [Fact]
        public void IndirizzoNuovoELoStrumentoRispondeLi()
        {
            using (Strumento strumento = new Strumento("3"))
            {
                ConSchermata(3, form =>
                {
                    // Address 5 is typed into the combo box text rather than picked from its
                    // items.
                    Ui.Campo<ComboBox>(form, "comboBox_Channel").Text = "5";
                    Assert.Empty(Premi(form, "tabPage_Channel", "button1"));
                    Assert.EndsWith("n. 5", Testo(form, "label_Channel"));
                    // The change moves the instrument in the shared tables: slot 0 of TableCh
                    // becomes 5, entry 5 gets channel "n. 005", and entry 3 is no longer present.
                    Assert.Equal(5, globals.TableCh[0]);
                    Assert.Equal("n. 005", globals.InfoInstrument[5].InstrChannel);
                    Assert.False(globals.InfoInstrument[3].InstrPresent);
                    // The instrument now answers at 5: a read goes there and comes back.
                    Rileggi(form);
                    Assert.Equal("Instrument 3", Testo(form, "textBox1"));
                });
                // WY05 goes to the old address 3, and the reread then goes to address 5.
                Assert.Contains("9600 A03ZWY05", strumento.Comandi());
                Assert.Contains("9600 A05ZGE", strumento.Comandi());
            }
        }

        [Fact]
        public void UserIDScrittoERiletto()
        {
            using (Strumento strumento = new Strumento("3"))
            {
                ConSchermata(3, form =>
                {
                    Ui.Campo<TextBox>(form, "textBox1").Text = "Cella 12";
                    // Text 241 is the only message the write shows.
                    Assert.Equal(new[] { globals.StringaTesto[241] }, Premi(form, "tabPage_Channel", "button2"));
                    // label3 puts a bare \n before the ID, while labelInstr puts
                    // Environment.NewLine before it.
                    Assert.EndsWith("\nCella 12", Testo(form, "label3"));
                    Assert.EndsWith(Environment.NewLine + "Cella 12", Testo(form, "labelInstr"));
                    Assert.Equal("Cella 12", globals.InfoInstrument[3].UserID);
                });
                // The ID goes out as plain text after T2.
                Assert.Contains("9600 A03ZT2Cella 12", strumento.Comandi());
            }
        }

        [Fact]
        public void IntervalloDiLogMostraQuelloCheLoStrumentoRiporta()
        {
            using (Strumento strumento = new Strumento("3"))
            {
                ConSchermata(3, form =>
                {
                    Ui.Campo<ComboBox>(form, "comboBox1").Text = "00:05 sec";
                    Assert.Equal(new[] { globals.StringaTesto[353] }, Premi(form, "tabPage_Channel", "button3"));
                    // The screen sends code 3, which the instrument takes as 10 s (codes 0..7).
                    Assert.Equal("00:10 sec", Testo(form, "comboBox1"));
                    Assert.EndsWith("\n00:10 sec", Testo(form, "label5"));
                });
                // WAB is followed by the code sent, 3, even though the screen then shows the 10 s
                // the instrument reports.
                Assert.Contains("9600 A03ZWAB3", strumento.Comandi());
            }
        }

        [Fact]
        public void OrologioImpostatoELoStrumentoLoRiporta()
        {
            using (Strumento strumento = new Strumento("3"))
            {
                ConSchermata(3, form =>
                {
                    Ui.Campo<DateTimePicker>(form, "dateTimePickerDate").Value = new DateTime(2030, 1, 2);
                    Ui.Campo<DateTimePicker>(form, "dateTimePickerTime").Value = new DateTime(2030, 1, 2, 15, 4, 0);
                    // The clock write shows two messages, text 42 and then text 206, and both are
                    // answered Yes.
                    Assert.Equal(new[] { globals.StringaTesto[42], globals.StringaTesto[206] }, Premi(form, "tabPage_Channel", "buttonDate", DialogResult.Yes));
                    Rileggi(form);
                    // After the reread, the calibration date line carries the new clock as
                    // dd/MM/yy HH.mm.
                    Assert.Contains("Date cal.= 02/01/30 15.04.", Testo(form, "labelInstr"));
                });
                // Each field goes out as two hex digits: year 30 as 1E, month 01, day 02, hour 15
                // as 0F, minute 04, second 00.
                Assert.Contains("9600 A03ZDA1E01020F0400", strumento.Comandi());
            }
        }

        [Fact]
        public void Rele1ScrittoERiletto()
        {
            using (Strumento strumento = new Strumento("3"))
            {
                ConSchermata(3, form =>
                {
                    Scegli(form, "radioButton_RL1_6");
                    Scegli(form, "radioButton_RL1_9");
                    Scegli(form, "radioButton_RL1_10");
                    Scegli(form, "radioButton_RL1_14");
                    Imposta(form, "numericUpDown_RL1_1", 25.5m);
                    Imposta(form, "numericUpDown_RL1_2", -10m);
                    Imposta(form, "numericUpDown_RL1_3", 1.5m);
                    Assert.Equal(new[] { globals.StringaTesto[43] }, Premi(form, "tabPage_RL1", "button_RL1_6"));
                    // Right after the write, label_RL1_7 shows the threshold with a comma as the
                    // decimal separator.
                    Assert.Equal("25,5", Testo(form, "label_RL1_7"));
                    Rileggi(form);
                    // After the reread, label_RL1_6 names the chosen quantity, here T.
                    Assert.Equal("T", Testo(form, "label_RL1_6"));
                    Assert.True(Scelto(form, "radioButton_RL1_6") && Scelto(form, "radioButton_RL1_9") && Scelto(form, "radioButton_RL1_10") && Scelto(form, "radioButton_RL1_14"));
                    Assert.Equal(new[] { 25.5m, -10m, 1.5m }, new[] { "numericUpDown_RL1_1", "numericUpDown_RL1_2", "numericUpDown_RL1_3" }.Select(n => Ui.Campo<NumericUpDown>(form, n).Value));
                });
                // Only write commands are compared. Each numeric value goes out in tenths: 25.5 as
                // WD255, -10 as WE-100 and 1.5 as WF15. WB5 and WC9 come before them.
                Assert.Equal(new[] { "WB5", "WC9", "WD255", "WE-100", "WF15" }.Select(c => "9600 A03Z" + c), strumento.Comandi().Where(c => c.Contains("ZW")));
            }
        }

        [Fact]
        public void Rele2ScrittoERiletto()
        {
            using (Strumento strumento = new Strumento("3"))
            {
                ConSchermata(3, form =>
                {
                    Scegli(form, "radioButton4");
                    Scegli(form, "radioButton_RL2_9");
                    Imposta(form, "numericUpDown_RL2_1", 18m);
                    Imposta(form, "numericUpDown_RL2_2", 12.5m);
                    Imposta(form, "numericUpDown_RL2_3", 0.5m);
                    Assert.Equal(new[] { globals.StringaTesto[43] }, Premi(form, "tabPage_RL2", "button_RL2_6"));
                    Rileggi(form);
                    Assert.Equal("Tw", Testo(form, "label_RL2_9"));
                    Assert.True(Scelto(form, "radioButton4") && Scelto(form, "radioButton_RL2_9"));
                    Assert.Equal(new[] { 18m, 12.5m, 0.5m }, new[] { "numericUpDown_RL2_1", "numericUpDown_RL2_2", "numericUpDown_RL2_3" }.Select(n => Ui.Campo<NumericUpDown>(form, n).Value));
                });
                // The same tenths rule applies: 18 goes out as WI180, 12.5 as WJ125 and 0.5 as
                // WK5, after WG6 and WH0.
                Assert.Equal(new[] { "WG6", "WH0", "WI180", "WJ125", "WK5" }.Select(c => "9600 A03Z" + c), strumento.Comandi().Where(c => c.Contains("ZW")));
            }
        }

        [Fact]
        public void Rele3ScrittoERiletto()
        {
            using (Strumento strumento = new Strumento("3"))
            {
                ConSchermata(3, form =>
                {
                    Scegli(form, "radioButton_RL3_4");
                    Ui.Campo<CheckBox>(form, "checkBox_RL3_3").Checked = false;
                    // checkBox_RL3_3 is cleared and checkBox_RL3_4 set before the write, so the
                    // reread must show the same states.
                    Ui.Campo<CheckBox>(form, "checkBox_RL3_4").Checked = true;
                    Imposta(form, "numericUpDown_RL3_1", 30m);
                    Assert.Equal(new[] { globals.StringaTesto[43] }, Premi(form, "tabPage_RL3", "button_RL3_2"));
                    // A box checked on screen whose bit the instrument has clear is cleared by the read.
                    Ui.Campo<CheckBox>(form, "checkBox_RL3_3").Checked = true;
                    Rileggi(form);
                    Assert.True(Scelto(form, "radioButton_RL3_4"));
                    Assert.False(Ui.Campo<CheckBox>(form, "checkBox_RL3_3").Checked);
                    Assert.True(Ui.Campo<CheckBox>(form, "checkBox_RL3_4").Checked);
                    Assert.Equal("30", Testo(form, "numericUpDown_RL3_1"));
                });
                Assert.Equal(new[] { "WL91", "WM1E" }.Select(c => "9600 A03Z" + c), strumento.Comandi().Where(c => c.Contains("ZW")));
            }
        }

        [Fact]
        public void UsciteETipoDiCorrenteScritteERilette()
        {
            using (Strumento strumento = new Strumento("3"))
            {
                ConSchermata(3, form =>
                {
                    Scegli(form, "radioButton_OUT_2");
                    Scegli(form, "radioButton6");
                    Scegli(form, "radioButton_OUT_13");
                    Scegli(form, "radioButton2");
                    // valori holds both the values entered and the values expected back after the
                    // reread.
                    decimal[] valori = { 5, 50, -10, 45.5m, 0, 200 };
                    for (int i = 0; i < 6; i++) Imposta(form, "numericUpDown_OUT_" + (i + 1), valori[i]);
                    Assert.Equal(new[] { globals.StringaTesto[43] }, Premi(form, "tabPage_OUT_pwm", "button_OUT_4"));
                    Rileggi(form);
                    Assert.True(Scelto(form, "radioButton_OUT_2") && Scelto(form, "radioButton6") && Scelto(form, "radioButton_OUT_13"));
                    Assert.True(Scelto(form, "radioButton2"));
                    Assert.Equal(valori, Enumerable.Range(1, 6).Select(i => Ui.Campo<NumericUpDown>(form, "numericUpDown_OUT_" + i).Value));
                });
                // The numeric values go out in tenths: 5 as WO50, 50 as WP500, -10 as WR-100, 45.5
                // as WS455, 0 as WU0 and 200 as WV2000. They are interleaved with WN0002, WQ0006,
                // WT0003 and WX0, in this order.
                Assert.Equal(new[] { "WN0002", "WO50", "WP500", "WQ0006", "WR-100", "WS455", "WT0003", "WU0", "WV2000", "WX0" }.Select(c => "9600 A03Z" + c),
                    strumento.Comandi().Where(c => c.Contains("ZW")));
            }
        }

        [Fact]
        public void DopoLeUsciteUnAltraScritturaNonLeRimanda()
        {
            using (Strumento strumento = new Strumento("3"))
            {
                ConSchermata(3, form =>
                {
                    // Writes the outputs once, using the values the opening read put on screen.
                    Premi(form, "tabPage_OUT_pwm", "button_OUT_4");
                    Ui.Campo<TextBox>(form, "textBox1").Text = "Dopo";
                    Premi(form, "tabPage_Channel", "button2");
                    Assert.Equal("Dopo", Testo(form, "textBox1"));
                });
                // Exactly one WN command was sent: the later user ID write does not send the
                // outputs again, and leaves the typed ID unchanged.
                Assert.Single(strumento.Comandi(), c => c.Contains("ZWN"));
            }
        }
    }
}
