/*
 * Drives the advanced instrument setup screen, FormSetupStrumenti, against a Strumento process
 * that logs every command it receives. ConSetup starts that process, opens the main window on an
 * STA thread and lists and selects address 1. It then opens the setup form non-modally and hands
 * it to each test. Tests set controls through reflected designer fields, call click handlers by
 * name, and use Comandi to answer message boxes and collect the commands sent meanwhile. They then
 * check both the commands and what the form shows after its reread.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZedGraph;
using Label = System.Windows.Forms.Label;

namespace SolveLia.Tests
{
    /// <summary>Setting up an instrument in the advanced screen, FormSetupStrumenti.</summary>
    public class SetupStrumentiTests
    {
        /// <summary>
        /// Text of the save question asked when a modified tab is left: two StringaTesto entries
        /// joined by "\n", compared as a whole to the message box text.
        /// </summary>
        private static string Domanda { get { return globals.StringaTesto[44] + "\n" + globals.StringaTesto[50]; } }

        /// <summary>
        /// Resets globals.tipoDiAccesso to 0 and lists only address 1. With seleziona the row is
        /// selected, which the Setup menu needs; unselected, the menu only shows StringaTesto[246],
        /// as the first test checks.
        /// </summary>
        private static ListView Elenca(MDIParent1 finestra, bool seleziona)
        {
            globals.tipoDiAccesso = 0;
            ListView elenco = Ui.Elenca(finestra, 1);
            // Items[0] is the row of address 1, the only instrument listed.
            if (seleziona) elenco.Items[0].Selected = true;
            return elenco;
        }

        /// <summary>Opens FormSetupStrumenti on the selected stand-in, as the Setup menu does but non-modal.</summary>
        private static void ConSetup(Action<FormSetupStrumenti, Strumento> corpo)
        {
            // The instrument process is started outside Ui.Esegui, so SerialConn.txt already
            // points at it when the program opens; it is killed only after the UI thread has
            // finished.
            using (Strumento s = new Strumento("1"))
                Ui.Esegui(() =>
                {
                    using (MDIParent1 finestra = Ui.ApriProgramma())
                    {
                        Elenca(finestra, true);
                        FormSetupStrumenti setup = null;
                        // Constructing and showing the form inside Ui.Messaggi answers any box
                        // with OK, and Assert.Empty then requires that none appeared. The form is
                        // caught in setup because Messaggi returns only the box texts.
                        Assert.Empty(Ui.Messaggi(DialogResult.OK, () => { setup = new FormSetupStrumenti(); setup.Show(); }));
                        // The form is disposed after corpo even when an assertion throws, and
                        // before the main window is disposed.
                        using (setup) corpo(setup, s);
                    }
                });
        }

        /// <summary>Runs azione answering its message boxes; returns the commands the instrument heard meanwhile.</summary>
        private static string[] Comandi(Strumento s, DialogResult risposta, Action azione, params string[] messaggi)
        {
            // The log holds every command since the process started, so its length is taken first
            // and only the lines added by azione are returned.
            int prima = s.Comandi().Length;
            // The box texts must match messaggi in count and order; passing no messaggi asserts
            // that no box appeared at all.
            Assert.Equal(messaggi, Ui.Messaggi(risposta, azione));
            // Log lines read "speed command"; cutting after the first space keeps the command,
            // e.g. "9600 A01ZYU" gives "A01ZYU".
            return s.Comandi().Skip(prima).Select(c => c.Substring(c.IndexOf(' ') + 1)).ToArray();
        }

        /// <summary>
        /// Handlers get a null sender and EventArgs.Empty.
        /// </summary>
        private static void Clic(Form f, string gestore) { Ui.Chiama(f, gestore, null, EventArgs.Empty); }
        /// <summary>
        /// A designer field by name, cast to T; a misspelt name makes GetField return null and the
        /// call fail.
        /// </summary>
        private static T C<T>(FormSetupStrumenti f, string nome) { return Ui.Campo<T>(f, nome); }
        private static bool Scelto(FormSetupStrumenti f, string nome) { return C<RadioButton>(f, nome).Checked; }
        private static decimal Valore(FormSetupStrumenti f, string nome) { return C<NumericUpDown>(f, nome).Value; }
        /// <summary>
        /// Y of the first point of a chart curve, read as the level that curve is drawn at.
        /// </summary>
        private static double Linea(FormSetupStrumenti f, string curva) { return C<LineItem>(f, curva).Points[0].Y; }
        /// <summary>
        /// Setting SelectedTab runs the form's tab-change handling, which asks Domanda when the tab
        /// being left was modified.
        /// </summary>
        private static void Scheda(FormSetupStrumenti f, string pagina) { C<TabControl>(f, "tabControlModello").SelectedTab = C<TabPage>(f, pagina); }

        [Fact]
        public void MenuSetupVuoleUnDispositivoEAllaChiusuraLElencoMostraIndirizzoEUserIDNuovi()
        {
            using (Strumento s = new Strumento("1"))
                Ui.Esegui(() =>
                {
                    using (MDIParent1 finestra = Ui.ApriProgramma())
                    {
                        ListView elenco = Elenca(finestra, false);
                        // With no row selected the menu only shows message 246 and opens nothing.
                        Assert.Equal(new[] { globals.StringaTesto[246] }, Ui.Messaggi(DialogResult.OK, () => Clic(finestra, "SetupToolStripMenuItem_Click")));

                        elenco.Items[0].Selected = true;
                        bool aperta = false;
                        // The menu opens the form modally, so the Clic at the end blocks until the
                        // form closes. A WinForms timer on the same thread still ticks inside the
                        // modal loop, and it fills in and closes the form from there.
                        Timer timer = new Timer { Interval = 100 };
                        timer.Tick += (o, e) =>
                        {
                            FormSetupStrumenti f = Application.OpenForms.OfType<FormSetupStrumenti>().FirstOrDefault();
                            // Ticks that come before the form is open do nothing and wait for the
                            // next one.
                            if (f == null) return;
                            // Stopped first, so no later tick drives the same form again.
                            timer.Stop();
                            aperta = f.Modal;
                            C<TextBox>(f, "textBox1").Text = "Serra 3";
                            // The UserID is saved while the instrument is still at address 1,
                            // before button1_Click moves it to 7.
                            Clic(f, "button2_Click");
                            C<ComboBox>(f, "comboBox_Channel").SelectedItem = 7;
                            Clic(f, "button1_Click");
                            f.Close();
                        };
                        timer.Start();
                        // Ui.Messaggi answers the confirmation boxes raised by the handlers inside
                        // the modal loop.
                        Ui.Messaggi(DialogResult.OK, () => Clic(finestra, "SetupToolStripMenuItem_Click"));
                        timer.Dispose();
                        Assert.True(aperta);
                        // After closing, the row shows the new address as "n. 007", then model,
                        // serial number and the new UserID.
                        Assert.Equal(new[] { "n. 007", "HD28-SIM-R", "24100001", "Serra 3" }, elenco.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text));
                    }
                });
        }

        [Fact]
        public void AllAperturaLeggeEMostraTuttiIParametri()
        {
            ConSetup((f, s) =>
            {
                // The whole log is compared, so listing in Elenca must have sent nothing. Opening
                // sends exactly these thirteen commands to address 01 at 9600, with ZGX and ZGB
                // sent twice.
                Assert.Equal(new[] { "ZGX", "ZGB", "ZYU", "ZRAB", "ZGX", "ZGB", "ZGE", "ZRX", "ZGH", "ZG6", "ZG7", "ZG8", "ZGD" }.Select(c => "9600 A01" + c), s.Comandi());
                Assert.True(C<TabControl>(f, "tabControlModello").Enabled);
                // labelInstr lines are CRLF-separated: model, description and serial number come
                // first, and the UserID comes last.
                Assert.StartsWith("HD28-SIM-R\r\nRH/T TRANSMITTER\r\n24100001\r\n", C<Label>(f, "labelInstr").Text);
                Assert.EndsWith("\r\nInstrument 1", C<Label>(f, "labelInstr").Text);
                Assert.Equal("Instrument 1", C<TextBox>(f, "textBox1").Text);
                Assert.EndsWith("\n01:00 min", C<Label>(f, "label5").Text);
                Assert.StartsWith("PROBE-SIM\nS/N 17000001\nRH+T PROBE\nPROBE FIRM.VER. 01-04\n", C<Label>(f, "labelPrb").Text);
                // RL1: RH, A on (0x02), 70 / 30 / 2; RL2: T, 30 / 10 / 0.5; RL3: mask 0x09 (on error, sources 0x01 and 0x08), 10.
                Assert.True(Scelto(f, "radioButton_RL1_2") && Scelto(f, "radioButton_RL1_8") && Scelto(f, "radioButton_RL1_11") && Scelto(f, "radioButton_RL1_13") && Scelto(f, "radioButton_RL1_15"));
                Assert.Equal(new[] { 70m, 30m, 2m, 30m, 10m, 0.5m }, new[] { "RL1_1", "RL1_2", "RL1_3", "RL2_1", "RL2_2", "RL2_3" }.Select(n => Valore(f, "numericUpDown_" + n)));
                // The delay is checked through Text, i.e. the string the control shows.
                Assert.Equal("10", C<NumericUpDown>(f, "numericUpDown_RL3_1").Text);
                Assert.True(Scelto(f, "radioButton_RL2_6") && Scelto(f, "radioButton_RL3_3"));
                Assert.True(C<CheckBox>(f, "checkBox_RL3_1").Checked && !C<CheckBox>(f, "checkBox_RL3_2").Checked && C<CheckBox>(f, "checkBox_RL3_3").Checked);
                // Outputs RH 0..100, T -20..80, Td -40..60 (the third one only on an HD28); current 4-20 mA.
                Assert.True(Scelto(f, "radioButton_OUT_1") && Scelto(f, "radioButton_OUT_10") && Scelto(f, "radioButton_OUT_14") && Scelto(f, "radioButton1"));
                // Three ranges as low/high pairs: OUT_1 and OUT_2, OUT_3 and OUT_4, OUT_5 and
                // OUT_6.
                Assert.Equal(new[] { 0m, 100m, -20m, 80m, -40m, 60m }, Enumerable.Range(1, 6).Select(n => Valore(f, "numericUpDown_OUT_" + n)));
                Assert.True(C<GroupBox>(f, "groupBox_OUT_3").Enabled);
            });
        }

        [Fact]
        public void NuovoIndirizzoScrittoAlVecchioERilettoAlNuovo()
        {
            ConSetup((f, s) =>
            {
                C<ComboBox>(f, "comboBox_Channel").SelectedItem = 7;
                // Exactly one box, message 240, is shown.
                string[] inviati = Comandi(s, DialogResult.OK, () => Clic(f, "button1_Click"), globals.StringaTesto[240]);
                // ZYU is sent at the old address, then ZWY with the new address as two digits (7
                // gives "07"), then ZYU at address 07.
                Assert.Equal(new[] { "A01ZYU", "A01ZWY07", "A07ZYU" }, inviati.Take(3));
                Assert.EndsWith("n. 7", C<Label>(f, "label_Channel").Text);
                Assert.EndsWith(" n. 7", f.Text);
                // The first entry of TableCh now holds 7 and the second is still 0.
                Assert.Equal(new[] { 7, 0 }, globals.TableCh.Take(2));
                Assert.Equal("n. 007", globals.InfoInstrument[7].InstrChannel);
                // Slot 1 is no longer marked present after the move.
                Assert.False(globals.InfoInstrument[1].InstrPresent);
                // The address combo drops 7 once it is in use.
                Assert.DoesNotContain(7, C<ComboBox>(f, "comboBox_Channel").Items.Cast<int>());
            });
        }

        [Fact]
        public void UserIDScrittoERiletto()
        {
            ConSetup((f, s) =>
            {
                C<TextBox>(f, "textBox1").Text = "Serra 3";
                // The UserID text is sent as typed, right after ZT2.
                Assert.Contains("A01ZT2Serra 3", Comandi(s, DialogResult.OK, () => Clic(f, "button2_Click"), globals.StringaTesto[241]));
                Assert.EndsWith("\nSerra 3", C<Label>(f, "label3").Text);
                Assert.Equal("Serra 3", globals.InfoInstrument[1].UserID);
            });
        }

        [Fact]
        public void IntervalloDiLogScrittoERiletto()
        {
            ConSetup((f, s) =>
            {
                C<ComboBox>(f, "comboBox1").SelectedItem = "00:10 sec";
                // The chosen interval must reach the instrument as this exact command, with
                // message 353 confirming.
                Assert.Contains("A01ZWAB3", Comandi(s, DialogResult.OK, () => Clic(f, "button3_Click_1"), globals.StringaTesto[353]));
                Assert.EndsWith("\n00:10 sec", C<Label>(f, "label5").Text);
            });
        }

        [Fact]
        public void OrologioDalPCOppureScrittoAMano()
        {
            ConSetup((f, s) =>
            {
                // Answering No to message 42 sends no ZDA command.
                Assert.DoesNotContain(Comandi(s, DialogResult.No, () => Clic(f, "button38_Click"), globals.StringaTesto[42]), c => c.Contains("ZDA"));

                // With the box checked the pickers follow the PC clock.
                C<DateTimePicker>(f, "dateTimePickerDate").Value = new DateTime(2020, 1, 1);
                // Attendi pumps messages for up to 3 s; the form itself must bring the picker back
                // to the current year.
                Assert.True(Ui.Attendi(() => C<DateTimePicker>(f, "dateTimePickerDate").Value.Year == DateTime.Now.Year, 3000));
                // Yes gives message 42 and then 206, and exactly one ZDA command is sent.
                string zda = Comandi(s, DialogResult.Yes, () => Clic(f, "button38_Click"), globals.StringaTesto[42], globals.StringaTesto[206]).Single(c => c.StartsWith("A01ZDA"));
                // After "A01ZDA" come six two-digit hex fields, each turned into two decimal
                // digits and parsed as yyMMddHHmmss. For example, 180506070809 becomes
                // 240506070809, i.e. 6 May 2024 07:08:09.
                DateTime inviata = DateTime.ParseExact(string.Concat(Enumerable.Range(0, 6).Select(i => Convert.ToInt32(zda.Substring(6 + 2 * i, 2), 16).ToString("00"))), "yyMMddHHmmss", CultureInfo.InvariantCulture);
                // The time sent must be within -1 to 5 seconds of now.
                Assert.InRange((DateTime.Now - inviata).TotalSeconds, -1, 5);

                C<CheckBox>(f, "CheckBoxDate").Checked = false;
                C<DateTimePicker>(f, "dateTimePickerDate").Value = new DateTime(2024, 5, 6);
                C<DateTimePicker>(f, "dateTimePickerTime").Value = new DateTime(2001, 1, 1, 7, 8, 9);
                // The condition is never true, so this only pumps the UI thread for 1.2 s before
                // saving.
                Ui.Attendi(() => false, 1200);
                // Year 2024 is sent as 18 (hex of 24); month, day, hour, minute and second are 05,
                // 06, 07, 08 and 09.
                Assert.Contains("A01ZDA180506070809", Comandi(s, DialogResult.Yes, () => Clic(f, "button38_Click"), globals.StringaTesto[42], globals.StringaTesto[206]));
                // The instrument's clock is the last field of its identity, shown when the screen opens again.
                using (FormSetupStrumenti di_nuovo = new FormSetupStrumenti())
                {
                    // A second form opened beside the first reads the instrument again from
                    // scratch.
                    di_nuovo.Show();
                    // Only year to minute are checked; the seconds are not.
                    Assert.Contains("\r\n1805060708", C<Label>(di_nuovo, "labelInstr").Text);
                }
            });
        }

        [Fact]
        public void Rele1ScrittoERilettoColGraficoCheSegueLeImpostazioni()
        {
            ConSetup((f, s) =>
            {
                Scheda(f, "tabPage_RL1");
                C<RadioButton>(f, "radioButton_RL1_3").Checked = true;     // AH: 0..600
                // Choosing AH sets the Y axis to 0..600, and the chart has seven curves.
                Assert.Equal(600, C<ZedGraphControl>(f, "zg_RL1").GraphPane.YAxis.Scale.Max);
                Assert.Equal(7, C<ZedGraphControl>(f, "zg_RL1").GraphPane.CurveList.Count);
                C<NumericUpDown>(f, "numericUpDown_RL1_1").Value = 250.5m;
                C<NumericUpDown>(f, "numericUpDown_RL1_2").Value = 100;
                C<NumericUpDown>(f, "numericUpDown_RL1_3").Value = 5;
                C<RadioButton>(f, "radioButton_RL1_10").Checked = true;
                C<RadioButton>(f, "radioButton_RL1_12").Checked = true;
                C<RadioButton>(f, "radioButton_RL1_14").Checked = true;
                // A is 250.5, B is 100 and hysteresis is 5; curves 4 and 5 sit at 250.5 - 5 =
                // 245.5 and 100 + 5 = 105.
                Assert.Equal(new[] { 250.5, 100, 245.5, 105 }, new[] { 2, 3, 4, 5 }.Select(n => Linea(f, "myCurve_RL1_" + n)));

                string[] inviati = Comandi(s, DialogResult.OK, () => Clic(f, "button49_Click"), globals.StringaTesto[43]);
                // Values are sent times ten with no point: 250.5 gives 2505, 100 gives 1000 and 5
                // gives 50. ZYU comes second.
                Assert.Equal(new[] { "A01ZWB2", "A01ZYU", "A01ZWCF", "A01ZWD2505", "A01ZWE1000", "A01ZWF50" }, inviati.Take(6));
                Assert.Equal("AH", C<Label>(f, "label_RL1_6").Text);
                // The labels show the read-back values, and the test expects a comma as the
                // decimal separator.
                Assert.Equal(new[] { "250,5", "100", "5" }, new[] { 7, 8, 9 }.Select(n => C<Label>(f, "label_RL1_" + n).Text));
                Assert.True(Scelto(f, "radioButton_RL1_3") && Scelto(f, "radioButton_RL1_10") && Scelto(f, "radioButton_RL1_12") && Scelto(f, "radioButton_RL1_14"));
                Assert.True(C<ZedGraphControl>(f, "zg_RL1").Visible);

                // OFF: no chart and no "on error" state.
                C<RadioButton>(f, "radioButton_RL1_1").Checked = true;
                // The chart is hidden once OFF is chosen.
                Assert.False(C<ZedGraphControl>(f, "zg_RL1").Visible);
                Assert.False(C<Panel>(f, "panel_RL1_5").Enabled);
            });
        }

        [Fact]
        public void Rele2ScrittoERilettoColGraficoCheSegueLeImpostazioni()
        {
            ConSetup((f, s) =>
            {
                Scheda(f, "tabPage_RL2");
                C<RadioButton>(f, "radioButton_RL2_4").Checked = true;     // MR: 0..2000
                Assert.Equal(2000, C<ZedGraphControl>(f, "zg_RL2").GraphPane.YAxis.Scale.Max);
                Assert.Equal(7, C<ZedGraphControl>(f, "zg_RL2").GraphPane.CurveList.Count);
                C<NumericUpDown>(f, "numericUpDown_RL2_1").Value = 100;    // A below B
                C<NumericUpDown>(f, "numericUpDown_RL2_2").Value = 500;
                C<RadioButton>(f, "radioButton_RL2_10").Checked = true;
                C<RadioButton>(f, "radioButton_RL2_12").Checked = true;
                C<NumericUpDown>(f, "numericUpDown_RL2_3").Value = 10;
                // A is 100, B is 500 and hysteresis is 10; curves 4 and 5 sit at 100 + 10 = 110
                // and 500 - 10 = 490.
                Assert.Equal(new double[] { 100, 500, 110, 490 }, new[] { 2, 3, 4, 5 }.Select(n => Linea(f, "myCurve_RL2_" + n)));

                string[] inviati = Comandi(s, DialogResult.OK, () => Clic(f, "button50_Click"), globals.StringaTesto[43]);
                // Values are again sent times ten: 100, 500 and 10 become 1000, 5000 and 100.
                Assert.Equal(new[] { "A01ZWG3", "A01ZYU", "A01ZWH7", "A01ZWI1000", "A01ZWJ5000", "A01ZWK100" }, inviati.Take(6));
                // The labels show the reread values unscaled.
                Assert.Equal(new[] { "MR", "100", "500", "10" }, new[] { 9, 10, 11, 12 }.Select(n => C<Label>(f, "label_RL2_" + n).Text));
                Assert.True(Scelto(f, "radioButton_RL2_4") && Scelto(f, "radioButton_RL2_10") && Scelto(f, "radioButton_RL2_12"));

                // ON: no chart and no thresholds.
                C<RadioButton>(f, "radioButton_RL2_7").Checked = true;
                Assert.False(C<ZedGraphControl>(f, "zg_RL2").Visible);
                Assert.False(C<Panel>(f, "panel_RL2_5").Enabled);
            });
        }

        [Fact]
        public void Rele3ScrittoERiletto()
        {
            ConSetup((f, s) =>
            {
                Scheda(f, "tabPage_RL3");
                C<RadioButton>(f, "radioButton_RL3_2").Checked = true;     // forced ON
                // The threshold layout is hidden in forced ON.
                Assert.False(C<TableLayoutPanel>(f, "tableLayoutPanel_RL3_2").Visible);
                C<CheckBox>(f, "checkBox_RL3_3").Checked = false;
                string[] inviati = Comandi(s, DialogResult.OK, () => Clic(f, "button44_Click"), globals.StringaTesto[43]);
                // ZYU comes first and the mode command second; the ZWM command follows later in
                // the list.
                Assert.Equal(new[] { "A01ZYU", "A01ZWLC1" }, inviati.Take(2));
                Assert.Contains("A01ZWMA", inviati);
                Assert.True(Scelto(f, "radioButton_RL3_2"));
                // Checked again and left unsaved: the reread clears it, as the instrument has its bit clear.
                C<CheckBox>(f, "checkBox_RL3_3").Checked = true;
                // Leaving the tab asks Domanda once, and No rereads the instrument instead of
                // saving.
                Comandi(s, DialogResult.No, () => Scheda(f, "tabPage_RL1"), Domanda);
                Assert.False(C<CheckBox>(f, "checkBox_RL3_3").Checked);
            });
        }

        [Fact]
        public void NuovoRitardoRL3ArrivaAlloStrumento()
        {
            ConSetup((f, s) =>
            {
                C<NumericUpDown>(f, "numericUpDown_RL3_1").Value = 25;
                // A delay of 25 must arrive as exactly this command.
                Assert.Contains("A01ZWM19", Comandi(s, DialogResult.OK, () => Clic(f, "button44_Click"), globals.StringaTesto[43]));
                // The reread shows the new delay.
                Assert.Equal("25", C<NumericUpDown>(f, "numericUpDown_RL3_1").Text);
            });
        }

        [Fact]
        public void UsciteAnalogicheETipoDiCorrenteScritteERilette()
        {
            ConSetup((f, s) =>
            {
                C<RadioButton>(f, "radioButton_OUT_2").Checked = true;
                C<NumericUpDown>(f, "numericUpDown_OUT_2").Value = 500;
                C<RadioButton>(f, "radioButton2").Checked = true;          // 0-20 mA
                string[] inviati = Comandi(s, DialogResult.OK, () => Clic(f, "button61_Click"), globals.StringaTesto[43]);
                // Eleven commands: ZYU, then one per setting. Range ends are sent times ten, e.g.
                // 500 gives 5000, -20 gives -200, 80 gives 800, -40 gives -400 and 60 gives 600.
                Assert.Equal(new[] { "ZYU", "ZWN0002", "ZWO0", "ZWP5000", "ZWQ0005", "ZWR-200", "ZWS800", "ZWT0004", "ZWU-400", "ZWV600", "ZWX0" }.Select(c => "A01" + c), inviati.Take(11));
                Assert.True(Scelto(f, "radioButton_OUT_2") && Scelto(f, "radioButton2"));
                Assert.Equal(500m, Valore(f, "numericUpDown_OUT_2"));
            });
        }

        [Fact]
        public void LasciandoUnaSchedaModificataChiedeSeSalvare()
        {
            ConSetup((f, s) =>
            {
                Scheda(f, "tabPage_RL1");
                C<NumericUpDown>(f, "numericUpDown_RL1_1").Value = 55;
                // No: the instrument's value comes back.
                Assert.DoesNotContain(Comandi(s, DialogResult.No, () => Scheda(f, "tabPage_RL2"), Domanda), c => c.Contains("ZW"));
                // 70 is the value the instrument reported on opening.
                Assert.Equal(70m, Valore(f, "numericUpDown_RL1_1"));
                // Nothing changed: no question.
                Comandi(s, DialogResult.No, () => Scheda(f, "tabPage_RL1"));
                // Yes: saved.
                C<NumericUpDown>(f, "numericUpDown_RL1_1").Value = 55;
                // Yes saves before the tab changes: Domanda, then message 43, and 55 is sent as
                // 550.
                Assert.Contains("A01ZWD550", Comandi(s, DialogResult.Yes, () => Scheda(f, "tabPage_RL3"), Domanda, globals.StringaTesto[43]));
                Assert.Equal(55m, Valore(f, "numericUpDown_RL1_1"));
            });
        }

        [Fact]
        public void SoloLoStatoInErroreDiRL2ContaComeModifica()
        {
            ConSetup((f, s) =>
            {
                C<RadioButton>(f, "radioButton_RL2_14").Checked = true;
                // Changing only the on-error choice of RL2 is enough to raise the question and
                // send ZWH.
                Assert.Contains("A01ZWHA", Comandi(s, DialogResult.Yes, () => Scheda(f, "tabPage_RL3"), Domanda, globals.StringaTesto[43]));
                Assert.True(Scelto(f, "radioButton_RL2_14"));
            });
        }

        [Fact]
        public void AllaChiusuraRimetteLoStrumentoInModoNormale()
        {
            ConSetup((f, s) =>
            {
                // Set to 1 so the test can see closing reset it to 0.
                globals.fg_check = 1;
                int prima = s.Comandi().Length;
                // Closing shows no box.
                Assert.Empty(Ui.Messaggi(DialogResult.OK, () => f.Close()));
                // ZXE1 has no reply: wait for the instrument to hear it.
                Assert.True(Ui.Attendi(() => s.Comandi().Length > prima, 2000));
                // Exactly one command follows the close.
                Assert.Equal(new[] { "9600 A01ZXE1" }, s.Comandi().Skip(prima));
                Assert.Equal(0, globals.fg_check);
            });
        }
    }
}
