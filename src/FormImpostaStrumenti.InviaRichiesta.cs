/*
 * Sends queued instrument commands from listBox1 over serialPort1 one line at a time, and keeps a
 * short token of the last command sent in DatoSpedito. InviaRichiesta only runs while
 * fg_enable_New_request is true, and it clears that flag as soon as it starts, so each call sends
 * at most one line. This method never sets the flag back to true. The two AggiornaStatoLabel
 * methods copy the current numeric values and radio-button choices of the RL1 and RL2 panels into
 * their summary labels. When the form closes, the shared globals flags are reset and the port is
 * closed.
 */
using System;
using System.Windows.Forms;

namespace SolveLia
{
    public partial class FormImpostaStrumenti : Form
    {
        /// <summary>
        /// Copies the RL1 panel's inputs into its labels: three numeric values go to
        /// label_RL1_7..9, and each radio group's chosen caption goes to its own label. It only
        /// reads control state and writes label text, so it can be called whenever an input
        /// changes, in any order relative to a send, without touching the serial link.
        /// </summary>
        private void AggiornaStatoLabelRL1() {
            // Value is a decimal, so ToString uses the current culture and the value's own scale.
            // For example, 2.50 under an Italian culture shows as "2,50", not "2.5".
            label_RL1_7.Text = numericUpDown_RL1_1.Value.ToString();
            label_RL1_8.Text = numericUpDown_RL1_2.Value.ToString();
            label_RL1_9.Text = numericUpDown_RL1_3.Value.ToString();
            // Two-way groups use if/else. When radioButton_RL1_8 is unchecked, the label shows
            // radioButton_RL1_9's caption even if that button is not checked either, so these
            // labels are always overwritten.
            if (radioButton_RL1_8.Checked == true) label_RL1_11.Text = radioButton_RL1_8.Text; else label_RL1_11.Text = radioButton_RL1_9.Text;
            // Same pair rule: label_RL1_12 shows RL1_10's caption only when RL1_10 is checked, and
            // RL1_11's caption in every other case.
            if (radioButton_RL1_10.Checked == true) label_RL1_12.Text = radioButton_RL1_10.Text; else label_RL1_12.Text = radioButton_RL1_11.Text;
            // Same pair rule for label_RL1_13, which falls back to RL1_13's caption whenever
            // RL1_12 is unchecked.
            if (radioButton_RL1_12.Checked == true) label_RL1_13.Text = radioButton_RL1_12.Text; else label_RL1_13.Text = radioButton_RL1_13.Text;
            // The eight-way choice (RL1_1 to RL1_7 plus radioButton3) has no else branch. If none
            // of these buttons is checked, label_RL1_6 keeps whatever text it had before. If more
            // than one reads as checked, the last one tested wins, with radioButton3 overriding
            // all the others.
            if (radioButton_RL1_1.Checked == true) label_RL1_6.Text = radioButton_RL1_1.Text;
            if (radioButton_RL1_2.Checked == true) label_RL1_6.Text = radioButton_RL1_2.Text;
            if (radioButton_RL1_3.Checked == true) label_RL1_6.Text = radioButton_RL1_3.Text;
            if (radioButton_RL1_4.Checked == true) label_RL1_6.Text = radioButton_RL1_4.Text;
            if (radioButton_RL1_5.Checked == true) label_RL1_6.Text = radioButton_RL1_5.Text;
            if (radioButton_RL1_6.Checked == true) label_RL1_6.Text = radioButton_RL1_6.Text;
            if (radioButton_RL1_7.Checked == true) label_RL1_6.Text = radioButton_RL1_7.Text;
            if (radioButton3.Checked == true) label_RL1_6.Text = radioButton3.Text;
            // Same pair rule again: label_RL1_10 takes radioButton_RL1_15's caption whenever
            // RL1_14 is unchecked.
            if (radioButton_RL1_14.Checked == true) label_RL1_10.Text = radioButton_RL1_14.Text; else label_RL1_10.Text = radioButton_RL1_15.Text;

        }

