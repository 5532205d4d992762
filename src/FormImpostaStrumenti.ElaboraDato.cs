/*
 * Handles the instrument's reply to the last command sent: the switch picks a handler by the
 * command text in DatoSpedito and reads the reply text in DatoRicevuto. Read handlers drop the
 * reply's first character, split it on ';' (or '/' for RX) and load the fields into the form's
 * buttons, labels and numeric boxes. Write handlers build the next command from the form, append
 * it to listBox1 and set fg_enable_New_request, so each reply leads to the next step. While
 * fg_rilettura_strumento is set, a re-read runs from the YU reply through RAB, GB, GX, RX, GH, G6,
 * G7, G8 and GD, then GE for models with relays, and ends by closing formWait. Numeric settings
 * travel in tenths: received values are divided by 10 and sent values multiplied by 10.
 */
using System;
using System.Windows.Forms;
using CabLib;
using System.IO.Ports;

namespace SolveLia
{
    public partial class FormImpostaStrumenti : Form
    {
        /// <summary>
        /// Handles one reply per call. Most handlers end by setting DatoSpedito to "", which
        /// matches no case, so a further call with that value does nothing. There is no default
        /// branch, so a command text that is not listed is ignored, just like the listed ones whose
        /// case holds only break.
        /// </summary>
        private void ElaboraDato()
        {
            switch (DatoSpedito)
            {
                // P0, and every other case that holds only break, leaves all fields unchanged,
                // DatoSpedito included.
                case "P0":
                    break;
                case "YU":
                    // Every pending change below waits for this reply text. While the text is
                    // missing, nothing is queued and DatoSpedito stays "YU", so a later call
                    // checks the then-current DatoRicevuto again.
                    if (DatoRicevuto.Contains("&USER CAL MODE ON"))
                    {
                        // Records that the reply confirmed the mode. Case Yx clears this flag
                        // again.
                        fg_enable_user_cal = true;
                        // During a re-read, the chain of reads starts here with RAB. Each read
                        // handler below queues the next one only while fg_rilettura_strumento
                        // stays set.
                        if (fg_rilettura_strumento)
                        {
                            fg_enable_New_request = true;
                            listBox1.Items.Add("RAB");
                        }
                        // Each pending-change flag is cleared when its command is queued, so one
                        // YU reply queues each change once. Several flags set together queue
                        // several commands, in the order of these blocks.
                        if (fg_new_clock)
                        {
                            fg_enable_New_request = true;
                            fg_new_clock = false;
                            // The DA command carries the text that FormattazioneOrologio returns.
                            // Its reply is handled in case DA.
                            listBox1.Items.Add("DA" + FormattazioneOrologio());
                        }
                        if (fg_new_address)
                        {
                            fg_new_address = false;
                            fg_enable_New_request = true;
                            // WY carries the new address from globals.SetupChannel_Hex. The WY
                            // reply handler later moves the instrument record to the new slot.
                            listBox1.Items.Add("WY" + globals.SetupChannel_Hex);
                        }
                        if (fg_new_userID)
                        {
                            fg_new_userID = false;
                            fg_enable_New_request = true;
                            // The user ID is stored in the InfoInstrument entry for the current
                            // index right away, before any reply to T2 arrives.
                            string UserId = textBox1.Text;
                            listBox1.Items.Add("T2" + UserId);
                            globals.InfoInstrument[globals.TableCh[globals.Indice]].UserID = UserId;// identificativo utente
                        }
                        if (fg_new_LogIntv)
                        {
                            fg_new_LogIntv = false;
                            fg_enable_New_request = true;
                            string LogIntv_temp = comboBox1.Text;
                            // The combo text maps to a code from 1 to 8 in list order, not to
                            // seconds. Example: "00:10 sec" gives "4" and the command "WAB4". Any
                            // other text, including an empty one, falls to "1". Case RAB maps the
                            // reply, which is given in seconds, back to these same texts.
                            switch (LogIntv_temp)
                            {
                                case "00:01 sec":
                                    LogIntv_temp = "1";
                                    break;
                                case "00:02 sec":
                                    LogIntv_temp = "2";
                                    break;
                                case "00:05 sec":
                                    LogIntv_temp = "3";
                                    break;
                                case "00:10 sec":
                                    LogIntv_temp = "4";
                                    break;
                                case "00:20 sec":
                                    LogIntv_temp = "5";
                                    break;
                                case "01:00 min":
                                    LogIntv_temp = "6";
                                    break;
                                case "02:00 min":
                                    LogIntv_temp = "7";
                                    break;
                                case "04:00 min":
                                    LogIntv_temp = "8";
                                    break;
                                default:
                                    LogIntv_temp = "1";
                                    break;
                            }
                            listBox1.Items.Add("WAB" + LogIntv_temp);
                        }
                        if (fg_setta_rele_1) //Reset Relè -- impostazione relè
                        {
                            fg_setta_rele_1 = false;
                            // The code is reset to 0 first, so with no radio button checked relay
                            // 1 gets code 0, the same as the first button. Codes follow the GE
                            // table: 0 to 6 for the first seven buttons and 9 for RL1_7. Codes 7
                            // and 8 have no button here and are never sent.
                            rele1_mis_assoc_copy = 0;
                            if (radioButton_RL1_1.Checked) rele1_mis_assoc_copy = 0;
                            else if (radioButton_RL1_2.Checked) rele1_mis_assoc_copy = 1;
                            else if (radioButton_RL1_3.Checked) rele1_mis_assoc_copy = 2;
                            else if (radioButton_RL1_4.Checked) rele1_mis_assoc_copy = 3;
                            else if (radioButton_RL1_5.Checked) rele1_mis_assoc_copy = 4;
                            else if (radioButton_RL1_6.Checked) rele1_mis_assoc_copy = 5;
                            else if (radioButton3.Checked) rele1_mis_assoc_copy = 6;
                            else if (radioButton_RL1_7.Checked) rele1_mis_assoc_copy = 9;
                            fg_enable_New_request = true;
                            // Example: with radioButton_RL1_4 checked, the command is "WB3". The
                            // reply to WB then starts the chain that sends relay 1's mask,
                            // thresholds and hysteresis in turn.
                            listBox1.Items.Add("WB" + rele1_mis_assoc_copy.ToString());
                        }

                        if (fg_setta_rele_2)//Impostazione relè
                        {
                            fg_setta_rele_2 = false;
                            // Uses the same coding as relay 1, with radioButton4 for code 6 and
                            // RL2_7 for code 9. The reply to WG starts the relay 2 chain in case
                            // WG.
                            rele2_mis_assoc_copy = 0;
                            if (radioButton_RL2_1.Checked) rele2_mis_assoc_copy = 0;
                            else if (radioButton_RL2_2.Checked) rele2_mis_assoc_copy = 1;
                            else if (radioButton_RL2_3.Checked) rele2_mis_assoc_copy = 2;
                            else if (radioButton_RL2_4.Checked) rele2_mis_assoc_copy = 3;
                            else if (radioButton_RL2_5.Checked) rele2_mis_assoc_copy = 4;
                            else if (radioButton_RL2_6.Checked) rele2_mis_assoc_copy = 5;
                            else if (radioButton4.Checked) rele2_mis_assoc_copy = 6;
                            else if (radioButton_RL2_7.Checked) rele2_mis_assoc_copy = 9;
                            fg_enable_New_request = true;
                            listBox1.Items.Add("WG" + rele2_mis_assoc_copy.ToString());
                        }

                        if (fg_setta_rele_3) //Impostazione Opzioni operative Relè 3
                        {
                            fg_setta_rele_3 = false;
                            // Starts from the mask last read by GE, so the bits this block never
                            // touches, 0x02 and 0x20, keep their read value. The radio buttons set
                            // the top two bits: RL3_1 gives 01, RL3_2 gives 11, RL3_3 gives 00 and
                            // RL3_4 gives 10. If no button is checked, those bits stay as read.
                            byte mask_hex = Convert.ToByte(r3_opmode_mask);
                            if (radioButton_RL3_1.Checked)
                            {
                                mask_hex = (byte)(mask_hex & Convert.ToByte("3F", 16));
                                mask_hex |= Convert.ToByte("40", 16);
                            }
                            if (radioButton_RL3_2.Checked)
                            {
                                mask_hex = (byte)(mask_hex & Convert.ToByte("3F", 16));
                                mask_hex |= Convert.ToByte("C0", 16);
                            }
                            if (radioButton_RL3_3.Checked)
                            {
                                mask_hex = (byte)(mask_hex & Convert.ToByte("3F", 16));
                            }
                            if (radioButton_RL3_4.Checked)
                            {
                                mask_hex = (byte)(mask_hex & Convert.ToByte("3F", 16));
                                mask_hex |= Convert.ToByte("80", 16);
                            }

                            // Each check box owns one bit: RL3_1 is 0x01, RL3_2 is 0x04, RL3_3 is
                            // 0x08 and RL3_4 is 0x10. The AND clears the bit, and the OR sets it
                            // again only when the box is checked.
                            if (checkBox_RL3_1.Checked)
                            {
                                mask_hex = (byte)(mask_hex & Convert.ToByte("FE", 16));
                                mask_hex |= Convert.ToByte("01", 16);
                            }
                            else
                            {
                                mask_hex = (byte)(mask_hex & Convert.ToByte("FE", 16));
                            }

                            if (checkBox_RL3_2.Checked)
                            {
                                mask_hex = (byte)(mask_hex & Convert.ToByte("FB", 16));
                                mask_hex |= Convert.ToByte("04", 16);
                            }
                            else
                            {
                                mask_hex = (byte)(mask_hex & Convert.ToByte("FB", 16));
                            }

                            if (checkBox_RL3_3.Checked)
                            {
                                mask_hex = (byte)(mask_hex & Convert.ToByte("F7", 16));
                                mask_hex |= Convert.ToByte("08", 16);
                            }
                            else
                            {
                                mask_hex = (byte)(mask_hex & Convert.ToByte("F7", 16));
                            }

                            if (checkBox_RL3_4.Checked)
                            {
                                mask_hex = (byte)(mask_hex & Convert.ToByte("EF", 16));
                                mask_hex |= Convert.ToByte("10", 16);
                            }
                            else
                            {
                                mask_hex = (byte)(mask_hex & Convert.ToByte("EF", 16));
                            }
                            // Worked example: a read mask of 0x05, with RL3_2 and boxes 1 and 3
                            // checked, goes 0x05, 0xC5, 0xC5, 0xC1, 0xC9, 0xC9 and is sent as
                            // "WLC9". The "X" format has no padding, so a mask below 0x10 goes out
                            // as one digit; for example, 0x09 is sent as "WL9".
                            string mask_Hex = mask_hex.ToString("X");
                            fg_enable_New_request = true;
                            listBox1.Items.Add("WL" + mask_Hex);

                        }

                        if (fg_output_analogica) //Impostazione tipo output analogico
                        {
                            fg_output_analogica = false;
                            // risp stays empty when no output button is checked, and the command
                            // is then just "WN000". Codes 1 to 6 follow the RH, AH, MR, Td, T, Tw
                            // order that GH reads back.
                            string risp = "";
                            if (radioButton_OUT_1.Checked) risp = "1";
                            else if (radioButton_OUT_2.Checked) risp = "2";
                            else if (radioButton_OUT_3.Checked) risp = "3";
                            else if (radioButton_OUT_4.Checked) risp = "4";
                            else if (radioButton_OUT_5.Checked) risp = "5";
                            else if (radioButton5.Checked) risp = "6";
                            fg_enable_New_request = true;
                            // The WN reply starts the analog output chain in case WN, which goes
                            // on through the limits and the other two outputs.
                            listBox1.Items.Add("WN000" + risp);
                        }

                        // Cleared only inside the matching branch, after every pending change has
                        // been queued.
                        DatoSpedito = "";
                    }
                    break;
                case "Yx":
                    // Only clears fg_enable_user_cal, and only when the reply contains the quoted
                    // text. Nothing is queued, and DatoSpedito keeps its value.
                    if (DatoRicevuto.Trim().Contains("? CAL MODE OFF"))
                    {
                        fg_enable_user_cal = false;
                    }
                    break;
                case "XEN":
                    // Sets fg_enable_factory_cal when the reply contains the same text that Yx
                    // tests. DatoSpedito is not cleared here either.
                    if (DatoRicevuto.Trim().Contains("? CAL MODE OFF"))
                    {
                        fg_enable_factory_cal = true;
                    }
                    break;
                case "CQ1":
                    break;
                case "CQ2":
                    break;
                case "CQ3":
                    break;
                case "CQ4":
                    break;
                case "CQ5":
                    break;
                case "CQ6":
                    break;
                case "CQE":
                    break;
                case "CS":
                    break;
                case "CR+":
                    break;
                case "CR-":
                    break;
                case "CB":
                    break;
                case "CF":
                    break;
                case "CX":
                    break;
                case "DA":
                    // The DA reply is not inspected. Any reply clears both buffers, re-enables the
                    // form and shows StringaTesto[206] with title StringaTesto[207].
                    DatoSpedito = "";
                    DatoRicevuto = "";
                    this.Enabled = true;
                    MessageBox.Show(globals.StringaTesto[206], globals.StringaTesto[207], MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
                case "DD":
                    break;
                case "DE":
                    break;
                case "FA":
                    break;
                case "FC":
                    break;
                case "FS":
                    break;
                case "FP":
                    break;
                case "G0":
                    break;
                case "G1":
                    break;
                case "G2":
                    break;
                case "G3":
                    break;
                case "G4":
                    break;
                case "G5":
                    break;
                case "G6":
                    // On "NOT PRESENT" the probe's G7 and G8 are skipped and a re-read goes on with GD.
                    if (DatoRicevuto.Contains("NOT PRESENT"))
                    {
                        // Substring(1) drops the reply's first character, as every field parse in
                        // this method does, so the shown text starts after it.
                        labelPrb.Text = DatoRicevuto.Substring(1);
                        if (fg_rilettura_strumento)
                        {
                            fg_enable_New_request = true;
                            listBox1.Items.Add("GD");
                        }
                    }
                    else
                    {
                        // Needs at least three ';' fields. Each one is trimmed and put on its own
                        // line of labelPrb, and G7 and G8 then append to that text.
                        char[] C0 = {';'};
                        string[] DataTemp = DatoRicevuto.Substring(1).Split(C0);
                        labelPrb.Text = DataTemp[0].Trim();
                        labelPrb.Text += "\n";
                        labelPrb.Text += DataTemp[1].Trim();
                        labelPrb.Text += "\n";
                        labelPrb.Text += DataTemp[2].Trim();
                        labelPrb.Text += "\n";
                        if (fg_rilettura_strumento)
                        {
                            fg_enable_New_request = true;
                            // Outside a re-read nothing is queued, and the probe text ends with
                            // these three lines.
                            listBox1.Items.Add("G7");
                        }
                    }
                    DatoSpedito = "";
                    break;
                case "G7":
                    // Appends one trimmed line to the text that G6 built.
                    labelPrb.Text += DatoRicevuto.Substring(1).Trim();
                    labelPrb.Text += "\n";
                    if (fg_rilettura_strumento)
                    {
                        fg_enable_New_request = true;
                        listBox1.Items.Add("G8");
                    }
                    DatoSpedito = "";
                    break;
                case "G8":
                    char[] C1 = {';'};
                    // Needs at least two ';' fields. Replace swaps every "F" in the first field
                    // for StringaTesto[18] and every "U" in the second for StringaTesto[19].
                    string[] DataTemp1 = DatoRicevuto.Substring(1).Split(C1);
                    DataTemp1[0] = DataTemp1[0].Replace("F", globals.StringaTesto[18]);
                    DataTemp1[1] = DataTemp1[1].Replace("U", globals.StringaTesto[19]);
                    labelPrb.Text += DataTemp1[0].Trim();
                    labelPrb.Text += "\n";
                    labelPrb.Text += DataTemp1[1].Trim();
                    // The last line gets no trailing newline; labelPrb is complete after this
                    // case.
                    if (fg_rilettura_strumento)
                    {
                        fg_enable_New_request = true;
                        listBox1.Items.Add("GD");
                    }
                    DatoSpedito = "";
                    break;
                case "GB":
                    // Expects a reply of the form "&User ID=<text>". After trimming, the prefix is
                    // removed and the rest becomes UserId, shown in textBox1 and label3. Example:
                    // "&User ID=AB12 " gives "AB12". Without the prefix, DatoSpedito stays "GB".
                    if (DatoRicevuto.Trim().Contains("&User ID="))
                    {
                        UserId = DatoRicevuto;
                        UserId = UserId.Trim();
                        UserId = UserId.Replace("&User ID=", "");
                        textBox1.Text = UserId;
                        label3.Text = globals.StringaTesto[238] + "\n" + UserId;
                        // GX is queued after every matching GB reply, re-read or not. So the T2
                        // path, which queues GB, also rebuilds labelInstr, whose last line is
                        // UserId.
                        fg_enable_New_request = true;
                        listBox1.Items.Add("GX");
                        DatoSpedito = "";
                    }
                    break;
                case "GD":
                    char[] C2 = {';'};
                    string[] DataTemp2 = DatoRicevuto.Substring(1).Split(C2);

                    // fg_con_Rele was set by the GX reply earlier in the re-read. With relays the
                    // re-read goes on to GE, which ends it; without relays it ends in the branch
                    // below.
                    if (fg_rilettura_strumento && fg_con_Rele)
                    {
                        fg_enable_New_request = true;
                        listBox1.Items.Add("GE"); //THR Rele
                    }

                    // Ends the re-read: clears fg_rilettura_strumento, closes formWait and
                    // re-enables the form.
                    if (!fg_con_Rele)
                    {
                        DatoSpedito = "";
                        fg_rilettura_strumento = false;
                        formWait.Close();
                        this.Enabled = true;
                        // Setting TopMost to true and then false brings the form above other
                        // windows without leaving it always on top. The same pair ends the other
                        // long sequences below.
                        TopMost = true;
                        TopMost = false;
                    }
                    DatoSpedito = "";
                    break;
                case "GF":
                    break;
                case "GG":
                    break;
                case "GU":
                    break;
                case "GE":
                    // Needs twelve ';' fields after the first character. Fields 0 to 4 are relay
                    // 1's quantity, mask, upper threshold, lower threshold and hysteresis, fields
                    // 5 to 9 are the same for relay 2, and fields 10 and 11 are relay 3's mask and
                    // delay.
                    DatoRicevuto = DatoRicevuto.Substring(1);
                    char[] C3 = {';'};
                    string[] DataTemp3 = DatoRicevuto.Split(C3);
                    // The quantity text picks the code and the radio button. D2 and D3 set codes 7
                    // and 8 without checking any button. An unlisted text leaves both the code and
                    // the buttons as they were.
                    switch (DataTemp3[0])
                    {
                        case "OFF":
                            rele1_mis_assoc_copy = 0;
                            radioButton_RL1_1.Checked = true;
                            break;
                        case "RH":
                            rele1_mis_assoc_copy = 1;
                            radioButton_RL1_2.Checked = true;
                            break;
                        case "AH":
                            rele1_mis_assoc_copy = 2;
                            radioButton_RL1_3.Checked = true;
                            break;
                        case "MR":
                            rele1_mis_assoc_copy = 3;
                            radioButton_RL1_4.Checked = true;
                            break;
                        case "Td":
                            rele1_mis_assoc_copy = 4;
                            radioButton_RL1_5.Checked = true;
                            break;
                        case "T":
                            rele1_mis_assoc_copy = 5;
                            radioButton_RL1_6.Checked = true;
                            break;
                        case "Tw":
                            rele1_mis_assoc_copy = 6;
                            radioButton3.Checked = true;
                            break;
                        case "D2":
                            rele1_mis_assoc_copy = 7;
                            break;
                        case "D3":
                            rele1_mis_assoc_copy = 8;
                            break;
                        case "ON":
                            rele1_mis_assoc_copy = 9;
                            radioButton_RL1_7.Checked = true;
                            break;
                    }
                    // A leading "0x" is removed before Conv_Hex_to_Dec, so "0x0A" and "0A" give
                    // the same mask.
                    string MaskTemp = DataTemp3[1].Replace("0x", "").Trim();
                    r1_opmode_mask = Conv_Hex_to_Dec(MaskTemp);
                    // Thresholds arrive in tenths: a field of "253" becomes 25.3 in r1_act_above
                    // and in the numeric box. Cases WC to WE send them back multiplied by 10.
                    r1_act_above = (Convert.ToDouble(DataTemp3[2].Trim())) / 10;
                    r1_act_below = (Convert.ToDouble(DataTemp3[3].Trim())) / 10;
                    r1_hyst = (Convert.ToDouble(DataTemp3[4].Trim())) / 10;
                    numericUpDown_RL1_1.Text = r1_act_above.ToString();
                    numericUpDown_RL1_2.Text = r1_act_below.ToString();
                    numericUpDown_RL1_3.Text = r1_hyst.ToString();

                    // label_RL1_6 shows the quantity text as received, including D2 or D3, which
                    // have no button.
                    label_RL1_6.Text = DataTemp3[0];
                    byte Num_hex = Convert.ToByte(r1_opmode_mask);

                    // Four mask bits drive paired radio buttons: 0x02 drives RL1_8/RL1_9, 0x01
                    // drives RL1_10/RL1_11, 0x04 drives RL1_12/RL1_13 and 0x08 drives
                    // RL1_14/RL1_15. The first button of a pair is checked when its bit is set.
                    // Example: mask 0x0A checks RL1_8 and RL1_14, plus the second button of the
                    // other two pairs. Case WB rebuilds the mask from these same buttons.
                    byte mask = Convert.ToByte("02", 16);
                    byte res = (byte) (Num_hex & mask);
                    if (res != 0)
                    {
                        radioButton_RL1_8.Checked = true;
                        // Labels for the first three bits show StringaTesto[149] or [150]; the
                        // 0x08 bit uses [179] or [180].
                        label_RL1_11.Text = globals.StringaTesto[149];
                    }
                    else
                    {
                        radioButton_RL1_9.Checked = true;
                        label_RL1_11.Text = globals.StringaTesto[150];
                    }

                    mask = Convert.ToByte("01", 16);
                    res = (byte) (Num_hex & mask);
                    if (res != 0)
                    {
                        radioButton_RL1_10.Checked = true;
                        label_RL1_12.Text = globals.StringaTesto[149];
                    }
                    else
                    {
                        radioButton_RL1_11.Checked = true;
                        label_RL1_12.Text = globals.StringaTesto[150];
                    }

                    mask = Convert.ToByte("04", 16);
                    res = (byte) (Num_hex & mask);
                    if (res != 0)
                    {
                        radioButton_RL1_12.Checked = true;
                        label_RL1_13.Text = globals.StringaTesto[149];
                    }
                    else
                    {
                        radioButton_RL1_13.Checked = true;
                        label_RL1_13.Text = globals.StringaTesto[150];
                    }

                    mask = Convert.ToByte("08", 16);
                    res = (byte) (Num_hex & mask);
                    if (res != 0)
                    {
                        radioButton_RL1_14.Checked = true;
                        label_RL1_10.Text = globals.StringaTesto[179];
                    }
                    else
                    {
                        radioButton_RL1_15.Checked = true;
                        label_RL1_10.Text = globals.StringaTesto[180];
                    }
                    // The status labels repeat the values just put in the numeric boxes.
                    label_RL1_7.Text = r1_act_above.ToString();
                    label_RL1_8.Text = r1_act_below.ToString();
                    label_RL1_9.Text = r1_hyst.ToString();
                    // Relay 2 uses the same quantity table as relay 1, with its own buttons and
                    // radioButton4 for Tw.
                    switch (DataTemp3[5])
                    {
                        case "OFF":
                            rele2_mis_assoc_copy = 0;
                            radioButton_RL2_1.Checked = true;
                            break;
                        case "RH":
                            rele2_mis_assoc_copy = 1;
                            radioButton_RL2_2.Checked = true;
                            break;
                        case "AH":
                            rele2_mis_assoc_copy = 2;
                            radioButton_RL2_3.Checked = true;
                            break;
                        case "MR":
                            rele2_mis_assoc_copy = 3;
                            radioButton_RL2_4.Checked = true;
                            break;
                        case "Td":
                            rele2_mis_assoc_copy = 4;
                            radioButton_RL2_5.Checked = true;
                            break;
                        case "T":
                            rele2_mis_assoc_copy = 5;
                            radioButton_RL2_6.Checked = true;
                            break;
                        case "Tw":
                            rele2_mis_assoc_copy = 6;
                            radioButton4.Checked = true;
                            break;
                        case "D2":
                            rele2_mis_assoc_copy = 7;
                            break;
                        case "D3":
                            rele2_mis_assoc_copy = 8;
                            break;
                        case "ON":
                            rele2_mis_assoc_copy = 9;
                            radioButton_RL2_7.Checked = true;
                            break;
                    }
                    MaskTemp = DataTemp3[6].Replace("0x", "").Trim();
                    r2_opmode_mask = Conv_Hex_to_Dec(MaskTemp);
                    r2_act_above = (Convert.ToDouble(DataTemp3[7].Trim())) / 10;
                    r2_act_below = (Convert.ToDouble(DataTemp3[8].Trim())) / 10;
                    r2_hyst = (Convert.ToDouble(DataTemp3[9].Trim())) / 10;
                    numericUpDown_RL2_1.Text = r2_act_above.ToString();
                    numericUpDown_RL2_2.Text = r2_act_below.ToString();
                    numericUpDown_RL2_3.Text = r2_hyst.ToString();
                    label_RL2_9.Text = DataTemp3[5];
                    // Same bit-to-button layout as relay 1, on the RL2 buttons and labels.
                    Num_hex = Convert.ToByte(r2_opmode_mask);
                    mask = Convert.ToByte("02", 16);
                    res = (byte) (Num_hex & mask);

                    if (res != 0)
                    {
                        radioButton_RL2_8.Checked = true;
                        label_RL2_14.Text = globals.StringaTesto[149];
                    }
                    else
                    {
                        radioButton_RL2_9.Checked = true;
                        label_RL2_14.Text = globals.StringaTesto[150];
                    }

                    mask = Convert.ToByte("01", 16);
                    res = (byte) (Num_hex & mask);
                    if (res != 0)
                    {
                        radioButton_RL2_10.Checked = true;
                        label_RL2_15.Text = globals.StringaTesto[149];
                    }
                    else
                    {
                        radioButton_RL2_11.Checked = true;
                        label_RL2_15.Text = globals.StringaTesto[150];
                    }

                    mask = Convert.ToByte("04", 16);
                    res = (byte) (Num_hex & mask);
                    if (res != 0)
                    {
                        radioButton_RL2_12.Checked = true;
                        label_RL2_16.Text = globals.StringaTesto[149];
                    }
                    else
                    {
                        radioButton_RL2_13.Checked = true;
                        label_RL2_16.Text = globals.StringaTesto[150];
                    }

                    mask = Convert.ToByte("08", 16);
                    res = (byte) (Num_hex & mask);
                    if (res != 0)
                    {
                        radioButton_RL2_14.Checked = true;
                        label_RL2_13.Text = globals.StringaTesto[179];
                    }
                    else
                    {
                        radioButton_RL2_15.Checked = true;
                        label_RL2_13.Text = globals.StringaTesto[180];
                    }
                    label_RL2_10.Text = r2_act_above.ToString();
                    label_RL2_11.Text = r2_act_below.ToString();
                    label_RL2_12.Text = r2_hyst.ToString();

                    // Rele 3
                    MaskTemp = DataTemp3[10].Replace("0x", "").Trim();
                    // Relay 3 has no thresholds, only its mask and a delay. The delay field must
                    // be a whole number in the Int16 range for Convert.ToInt16.
                    r3_opmode_mask = Conv_Hex_to_Dec(MaskTemp);
                    r3_delay = Convert.ToInt16(DataTemp3[11].Trim());
                    numericUpDown_RL3_1.Text = r3_delay.ToString();
                    Num_hex = Convert.ToByte(r3_opmode_mask);
                    // The top two bits pick the mode button, the reverse of the YU write: 11
                    // checks RL3_2 and 01 checks RL3_1, and both hide tableLayoutPanel_RL3_2; 00
                    // checks RL3_3 and 10 checks RL3_4, and both show it. Example: mask 0xC9 gives
                    // res 0xC0, so RL3_2 is checked and the panel is hidden.
                    mask = Convert.ToByte("C0", 16);
                    res = (byte) (Num_hex & mask);
                    if (res == Convert.ToByte("C0", 16))
                    {
                        radioButton_RL3_2.Checked = true;
                        tableLayoutPanel_RL3_2.Visible = false;
                    }
                    else if (res == Convert.ToByte("40", 16))
                    {
                        radioButton_RL3_1.Checked = true;
                        tableLayoutPanel_RL3_2.Visible = false;
                    }
                    else
                    {
                        // The panel is visible only for the 00 and 10 modes. The check boxes below
                        // are set either way, and YU writes their bits whatever the panel shows.
                        tableLayoutPanel_RL3_2.Visible = true;
                        if (res == Convert.ToByte("00", 16))
                        {
                            radioButton_RL3_3.Checked = true;
                        }
                        else if (res == Convert.ToByte("80", 16))
                        {
                            radioButton_RL3_4.Checked = true;
                        }
                    }

                    // A set bit checks its box and a clear bit clears it.
                    mask = Convert.ToByte("01", 16);
                    res = (byte) (Num_hex & mask);
                    if (res == Convert.ToByte("01", 16))
                    {
                        checkBox_RL3_1.Checked = true;
                    }
                    else
                    {
                        checkBox_RL3_1.Checked = false;
                    }

                    mask = Convert.ToByte("04", 16);
                    res = (byte) (Num_hex & mask);
                    if (res == Convert.ToByte("04", 16))
                    {
                        checkBox_RL3_2.Checked = true;
                    }
                    else
                    {
                        checkBox_RL3_2.Checked = false;
                    }

                    mask = Convert.ToByte("08", 16);
                    res = (byte) (Num_hex & mask);
                    if (res == Convert.ToByte("08", 16))
                    {
                        checkBox_RL3_3.Checked = true;
                    }
                    else
                    {
                        checkBox_RL3_3.Checked = false;
                    }

                    mask = Convert.ToByte("10", 16);
                    res = (byte) (Num_hex & mask);
                    if (res == Convert.ToByte("10", 16))
                    {
                        checkBox_RL3_4.Checked = true;
                    }
                    else
                    {
                        checkBox_RL3_4.Checked = false;
                    }

                    // Ends the re-read for models with relays, as GD does for models without them.
                    DatoSpedito = "";
                    fg_rilettura_strumento = false;
                    formWait.Close();
                    this.Enabled = true;
                    TopMost = true;
                    TopMost = false;
                    break;
                case "GH":
                    // Needs nine ';' fields after the first character: for each of the three
                    // analog outputs, a quantity text and two values in tenths. An unlisted
                    // quantity text leaves that output's buttons as they were.
                    DatoRicevuto = DatoRicevuto.Substring(1);
                    char[] C4 = {';'};
                    string[] DataTemp4 = DatoRicevuto.Split(C4);
                    switch (DataTemp4[0])
                    {
                        case "RH":
                            radioButton_OUT_1.Checked = true;
                            break;
                        case "AH":
                            radioButton_OUT_2.Checked = true;
                            break;
                        case "MR":
                            radioButton_OUT_3.Checked = true;
                            break;
                        case "Td":
                            radioButton_OUT_4.Checked = true;
                            break;
                        case "T":
                            radioButton_OUT_5.Checked = true;
                            break;
                        case "Tw":
                            radioButton5.Checked = true;
                            break;
                    }
                    // Example: fields "1000" and "0" put 100 and 0 in numericUpDown_OUT_1 and
                    // numericUpDown_OUT_2. The write chain from WN to WV multiplies them by 10
                    // again.
                    double out1_above = (Convert.ToDouble(DataTemp4[1])) / 10;
                    double out1_below = (Convert.ToDouble(DataTemp4[2])) / 10;
                    numericUpDown_OUT_1.Text = out1_above.ToString();
                    numericUpDown_OUT_2.Text = out1_below.ToString();

                    switch (DataTemp4[3])
                    {
                        case "RH":
                            radioButton_OUT_6.Checked = true;
                            break;
                        case "AH":
                            radioButton_OUT_7.Checked = true;
                            break;
                        case "MR":
                            radioButton_OUT_8.Checked = true;
                            break;
                        case "Td":
                            radioButton_OUT_9.Checked = true;
                            break;
                        case "T":
                            radioButton_OUT_10.Checked = true;
                            break;
                        case "Tw":
                            radioButton6.Checked = true;
                            break;
                    }
                    double out2_above = (Convert.ToDouble(DataTemp4[4])) / 10;
                    double out2_below = (Convert.ToDouble(DataTemp4[5])) / 10;
                    numericUpDown_OUT_3.Text = out2_above.ToString();
                    numericUpDown_OUT_4.Text = out2_below.ToString();

                    // The third output's controls sit in groupBox_OUT_3, which GX enables only
                    // when the model text tested there is found.
                    switch (DataTemp4[6])
                    {
                        case "RH":
                            radioButton_OUT_11.Checked = true;
                            break;
                        case "AH":
                            radioButton_OUT_12.Checked = true;
                            break;
                        case "MR":
                            radioButton_OUT_13.Checked = true;
                            break;
                        case "Td":
                            radioButton_OUT_14.Checked = true;
                            break;
                        case "T":
                            radioButton_OUT_15.Checked = true;
                            break;
                        case "Tw":
                            radioButton7.Checked = true;
                            break;
                    }
                    double out3_above = (Convert.ToDouble(DataTemp4[7])) / 10;
                    double out3_below = (Convert.ToDouble(DataTemp4[8])) / 10;
                    numericUpDown_OUT_5.Text = out3_above.ToString();
                    numericUpDown_OUT_6.Text = out3_below.ToString();

                    // YU clears fg_new_address when it queues WY, so this branch runs only if the
                    // flag is still set when a GH reply arrives. It then rebuilds the address
                    // list, selects the first entry and re-enables button1.
                    if (fg_new_address)
                    {
                        fg_new_address = false;
                        ElencoIndirizziDisponibili();
                        // ElencoIndirizziDisponibili must leave at least one item in the combo, or
                        // Items[0] throws.
                        comboBox_Channel.Text = comboBox_Channel.Items[0].ToString();
                        MessageBox.Show(globals.StringaTesto[240], globals.StringaTesto[101], MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        button1.BackColor = System.Drawing.Color.Transparent;
                        button1.Enabled = true;
                        button1.Refresh();
                        globals.flagSetup = true;
                    }

                    if (fg_rilettura_strumento)
                    {
                        fg_enable_New_request = true;
                        listBox1.Items.Add("G6");
                    }
                    DatoSpedito = "";
                    break;
                case "GX":
                    // Replies without "&" are left pending, with DatoSpedito unchanged. The reply
                    // needs six ';' fields after the first character: five are shown as they are,
                    // and the sixth goes to ScompattaData and ScompattaOra for the calibration
                    // date line.
                    if (DatoRicevuto.Trim().Contains("&"))
                    {
                        DatoRicevuto = DatoRicevuto.Trim();
                        DatoRicevuto = DatoRicevuto.Substring(1);
                        char[] C5 = {';'};
                        string[] DataTemp5 = DatoRicevuto.Split(C5);
                        string ExtDate = ScompattaData(DataTemp5[5]);
                        ExtDate += " ";
                        ExtDate += ScompattaOra(DataTemp5[5]);
                        // labelInstr is rebuilt from scratch on each matching GX reply.
                        labelInstr.Text = DataTemp5[0] + Environment.NewLine;
                        labelInstr.Text += DataTemp5[1] + Environment.NewLine;
                        labelInstr.Text += DataTemp5[2] + Environment.NewLine;
                        labelInstr.Text += DataTemp5[3] + Environment.NewLine;
                        labelInstr.Text += DataTemp5[4] + Environment.NewLine;
                        labelInstr.Text += "Date cal.= " + ExtDate + Environment.NewLine;
                        // UserId holds the value from the latest GB reply, which comes before GX
                        // in both the re-read and the T2 path.
                        labelInstr.Text += UserId;

                        // Enables the third analog output group only when the first field contains
                        // the quoted model text.
                        if (DataTemp5[0].Contains("HD28"))
                        {
                            groupBox_OUT_3.Enabled = true;
                        }
                        else
                        {
                            groupBox_OUT_3.Enabled = false;
                        }

                        // The last two characters of the first field decide relay support. Any "R"
                        // there enables the relay panels and sets fg_con_Rele, which GD reads
                        // later in the re-read. Example: a field ending in "R2" counts as having
                        // relays, and one ending in "2V" does not. The field must have at least
                        // two characters for Substring.
                        String IsolaTypeTemp =
                            DataTemp5[0].Substring(DataTemp5[0].Length - 2, 2);
                        if (IsolaTypeTemp.Contains("R"))
                        {
                            panel14.Enabled = true;
                            panel15.Enabled = true;
                            panel16.Enabled = true;
                            fg_con_Rele = true;
                        }
                        else
                        {
                            panel14.Enabled = false;
                            panel15.Enabled = false;
                            panel16.Enabled = false;
                            fg_con_Rele = false;
                        }

                        // RX is queued only during a re-read; outside one the chain stops here.
                        if (fg_rilettura_strumento)
                        {
                            fg_enable_New_request = true;
                            listBox1.Items.Add("RX");
                        }

                        DatoSpedito = "";
                    }
                    break;
                case "GY":
                    break;
                case "GZ":
                    break;
                case "K0":
                    break;
                case "K1":
                    break;
                case "K4":
                    break;
                case "K5":
                    break;
                case "KBH":
                    break;
                case "KBZ":
                    break;
                case "KBL":
                    break;
                case "KS":
                    break;
                case "KR":
                    break;
                case "Koff":
                    break;
                case "Kon":
                    break;
                case "KT":
                    break;
                case "KU":
                    break;
                case "RAA":
                    break;
                case "RAB":
                    // Expects a reply of the form "&Log interval=<n> sec". After the prefix and
                    // "sec" are removed, n in seconds picks the combo text, and any other value
                    // shows "00:01 sec". Example: "&Log interval=60 sec" becomes "60" and then
                    // "01:00 min", which YU would send back as code 6.
                    if (DatoRicevuto.Trim().Contains("&Log interval="))
                    {
                        DatoRicevuto = DatoRicevuto.Trim();
                        DatoRicevuto = DatoRicevuto.Replace("&Log interval=", "");
                        DatoRicevuto = DatoRicevuto.Replace("sec", "").Trim();

                        switch (DatoRicevuto)
                        {
                            case "1":
                                LogIntv = "00:01 sec";
                                break;
                            case "2":
                                LogIntv = "00:02 sec";
                                break;
                            case "5":
                                LogIntv = "00:05 sec";
                                break;
                            case "10":
                                LogIntv = "00:10 sec";
                                break;
                            case "20":
                                LogIntv = "00:20 sec";
                                break;
                            case "60":
                                LogIntv = "01:00 min";
                                break;
                            case "120":
                                LogIntv = "02:00 min";
                                break;
                            case "240":
                                LogIntv = "04:00 min";
                                break;
                            default:
                                LogIntv = "00:01 sec";
                                break;
                        }
                        label5.Text = globals.StringaTesto[351] + "\n" + LogIntv;
                        // comboBox1 now holds one of the texts YU maps back to a code, so writing
                        // an unchanged interval sends its own code again.
                        comboBox1.Text = LogIntv;
                        label4.Text = globals.StringaTesto[352];
                        if (fg_rilettura_strumento)
                        {
                            fg_enable_New_request = true;
                            listBox1.Items.Add("GB");
                        }
                        // Both buffers are cleared here, whereas most read handlers clear only
                        // DatoSpedito.
                        DatoSpedito = "";
                        DatoRicevuto = "";
                    }
                    break;
                case "RM":
                    break;
                case "RX":
                    // Needs at least two '/' fields after the first character. Any "2" in the
                    // second field checks radioButton1; otherwise radioButton2 is checked. Case WV
                    // sends WX4 or WX0 from this same pair.
                    DatoRicevuto = DatoRicevuto.Substring(1).Trim();
                    char[] C6 = {'/'};
                    string[] DataTemp6 = DatoRicevuto.Split(C6);
                    if (DataTemp6[1].Contains("2"))
                    {
                        radioButton1.Checked = true;
                        radioButton2.Checked = false;
                    }
                    else
                    {
                        radioButton1.Checked = false;
                        radioButton2.Checked = true;
                    }

                    if (fg_rilettura_strumento)
                    {
                        fg_enable_New_request = true;
                        listBox1.Items.Add("GH");
                    }

                    DatoSpedito = "";
                    break;
                case "RY":
                    break;
                case "RH":
                    break;
                case "RZA":
                    break;
                case "RZB":
                    break;
                case "T1":
                    break;
                case "T2":
                    // The T2 reply is not inspected. Any reply ends the user ID write, re-enables
                    // button2 and the form, and queues GB to read the ID back.
                    DatoSpedito = "";
                    DatoRicevuto = "";
                    MessageBox.Show(globals.StringaTesto[241], globals.StringaTesto[101], MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    button2.BackColor = System.Drawing.Color.Transparent;
                    button2.Enabled = true;
                    button2.Refresh();
                    this.Enabled = true;
                    // globals.flagSetup is set after the user ID write, the log interval write and
                    // the address branch of GH.
                    globals.flagSetup = true;
                    fg_enable_New_request = true;
                    listBox1.Items.Add("GB");
                    break;
                case "T3":
                    break;
                case "T4":
                    break;
                case "T5":
                    break;
                case "T6":
                    break;
                case "WAA":
                    // Only sets fg_new_PrintIntv when the reply contains "&". DatoSpedito stays
                    // "WAA".
                    if (DatoRicevuto.Trim().Contains("&"))
                    {
                        fg_new_PrintIntv = true;
                    }
                    break;
                case "WAB":
                    // A reply with "&" ends the log interval write and queues RAB, whose handler
                    // puts the stored value back into label5 and comboBox1. Without "&" nothing
                    // happens, and DatoSpedito stays "WAB".
                    if (DatoRicevuto.Trim().Contains("&"))
                    {
                        DatoSpedito = "";
                        DatoRicevuto = "";
                        MessageBox.Show(globals.StringaTesto[353], globals.StringaTesto[101], MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        button3.BackColor = System.Drawing.Color.Transparent;
                        button3.Enabled = true;
                        button3.Refresh();
                        this.Enabled = true;
                        globals.flagSetup = true;
                        fg_enable_New_request = true;
                        listBox1.Items.Add("RAB");
                    }
                    break;
                case "WB":
                    // Handles the reply to the relay 1 quantity write. The mask starts from the
                    // value GE read; each pair's first button sets its bit and the second clears
                    // it, so bits 0x10 to 0x80 keep their read value. Example: a read mask of 0x0A
                    // with RL1_9, RL1_10, RL1_13 and RL1_14 checked goes 0x08, 0x09, 0x09, 0x09
                    // and queues "WC9".
                    byte temp_mask = Convert.ToByte(r1_opmode_mask);
                    byte OR_MASK;
                    if (radioButton_RL1_8.Checked)
                    {
                        OR_MASK = Convert.ToByte("02", 16);
                        temp_mask = (byte) (temp_mask | OR_MASK);
                    }
                    else
                    {
                        OR_MASK = Convert.ToByte("FD", 16);
                        temp_mask = (byte) (temp_mask & OR_MASK);
                    }

                    if (radioButton_RL1_10.Checked)
                    {
                        OR_MASK = Convert.ToByte("01", 16);
                        temp_mask = (byte) (temp_mask | OR_MASK);
                    }
                    else
                    {
                        OR_MASK = Convert.ToByte("FE", 16);
                        temp_mask = (byte) (temp_mask & OR_MASK);
                    }

                    if (radioButton_RL1_12.Checked)
                    {
                        OR_MASK = Convert.ToByte("04", 16);
                        temp_mask = (byte) (temp_mask | OR_MASK);
                    }
                    else
                    {
                        OR_MASK = Convert.ToByte("FB", 16);
                        temp_mask = (byte) (temp_mask & OR_MASK);
                    }

                    if (radioButton_RL1_14.Checked)
                    {
                        OR_MASK = Convert.ToByte("08", 16);
                        temp_mask = (byte) (temp_mask | OR_MASK);
                    }
                    else
                    {
                        OR_MASK = Convert.ToByte("F7", 16);
                        temp_mask = (byte) (temp_mask & OR_MASK);
                    }

                    String Mask = temp_mask.ToString("X");
                    DatoSpedito = "";
                    DatoRicevuto = "";
                    fg_enable_New_request = true;
                    listBox1.Items.Add("WC" + Mask);
                    break;
                case "WC":
                    // Each reply in the relay 1 chain queues the next value: WC's reply sends the
                    // upper threshold as WD, WD's sends the lower as WE, and WE's sends the
                    // hysteresis as WF. Values go out in tenths, so 12.5 in the box is sent as
                    // "WD125".
                    r1_act_above = Convert.ToDouble(numericUpDown_RL1_1.Text);
                    String Num = Convert.ToString(r1_act_above*10);
                    DatoSpedito = "";
                    DatoRicevuto = "";
                    fg_enable_New_request = true;
                    listBox1.Items.Add("WD" + Num);
                    break;
                case "WD":
                    r1_act_below = Convert.ToDouble(numericUpDown_RL1_2.Text);
                    Num = Convert.ToString(r1_act_below*10);
                    DatoSpedito = "";
                    DatoRicevuto = "";
                    fg_enable_New_request = true;
                    listBox1.Items.Add("WE" + Num);
                    break;
                case "WE":
                    r1_hyst = Convert.ToDouble(numericUpDown_RL1_3.Text);
                    Num = Convert.ToString(r1_hyst*10);
                    DatoSpedito = "";
                    DatoRicevuto = "";
                    fg_enable_New_request = true;
                    listBox1.Items.Add("WF" + Num);
                    break;
                case "WF": //Impostazione relè RL1
                    // Ends the relay 1 write: closes formWait, shows StringaTesto[43] with title
                    // [45], re-enables button_RL1_6 and the form, and refreshes the relay 1 labels
                    // through AggiornaStatoLabelRL1.
                    DatoSpedito = "";
                    DatoRicevuto = "";
                    formWait.Close();
                    MessageBox.Show(globals.StringaTesto[43], globals.StringaTesto[45], MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    button_RL1_6.Enabled = true;
                    button_RL1_6.BackColor = System.Drawing.Color.Transparent;
                    button_RL1_6.Refresh();
                    this.Enabled = true;
                    TopMost = true;
                    TopMost = false;
                    AggiornaStatoLabelRL1();
                    break;
                case "WG":
                    // The relay 2 counterpart of WB: same bit layout on the RL2 buttons, starting
                    // from the mask GE read and queuing WH with the result.
                    temp_mask = Convert.ToByte(r2_opmode_mask);
                    if (radioButton_RL2_8.Checked)
                    {
                        OR_MASK = Convert.ToByte("02", 16);
                        temp_mask = (byte) (temp_mask | OR_MASK);
                    }
                    else
                    {
                        OR_MASK = Convert.ToByte("FD", 16);
                        temp_mask = (byte) (temp_mask & OR_MASK);
                    }

                    if (radioButton_RL2_10.Checked)
                    {
                        OR_MASK = Convert.ToByte("01", 16);
                        temp_mask = (byte) (temp_mask | OR_MASK);
                    }
                    else
                    {
                        OR_MASK = Convert.ToByte("FE", 16);
                        temp_mask = (byte) (temp_mask & OR_MASK);
                    }

                    if (radioButton_RL2_12.Checked)
                    {
                        OR_MASK = Convert.ToByte("04", 16);
                        temp_mask = (byte) (temp_mask | OR_MASK);
                    }
                    else
                    {
                        OR_MASK = Convert.ToByte("FB", 16);
                        temp_mask = (byte) (temp_mask & OR_MASK);
                    }

                    if (radioButton_RL2_14.Checked)
                    {
                        OR_MASK = Convert.ToByte("08", 16);
                        temp_mask = (byte) (temp_mask | OR_MASK);
                    }
                    else
                    {
                        OR_MASK = Convert.ToByte("F7", 16);
                        temp_mask = (byte) (temp_mask & OR_MASK);
                    }

                    Mask = temp_mask.ToString("X");
                    DatoSpedito = "";
                    DatoRicevuto = "";
                    fg_enable_New_request = true;
                    listBox1.Items.Add("WH" + Mask);
                    break;
                case "WH":
                    // WH, WI and WJ send relay 2's upper threshold, lower threshold and
                    // hysteresis, in tenths, as WI, WJ and WK.
                    r2_act_above = Convert.ToDouble(numericUpDown_RL2_1.Text);
                    Num = Convert.ToString(r2_act_above*10);
                    DatoSpedito = "";
                    DatoRicevuto = "";
                    fg_enable_New_request = true;
                    listBox1.Items.Add("WI" + Num);
                    break;
                case "WI":
                    r2_act_below = Convert.ToDouble(numericUpDown_RL2_2.Text);
                    Num = Convert.ToString(r2_act_below*10);
                    DatoSpedito = "";
                    DatoRicevuto = "";
                    fg_enable_New_request = true;
                    listBox1.Items.Add("WJ" + Num);
                    break;
                case "WJ":
                    r2_hyst = Convert.ToDouble(numericUpDown_RL2_3.Text);
                    Num = Convert.ToString(r2_hyst*10);
                    DatoSpedito = "";
                    DatoRicevuto = "";
                    fg_enable_New_request = true;
                    listBox1.Items.Add("WK" + Num);
                    break;
                case "WK":
                    // Ends the relay 2 write in the same way that WF ends relay 1's, with
                    // AggiornaStatoLabelRL2 and button_RL2_6.
                    DatoRicevuto = "";
                    DatoSpedito = "";
                    formWait.Close();
                    MessageBox.Show(globals.StringaTesto[43], globals.StringaTesto[45], MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    button_RL2_6.Enabled = true;
                    button_RL2_6.BackColor = System.Drawing.Color.Transparent;
                    button_RL2_6.Refresh();
                    this.Enabled = true;
                    TopMost = true;
                    TopMost = false;
                    AggiornaStatoLabelRL2();
                    break;
                case "WL":
                    DatoRicevuto = "";
                    DatoSpedito = "";
                    // The reply to the relay 3 mask write queues the delay as WM, formatted by
                    // Conv_Dec_to_Hex rather than in tenths. The box must hold a whole number for
                    // Convert.ToInt16.
                    String num = Conv_Dec_to_Hex(Convert.ToInt16(numericUpDown_RL3_1.Text));
                    fg_enable_New_request = true;
                    listBox1.Items.Add("WM" + num);
                    break;
                case "WM":
                    DatoRicevuto = "";
                    DatoSpedito = "";
                    // Ends the relay 3 write: closes formWait, shows the same message as the other
                    // relays and re-enables button_RL3_2.
                    formWait.Close();
                    MessageBox.Show(globals.StringaTesto[43], globals.StringaTesto[45], MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    this.Enabled = true;
                    button_RL3_2.Enabled = true;
                    button_RL3_2.BackColor = System.Drawing.Color.Transparent;
                    button_RL3_2.Refresh();
                    TopMost = true;
                    TopMost = false;
                    break;
                case "WN":
                    DatoRicevuto = "";
                    DatoSpedito = "";
                    // The analog output chain alternates values and quantity codes: WN's reply
                    // sends output 1's upper value as WO, WO's sends its lower value as WP, and
                    // WP's sends output 2's quantity as WQ000 plus a code, continuing through
                    // output 3 up to WV. Example: 20.5 in numericUpDown_OUT_1 goes out as "WO205".
                    double NumOut = Convert.ToDouble(numericUpDown_OUT_1.Text);
                    String Num_ok = Convert.ToString(NumOut*10);
                    fg_enable_New_request = true;
                    listBox1.Items.Add("WO" + Num_ok);
                    break;
                case "WO":
                    DatoRicevuto = "";
                    DatoSpedito = "";
                    NumOut = Convert.ToDouble(numericUpDown_OUT_2.Text);
                    Num_ok = Convert.ToString(NumOut*10);
                    fg_enable_New_request = true;
                    listBox1.Items.Add("WP" + Num_ok);
                    break;
                case "WP":
                    DatoRicevuto = "";
                    DatoSpedito = "";
                    // Output 2 uses the same codes 1 to 6 as YU's output 1 block, with an empty
                    // code when no button is checked.
                    String Num_ok1 = "";
                    if (radioButton_OUT_6.Checked) Num_ok1 = "1";
                    else if (radioButton_OUT_7.Checked) Num_ok1 = "2";
                    else if (radioButton_OUT_8.Checked) Num_ok1 = "3";
                    else if (radioButton_OUT_9.Checked) Num_ok1 = "4";
                    else if (radioButton_OUT_10.Checked) Num_ok1 = "5";
                    else if (radioButton6.Checked) Num_ok1 = "6";
                    fg_enable_New_request = true;
                    listBox1.Items.Add("WQ000" + Num_ok1);
                    break;
                case "WQ":
                    DatoRicevuto = "";
                    DatoSpedito = "";
                    // WQ and WR send output 2's upper and lower values, in tenths, as WR and WS.
                    NumOut = Convert.ToDouble(numericUpDown_OUT_3.Text);
                    Num_ok = Convert.ToString(NumOut*10);
                    fg_enable_New_request = true;
                    listBox1.Items.Add("WR" + Num_ok);
                    break;
                case "WR":
                    DatoRicevuto = "";
                    DatoSpedito = "";
                    NumOut = Convert.ToDouble(numericUpDown_OUT_4.Text);
                    Num_ok = Convert.ToString(NumOut*10);
                    fg_enable_New_request = true;
                    listBox1.Items.Add("WS" + Num_ok);
                    break;
                case "WS":
                    DatoRicevuto = "";
                    DatoSpedito = "";
                    // Output 3's quantity is coded as for output 2. WT and WU then send its two
                    // values as WU and WV.
                    Num_ok1 = "";
                    if (radioButton_OUT_11.Checked) Num_ok1 = "1";
                    else if (radioButton_OUT_12.Checked) Num_ok1 = "2";
                    else if (radioButton_OUT_13.Checked) Num_ok1 = "3";
                    else if (radioButton_OUT_14.Checked) Num_ok1 = "4";
                    else if (radioButton_OUT_15.Checked) Num_ok1 = "5";
                    else if (radioButton7.Checked) Num_ok1 = "6";
                    fg_enable_New_request = true;
                    listBox1.Items.Add("WT000" + Num_ok1);
                    break;
                case "WT":
                    DatoRicevuto = "";
                    DatoSpedito = "";
                    NumOut = Convert.ToDouble(numericUpDown_OUT_5.Text);
                    Num_ok = Convert.ToString(NumOut*10);
                    fg_enable_New_request = true;
                    listBox1.Items.Add("WU" + Num_ok);
                    break;
                case "WU":
                    DatoRicevuto = "";
                    DatoSpedito = "";
                    NumOut = Convert.ToDouble(numericUpDown_OUT_6.Text);
                    Num_ok = Convert.ToString(NumOut*10);
                    fg_enable_New_request = true;
                    listBox1.Items.Add("WV" + Num_ok);
                    break;
                case "WV":
                    DatoRicevuto = "";
                    DatoSpedito = "";
                    fg_enable_New_request = true;
                    // After the last value, the mode from the radioButton1/radioButton2 pair that
                    // RX read goes out as WX4 when radioButton1 is checked, otherwise as WX0.
                    if (radioButton1.Checked) listBox1.Items.Add("WX4");
                    else listBox1.Items.Add("WX0");
                    break;
                case "WW":
                    break;
                case "WX":
                    DatoRicevuto = "";
                    DatoSpedito = "";
                    // Ends the analog output write: closes formWait, shows the common message and
                    // re-enables button_OUT_4 and the form.
                    formWait.Close();
                    MessageBox.Show(globals.StringaTesto[43], globals.StringaTesto[45], MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    this.Enabled = true;
                    button_OUT_4.Enabled = true;
                    button_OUT_4.BackColor = System.Drawing.Color.Transparent;
                    button_OUT_4.Refresh();
                    TopMost = true;
                    TopMost = false;
                    break;
                case "WY":
                    // After the address write, the instrument record moves to the new channel.
                    // TableCh at globals.Indice takes the combo number, and the entry at
                    // old_address is copied into that slot before AzzeraInfoInstrument clears the
                    // old one. Its InstrChannel text is padded to three digits, so 7 gives "n.
                    // 007".
                    ChannelInstr = globals.SetupChannel_Hex;
                    int temp = Convert.ToInt16(comboBox_Channel.Text);
                    globals.TableCh[globals.Indice] = temp;
                    globals.InfoInstrument[globals.TableCh[globals.Indice]] = globals.InfoInstrument[old_address];
                    globals.InfoInstrument[globals.TableCh[globals.Indice]].InstrChannel = "n. " + temp.ToString("D3");
                    AzzeraInfoInstrument(old_address);
                    DatoRicevuto = "";
                    DatoSpedito = "";
                    int val = Conv_Hex_to_Dec(ChannelInstr);
                    // The window title and label_Channel both show the number that Conv_Hex_to_Dec
                    // returns for the new address in ChannelInstr.
                    this.Text = globals.StringaTesto[103];
                    int i = Conv_Hex_to_Dec(ChannelInstr);
                    this.Text = this.Text + " n. " + i.ToString();
                    label_Channel.Text = globals.StringaTesto[53] + "\n" + "n. " + val.ToString();
                    label_Channel_1.Text = globals.StringaTesto[51];
                    // The address list is rebuilt and its first entry selected, and button1 is
                    // re-enabled for another change. Unlike GH's address branch, this path shows
                    // no message and leaves globals.flagSetup alone.
                    ElencoIndirizziDisponibili();
                    comboBox_Channel.Text = comboBox_Channel.Items[0].ToString();
                    button1.BackColor = System.Drawing.Color.Transparent;
                    button1.Enabled = true;
                    button1.Refresh();
                    this.Enabled = true;
                    break;
                // WZA through HX, like the earlier cases that hold only break, take no action on
                // their replies.
                case "WZA":
                    break;
                case "WZB":
                    break;
                case "Wc0":
                    break;
                case "Wc1":
                    break;
                case "Wt":
                    break;
                case "Wu":
                    break;
                case "Wv":
                    break;
                case "O0":
                    break;
                case "O1":
                    break;
                case "O2":
                    break;
                case "OX":
                    break;
                case "H0":
                    break;
                case "HA":
                    break;
                case "HB":
                    break;
                case "HC":
                    break;
                case "HD":
                    break;
                case "HE":
                    break;
                case "HF":
                    break;
                case "HG":
                    break;
                case "HH":
                    break;
                case "HI":
                    break;
                case "HJ":
                    break;
                case "HK":
                    break;
                case "HL":
                    break;
                case "HX":
                    break;
            }
        }


    }


}
