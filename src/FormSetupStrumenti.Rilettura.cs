/*
 * Reads an instrument's full configuration through serial commands and shows it in the setup form,
 * and handles the form events for setting the clock, resetting probes and choosing the relay 1
 * measure. Rilettura_Strumento sends a fixed sequence of commands through InviaDato, each prefixed
 * with "A" and the ChannelInstr address. It parses most replies by dropping their first character
 * and splitting on ';' or '/', then calls lettura_probe for the probe block. The relay handlers
 * share two flags: LoadForm keeps changes made during loading from counting as user edits, and
 * VariazioneParametriRL1 records that relay 1 settings were changed. FormattazioneOrologio builds
 * the clock payload that button38_Click sends.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
using System.ComponentModel.Design;
using System.Timers;
using System.Threading;


namespace SolveLia
{
   public partial class FormSetupStrumenti : Form
    {
        /// <summary>
        /// Reads the instrument back field by field and fills the form. It has no try/catch of its
        /// own, so a short or malformed reply (too few fields, too few characters for a Substring,
        /// or non-numeric text) throws to the caller and leaves the form partly updated. The steps
        /// run in a fixed order: the ZYU command, log interval, identity, relays, units, analog
        /// outputs, probes, then the channel caption.
        /// </summary>
        private void Rilettura_Strumento()
        {
            
                // Blocks the calling thread for one second before the first command is sent.
                System.Threading.Thread.Sleep(1000);
                string stringaRx;
                /////////////// LETTURA PARAM. DEV
                InviaDato("A" + this.ChannelInstr + "ZYU\r\n", "&USER CAL MODE ON");
                // The next lines strip the "&Log interval=" prefix and the "sec" unit from this
                // reply, leaving only the number of seconds.
                stringaRx = InviaDato("A" + this.ChannelInstr + "ZRAB\r", "\r");
                ///////// RIC. LOG INT
                stringaRx = stringaRx.Trim();
                stringaRx = stringaRx.Replace("&Log interval=", "");
                stringaRx = stringaRx.Replace("sec", "").Trim();
                // Maps the seconds to the mm:ss text that comboBox1 shows. For example, "60" gives
                // "01:00 min" and "240" gives "04:00 min". Any other value falls back to "00:01
                // sec". That includes an empty reply, or a prefix that did not match exactly,
                // since Replace is case-sensitive.
                switch (stringaRx)
                {
                    case "1":
                        this.LogIntv = "00:01 sec";
                        break;
                    case "2":
                        this.LogIntv = "00:02 sec";
                        break;
                    case "5":
                        this.LogIntv = "00:05 sec";
                        break;
                    case "10":
                        this.LogIntv = "00:10 sec";
                        break;
                    case "20":
                        this.LogIntv = "00:20 sec";
                        break;
                    case "60":
                        this.LogIntv = "01:00 min";
                        break;
                    case "120":
                        this.LogIntv = "02:00 min";
                        break;
                    case "240":
                        this.LogIntv = "04:00 min";
                        break;
                    default:
                        this.LogIntv = "00:01 sec";
                        break;
                }
                // The label shows text 351 on one line and the interval on the next; the combo
                // text is set to the same string.
                label5.Text = globals.StringaTesto[351] + "\n" + this.LogIntv;
                this.comboBox1.Text = this.LogIntv;
                ///////// RIC. INTERVALLO RACCOLTA
                label4.Text = globals.StringaTesto[352];
                /////// FINE LOG INT
                stringaRx = InviaDato("A" + this.ChannelInstr + "ZGX\r", "\r");
                // Drops the first character of the trimmed reply and splits the rest into identity
                // fields. Param[0] then drives both the analog-output check and the relay check
                // below.
                stringaRx = stringaRx.Trim();
                stringaRx = stringaRx.Substring(1);
                string[] Param = stringaRx.Split(';');
                string strValue = InviaDato("A" + this.ChannelInstr + "ZGB\r", "\r");
                strValue = strValue.Trim();
                // Keeps only what follows the first nine characters of the trimmed ZGB reply; a
                // reply shorter than nine characters throws here.
                strValue = strValue.Substring(9);                               //"RH/T+DPT-BUBT"
                /// controllo presenza uscite analogiche (solo se HD28 presente) 
                if (Param[0].Contains("HD28")) { this.groupBox_OUT_3.Enabled = true; }
                else { this.groupBox_OUT_3.Enabled = false; }
                // labelInstr lists each identity field on its own line, followed by the ZGB text.
                this.labelInstr.Text = stringaRx.Replace(";", "\r\n");          //"W4730101;DL30;RKGA1__05;HD28-RV-FTRH"  
                this.labelInstr.Text += "\r\n" + strValue;
                // Takes the last two characters of the first identity field; a field shorter than
                // two characters throws. An "R" anywhere in these two characters enables the relay
                // panels and triggers the ZGE read.
                string preFixID = Param[0].Substring(Param[0].Length - 2);
                this.textBox1.Text = strValue;                                  //"RH/T+DPT-BUBT"
                label3.Text = globals.StringaTesto[238] + "\n" + strValue;      //"DESCRIZIONE STRUMENTO"
                label3.Refresh();
                ////////// Read rele 1/2                 
                if (preFixID.Contains("R"))
                {
                    panel14.Enabled = true;
                    panel15.Enabled = true;
                    panel16.Enabled = true;
                    // The ZGE reply holds relays 1 to 3 in one ';' list of at least twelve fields:
                    // [0] relay 1 measure code, [1] hex mode mask, [2]-[4] above, below and
                    // hysteresis in tenths, [5]-[9] the same for relay 2, [10] relay 3 hex mask,
                    // [11] relay 3 delay.
                    stringaRx = InviaDato("A" + this.ChannelInstr + "ZGE\r", "\r");
                    stringaRx = stringaRx.Substring(1);
                    string[] Param1 = stringaRx.Split(';');      /// RL1
                    // Each measure code sets rele1_mis_assoc_copy to its index 0-9 and checks the
                    // matching radio button. D1, D2 and D3 set only the index and check no button.
                    // An unknown code changes neither.
                    switch (Param1[0])
                    {
                        case "OFF":
                            this.rele1_mis_assoc_copy = 0;
                            this.radioButton_RL1_1.Checked = true;
                            break;
                        case "RH":
                            rele1_mis_assoc_copy = 1;
                            this.radioButton_RL1_2.Checked = true;
                            break;
                        case "AH":
                            rele1_mis_assoc_copy = 2;
                            this.radioButton_RL1_3.Checked = true;
                            break;
                        case "MR":
                            rele1_mis_assoc_copy = 3;
                            this.radioButton_RL1_4.Checked = true;
                            break;
                        case "Td":
                            rele1_mis_assoc_copy = 4;
                            this.radioButton_RL1_5.Checked = true;
                            break;
                        case "T":
                            rele1_mis_assoc_copy = 5;
                            this.radioButton_RL1_6.Checked = true;
                            break;
                        case "D1":
                            rele1_mis_assoc_copy = 6;
                            break;
                        case "D2":
                            rele1_mis_assoc_copy = 7;
                            break;
                        case "D3":
                            rele1_mis_assoc_copy = 8;
                            break;
                        case "ON":
                            rele1_mis_assoc_copy = 9;
                            this.radioButton_RL1_7.Checked = true;
                            break;
                    }
                    stringaRx = Param1[1].Replace("0x", "").Trim();
                    this.r1_opmode_mask = Conv_Hex_to_Dec(stringaRx);
                    r1_act_above = Convert.ToDouble(Param1[2].Trim()) / 10;
                    r1_act_below = Convert.ToDouble(Param1[3].Trim()) / 10;
                    r1_hyst = Convert.ToDouble(Param1[4].Trim()) / 10;
                    this.numericUpDown_RL1_1.Text = r1_act_above.ToString();
                    this.numericUpDown_RL1_2.Text = r1_act_below.ToString();
                    this.numericUpDown_RL1_3.Text = r1_hyst.ToString();
                    this.label_RL1_6.Text = Param1[0];
                    // Convert.ToByte throws OverflowException for a mask above 255. Each of four
                    // bits picks one button of a pair. Bit 0x02 picks RL1_8 or RL1_9, 0x01 picks
                    // RL1_10 or RL1_11, and 0x04 picks RL1_12 or RL1_13; their labels get text 149
                    // when the bit is set and 150 when clear. Bit 0x08 picks RL1_14 or RL1_15,
                    // with text 179 or 180. For mask "0x0A" (10), RL1_8, RL1_11, RL1_13 and RL1_14
                    // end up checked.
                    byte src = Convert.ToByte(r1_opmode_mask);
                    byte andd = 0x02;
                    byte result = (byte)(src & andd);
                    if (result != 0) { this.radioButton_RL1_8.Checked = true; this.label_RL1_11.Text = globals.StringaTesto[149]; }
                    else { this.radioButton_RL1_9.Checked = true; this.label_RL1_11.Text = globals.StringaTesto[150]; }
                    andd = 1;
                    result = (byte)(src & andd);
                    if (result != 0) { this.radioButton_RL1_10.Checked = true; this.label_RL1_12.Text = globals.StringaTesto[149]; }
                    else { this.radioButton_RL1_11.Checked = true; this.label_RL1_12.Text = globals.StringaTesto[150]; }
                    andd = 4;
                    result = (byte)(src & andd);
                    if (result != 0) { this.radioButton_RL1_12.Checked = true; this.label_RL1_13.Text = globals.StringaTesto[149]; }
                    else { this.radioButton_RL1_13.Checked = true; this.label_RL1_13.Text = globals.StringaTesto[150]; }
                    andd = 8;
                    result = (byte)(src & andd);
                    if (result != 0) { this.radioButton_RL1_14.Checked = true; this.label_RL1_10.Text = globals.StringaTesto[179]; }
                    else { this.radioButton_RL1_15.Checked = true; this.label_RL1_10.Text = globals.StringaTesto[180]; }
                    this.label_RL1_7.Text = r1_act_above.ToString();
                    this.label_RL1_8.Text = r1_act_below.ToString();
                    this.label_RL1_9.Text = r1_hyst.ToString();
                    // Relay 2 uses the same code table and index values as relay 1, writing
                    // rele2_mis_assoc_copy and the RL2 buttons.
                    switch (Param1[5])
                    {
                        case "OFF":
                            this.rele2_mis_assoc_copy = 0;
                            this.radioButton_RL2_1.Checked = true;
                            break;
                        case "RH":
                            this.rele2_mis_assoc_copy = 1;
                            this.radioButton_RL2_2.Checked = true;
                            break;
                        case "AH":
                            this.rele2_mis_assoc_copy = 2;
                            this.radioButton_RL2_3.Checked = true;
                            break;
                        case "MR":
                            this.rele2_mis_assoc_copy = 3;
                            this.radioButton_RL2_4.Checked = true;
                            break;
                        case "Td":
                            this.rele2_mis_assoc_copy = 4;
                            this.radioButton_RL2_5.Checked = true;
                            break;
                        case "T":
                            this.rele2_mis_assoc_copy = 5;
                            this.radioButton_RL2_6.Checked = true;
                            break;
                        case "D1":
                            this.rele2_mis_assoc_copy = 6;
                            break;
                        case "D2":
                            this.rele2_mis_assoc_copy = 7;
                            break;
                        case "D3":
                            this.rele2_mis_assoc_copy = 8;
                            break;
                        case "ON":
                            this.rele2_mis_assoc_copy = 9;
                            this.radioButton_RL2_7.Checked = true;
                            break;
                    }
                    stringaRx = Param1[6].Replace("0x", "").Trim();
                    this.r2_opmode_mask = Conv_Hex_to_Dec(stringaRx);
                    r2_act_above = Convert.ToDouble(Param1[7].Trim()) / 10;
                    r2_act_below = Convert.ToDouble(Param1[8].Trim()) / 10;
                    r2_hyst = Convert.ToDouble(Param1[9].Trim()) / 10;
                    this.numericUpDown_RL2_1.Text = r2_act_above.ToString();
                    this.numericUpDown_RL2_2.Text = r2_act_below.ToString();
                    this.numericUpDown_RL2_3.Text = r2_hyst.ToString();
                    this.label_RL2_9.Text = Param1[5];
                    // Uses the same bit layout as relay 1. For example, mask 0x03 checks RL2_8,
                    // RL2_10, RL2_13 and RL2_15, and writes text 149 to label_RL2_14 and
                    // label_RL2_15.
                    src = Convert.ToByte(r2_opmode_mask);
                    andd = 0x02;
                    result = (byte)(src & andd);
                    if (result != 0) { this.radioButton_RL2_8.Checked = true; this.label_RL2_14.Text = globals.StringaTesto[149]; }
                    else { this.radioButton_RL2_9.Checked = true; this.label_RL2_14.Text = globals.StringaTesto[150]; }
                    andd = 1;
                    result = (byte)(src & andd);
                    if (result != 0) { this.radioButton_RL2_10.Checked = true; this.label_RL2_15.Text = globals.StringaTesto[149]; }
                    else { this.radioButton_RL2_11.Checked = true; this.label_RL2_15.Text = globals.StringaTesto[150]; }
                    andd = 4;
                    result = (byte)(src & andd);
                    if (result != 0) { this.radioButton_RL2_12.Checked = true; this.label_RL2_16.Text = globals.StringaTesto[149]; }
                    else { this.radioButton_RL2_13.Checked = true; this.label_RL2_16.Text = globals.StringaTesto[150]; }
                    andd = 8;
                    result = (byte)(src & andd);
                    if (result != 0) { this.radioButton_RL2_14.Checked = true; this.label_RL2_13.Text = globals.StringaTesto[179]; }
                    else { this.radioButton_RL2_15.Checked = true; this.label_RL2_13.Text = globals.StringaTesto[180]; }
                    this.label_RL2_10.Text = r2_act_above.ToString();
                    this.label_RL2_11.Text = r2_act_below.ToString();
                    this.label_RL2_12.Text = r2_hyst.ToString();
                    stringaRx = Param1[10].Replace("0x", "").Trim();
                    this.r3_opmode_mask = Conv_Hex_to_Dec(stringaRx);
                    // The delay is a plain integer, not tenths. Convert.ToInt16 throws on
                    // non-integers or on values outside -32768..32767.
                    r3_delay = Convert.ToInt16(Param1[11].Trim());
                    numericUpDown_RL3_1.Text = r3_delay.ToString();
                    src = Convert.ToByte(r3_opmode_mask);
                    // The top two bits (mask 192) select one of four modes. A result of 192 checks
                    // RL3_2 and 64 checks RL3_1, both hiding tableLayoutPanel_RL3_2. A result of 0
                    // checks RL3_3 and 128 checks RL3_4, both showing it. For mask 0xC5 (197), 197
                    // & 192 = 192, so RL3_2 is chosen and the panel is hidden.
                    andd = 192;
                    result = (byte)(src & andd);
                    if (result == 192) { radioButton_RL3_2.Checked = true; tableLayoutPanel_RL3_2.Visible = false; }
                    else if (result == 64) { radioButton_RL3_1.Checked = true; tableLayoutPanel_RL3_2.Visible = false; }
                    else
                    {
                        tableLayoutPanel_RL3_2.Visible = true;
                        if (result == 0) { radioButton_RL3_3.Checked = true; }
                        else if (result == 128) { radioButton_RL3_4.Checked = true; }
                    }
                    // Bits 0x01, 0x04, 0x08 and 0x10 map one-to-one to checkBox_RL3_1 through
                    // checkBox_RL3_4. With 0xC5, the first two boxes are checked and the last two
                    // cleared.
                    andd = 1;
                    result = (byte)(src & andd);
                    // Each box follows its bit, so a box left checked is cleared when its bit is clear.
                    if (result == 1) { this.checkBox_RL3_1.Checked = true; }
                    else { this.checkBox_RL3_1.Checked = false; }
                    andd = 4;
                    result = (byte)(src & andd);
                    if (result == 4) { this.checkBox_RL3_2.Checked = true; }
                    else { this.checkBox_RL3_2.Checked = false; }
                    andd = 8;
                    result = (byte)(src & andd);
                    if (result == 8) { this.checkBox_RL3_3.Checked = true; }
                    else { this.checkBox_RL3_3.Checked = false; }
                    andd = 0x10;
                    result = (byte)(src & andd);
                    if (result == 0x10) { this.checkBox_RL3_4.Checked = true; }
                    else { this.checkBox_RL3_4.Checked = false; }
                }
                else
                {
                    // Without an "R" in the prefix, the three relay panels are disabled, and the
                    // relay fields and controls keep whatever values they already had.
                    panel14.Enabled = false; panel15.Enabled = false; panel16.Enabled = false;
                }
                /////////////// LETTURA UNITA' DI MISURA
                stringaRx = InviaDato("A" + this.ChannelInstr + "ZRX\r", "\r");
                // After its first character is dropped, the ZRX reply must contain at least one
                // '/'. If the field after the first '/' contains "2", radioButton1 is selected;
                // anything else selects radioButton2.
                stringaRx = stringaRx.Substring(1);
                stringaRx = stringaRx.Trim();
                string[] Param2 = stringaRx.Split('/');      /// UNITA'
                if (Param2[1].Contains("2"))
                {
                    this.radioButton1.Checked = true;
                    this.radioButton2.Checked = false;
                }
                else
                {
                    this.radioButton1.Checked = false;
                    this.radioButton2.Checked = true;
                }
                /////////////// LETTURA PARAM. USCITE ANALOGICHE
                stringaRx = InviaDato("A" + this.ChannelInstr + "ZGH\r", "\r");
                // This reply is not trimmed before splitting. It holds three groups of three
                // fields, one group per output 1 to 3: measure code, then minimum and maximum in
                // tenths.
                stringaRx = stringaRx.Substring(1);
                string[] Param3 = stringaRx.Split(';');      /// USCITE ANALOGICHE
                // Only RH, AH, MR, Td and T are recognised; any other code leaves that output's
                // buttons as they were.
                switch (Param3[0])
                {
                    case "RH":
                        this.radioButton_OUT_1.Checked = true;
                        break;
                    case "AH":
                        this.radioButton_OUT_2.Checked = true;
                        break;
                    case "MR":
                        this.radioButton_OUT_3.Checked = true;
                        break;
                    case "Td":
                        this.radioButton_OUT_4.Checked = true;
                        break;
                    case "T":
                        this.radioButton_OUT_5.Checked = true;
                        break;
                }
                double A01_min, A01_max, A02_min, A02_max, A03_min, A03_max;
                // Fields "0" and "1000", for example, give a range of 0 to 100.
                A01_min = Convert.ToDouble(Param3[1]) / 10; A01_max = Convert.ToDouble(Param3[2]) / 10;
                this.numericUpDown_OUT_1.Text = A01_min.ToString();
                this.numericUpDown_OUT_2.Text = A01_max.ToString();
                // Output 2 reads fields 3 to 5 with the same code table.
                switch (Param3[3])
                {
                    case "RH":
                        this.radioButton_OUT_6.Checked = true;
                        break;
                    case "AH":
                        this.radioButton_OUT_7.Checked = true;
                        break;
                    case "MR":
                        this.radioButton_OUT_8.Checked = true;
                        break;
                    case "Td":
                        this.radioButton_OUT_9.Checked = true;
                        break;
                    case "T":
                        this.radioButton_OUT_10.Checked = true;
                        break;
                }
                A02_min = Convert.ToDouble(Param3[4]) / 10; A02_max = Convert.ToDouble(Param3[5]) / 10;
                this.numericUpDown_OUT_3.Text = A02_min.ToString();
                this.numericUpDown_OUT_4.Text = A02_max.ToString();
                // Output 3 reads fields 6 to 8 with the same code table.
                switch (Param3[6])
                {
                    case "RH":
                        this.radioButton_OUT_11.Checked = true;
                        break;
                    case "AH":
                        this.radioButton_OUT_12.Checked = true;
                        break;
                    case "MR":
                        this.radioButton_OUT_13.Checked = true;
                        break;
                    case "Td":
                        this.radioButton_OUT_14.Checked = true;
                        break;
                    case "T":
                        this.radioButton_OUT_15.Checked = true;
                        break;
                }
                A03_min = Convert.ToDouble(Param3[7]) / 10; A03_max = Convert.ToDouble(Param3[8]) / 10;
                this.numericUpDown_OUT_5.Text = A03_min.ToString();
                this.numericUpDown_OUT_6.Text = A03_max.ToString();
                
                /////////////// LETTURA CONDIZIONE PROBES
                
                this.lettura_probe();
                
                /////////////// LETTURA STRUMENTO
                int valo = Conv_Hex_to_Dec(this.ChannelInstr);
                // The caption shows text 103 and the channel after Conv_Hex_to_Dec. The same
                // conversion is repeated for label_Channel below.
                this.Text = globals.StringaTesto[103] + " n. " + valo.ToString();
                /////////////// mostra a video il numero di strumento 
                int valo1 = Conv_Hex_to_Dec(this.ChannelInstr);
                label_Channel.Text = globals.StringaTesto[53] + "\n n. " + valo1.ToString();
        }
        /// <summary>
        /// Fills labelPrb with the probe block and returns true; on any exception it shows a
        /// message box and returns false. Because the exception is caught here, Rilettura_Strumento
        /// still reaches the channel caption when this read fails. If the ZG6 reply contains "NOT
        /// PRESENT", only that reply minus its first character is shown and no further probe
        /// commands are sent.
        /// </summary>
        private bool lettura_probe()
        {
            try
            {
                string stringaRx = InviaDato("A" + this.ChannelInstr + "ZG6\r", "\r");       /// LETTURA NUMERO DI SERIE SONDE
                if (stringaRx.Contains("NOT PRESENT"))
                {
                    labelPrb.Text = stringaRx.Substring(1);
                }
                else
                {
                    string[] Descrizione;
                    // Otherwise the ZG6 reply needs at least three ';' fields, each shown on its
                    // own line. The ZG7 reply and the two ZG8 fields follow.
                    Descrizione = stringaRx.Substring(1).Split(';');


                    labelPrb.Text = Descrizione[0];
                    labelPrb.Text += "\n";
                    labelPrb.Text += Descrizione[1];
                    labelPrb.Text += "\n";
                    labelPrb.Text += Descrizione[2];
                    labelPrb.Text += "\n";
                    stringaRx = InviaDato("A" + this.ChannelInstr + "ZG7\r", "\r");             /// LETTURA NUMERO DI SERIE PROBES
                    labelPrb.Text += stringaRx.Substring(1);
                    labelPrb.Text += "\n";
                    stringaRx = InviaDato("A" + this.ChannelInstr + "ZG8\r", "\r");            /// LETTURA LIMITI PROBES
                    string[] Descrizione1;
                    Descrizione1 = stringaRx.Substring(1).Split(';');
                    // Replace swaps every "F" in field 0 for text 18, and every "U" in field 1 for
                    // text 19, not only a leading letter.
                    Descrizione1[0] = Descrizione1[0].Replace("F", globals.StringaTesto[18]);
                    Descrizione1[1] = Descrizione1[1].Replace("U", globals.StringaTesto[19]);
                    labelPrb.Text += Descrizione1[0];
                    labelPrb.Text += "\n";
                    labelPrb.Text += Descrizione1[1];
                    /// LETTURA DATA DI CALIBRAZIONE PROBES
                    stringaRx = InviaDato("A" + this.ChannelInstr + "ZGD\r", "\r");             
                    string[] Descrizione2;
                    Descrizione2 = stringaRx.Substring(1).Split(';');
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                return false;
            }
            return true;
        }
        /// <summary>
        /// RESET PROBES
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // While CalSaved is false, the user is warned first. Answering Yes returns without
            // sending anything; No goes on to the two commands.
            if (CalSaved == false)
            {
                DialogResult dialogResult = MessageBox.Show(globals.StringaTesto[183], globals.StringaTesto[184], MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Yes) { return; }
            }
            try
            {
                
                // ZXEN is sent before ZCQ1. If the first send throws, the second is not sent and
                // the exception text is shown.
                InviaDato("A" + this.ChannelInstr + "ZXEN\r", "&FACTORY CAL MODE ON");
                InviaDato("A" + this.ChannelInstr + "ZCQ1\r", "&");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Left-pads a one-character string with "0", so "A" becomes "0A"; longer or empty strings
        /// come back unchanged.
        /// </summary>
        private string controllo_stringa(string stx)
        {
            if (stx.Length == 1) return "0" + stx;
            else return stx;
        }
        /// <summary>
        /// Builds a 12-character clock string from two-digit uppercase hex pairs: year, month, day,
        /// hour, minute, second. The date comes from dateTimePickerDate and the time from
        /// dateTimePickerTime. For 2024-03-31 09:05:45 the pairs are 18, 03, 1F, 09, 05, 2D, giving
        /// "18031F09052D".
        /// </summary>
        private string FormattazioneOrologio()
        {
            DateTime dataOra = dateTimePickerDate.Value;
            string toReturn = "";

            int valore = dataOra.Year;
            // Keeps the digits after the first two of the year, so 2024 gives 24 and 2005 gives 5.
            // That number is then written in hex, not as its decimal digits.
            valore = Convert.ToInt32(valore.ToString().Substring(2));
            string hex = valore.ToString("X");
            toReturn += controllo_stringa(hex);

            valore = dataOra.Month;
            hex = valore.ToString("X");
            toReturn += controllo_stringa(hex);

            valore = dataOra.Day;
            hex = valore.ToString("X");
            toReturn += controllo_stringa(hex);

            dataOra = dateTimePickerTime.Value;
            valore = dataOra.Hour;
            hex = valore.ToString("X");
            toReturn += controllo_stringa(hex);

            valore = dataOra.Minute;
            hex = valore.ToString("X");
            toReturn += controllo_stringa(hex);

            valore = dataOra.Second;
            hex = valore.ToString("X");
            toReturn += controllo_stringa(hex);


            return toReturn;
        }
        ////// TIMER PER AGGIORNAMENTO ORARIO
        private void timer1_Tick(object sender, EventArgs e)
        {

            // Both pickers get the current time, so while CheckBoxDate is checked the string sent
            // by FormattazioneOrologio follows the PC clock.
            dateTimePickerDate.Value = DateTime.Now;
            dateTimePickerTime.Value = DateTime.Now;
        }
        //// CHECK ORARIO CORRENTE
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            // When checked, timer1 keeps the pickers on the current time and the date panel is
            // locked. When unchecked, the timer stops and the pickers keep their last value for
            // manual editing.
            if (CheckBoxDate.Checked)
            {
                timer1.Enabled = true;
                tableLayoutPanelDate.Enabled = false;
            }
            else { timer1.Enabled = false; tableLayoutPanelDate.Enabled = true; }
        }


        private void button38_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the user answers Yes.
            DialogResult dialogResult = MessageBox.Show(globals.StringaTesto[42], globals.StringaTesto[101], MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dialogResult == DialogResult.Yes)
            {
                try
                {
                    // The button is disabled, turned red and repainted at once, so the change
                    // shows while the sends run on this thread. It is restored after the catch,
                    // whether or not the sends succeed.
                    this.buttonDate.Enabled = false;
                    this.buttonDate.BackColor = Color.Red;
                    this.buttonDate.Refresh();
                    InviaDato("A" + this.ChannelInstr + "ZYU\r\n", "&USER CAL MODE ON");
                    // ZYU is sent before ZDA; the ZDA command carries the 12-character string from
                    // FormattazioneOrologio.
                    InviaDato("A" + ChannelInstr + "ZDA" + FormattazioneOrologio() + "\r\n", "&");
                    MessageBox.Show(globals.StringaTesto[206], globals.StringaTesto[207], MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
                this.buttonDate.Enabled = true;
                this.buttonDate.BackColor = Color.Transparent;
                this.buttonDate.Refresh();
            }
        }

        /// parametri rele 1
        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            // Hides the chart when relay 1 is set to either of the buttons that
            // Rilettura_Strumento checks for OFF and ON. panel_RL1_5 is disabled only for the OFF
            // button. While LoadForm is set, the change is not counted as a user edit.
            if (radioButton_RL1_1.Checked || radioButton_RL1_7.Checked) zg_RL1.Visible = false; else zg_RL1.Visible = true;
            if (radioButton_RL1_1.Checked)
            {
                panel_RL1_5.Enabled = false;
            }
            else
            {
                panel_RL1_5.Enabled = true;
            }
            if (!LoadForm) VariazioneParametriRL1 = true;
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button losing its check as well as the one gaining it,
            // and both mark relay 1 as changed. Only the newly checked button loads the RH limits
            // into both up-downs, clamps their values into the new range and redraws zg_RL1
            // through CreateChart_1.
            if (!LoadForm)
            {
                VariazioneParametriRL1 = true;
                if (radioButton_RL1_2.Checked)
                {
                    numericUpDown_RL1_1.Minimum = RH_MIN;
                    numericUpDown_RL1_1.Maximum = RH_MAX;
                    numericUpDown_RL1_2.Minimum = RH_MIN;
                    numericUpDown_RL1_2.Maximum = RH_MAX;
                    // The clamps leave values already inside the new range untouched and pull
                    // others to the nearest limit.
                    if (numericUpDown_RL1_1.Value > numericUpDown_RL1_1.Maximum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Maximum;
                    if (numericUpDown_RL1_1.Value < numericUpDown_RL1_1.Minimum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Minimum;
                    if (numericUpDown_RL1_2.Value > numericUpDown_RL1_2.Maximum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Maximum;
                    if (numericUpDown_RL1_2.Value < numericUpDown_RL1_2.Minimum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Minimum;
                    CreateChart_1(zg_RL1);
                }
            }
        }

        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
            {
                VariazioneParametriRL1 = true;
                if (radioButton_RL1_3.Checked)
                {
                    // Follows the same steps as the RH handler, with AH_MIN and AH_MAX.
                    numericUpDown_RL1_1.Minimum = AH_MIN;
                    numericUpDown_RL1_1.Maximum = AH_MAX;
                    numericUpDown_RL1_2.Minimum = AH_MIN;
                    numericUpDown_RL1_2.Maximum = AH_MAX;
                    if (numericUpDown_RL1_1.Value > numericUpDown_RL1_1.Maximum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Maximum;
                    if (numericUpDown_RL1_1.Value < numericUpDown_RL1_1.Minimum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Minimum;
                    if (numericUpDown_RL1_2.Value > numericUpDown_RL1_2.Maximum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Maximum;
                    if (numericUpDown_RL1_2.Value < numericUpDown_RL1_2.Minimum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Minimum;
                    CreateChart_1(zg_RL1);
                }
            }
        }

        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
            {
                VariazioneParametriRL1 = true;
                if (radioButton_RL1_4.Checked)
                {
                    // Follows the same steps as the RH handler, with MR_MIN and MR_MAX.
                    numericUpDown_RL1_1.Minimum = MR_MIN;
                    numericUpDown_RL1_1.Maximum = MR_MAX;
                    numericUpDown_RL1_2.Minimum = MR_MIN;
                    numericUpDown_RL1_2.Maximum = MR_MAX;
                    if (numericUpDown_RL1_1.Value > numericUpDown_RL1_1.Maximum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Maximum;
                    if (numericUpDown_RL1_1.Value < numericUpDown_RL1_1.Minimum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Minimum;
                    if (numericUpDown_RL1_2.Value > numericUpDown_RL1_2.Maximum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Maximum;
                    if (numericUpDown_RL1_2.Value < numericUpDown_RL1_2.Minimum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Minimum;
                    CreateChart_1(zg_RL1);
                }
            }
        }

        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
            {
                VariazioneParametriRL1 = true;
                if (radioButton_RL1_5.Checked)
                {
                    // Follows the same steps as the RH handler, with TD_MIN and TD_MAX.
                    numericUpDown_RL1_1.Minimum = TD_MIN;
                    numericUpDown_RL1_1.Maximum = TD_MAX;
                    numericUpDown_RL1_2.Minimum = TD_MIN;
                    numericUpDown_RL1_2.Maximum = TD_MAX;
                    if (numericUpDown_RL1_1.Value > numericUpDown_RL1_1.Maximum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Maximum;
                    if (numericUpDown_RL1_1.Value < numericUpDown_RL1_1.Minimum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Minimum;
                    if (numericUpDown_RL1_2.Value > numericUpDown_RL1_2.Maximum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Maximum;
                    if (numericUpDown_RL1_2.Value < numericUpDown_RL1_2.Minimum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Minimum;
                    CreateChart_1(zg_RL1);
                }
            }

        }

        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
            {
                VariazioneParametriRL1 = true;
                if (radioButton_RL1_6.Checked)
                {
                    // Follows the same steps as the RH handler, with T_MIN and T_MAX.
                    numericUpDown_RL1_1.Minimum = T_MIN;
                    numericUpDown_RL1_1.Maximum = T_MAX;
                    numericUpDown_RL1_2.Minimum = T_MIN;
                    numericUpDown_RL1_2.Maximum = T_MAX;
                    if (numericUpDown_RL1_1.Value > numericUpDown_RL1_1.Maximum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Maximum;
                    if (numericUpDown_RL1_1.Value < numericUpDown_RL1_1.Minimum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Minimum;
                    if (numericUpDown_RL1_2.Value > numericUpDown_RL1_2.Maximum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Maximum;
                    if (numericUpDown_RL1_2.Value < numericUpDown_RL1_2.Minimum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Minimum;
                    CreateChart_1(zg_RL1);
                }
            }
        }
        
        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors radioButton5_CheckedChanged for the ON button: while it is checked, the
            // chart is hidden and panel_RL1_5 is disabled.
            if (radioButton_RL1_1.Checked || radioButton_RL1_7.Checked) zg_RL1.Visible = false; else zg_RL1.Visible = true;
            if (radioButton_RL1_7.Checked)
            {
                panel_RL1_5.Enabled = false;
            }
            else
            {
                panel_RL1_5.Enabled = true;
            }
            if (!LoadForm) VariazioneParametriRL1 = true;
        }

    }
}
