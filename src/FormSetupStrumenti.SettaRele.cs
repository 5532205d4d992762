/*
 * Sends the relay and analog-output settings typed into this form to the instrument as short text
 * commands, then reads the instrument back. Each command is built as "A" + ChannelInstr + a
 * three-letter code + a value + CRLF and passed to InviaDato. Every apply routine first sends ZYU,
 * whose call carries "&USER CAL MODE ON" instead of "&" as InviaDato's second argument. The
 * control handlers set the section's VariazioneParametri flag unless LoadForm is set. The apply
 * buttons clear that flag, and a tab change offers to send or reread each section still flagged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolveLia
{
	public partial class FormSetupStrumenti : Form
	{
		// #################################################################
		private void SettaRele1()
		{
			// The button is disabled and turned red before any command goes out. Refresh repaints
			// it at once, because the rest of the method runs on the UI thread without returning
			// to the message loop.
			button_RL1_6.Enabled = false;
			button_RL1_6.BackColor = Color.Red;
			button_RL1_6.Refresh();
			// Radio buttons 1 to 6 map to codes 0 to 5 and radio 7 maps to 9. If none is checked,
			// the code stays 0. For example, radio 4 gives "ZWB3".
			rele1_mis_assoc_copy = 0;
			if (radioButton_RL1_1.Checked) rele1_mis_assoc_copy = 0;
			else if (radioButton_RL1_2.Checked) rele1_mis_assoc_copy = 1;
			else if (radioButton_RL1_3.Checked) rele1_mis_assoc_copy = 2;
			else if (radioButton_RL1_4.Checked) rele1_mis_assoc_copy = 3;
			else if (radioButton_RL1_5.Checked) rele1_mis_assoc_copy = 4;
			else if (radioButton_RL1_6.Checked) rele1_mis_assoc_copy = 5;
			else if (radioButton_RL1_7.Checked) rele1_mis_assoc_copy = 9;

			try {
				// The association command is sent before ZYU. The other writes follow ZYU, in the
				// same order.
				InviaDato("A" + ChannelInstr + "ZWB" + rele1_mis_assoc_copy.ToString() + "\r\n", "&");
				InviaDato("A" + ChannelInstr + "ZYU\r\n", "&USER CAL MODE ON");

				// The mask starts from r1_opmode_mask, so bits 4 to 7 keep their stored values.
				// Each radio then sets or clears one low bit: radio 8 sets bit 1 (2, cleared with
				// 253), radio 10 sets bit 0, radio 12 sets bit 2 and radio 14 sets bit 3. For
				// example, 0x30 with radios 8 and 12 checked becomes 0x36.
				byte mask = Convert.ToByte(r1_opmode_mask);
				if (radioButton_RL1_8.Checked)
					mask = (byte)(mask | Convert.ToByte(2));
				else
					mask = (byte)(mask & Convert.ToByte(253));
	
				if (radioButton_RL1_10.Checked)
					mask = (byte)(mask | Convert.ToByte(1));
				else
					mask = (byte)(mask & Convert.ToByte(254));
	
				if (radioButton_RL1_12.Checked)
					mask = (byte)(mask | Convert.ToByte(4));
				else
					mask = (byte)(mask & Convert.ToByte(251));
	
				if (radioButton_RL1_14.Checked)
					mask = (byte)(mask | Convert.ToByte(8));
				else
					mask = (byte)(mask & Convert.ToByte(247));
	
				string s1 = "";
				// ToString("X") gives uppercase hex with no padding: 0x36 becomes "36" and 5
				// becomes "5".
				s1 = mask.ToString("X");
				string strcommand = "A" + ChannelInstr + "ZWC" + s1 + "\r\n";
				InviaDato(strcommand, "&");
	
				// The field is updated before the send, so it holds the new value even if a later
				// step throws. The value is sent times ten, so 25.5 goes out as "255". Both
				// Convert calls use the current culture, and a value with more than one decimal
				// leaves a fractional part in the string.
				r1_act_above = Convert.ToDouble(numericUpDown_RL1_1.Text);
				s1 = Convert.ToString(r1_act_above * 10.0);
				strcommand = "A" + ChannelInstr + "ZWD" + s1 + "\r\n";
				InviaDato(strcommand, "&");
				
				r1_act_below = Convert.ToDouble(numericUpDown_RL1_2.Text);
				s1 = Convert.ToString(r1_act_below * 10.0);
				strcommand = "A" + ChannelInstr + "ZWE" + s1 + "\r\n";
				InviaDato(strcommand, "&");
				
				r1_hyst = Convert.ToDouble(numericUpDown_RL1_3.Text);
				s1 = Convert.ToString(r1_hyst * 10.0);
				strcommand = "A" + ChannelInstr + "ZWF" + s1 + "\r\n";
				InviaDato(strcommand, "&");
	
				// The instrument is read back only after all five writes succeed, followed by the
				// confirmation message from the shared text table.
				Rilettura_Strumento();
	
				MessageBox.Show(globals.StringaTesto[43], globals.StringaTesto[45], MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception excy) {
				// Any conversion or send failure skips the remaining commands. Commands already
				// sent are not undone.
				MessageBox.Show(excy.ToString());
			}
			// These lines run after both success and failure, so the button is always restored.
			button_RL1_6.Enabled = true;
			button_RL1_6.BackColor = Color.Transparent;
			button_RL1_6.Refresh();
		}

		// #################################################################
		private void button49_Click(object sender, EventArgs e)
		{
			SettaRele1();
			// The flag is cleared whether or not SettaRele1 completed, so a later tab change will
			// not ask about these edits.
			VariazioneParametriRL1 = false;
		}

		// #################################################################
		private void SettaRele2()
		{
			// Relay 2 follows the same steps as relay 1, with codes ZWG to ZWK, r2_opmode_mask and
			// the r2 fields.
			button_RL2_6.Enabled = false;
			button_RL2_6.BackColor = Color.Red;
			button_RL2_6.Refresh();
			// The code mapping is the same as relay 1: radios 1 to 6 give 0 to 5, radio 7 gives 9,
			// and the default is 0.
			rele2_mis_assoc_copy = 0;
			if (radioButton_RL2_1.Checked) rele2_mis_assoc_copy = 0;
			else if (radioButton_RL2_2.Checked) rele2_mis_assoc_copy = 1;
			else if (radioButton_RL2_3.Checked) rele2_mis_assoc_copy = 2;
			else if (radioButton_RL2_4.Checked) rele2_mis_assoc_copy = 3;
			else if (radioButton_RL2_5.Checked) rele2_mis_assoc_copy = 4;
			else if (radioButton_RL2_6.Checked) rele2_mis_assoc_copy = 5;
			else if (radioButton_RL2_7.Checked) rele2_mis_assoc_copy = 9;

			try {
				InviaDato("A" + ChannelInstr + "ZWG" + rele2_mis_assoc_copy.ToString() + "\r\n", "&");
				InviaDato("A" + ChannelInstr + "ZYU\r\n", "&USER CAL MODE ON");

				// Same bit layout as relay 1: radio 8 sets bit 1, 10 sets bit 0, 12 sets bit 2, 14
				// sets bit 3, and bits 4 to 7 come from r2_opmode_mask.
				byte mask = Convert.ToByte(r2_opmode_mask);
				if (radioButton_RL2_8.Checked)
					mask = (byte)(mask | Convert.ToByte(2));
				else
					mask = (byte)(mask & Convert.ToByte(253));
		
				if (radioButton_RL2_10.Checked)
					mask = (byte)(mask | Convert.ToByte(1));
				else
					mask = (byte)(mask & Convert.ToByte(254));
	
				if (radioButton_RL2_12.Checked)
					mask = (byte)(mask | Convert.ToByte(4));
				else
					mask = (byte)(mask & Convert.ToByte(251));
	
				if (radioButton_RL2_14.Checked)
					mask = (byte)(mask | Convert.ToByte(8));
				else
					mask = (byte)(mask & Convert.ToByte(247));
	
				string s1 = "";
				s1 = mask.ToString("X");
				string strcommand = "A" + ChannelInstr + "ZWH" + s1 + "\r\n";
				InviaDato(strcommand, "&");
	
				r2_act_above = Convert.ToDouble(numericUpDown_RL2_1.Text);
				// Same scaling as relay 1, for example 40 becomes "400".
				s1 = Convert.ToString(r2_act_above * 10.0);
				strcommand = "A" + ChannelInstr + "ZWI" + s1 + "\r\n";
				InviaDato(strcommand, "&");
				
				r2_act_below = Convert.ToDouble(numericUpDown_RL2_2.Text);
				s1 = Convert.ToString(r2_act_below * 10.0);
				strcommand = "A" + ChannelInstr + "ZWJ" + s1 + "\r\n";
				InviaDato(strcommand, "&");
				
				r2_hyst = Convert.ToDouble(numericUpDown_RL2_3.Text);
				s1 = Convert.ToString(r2_hyst * 10.0);
				strcommand = "A" + ChannelInstr + "ZWK" + s1 + "\r\n";
				InviaDato(strcommand, "&");
	
				Rilettura_Strumento();
	
				MessageBox.Show(globals.StringaTesto[43], globals.StringaTesto[45], MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception excy) {
				MessageBox.Show(excy.ToString());
			}
			button_RL2_6.Enabled = true;
			button_RL2_6.BackColor = Color.Transparent;
			button_RL2_6.Refresh();
		}

		// #################################################################
		private void button50_Click(object sender, EventArgs e)
		{
			SettaRele2();
			// The flag is cleared even if the send failed.
			VariazioneParametriRL2 = false;
		}

		// #################################################################
		private void radioButton40_CheckedChanged(object sender, EventArgs e)
		{
			// tableLayoutPanel_RL3_2 is hidden while radio RL3_1 is checked.
			// radioButton41_CheckedChanged does the same for RL3_2.
			if (radioButton_RL3_1.Checked) tableLayoutPanel_RL3_2.Visible = false;
			else tableLayoutPanel_RL3_2.Visible = true;
			if (!LoadForm) VariazioneParametriRL3 = true;
		}

		// #################################################################
		private void radioButton41_CheckedChanged(object sender, EventArgs e)
		{
			// Each of these two handlers tests only its own radio, so the panel's visibility comes
			// from whichever handler ran last.
			if (radioButton_RL3_2.Checked) tableLayoutPanel_RL3_2.Visible = false;
			else tableLayoutPanel_RL3_2.Visible = true;
			if (!LoadForm) VariazioneParametriRL3 = true;
		}

		// #################################################################
		private void radioButton36_CheckedChanged(object sender, EventArgs e)
		{
			if (!LoadForm) VariazioneParametriRL3 = true;
		}

		// #################################################################
		private void radioButton37_CheckedChanged(object sender, EventArgs e)
		{
			if (!LoadForm) VariazioneParametriRL3 = true;
		}

		// #################################################################
		private void SettaRele3()
		{
			// Unlike relays 1 and 2, relay 3 sends no association command. The button changes are
			// inside the try, but they are still undone after it.
			try {
				button_RL3_2.Enabled = false;
				button_RL3_2.BackColor = Color.Red;
				button_RL3_2.Refresh();
				InviaDato("A" + ChannelInstr + "ZYU\r\n", "&USER CAL MODE ON");
	
				// Bits 6 and 7 come from the four radios: RL3_1 gives 01 (0x40), RL3_2 gives 11
				// (0xC0), RL3_3 gives 00 and RL3_4 gives 10 (0x80). Each first clears those bits
				// with 0x3F. If no radio is checked, the stored bits stay.
				byte mask = Convert.ToByte(r3_opmode_mask);
				if (radioButton_RL3_1.Checked) {
					mask = (byte)(mask & Convert.ToByte(0X3F));
					mask = (byte)(mask | Convert.ToByte(0X40));
				}
				if (radioButton_RL3_2.Checked) {
					mask = (byte)(mask & Convert.ToByte(0X3F));
					mask = (byte)(mask | Convert.ToByte(0XC0));
				}
				if (radioButton_RL3_3.Checked) {
					mask = (byte)(mask & Convert.ToByte(0X3F));
				}
				if (radioButton_RL3_4.Checked) {
					mask = (byte)(mask & Convert.ToByte(0X3F));
					mask = (byte)(mask | Convert.ToByte(0X80));
				}
	
				// The check boxes control bits 0, 2, 3 and 4. Bits 1 and 5 always keep their value
				// from r3_opmode_mask. For example, 0x22 with RL3_2, box 1 and box 4 checked gives
				// 0xE2, then 0xE3, then 0xF3, sent as "F3".
				if (checkBox_RL3_1.Checked) {
					mask = (byte)(mask & Convert.ToByte(0XFE));
					mask = (byte)(mask | Convert.ToByte(0X01));
				}
				else {
					mask = (byte)(mask & Convert.ToByte(0XFE));
				}
	
				if (checkBox_RL3_2.Checked) {
					mask = (byte)(mask & Convert.ToByte(0XFB));
					mask = (byte)(mask | Convert.ToByte(0X04));
				}
				else {
					mask = (byte)(mask & Convert.ToByte(0XFB));
				}
	
				if (checkBox_RL3_3.Checked) {
					mask = (byte)(mask & Convert.ToByte(0XF7));
					mask = (byte)(mask | Convert.ToByte(0X08));
				}
				else {
					mask = (byte)(mask & Convert.ToByte(0XF7));
				}
	
				if (checkBox_RL3_4.Checked) {
					mask = (byte)(mask & Convert.ToByte(0XEF));
					mask = (byte)(mask | Convert.ToByte(0X10));
				}
				else {
					mask = (byte)(mask & Convert.ToByte(0XEF));
				}
	
				string s1 = mask.ToString("X");
				string strcommand = "A" + ChannelInstr + "ZWL" + s1 + "\r\n";
				InviaDato(strcommand, "&");
	
				// The text must be a whole number that fits an Int16. Otherwise the conversion
				// throws and ZWM is not sent. The instrument is read back after this value.
				s1 = Conv_Dec_to_Hex(Convert.ToInt16(numericUpDown_RL3_1.Text));
				strcommand = "A" + ChannelInstr + "ZWM" + s1 + "\r\n";
				InviaDato(strcommand, "&");
	
				// The readback and confirmation run only after both ZWL and ZWM have been sent.
				Rilettura_Strumento();
				MessageBox.Show(globals.StringaTesto[43], globals.StringaTesto[45], MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception excy) {
				MessageBox.Show(excy.ToString());
			}
			button_RL3_2.Enabled = true;
			button_RL3_2.BackColor = Color.Transparent;
			button_RL3_2.Refresh();
		}

		// #################################################################
		private void button44_Click(object sender, EventArgs e)
		{
			SettaRele3();
			// As for the other relays, the flag is cleared regardless of the outcome.
			VariazioneParametriRL3 = false;
		}

		// #################################################################
		private void SettaOutputAnalogiche()
		{
			// Three outputs are configured in turn: ZWN/ZWO/ZWP, then ZWQ/ZWR/ZWS, then
			// ZWT/ZWU/ZWV. Each group sends a source choice of 1 to 5 and two limits scaled by
			// ten.
			try {
				string ch = "";
				if (radioButton_OUT_1.Checked) ch = "1";
				else if (radioButton_OUT_2.Checked) ch = "2";
				else if (radioButton_OUT_3.Checked) ch = "3";
				else if (radioButton_OUT_4.Checked) ch = "4";
				else if (radioButton_OUT_5.Checked) ch = "5";
				// The button is greyed only after the first source choice is read. A conversion
				// failure from this point on still reaches the restore lines at the end.
				button_OUT_4.Enabled = false;
				button_OUT_4.BackColor = Color.Red;
				button_OUT_4.Refresh();
				InviaDato("A" + ChannelInstr + "ZYU\r\n", "&USER CAL MODE ON");
		
				double nn;
				// The choice is sent with three leading zeros, so radio OUT_3 gives "ZWN0003".
				// With no radio checked, "ZWN000" is sent.
				InviaDato("A" + ChannelInstr + "ZWN000" + ch + "\r\n", "&");
				nn = Convert.ToDouble(numericUpDown_OUT_1.Text);
				// ch is reused for the scaled limit, for example 12.5 becomes "125".
				ch = Convert.ToString(nn * 10.0);
				InviaDato("A" + ChannelInstr + "ZWO" + ch + "\r\n", "&");
				nn = Convert.ToDouble(numericUpDown_OUT_2.Text);
				ch = Convert.ToString(nn * 10.0);
				InviaDato("A" + ChannelInstr + "ZWP" + ch + "\r\n", "&");
	
				// ch is reset here. Without this, a group with no radio checked would send the
				// previous scaled limit after "000".
				ch = "";
				if (radioButton_OUT_6.Checked) ch = "1";
				else if (radioButton_OUT_7.Checked) ch = "2";
				else if (radioButton_OUT_8.Checked) ch = "3";
				else if (radioButton_OUT_9.Checked) ch = "4";
				else if (radioButton_OUT_10.Checked) ch = "5";
				
				InviaDato("A" + ChannelInstr + "ZWQ000" + ch + "\r\n", "&");
				nn = Convert.ToDouble(numericUpDown_OUT_3.Text);
				ch = Convert.ToString(nn * 10.0);
				InviaDato("A" + ChannelInstr + "ZWR" + ch + "\r\n", "&");
				nn = Convert.ToDouble(numericUpDown_OUT_4.Text);
				ch = Convert.ToString(nn * 10.0);
				InviaDato("A" + ChannelInstr + "ZWS" + ch + "\r\n", "&");
	
				ch = "";
				if (radioButton_OUT_11.Checked) ch = "1";
				else if (radioButton_OUT_12.Checked) ch = "2";
				else if (radioButton_OUT_13.Checked) ch = "3";
				else if (radioButton_OUT_14.Checked) ch = "4";
				else if (radioButton_OUT_15.Checked) ch = "5";
				
				InviaDato("A" + ChannelInstr + "ZWT000" + ch + "\r\n", "&");
				nn = Convert.ToDouble(numericUpDown_OUT_5.Text);
				ch = Convert.ToString(nn * 10.0);
				InviaDato("A" + ChannelInstr + "ZWU" + ch + "\r\n", "&");
				nn = Convert.ToDouble(numericUpDown_OUT_6.Text);
				ch = Convert.ToString(nn * 10.0);
				InviaDato("A" + ChannelInstr + "ZWV" + ch + "\r\n", "&");
	
				// The last command is ZWX4 when radioButton1 is checked, otherwise ZWX0.
				if (radioButton1.Checked) {
					InviaDato("A" + ChannelInstr + "ZWX4\r\n", "&");
				}
				else {
					InviaDato("A" + ChannelInstr + "ZWX0\r\n", "&");
				}
				Rilettura_Strumento();
				MessageBox.Show(globals.StringaTesto[43], globals.StringaTesto[45], MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch (Exception excy) {
				MessageBox.Show(excy.ToString());
			}
			button_OUT_4.Enabled = true;
			button_OUT_4.BackColor = Color.Transparent;
			button_OUT_4.Refresh();
		}

		// #################################################################
		private void button61_Click(object sender, EventArgs e)
		{
			SettaOutputAnalogiche();
			// The flag is cleared even when the send failed.
			VariazioneParametriAnalogOutput = false;
		}

		// #################################################################
		private void radioButton29_CheckedChanged(object sender, System.EventArgs e)
		{
			// The chart zg_RL2 is hidden while radio RL2_1 or RL2_7 is checked. This handler
			// disables panel_RL2_5 only for RL2_7, and radioButton33_CheckedChanged does so only
			// for RL2_1.
			if (radioButton_RL2_1.Checked || radioButton_RL2_7.Checked)
				zg_RL2.Visible = false;
			else
				zg_RL2.Visible = true;
			if (radioButton_RL2_7.Checked) {
				panel_RL2_5.Enabled = false;
			}
			else {
				panel_RL2_5.Enabled = true;
			}
			if (!LoadForm) VariazioneParametriRL2 = true;
		}

		// #################################################################
		private void radioButton33_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButton_RL2_1.Checked || radioButton_RL2_7.Checked)
				zg_RL2.Visible = false;
			else
				zg_RL2.Visible = true;
			// Because each handler tests a different radio, the panel's state depends on which
			// CheckedChanged event ran last.
			if (radioButton_RL2_1.Checked) {
				panel_RL2_5.Enabled = false;
			}
			else {
				panel_RL2_5.Enabled = true;
			}
			if (!LoadForm) VariazioneParametriRL2 = true;
		}

		// #################################################################
		private void radioButton_RL2_2_CheckedChanged(object sender, EventArgs e)
		{
			// CheckedChanged also fires on the radio that becomes unchecked. The inner test makes
			// only the newly checked radio change the ranges. During form load nothing here runs,
			// not even the dirty flag.
			if (!LoadForm) {
				VariazioneParametriRL2 = true;
				if (radioButton_RL2_2.Checked) {	// % rh
					numericUpDown_RL2_1.Minimum = RH_MIN;
					numericUpDown_RL2_1.Maximum = RH_MAX;
					numericUpDown_RL2_2.Minimum = RH_MIN;
					numericUpDown_RL2_2.Maximum = RH_MAX;
					// Clamping Value raises ValueChanged, which reruns AggiornaLimiti_RL2 and sets
					// the flag again. The chart is then rebuilt for the new range.
					if (numericUpDown_RL2_1.Value > numericUpDown_RL2_1.Maximum) numericUpDown_RL2_1.Value = numericUpDown_RL2_1.Maximum;
					if (numericUpDown_RL2_1.Value < numericUpDown_RL2_1.Minimum) numericUpDown_RL2_1.Value = numericUpDown_RL2_1.Minimum;
					if (numericUpDown_RL2_2.Value > numericUpDown_RL2_2.Maximum) numericUpDown_RL2_2.Value = numericUpDown_RL2_2.Maximum;
					if (numericUpDown_RL2_2.Value < numericUpDown_RL2_2.Minimum) numericUpDown_RL2_2.Value = numericUpDown_RL2_2.Minimum;
					CreateChart_2(zg_RL2);
				}
			}
		}

		// #################################################################
		private void radioButton_RL2_3_CheckedChanged(object sender, EventArgs e)
		{
			// Same steps as the RL2_2 handler, using the AH_MIN and AH_MAX range.
			if (!LoadForm) {
				VariazioneParametriRL2 = true;
				if (radioButton_RL2_3.Checked) {	// assolute humidity
					numericUpDown_RL2_1.Minimum = AH_MIN;
					numericUpDown_RL2_1.Maximum = AH_MAX;
					numericUpDown_RL2_2.Minimum = AH_MIN;
					numericUpDown_RL2_2.Maximum = AH_MAX;
					if (numericUpDown_RL2_1.Value > numericUpDown_RL2_1.Maximum) numericUpDown_RL2_1.Value = numericUpDown_RL2_1.Maximum;
					if (numericUpDown_RL2_1.Value < numericUpDown_RL2_1.Minimum) numericUpDown_RL2_1.Value = numericUpDown_RL2_1.Minimum;
					if (numericUpDown_RL2_2.Value > numericUpDown_RL2_2.Maximum) numericUpDown_RL2_2.Value = numericUpDown_RL2_2.Maximum;
					if (numericUpDown_RL2_2.Value < numericUpDown_RL2_2.Minimum) numericUpDown_RL2_2.Value = numericUpDown_RL2_2.Minimum;
					CreateChart_2(zg_RL2);
				}
			}
		}

		// #################################################################
		private void radioButton_RL2_4_CheckedChanged(object sender, EventArgs e)
		{
			// Same steps, using MR_MIN and MR_MAX for both limit boxes.
			if (!LoadForm) {
				VariazioneParametriRL2 = true;
				if (radioButton_RL2_4.Checked) {
					numericUpDown_RL2_1.Minimum = MR_MIN;
					numericUpDown_RL2_1.Maximum = MR_MAX;
					numericUpDown_RL2_2.Minimum = MR_MIN;
					numericUpDown_RL2_2.Maximum = MR_MAX;
					if (numericUpDown_RL2_1.Value > numericUpDown_RL2_1.Maximum) numericUpDown_RL2_1.Value = numericUpDown_RL2_1.Maximum;
					if (numericUpDown_RL2_1.Value < numericUpDown_RL2_1.Minimum) numericUpDown_RL2_1.Value = numericUpDown_RL2_1.Minimum;
					if (numericUpDown_RL2_2.Value > numericUpDown_RL2_2.Maximum) numericUpDown_RL2_2.Value = numericUpDown_RL2_2.Maximum;
					if (numericUpDown_RL2_2.Value < numericUpDown_RL2_2.Minimum) numericUpDown_RL2_2.Value = numericUpDown_RL2_2.Minimum;
					CreateChart_2(zg_RL2);
				}
			}
		}

		// #################################################################
		private void radioButton_RL2_5_CheckedChanged(object sender, EventArgs e)
		{
			// Same steps, using TD_MIN and TD_MAX.
			if (!LoadForm) {
				VariazioneParametriRL2 = true;
				if (radioButton_RL2_5.Checked) {
					numericUpDown_RL2_1.Minimum = TD_MIN;
					numericUpDown_RL2_1.Maximum = TD_MAX;
					numericUpDown_RL2_2.Minimum = TD_MIN;
					numericUpDown_RL2_2.Maximum = TD_MAX;
					if (numericUpDown_RL2_1.Value > numericUpDown_RL2_1.Maximum) numericUpDown_RL2_1.Value = numericUpDown_RL2_1.Maximum;
					if (numericUpDown_RL2_1.Value < numericUpDown_RL2_1.Minimum) numericUpDown_RL2_1.Value = numericUpDown_RL2_1.Minimum;
					if (numericUpDown_RL2_2.Value > numericUpDown_RL2_2.Maximum) numericUpDown_RL2_2.Value = numericUpDown_RL2_2.Maximum;
					if (numericUpDown_RL2_2.Value < numericUpDown_RL2_2.Minimum) numericUpDown_RL2_2.Value = numericUpDown_RL2_2.Minimum;
					CreateChart_2(zg_RL2);
				}
			}
		}

		// #################################################################
		private void radioButton_RL2_6_CheckedChanged(object sender, EventArgs e)
		{
			// Same steps, using T_MIN and T_MAX.
			if (!LoadForm) {
				VariazioneParametriRL2 = true;
				if (radioButton_RL2_6.Checked) {
					numericUpDown_RL2_1.Minimum = T_MIN;
					numericUpDown_RL2_1.Maximum = T_MAX;
					numericUpDown_RL2_2.Minimum = T_MIN;
					numericUpDown_RL2_2.Maximum = T_MAX;
					if (numericUpDown_RL2_1.Value > numericUpDown_RL2_1.Maximum) numericUpDown_RL2_1.Value = numericUpDown_RL2_1.Maximum;
					if (numericUpDown_RL2_1.Value < numericUpDown_RL2_1.Minimum) numericUpDown_RL2_1.Value = numericUpDown_RL2_1.Minimum;
					if (numericUpDown_RL2_2.Value > numericUpDown_RL2_2.Maximum) numericUpDown_RL2_2.Value = numericUpDown_RL2_2.Maximum;
					if (numericUpDown_RL2_2.Value < numericUpDown_RL2_2.Minimum) numericUpDown_RL2_2.Value = numericUpDown_RL2_2.Minimum;
					CreateChart_2(zg_RL2);
				}
			}
		}

		// #################################################################
		private void ConnettiDispositivo()
		{
			try {
				// The port is closed if open before Rilettura_Strumento runs.
				if (serialPort1.IsOpen) serialPort1.Close();
				Rilettura_Strumento();
			}
			catch (Exception excy) {
				MessageBox.Show(excy.ToString());
				// After a failure the method returns early, so the tab control and date group keep
				// their previous Enabled state.
				return;
			}
			// These controls are enabled only after a readback that did not throw.
			tabControlModello.Enabled = true;
			groupBoxDate.Enabled = true;
		}

		// #################################################################
		private void numericUpDown_RL1_1_ValueChanged(object sender, EventArgs e)
		{
			// Every relay 1 value change recomputes the limits through AggiornaLimiti_RL1 before
			// marking the section as changed, including changes made during load.
			AggiornaLimiti_RL1();
			if (!LoadForm) VariazioneParametriRL1 = true;
		}

		// #################################################################
		private void numericUpDown_RL1_2_ValueChanged(object sender, EventArgs e)
		{
			AggiornaLimiti_RL1();
			if (!LoadForm) VariazioneParametriRL1 = true;
		}

		// #################################################################
		private void numericUpDown_RL1_3_ValueChanged(object sender, EventArgs e)
		{
			AggiornaLimiti_RL1();
			if (!LoadForm) VariazioneParametriRL1 = true;
		}

		// #################################################################
		private void radioButton_RL1_8_CheckedChanged(object sender, EventArgs e)
		{
			AggiornaLimiti_RL1();
			if (!LoadForm) VariazioneParametriRL1 = true;
		}

		// #################################################################
		private void radioButton_RL1_10_CheckedChanged(object sender, EventArgs e)
		{
			AggiornaLimiti_RL1();
			if (!LoadForm) VariazioneParametriRL1 = true;
		}

		// #################################################################
		private void radioButton_RL1_12_CheckedChanged(object sender, EventArgs e)
		{
			AggiornaLimiti_RL1();
			if (!LoadForm) VariazioneParametriRL1 = true;
		}

		// #################################################################
		private void radioButton_RL1_14_CheckedChanged(object sender, EventArgs e)
		{
			// Unlike radios 8, 10 and 12, radio 14 only marks the change and does not recompute
			// the limits.
			if (!LoadForm) VariazioneParametriRL1 = true;
		}

		// #################################################################
		private void numericUpDown_RL2_1_ValueChanged(object sender, EventArgs e)
		{
			// Relay 2 mirrors relay 1: the limits are recomputed on each change, and the flag is
			// set only outside load.
			AggiornaLimiti_RL2();
			if (!LoadForm) VariazioneParametriRL2 = true;
		}

		// #################################################################
		private void numericUpDown_RL2_2_ValueChanged(object sender, EventArgs e)
		{
			AggiornaLimiti_RL2();
			if (!LoadForm) VariazioneParametriRL2 = true;
		}

		// #################################################################
		private void numericUpDown_RL2_3_ValueChanged(object sender, EventArgs e)
		{
			AggiornaLimiti_RL2();
			if (!LoadForm) VariazioneParametriRL2 = true;
		}

		// #################################################################
		private void radioButton_RL2_8_CheckedChanged(object sender, EventArgs e)
		{
			AggiornaLimiti_RL2();
			if (!LoadForm) VariazioneParametriRL2 = true;
		}

		// #################################################################
		private void radioButton_RL2_10_CheckedChanged(object sender, EventArgs e)
		{
			AggiornaLimiti_RL2();
			if (!LoadForm) VariazioneParametriRL2 = true;
		}

		// #################################################################
		private void radioButton_RL2_12_CheckedChanged(object sender, EventArgs e)
		{
			AggiornaLimiti_RL2();
			if (!LoadForm) VariazioneParametriRL2 = true;
		}

		// #################################################################
		private void radioButton_RL2_14_CheckedChanged(object sender, EventArgs e)
		{
			// Like RL1_14, radio 14 only sets the flag.
			if (!LoadForm) VariazioneParametriRL2 = true;
		}

		// #################################################################
		private void tabControlModello_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The four sections are checked in a fixed order: RL1, RL2, RL3, then analog outputs.
			// Each pending section asks a yes/no question. Yes sends it, and No calls
			// Rilettura_Strumento, so up to four readbacks can run. The flag is cleared either
			// way.
			DialogResult dr;
			if (VariazioneParametriRL1) {
				// The caption joins text 45 with a section-specific entry, 46 to 49, so the user
				// can tell which section is being asked about.
				dr = MessageBox.Show(globals.StringaTesto[44] + "\n" + globals.StringaTesto[50], globals.StringaTesto[45] + globals.StringaTesto[46], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				if (dr == System.Windows.Forms.DialogResult.Yes) SettaRele1();
				else Rilettura_Strumento();
				VariazioneParametriRL1 = false;
			}
			if (VariazioneParametriRL2) {
				dr = MessageBox.Show(globals.StringaTesto[44] + "\n" + globals.StringaTesto[50], globals.StringaTesto[45] + globals.StringaTesto[47], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				if (dr == System.Windows.Forms.DialogResult.Yes) SettaRele2();
				else Rilettura_Strumento();
				VariazioneParametriRL2 = false;
			}
			if (VariazioneParametriRL3) {
				dr = MessageBox.Show(globals.StringaTesto[44] + "\n" + globals.StringaTesto[50], globals.StringaTesto[45] + globals.StringaTesto[48], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				if (dr == System.Windows.Forms.DialogResult.Yes) SettaRele3();
				else Rilettura_Strumento();
				VariazioneParametriRL3 = false;
			}
			if (VariazioneParametriAnalogOutput) {
				dr = MessageBox.Show(globals.StringaTesto[44] + "\n" + globals.StringaTesto[50], globals.StringaTesto[45] + globals.StringaTesto[49], MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
				if (dr == System.Windows.Forms.DialogResult.Yes) SettaOutputAnalogiche();
				else Rilettura_Strumento();
				VariazioneParametriAnalogOutput = false;
			}
		}

		// #################################################################
		private void checkBox_RL3_1_CheckedChanged(object sender, EventArgs e)
		{
			// The relay 3 check boxes only mark the section as changed. Their bits are read from
			// the boxes when SettaRele3 builds the mask.
			if (!LoadForm) VariazioneParametriRL3 = true;
		}

		// #################################################################
		private void checkBox_RL3_2_CheckedChanged(object sender, EventArgs e)
		{
			if (!LoadForm) VariazioneParametriRL3 = true;
		}

		// #################################################################
		private void checkBox_RL3_3_CheckedChanged(object sender, EventArgs e)
		{
			if (!LoadForm) VariazioneParametriRL3 = true;
		}

		// #################################################################
		private void checkBox_RL3_4_CheckedChanged(object sender, EventArgs e)
		{
			if (!LoadForm) VariazioneParametriRL3 = true;
		}
	}
}
