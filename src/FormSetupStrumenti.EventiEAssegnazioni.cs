/*
 * Event handlers for the instrument setup form, in two groups. The change handlers for the RL3 and
 * OUT controls only raise a "parameters changed" flag, and only when LoadForm is false. The button
 * handlers each send commands to the instrument at ChannelInstr through InviaDato, then call
 * Rilettura_Strumento, show a message and set globals.flagSetup. While a command runs, its button
 * is painted red and disabled; Refresh forces the repaint right away because the work blocks the
 * UI thread. Assigning an address also moves the instrument's entry in globals.InfoInstrument from
 * the old channel slot to the new one.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace SolveLia
{
    public partial class FormSetupStrumenti : Form
    {
        // DA QUI IN POI SONO GESTITI GLI EVENTI RELATIVI ALLE POSIZIONI DEI CONTROLLI 

        private void numericUpDown_RL3_1_ValueChanged(object sender, EventArgs e)
        {
            // While LoadForm is true the change is ignored, so only changes made with LoadForm
            // false mark the RL3 parameters as changed.
            if (!LoadForm)
                VariazioneParametriRL3 = true;
        }

        /// <summary>
        /// This and every OUT radio button and numeric box below set the same single flag, so which
        /// analog output control changed is not recorded.
        /// </summary>
        private void radioButton_OUT_1_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void radioButton_OUT_2_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void radioButton_OUT_3_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void radioButton_OUT_4_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void radioButton_OUT_5_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void numericUpDown_OUT_1_ValueChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void numericUpDown_OUT_2_ValueChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void radioButton_OUT_6_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void radioButton_OUT_7_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void radioButton_OUT_8_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void radioButton_OUT_9_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void radioButton_OUT_10_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void numericUpDown_OUT_3_ValueChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void numericUpDown_OUT_4_ValueChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void radioButton_OUT_11_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void radioButton_OUT_12_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void radioButton_OUT_13_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void radioButton_OUT_14_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void radioButton_OUT_15_CheckedChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void numericUpDown_OUT_5_ValueChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }

        private void numericUpDown_OUT_6_ValueChanged(object sender, EventArgs e)
        {
            if (!LoadForm)
                VariazioneParametriAnalogOutput = true;
        }


        // DA QUI IN POI SONO GESTITI GLI EVENTI RELATIVI AI PULSANTI

        private void AssegnaIndirizzo()
        {
            // Questa procedura consente di assegnare un indirizzo ad un PTU.
            int mychannel_dec = Conv_Hex_to_Dec(ChannelInstr);
            // Parsed as decimal text; empty or non-numeric text throws FormatException, and values
            // outside the Int16 range throw OverflowException.
            int newchannel_dec = Convert.ToInt16(comboBox_Channel.Text);

            // If the chosen channel equals the current one, nothing is sent, no message appears
            // and flagSetup is left unchanged.
            if (mychannel_dec != newchannel_dec)
            {

                // Red and disabled while the exchange runs, so the button cannot be pressed again
                // until it is restored below.
                button1.BackColor = Color.Red;
                button1.Enabled = false;
                button1.Refresh();

                // Two hex digits, for example channel 10 gives "0A" and 255 gives "FF"; values
                // above 255 give three digits.
                globals.SetupChannel_Hex = newchannel_dec.ToString("X2");

                // Both commands go to the old address, because ChannelInstr still holds it; it is
                // switched to the new hex address only after the write, so the reread that follows
                // addresses the new channel.
                InviaDato(String.Concat("A", ChannelInstr, "ZYU\r\n"), "&USER CAL MODE ON");

                InviaDato(String.Concat("A", ChannelInstr, "ZWY", globals.SetupChannel_Hex, "\r\n"), "&");

                ChannelInstr = globals.SetupChannel_Hex;

                //Riposiziono la tabella strumenti ed canali
                globals.TableCh[globals.Indice] = newchannel_dec;            // Channel Number

                // Azzero tutto
                globals.InfoInstrument[globals.TableCh[globals.Indice]] = globals.InfoInstrument[mychannel_dec];
                // The entry from the old slot is placed in the new slot and relabelled with the
                // three-digit decimal channel, for example 7 gives "n. 007".
                globals.InfoInstrument[globals.TableCh[globals.Indice]].InstrChannel = "n. " + newchannel_dec.ToString("D3");


                // The old slot is cleared after its entry has been placed in the new slot;
                // reversing the order would place a blank entry in the new slot.
                AzzeraInfoInstrument(mychannel_dec);
                    
                // Rileggo lo strumento
                Rilettura_Strumento();
                // Called after the reread; the combo is then reset to its first item, which throws
                // if the combo has no items.
                ElencoIndirizziDisponibili();

                // ripulisco il combo
                comboBox_Channel.Text = comboBox_Channel.Items[0].ToString();

                // The message box blocks until closed, so the button stays red and disabled until
                // the user confirms.
                MessageBox.Show(globals.StringaTesto[240], globals.StringaTesto[101],
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                button1.BackColor = Color.Transparent;
                button1.Enabled = true;
                button1.Refresh();

                // Set only when the address actually changed.
                globals.flagSetup = true;
            }
        }

        /// <summary>
        /// Click handler that runs the address assignment.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            AssegnaIndirizzo();
        }

        /// <summary>
        /// Blanks every text field of the slot and marks it not present; channel must be a valid
        /// index into globals.InfoInstrument.
        /// </summary>
        private void AzzeraInfoInstrument(int channel)
        {
            globals.InfoInstrument[channel].InstrChannel = "";
            globals.InfoInstrument[channel].InstrDataCal = "";
            globals.InfoInstrument[channel].InstrFirmDate = "";
            globals.InfoInstrument[channel].InstrFirmVer = "";
            globals.InfoInstrument[channel].InstrModel = "";
            globals.InfoInstrument[channel].InstrPresent = false;
            globals.InfoInstrument[channel].InstrSN = "";
            globals.InfoInstrument[channel].InstrType = "";
            globals.InfoInstrument[channel].ProbeDataCal_F = "";
            globals.InfoInstrument[channel].ProbeDataCal_U = "";
            globals.InfoInstrument[channel].ProbeSN = "";
            globals.InfoInstrument[channel].ProbeType = "";
            globals.InfoInstrument[channel].UserID = "";
        }
        
        /// <summary>
        /// Same sequence as the address change, but the address stays the same and only the UserID
        /// is written.
        /// </summary>
        private void AssegnaUserID()
        {
            // Questa procedura consente di assegnare un nuovo UserID
            // ad un indirizzo presente
            button2.BackColor = Color.Red;
            button2.Enabled = false;
            button2.Refresh();

            InviaDato(String.Concat("A", ChannelInstr, "ZYU\r\n"), "&USER CAL MODE ON");

            // Sent as typed after ZT2, with no length or character check.
            String Str1 = textBox1.Text;

            // The local table is updated only after this write returns, and before the reread.
            InviaDato(String.Concat("A", ChannelInstr, "ZT2", Str1, "\r\n"), "&");

            // Update Driver Table with new UserID
            globals.InfoInstrument[globals.TableCh[globals.Indice]].UserID = Str1;

            //Rileggo lo strumento
            Rilettura_Strumento();

            MessageBox.Show(globals.StringaTesto[241], globals.StringaTesto[101],
                                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            button2.BackColor = Color.Transparent;
            button2.Enabled = true;
            button2.Refresh();

            globals.flagSetup = true;
        }

        private void AssegnaLogIntv()
        {
            // Questa procedura consente di assegnare un nuovo LogIntv
            button3.BackColor = Color.Red;
            button3.Enabled = false;
            button3.Refresh();

            InviaDato(String.Concat("A", ChannelInstr, "ZYU\r\n"), "&USER CAL MODE ON");

            String Str1 = comboBox1.Text;
            string cntIntLog;

                // Maps the chosen interval label to a single-digit code, for example "01:00 min"
                // gives "5"; any other text, including empty, falls to "0", the same code as
                // "00:01 sec".
                switch (Str1)
                {
                    case "00:01 sec": cntIntLog = "0"; break;
                    case "00:02 sec": cntIntLog = "1"; break;
                    case "00:05 sec": cntIntLog = "2"; break;
                    case "00:10 sec": cntIntLog = "3"; break;
                    case "00:20 sec": cntIntLog = "4"; break;
                    case "01:00 min": cntIntLog = "5"; break;
                    case "02:00 min": cntIntLog = "6"; break;
                    case "04:00 min": cntIntLog = "7"; break;

                    default: cntIntLog = "0"; break;
                }

            // The interval code follows ZWAB, so "02:00 min" sends "A" + ChannelInstr + "ZWAB6".
            InviaDato(String.Concat("A", ChannelInstr, "ZWAB", cntIntLog, "\r\n"), "&");

            //Rileggo lo strumento
            Rilettura_Strumento();

            MessageBox.Show(globals.StringaTesto[353], globals.StringaTesto[101],
                             MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            button3.BackColor = Color.Transparent;
            button3.Enabled = true;
            button3.Refresh();

            // Set here on every run, even when the default code was used.
            globals.flagSetup = true;
        }

        /// <summary>
        /// Click handler that runs the UserID assignment.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            AssegnaUserID();
        }

        /// <summary>
        /// Click handler that runs the log interval assignment.
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            AssegnaLogIntv();
        }
    }
}