        /// <summary>
        /// Does the same mapping for the RL2 panel, but the label numbers are shifted. Values go to
        /// label_RL2_10..12, the pairs go to label_RL2_13..16, and the eight-way choice goes to
        /// label_RL2_9, with radioButton4 as its last and overriding member. A layout change in one
        /// panel is not picked up by the other method.
        /// </summary>
        private void AggiornaStatoLabelRL2() {
            // The decimal-to-text conversion here follows the same culture and scale rule as in
            // the RL1 method.
            label_RL2_10.Text = numericUpDown_RL2_1.Value.ToString();
            label_RL2_11.Text = numericUpDown_RL2_2.Value.ToString();
            label_RL2_12.Text = numericUpDown_RL2_3.Value.ToString();
            // If/else again: if neither RL2_8 nor RL2_9 is checked, label_RL2_14 still gets
            // RL2_9's caption.
            if (radioButton_RL2_8.Checked == true) label_RL2_14.Text = radioButton_RL2_8.Text; else label_RL2_14.Text = radioButton_RL2_9.Text;
            if (radioButton_RL2_10.Checked == true) label_RL2_15.Text = radioButton_RL2_10.Text; else label_RL2_15.Text = radioButton_RL2_11.Text;
            if (radioButton_RL2_12.Checked == true) label_RL2_16.Text = radioButton_RL2_12.Text; else label_RL2_16.Text = radioButton_RL2_13.Text;
            // No else in this set, so label_RL2_9 stays unchanged when none of RL2_1..RL2_7 or
            // radioButton4 is checked. If several are checked, radioButton4's caption is written
            // last and stays.
            if (radioButton_RL2_1.Checked == true) label_RL2_9.Text = radioButton_RL2_1.Text;
            if (radioButton_RL2_2.Checked == true) label_RL2_9.Text = radioButton_RL2_2.Text;
            if (radioButton_RL2_3.Checked == true) label_RL2_9.Text = radioButton_RL2_3.Text;
            if (radioButton_RL2_4.Checked == true) label_RL2_9.Text = radioButton_RL2_4.Text;
            if (radioButton_RL2_5.Checked == true) label_RL2_9.Text = radioButton_RL2_5.Text;
            if (radioButton_RL2_6.Checked == true) label_RL2_9.Text = radioButton_RL2_6.Text;
            if (radioButton_RL2_7.Checked == true) label_RL2_9.Text = radioButton_RL2_7.Text;
            if (radioButton4.Checked == true) label_RL2_9.Text = radioButton4.Text;
            // Pair rule for label_RL2_13, which falls back to RL2_15's caption whenever RL2_14 is
            // unchecked.
            if (radioButton_RL2_14.Checked == true) label_RL2_13.Text = radioButton_RL2_14.Text; else label_RL2_13.Text = radioButton_RL2_15.Text;

        }

        /// <summary>
        /// Runs while the form is closing. The two globals flags are reset before the port is
        /// closed, so they are cleared even if Close throws. The empty catch keeps any exception
        /// from leaving this handler.
        /// </summary>
        private void FormImpostaStrumenti_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // indico che non sono aperta la form 6
                globals.RicercaDaFile = false;
                // fg_check goes back to 0 together with RicercaDaFile. Both live in globals, so
                // any other code reading them sees the reset values from here on, already before
                // the port is closed.
                globals.fg_check = 0;

                // chiudo eventuale porta scihstro al momento della chiusura della FORM
                serialPort1.Close();
            }
            catch
            {
            }
        }


        // invio richiesta 
        private void InviaRichiesta()
        {

            // Every failure in this method ends in the empty catch below, for example the port
            // failing to open or Write throwing. Nothing is reported, and because the flag was
            // already cleared, this method sends nothing more until the flag is set again. If the
            // failure happens before RemoveAt, the item stays at the head of listBox1 and is sent
            // again on the next allowed call.
            try
            {
                // Acts as a one-shot gate. Only a true flag lets a send happen, and the flag is
                // cleared at once, so each call sends at most one command.
                if (fg_enable_New_request == true)
                {
                    fg_enable_New_request = false;

                    // This check comes after the flag is cleared, so an empty queue also uses up
                    // the permission to send. An item added later will not go out until the flag
                    // is true again.
                    if (listBox1.Items.Count == 0) return;
                    // If the port is already open, buffered input is drained and the port is
                    // closed. This way the Open below starts with no leftover bytes from an
                    // earlier exchange. Opening a SerialPort that is already open throws, so this
                    // close is also what lets the next Open succeed.
                    if (serialPort1.IsOpen == true)
                    {
                        // The returned text is thrown away; only emptying the receive buffer
                        // matters here.
                        serialPort1.ReadExisting();
                        serialPort1.Close();
                    }

                    // The port is reopened on every send, with whatever settings serialPort1
                    // already holds. If Open throws, control jumps to the catch with the item
                    // still in the queue.
                    serialPort1.Open();

                    // The queue is first-in, first-out. The head item is read here but removed
                    // only after the write, so a failed write leaves it in place.
                    DatoSpedito = listBox1.Items[0].ToString();

                    // invio
                    string str_write;

                    // aggiungo carattaere iniziale per segnalare che deve essere protetto e cilcito
                    str_write = "A" + ChannelInstr + "Z" + DatoSpedito + "\r\n";
                    // The line sent is "A", then the channel, then "Z", then the queued command,
                    // then CR LF. For example, if ChannelInstr renders as 3 and the head item is
                    // G1, the port receives A3ZG1 followed by \r\n. Write encodes the text with
                    // the port's Encoding.
                    serialPort1.Write(str_write);

                    // il dato inviato viene tokenizzato poer permettere la verifica della risposta
                    if (DatoSpedito.Contains("P0") == true)
                    {
                        DatoSpedito = "P0";
                        // RemoveAt is reached only after Write has returned, and the return skips
                        // all remaining tests.
                        listBox1.Items.RemoveAt(0);
                        return;

                    }
                    // Contains does an ordinal, case-sensitive match, so YU and Yx are different
                    // tokens. An item holding yu or YX matches neither of them.
                    if (DatoSpedito.Contains("YU") == true)
                    {
                        // Each branch follows the same three steps: store the token, dequeue the
                        // head item, and return.
                        DatoSpedito = "YU";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("Yx") == true)
                    {
                        DatoSpedito = "Yx";
                        listBox1.Items.RemoveAt(0);
                        return;

                    }
                    // XEN is tested before CX, GX, RX, OX and HX. An item that holds XEN and, say,
                    // GX yields XEN, unless it also contains P0, YU or Yx, which are tested
                    // earlier.
                    if (DatoSpedito.Contains("XEN") == true)
                    {
                        DatoSpedito = "XEN";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // The CQ tokens differ only in their last character, so each must match in
                    // full. An item with CQ followed by anything other than 1 to 6 or E matches
                    // none of them and goes on to the later tests.
                    if (DatoSpedito.Contains("CQ1") == true)
                    {
                        DatoSpedito = "CQ1";
                        listBox1.Items.RemoveAt(0);
                        return;

                    }
                    if (DatoSpedito.Contains("CQ2") == true)
                    {
                        DatoSpedito = "CQ2";
                        listBox1.Items.RemoveAt(0);
                        return;

                    }
                    if (DatoSpedito.Contains("CQ3") == true)
                    {
                        DatoSpedito = "CQ3";
                        listBox1.Items.RemoveAt(0);
                        return;

                    }
                    if (DatoSpedito.Contains("CQ4") == true)
                    {
                        DatoSpedito = "CQ4";
                        listBox1.Items.RemoveAt(0);
                        return;

                    }
                    if (DatoSpedito.Contains("CQ5") == true)
                    {
                        DatoSpedito = "CQ5";
                        listBox1.Items.RemoveAt(0);
                        return;

                    }
                    if (DatoSpedito.Contains("CQ6") == true)
                    {
                        DatoSpedito = "CQ6";
                        listBox1.Items.RemoveAt(0);
                        return;

                    }
                    if (DatoSpedito.Contains("CQE") == true)
                    {
                        DatoSpedito = "CQE";
                        listBox1.Items.RemoveAt(0);
                        return;

                    }
                    // CS, CR+, CR-, CB, CF and CX come next. CR+ and CR- are told apart only by
                    // the sign character.
                    if (DatoSpedito.Contains("CS") == true)
                    {
                        DatoSpedito = "CS";
                        listBox1.Items.RemoveAt(0);
                        return;

                    }
                    // The plus sign is part of the token, so an item with CR alone matches neither
                    // CR+ nor CR- here.
                    if (DatoSpedito.Contains("CR+") == true)
                    {
                        DatoSpedito = "CR+";
                        listBox1.Items.RemoveAt(0);
                        return;

                    }
                    if (DatoSpedito.Contains("CR-") == true)
                    {
                        DatoSpedito = "CR-";
                        listBox1.Items.RemoveAt(0);
                        return;

                    }
                    if (DatoSpedito.Contains("CB") == true)
                    {
                        DatoSpedito = "CB";
                        listBox1.Items.RemoveAt(0);
                        return;

                    }
                    if (DatoSpedito.Contains("CF") == true)
                    {
                        DatoSpedito = "CF";
                        listBox1.Items.RemoveAt(0);
                        return;

                    }
                    if (DatoSpedito.Contains("CX") == true)
                    {
                        DatoSpedito = "CX";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // DA, DD and DE, then FA, FC, FS and FP, are two-letter tests. Any item
                    // holding one of these letter pairs anywhere, not only at the start, is caught
                    // here unless an earlier test has already returned.
                    if (DatoSpedito.Contains("DA") == true)
                    {
                        DatoSpedito = "DA";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("DD") == true)
                    {
                        DatoSpedito = "DD";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("DE") == true)
                    {
                        DatoSpedito = "DE";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // A single item can hold several pairs. For example, FAFC contains FA and FC,
                    // and FA is tested first, so FAFC yields FA.
                    if (DatoSpedito.Contains("FA") == true)
                    {
                        DatoSpedito = "FA";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("FC") == true)
                    {
                        DatoSpedito = "FC";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("FS") == true)
                    {
                        DatoSpedito = "FS";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("FP") == true)
                    {
                        DatoSpedito = "FP";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // The W group starts here. WAA and WAB are separate three-letter tokens, so an
                    // item with WA followed by another letter matches neither and goes on to the
                    // later tests.
                    if (DatoSpedito.Contains("WAA") == true)
                    {
                        DatoSpedito = "WAA";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WAB") == true)
                    {
                        DatoSpedito = "WAB";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // WB to WY are two-letter tests that run after WAA and WAB. An item holding
                    // both WAB and WC yields WAB.
                    if (DatoSpedito.Contains("WB") == true)
                    {
                        DatoSpedito = "WB";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WC") == true)
                    {
                        DatoSpedito = "WC";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WD") == true)
                    {
                        DatoSpedito = "WD";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WE") == true)
                    {
                        DatoSpedito = "WE";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WF") == true)
                    {
                        DatoSpedito = "WF";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WG") == true)
                    {
                        DatoSpedito = "WG";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WH") == true)
                    {
                        DatoSpedito = "WH";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WI") == true)
                    {
                        DatoSpedito = "WI";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WJ") == true)
                    {
                        DatoSpedito = "WJ";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WK") == true)
                    {
                        DatoSpedito = "WK";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WL") == true)
                    {
                        DatoSpedito = "WL";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WM") == true)
                    {
                        DatoSpedito = "WM";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WN") == true)
                    {
                        DatoSpedito = "WN";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WO") == true)
                    {
                        DatoSpedito = "WO";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WP") == true)
                    {
                        DatoSpedito = "WP";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WQ") == true)
                    {
                        DatoSpedito = "WQ";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WR") == true)
                    {
                        DatoSpedito = "WR";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WS") == true)
                    {
                        DatoSpedito = "WS";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WT") == true)
                    {
                        DatoSpedito = "WT";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WU") == true)
                    {
                        DatoSpedito = "WU";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WV") == true)
                    {
                        DatoSpedito = "WV";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WW") == true)
                    {
                        DatoSpedito = "WW";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WX") == true)
                    {
                        DatoSpedito = "WX";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WY") == true)
                    {
                        DatoSpedito = "WY";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // WZA and WZB are tested after WW, WX and WY, so an item containing both WY
                    // and WZA yields WY.
                    if (DatoSpedito.Contains("WZA") == true)
                    {
                        DatoSpedito = "WZA";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("WZB") == true)
                    {
                        DatoSpedito = "WZB";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // These tokens are lowercase. Because the match is case-sensitive, Wc0 and Wc1
                    // are different from WC, and an item Wc0 is not caught by the earlier WC test.
                    if (DatoSpedito.Contains("Wc0") == true)
                    {
                        DatoSpedito = "Wc0";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("Wc1") == true)
                    {
                        DatoSpedito = "Wc1";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // Wt, Wu and Wv differ from WT, WU and WV only by case. An item Wt5 skips WT
                    // and is matched here. It does not match the later T5 test either, since its t
                    // is lowercase.
                    if (DatoSpedito.Contains("Wt") == true)
                    {
                        DatoSpedito = "Wt";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("Wu") == true)
                    {
                        DatoSpedito = "Wu";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("Wv") == true)
                    {
                        DatoSpedito = "Wv";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // G0 to G8 are tested one digit at a time. An item holding a G followed by a
                    // digit that is not listed moves on to the later tests.
                    if (DatoSpedito.Contains("G0") == true)
                    {
                        DatoSpedito = "G0";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // An item containing both G1 and T1 yields G1, because every G test runs
                    // before the T tests.
                    if (DatoSpedito.Contains("G1") == true)
                    {
                        DatoSpedito = "G1";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("G2") == true)
                    {
                        DatoSpedito = "G2";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("G3") == true)
                    {
                        DatoSpedito = "G3";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("G4") == true)
                    {
                        DatoSpedito = "G4";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("G5") == true)
                    {
                        DatoSpedito = "G5";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("G6") == true)
                    {
                        DatoSpedito = "G6";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("G7") == true)
                    {
                        DatoSpedito = "G7";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("G8") == true)
                    {
                        DatoSpedito = "G8";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // These are the lettered G tokens. GU is tested before GE and GH, so an item
                    // holding both GU and GE yields GU.
                    if (DatoSpedito.Contains("GB") == true)
                    {
                        DatoSpedito = "GB";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("GD") == true)
                    {
                        DatoSpedito = "GD";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("GF") == true)
                    {
                        DatoSpedito = "GF";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("GG") == true)
                    {
                        DatoSpedito = "GG";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("GU") == true)
                    {
                        DatoSpedito = "GU";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("GE") == true)
                    {
                        DatoSpedito = "GE";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("GH") == true)
                    {
                        DatoSpedito = "GH";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("GX") == true)
                    {
                        DatoSpedito = "GX";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("GY") == true)
                    {
                        DatoSpedito = "GY";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("GZ") == true)
                    {
                        DatoSpedito = "GZ";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // The K group starts here. Its digit tokens are K0, K1, K4 and K5 only, so an
                    // item with K2 is not matched by this group.
                    if (DatoSpedito.Contains("K0") == true)
                    {
                        DatoSpedito = "K0";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("K1") == true)
                    {
                        DatoSpedito = "K1";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("K4") == true)
                    {
                        DatoSpedito = "K4";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("K5") == true)
                    {
                        DatoSpedito = "K5";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // KBH, KBZ and KBL are tested before KS and KR. None of them contains another,
                    // so their order only matters for items that hold several tokens at once.
                    if (DatoSpedito.Contains("KBH") == true)
                    {
                        DatoSpedito = "KBH";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("KBZ") == true)
                    {
                        DatoSpedito = "KBZ";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("KBL") == true)
                    {
                        DatoSpedito = "KBL";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("KS") == true)
                    {
                        DatoSpedito = "KS";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("KR") == true)
                    {
                        DatoSpedito = "KR";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // Koff and Kon need exactly this casing. An item KOFF matches neither of them
                    // and continues to the later tests.
                    if (DatoSpedito.Contains("Koff") == true)
                    {
                        DatoSpedito = "Koff";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("Kon") == true)
                    {
                        DatoSpedito = "Kon";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // An item KT1 reaches this KT test before the T1 test further down, so
                    // DatoSpedito becomes KT, not T1.
                    if (DatoSpedito.Contains("KT") == true)
                    {
                        DatoSpedito = "KT";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("KU") == true)
                    {
                        DatoSpedito = "KU";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // The R group starts here. RAA and RAB are three-letter tokens, so an item
                    // with RA followed by another letter moves on to the later tests.
                    if (DatoSpedito.Contains("RAA") == true)
                    {
                        DatoSpedito = "RAA";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("RAB") == true)
                    {
                        DatoSpedito = "RAB";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("RM") == true)
                    {
                        DatoSpedito = "RM";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("RX") == true)
                    {
                        DatoSpedito = "RX";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("RY") == true)
                    {
                        DatoSpedito = "RY";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // RH is tested before the H group below. An item RHA, which also contains HA,
                    // therefore yields RH.
                    if (DatoSpedito.Contains("RH") == true)
                    {
                        DatoSpedito = "RH";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("RZA") == true)
                    {
                        DatoSpedito = "RZA";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("RZB") == true)
                    {
                        DatoSpedito = "RZB";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // T1 to T6 are tested after every K and R token, so an item such as KT1 never
                    // reaches them.
                    if (DatoSpedito.Contains("T1") == true)
                    {
                        DatoSpedito = "T1";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("T2") == true)
                    {
                        DatoSpedito = "T2";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("T3") == true)
                    {
                        DatoSpedito = "T3";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("T4") == true)
                    {
                        DatoSpedito = "T4";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("T5") == true)
                    {
                        DatoSpedito = "T5";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("T6") == true)
                    {
                        DatoSpedito = "T6";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // The O tokens are checked after the T tokens, so an item containing both T1
                    // and OX yields T1.
                    if (DatoSpedito.Contains("O0") == true)
                    {
                        DatoSpedito = "O0";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("O1") == true)
                    {
                        DatoSpedito = "O1";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("O2") == true)
                    {
                        DatoSpedito = "O2";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("OX") == true)
                    {
                        DatoSpedito = "OX";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // The H group holds the last tests. As everywhere above, the first token found
                    // wins: an item HAHB yields HA, because HA is tested before HB.
                    if (DatoSpedito.Contains("H0") == true)
                    {
                        DatoSpedito = "H0";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("HA") == true)
                    {
                        DatoSpedito = "HA";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("HB") == true)
                    {
                        DatoSpedito = "HB";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("HC") == true)
                    {
                        DatoSpedito = "HC";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("HD") == true)
                    {
                        DatoSpedito = "HD";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("HE") == true)
                    {
                        DatoSpedito = "HE";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("HF") == true)
                    {
                        DatoSpedito = "HF";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("HG") == true)
                    {
                        DatoSpedito = "HG";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("HH") == true)
                    {
                        DatoSpedito = "HH";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("HI") == true)
                    {
                        DatoSpedito = "HI";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("HJ") == true)
                    {
                        DatoSpedito = "HJ";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("HK") == true)
                    {
                        DatoSpedito = "HK";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    if (DatoSpedito.Contains("HL") == true)
                    {
                        DatoSpedito = "HL";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // This is the last token test. An item that contains none of the tokens is
                    // still dequeued by the RemoveAt that follows, and DatoSpedito keeps the whole
                    // item text as read from the list. Whatever reads DatoSpedito afterwards then
                    // sees the full command instead of a token.
                    if (DatoSpedito.Contains("HX") == true)
                    {
                        DatoSpedito = "HX";
                        listBox1.Items.RemoveAt(0);
                        return;
                    }
                    // elimino l'item
                    listBox1.Items.RemoveAt(0);

                }

            }

            catch
            {

            }
        }

    }
}
