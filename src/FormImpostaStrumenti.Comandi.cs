/*
 * Drives the settings window for one instrument. On load it fills every caption from
 * globals.StringaTesto, lists the free channel addresses, resets the device link and starts a
 * one-second timer. Each user command follows the same steps: it disables the form or the
 * command's button, sets its own fg_ flag together with fg_enable_New_request, and appends "YU" to
 * listBox1. The only periodic work here is timer1_Tick, which calls ElaboraDato and then
 * InviaRichiesta. The relay and output handlers record edits in the VariazioneParametri flags.
 * They ignore changes while LoadForm is true, and the threshold pickers get a new range when the
 * RL1 quantity changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.Globalization;
using System.IO.Ports;

namespace SolveLia
{
	public partial class FormImpostaStrumenti : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets LoadForm to true first and clears it last. Handlers below check LoadForm, so
		/// control changes made while the captions and defaults are set do not count as user edits.
		/// </summary>
		private void FormImpostaStrumenti_Load(object sender, System.EventArgs e)
		{
			// All four edit flags start false, so the window opens with no pending changes for
			// relays 1–3 or the analog output.
			LoadForm = true;
			VariazioneParametriRL1 = false;
			VariazioneParametriRL2 = false;
			VariazioneParametriRL3 = false;
			VariazioneParametriAnalogOutput = false;

			// The tab control and date group stay disabled until ConnettiDispositivo finishes
			// without an exception. If it throws, they remain disabled.
			tabControlModello.Enabled = false;
			groupBoxDate.Enabled = false;
			labelInstr.Text = "";
			labelPrb.Text = "";
			label3.Text = globals.StringaTesto[238];
			label2.Text = globals.StringaTesto[239];
			groupBoxProbe.Text = globals.StringaTesto[96];
			groupBox6.Text = globals.StringaTesto[350];

			tabPage_Channel.Text = globals.StringaTesto[237];
			tabPage_RL1.Text = globals.StringaTesto[106];
			tabPage_RL2.Text = globals.StringaTesto[107];
			tabPage_RL3.Text = globals.StringaTesto[108];
			tabPage_OUT_pwm.Text = globals.StringaTesto[109];
			groupBoxDate.Text = globals.StringaTesto[115];
			labelDate.Text = globals.StringaTesto[116];
			labelTime.Text = globals.StringaTesto[117];
			groupBoxInstr.Text = globals.StringaTesto[118];
			buttonDate.Text = globals.StringaTesto[119];
			// RL1 and RL2 share caption indices 138–144 plus 395. RL3 reuses only 138 and 144 for
			// its two choices.
			radioButton_RL1_1.Text = globals.StringaTesto[138];
			radioButton_RL1_2.Text = globals.StringaTesto[139];
			radioButton_RL1_3.Text = globals.StringaTesto[140];
			radioButton_RL1_4.Text = globals.StringaTesto[141];
			radioButton_RL1_5.Text = globals.StringaTesto[142];
			radioButton_RL1_6.Text = globals.StringaTesto[143];
			radioButton_RL1_7.Text = globals.StringaTesto[144];
			radioButton3.Text = globals.StringaTesto[395];

			radioButton_RL2_1.Text = globals.StringaTesto[138];
			radioButton_RL2_2.Text = globals.StringaTesto[139];
			radioButton_RL2_3.Text = globals.StringaTesto[140];
			radioButton_RL2_4.Text = globals.StringaTesto[141];
			radioButton_RL2_5.Text = globals.StringaTesto[142];
			radioButton_RL2_6.Text = globals.StringaTesto[143];
			radioButton_RL2_7.Text = globals.StringaTesto[144];
			radioButton4.Text = globals.StringaTesto[395];
			
			radioButton_RL3_1.Text = globals.StringaTesto[138];
			radioButton_RL3_2.Text = globals.StringaTesto[144];

			groupBox_RL1_1.Text = globals.StringaTesto[137];
			groupBoxlabel_RL2_1.Text = globals.StringaTesto[137];
			groupBox_RL3_1.Text = globals.StringaTesto[137];
			
			label_RL1_1.Text = globals.StringaTesto[137];
			label_RL2_4.Text = globals.StringaTesto[137];

			groupBox_RL1_2.Text = globals.StringaTesto[145];
			groupBox_RL2_2.Text = globals.StringaTesto[145];

			label_RL1_2.Text = globals.StringaTesto[145];
			label_RL2_5.Text = globals.StringaTesto[145];
			
			groupBox_RL1_3.Text = globals.StringaTesto[146];
			groupBox_RL2_3.Text = globals.StringaTesto[146];
			
			label_RL1_3.Text = globals.StringaTesto[146];
			label_RL2_6.Text = globals.StringaTesto[146];
			
			groupBox_RL1_4.Text = globals.StringaTesto[147];
			groupBox_RL2_4.Text = globals.StringaTesto[147];
			
			label_RL1_4.Text = globals.StringaTesto[147];
			label_RL2_7.Text = globals.StringaTesto[147];
			
			groupBox_RL1_5.Text = globals.StringaTesto[148];
			groupBox_RL2_5.Text = globals.StringaTesto[148];
			
			label_RL1_5.Text = globals.StringaTesto[148];
			label_RL2_8.Text = globals.StringaTesto[148];
			
			label_RL2_10.Text = globals.StringaTesto[149];
			label_RL1_7.Text = globals.StringaTesto[149];
			label_OUT_3.Text = globals.StringaTesto[149];
			
			label_RL2_9.Text = globals.StringaTesto[150];
			label_RL1_6.Text = globals.StringaTesto[150];
			label_RL1_8.Text = globals.StringaTesto[150];
			label_OUT_4.Text = globals.StringaTesto[150];
			
			label_RL2_1.Text = globals.StringaTesto[151];
			label_RL2_2.Text = globals.StringaTesto[151];
			label_RL2_3.Text = globals.StringaTesto[151];
			label6.Text = globals.StringaTesto[151];
			label7.Text = globals.StringaTesto[151];
			label36.Text = globals.StringaTesto[151];
			
			groupBox_RL1_6.Text = globals.StringaTesto[152];
			groupBox_RL2_6.Text = globals.StringaTesto[153];
			
			button_RL3_2.Text = globals.StringaTesto[120];
			
			radioButton_RL3_3.Text = globals.StringaTesto[156];
			radioButton_RL3_4.Text = globals.StringaTesto[157];

			checkBox_RL3_1.Text = globals.StringaTesto[158];
			checkBox_RL3_2.Text = globals.StringaTesto[159];
			checkBox_RL3_3.Text = globals.StringaTesto[160];
			checkBox_RL3_4.Text = globals.StringaTesto[161];
			groupBox_RL3_2.Text = globals.StringaTesto[162];
			label_RL3_1.Text = globals.StringaTesto[151];
			
			button_OUT_4.Text = globals.StringaTesto[120];
			
			radioButton_OUT_1.Text = globals.StringaTesto[139];
			radioButton_OUT_2.Text = globals.StringaTesto[140];
			radioButton_OUT_3.Text = globals.StringaTesto[141];
			radioButton_OUT_4.Text = globals.StringaTesto[142];
			radioButton_OUT_5.Text = globals.StringaTesto[143];

			radioButton_OUT_6.Text = globals.StringaTesto[139];
			radioButton_OUT_7.Text = globals.StringaTesto[140];
			radioButton_OUT_8.Text = globals.StringaTesto[141];
			radioButton_OUT_9.Text = globals.StringaTesto[142];
			radioButton_OUT_10.Text = globals.StringaTesto[143];

			radioButton_OUT_11.Text = globals.StringaTesto[139];
			radioButton_OUT_12.Text = globals.StringaTesto[140];
			radioButton_OUT_13.Text = globals.StringaTesto[141];
			radioButton_OUT_14.Text = globals.StringaTesto[142];
			radioButton_OUT_15.Text = globals.StringaTesto[143];

			label_OUT_1.Text = globals.StringaTesto[163];
			label_OUT_2.Text = globals.StringaTesto[164];
			// label_OUT_3 and label_OUT_4 were already given texts 149 and 150 above. These later
			// assignments replace them, so texts 163 and 164 are what appear.
			label_OUT_3.Text = globals.StringaTesto[163];
			label_OUT_4.Text = globals.StringaTesto[164];
			label_OUT_5.Text = globals.StringaTesto[163];
			label_OUT_6.Text = globals.StringaTesto[164];

			groupBox_OUT_1.Text = globals.StringaTesto[165];
			groupBox_OUT_2.Text = globals.StringaTesto[166];
			groupBox_OUT_3.Text = globals.StringaTesto[167];
			groupBox5.Text = globals.StringaTesto[281];
			radioButton1.Text = globals.StringaTesto[282];
			radioButton2.Text = globals.StringaTesto[283];

      // These eight entries, from one second to four minutes, are literal text rather than
      // StringaTesto entries, so they are the same in every language.
      comboBox1.Items.Add("00:01 sec");
      comboBox1.Items.Add("00:02 sec");
      comboBox1.Items.Add("00:05 sec");
      comboBox1.Items.Add("00:10 sec");
      comboBox1.Items.Add("00:20 sec");
      comboBox1.Items.Add("01:00 min");
      comboBox1.Items.Add("02:00 min");
      comboBox1.Items.Add("04:00 min");

			CheckBoxDate.Text = globals.StringaTesto[95];
			// seleziona la casella di controllo della data
			CheckBoxDate.Checked = true;
			tableLayoutPanelDate.Enabled = false;
			CalSaved = true;
			//
			// assegnazione delle testo al form
			//
			groupBox1.Text = globals.StringaTesto[52];
			groupBox2.Text = globals.StringaTesto[236];
			
			//
			// assegnazione del nome delle info
			//
			int chh;
			// strumento
			chh = Conv_Hex_to_Dec(ChannelInstr);
			this.Text = globals.StringaTesto[103] ; // Strumento
			int ch = Conv_Hex_to_Dec(ChannelInstr);
			this.Text = this.Text + " n. " + ch.ToString();
			label_Channel.Text = globals.StringaTesto[53] + "\nn. " + chh.ToString();
			label_Channel_1.Text = globals.StringaTesto[51];

			// The address combo is filled with unused channels, and its first entry becomes the
			// default. If every channel from 1 to MAX_CHANNEL is taken, the list is empty and
			// Items[0] throws.
			ElencoIndirizziDisponibili();
			comboBox_Channel.Text = comboBox_Channel.Items[0].ToString();

			//
			// Connetti il dispositivo
			//
			ConnettiDispositivo();
			//
			// Inizializza il tempo di scan del Timer1 in ms (max 1 secondo)
			// Avvia il Timer1
			//
			timer1.Interval = 1000;
      timer1.Enabled = true;
			timer1.Start(); 

			LoadForm = false;
		}
		/// <summary>
		/// Rebuilds the address list with each channel from 1 to globals.MAX_CHANNEL that is absent
		/// from globals.TableCh. For example, with MAX_CHANNEL 5 and TableCh {2, 4}, the list holds
		/// 1, 3 and 5 in that order.
		/// </summary>
		private void ElencoIndirizziDisponibili()
		{
			comboBox_Channel.Items.Clear();
			for(int i = 1; i<=globals.MAX_CHANNEL; i++)
			{
				if(LinearSearch(i, globals.TableCh)==-1)
					comboBox_Channel.Items.Add(i);
			}
		}
		/// <summary>
		/// Parses a hexadecimal string with no "0x" prefix, so "0A" gives 10. Eight digits with the
		/// high bit set give a negative result: "FFFFFFFF" gives -1. Text that is not hexadecimal
		/// throws FormatException, and null throws ArgumentNullException.
		/// </summary>
		private int Conv_Hex_to_Dec(string hexValue)
		{
			return Int32.Parse(hexValue, System.Globalization.NumberStyles.HexNumber);
		}

		/// <summary>
		/// Returns 1 when key is present and -1 when it is not, never an index. It is a membership
		/// test that scans from index 0 up to GetUpperBound(0). An empty array has upper bound -1,
		/// so the loop does not run and the result is -1. A null array throws.
		/// </summary>
		private int LinearSearch(int key,int[] mioArray)
		{
			for(int i=0; i<=mioArray.GetUpperBound(0); i++)
				if (mioArray[i]==key) return (1);
			return (-1);
		}

		/// <summary>
		/// Any open serialPort1 is closed first. This method does not reopen it.
		/// </summary>
		private void ConnettiDispositivo()
		{

			try
			{
				//
				// Chiude la porta se è aperta
				//
        if (serialPort1.IsOpen)
        {
          serialPort1.Close();
        }
        //
				// Rilegge lo strumento per attivare l'accettazione dei menu sul form
				//
				Rilettura_Strumento();
			}
			catch (Exception exc)
			{
				// On failure the full exception text is shown, and the early return leaves the tab
				// control and date group disabled.
				MessageBox.Show(exc.ToString());
				return;
			}
			//
			// Attiva il MenuPanel
			//
			tabControlModello.Enabled = true;
      groupBoxDate.Enabled = true;
    }

		/// <summary>
		/// Disables the whole form and shows a new topmost FormWait. Refresh paints that window at
		/// once, because the UI thread carries on immediately. The method itself sends nothing to
		/// the device. It only sets fg_rilettura_strumento and fg_enable_New_request and logs "YU"
		/// to listBox1.
		/// </summary>
		private void Rilettura_Strumento()
		{
			this.Enabled = false;
			// formWait is a single field, so each call here or in the Setta methods replaces the
			// reference to any FormWait created earlier.
			formWait = new FormWait();
			formWait.Show();
			formWait.TopMost = true;
			formWait.Refresh();

			fg_rilettura_strumento = true;
			fg_enable_New_request = true;
      listBox1.Items.Add("YU");
    }

		/// <summary>
		/// Resets one globals.InfoInstrument entry: each string field becomes empty and
		/// InstrPresent becomes false. A channel outside the array bounds throws before any field
		/// is changed.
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
		/// Runs every 1000 ms while timer1 is enabled, and always calls ElaboraDato before
		/// InviaRichiesta.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			ElaboraDato();
			InviaRichiesta();
		}

		/// <summary>
		/// Checking the box runs the timer and locks the date/time panel. Unchecking it stops the
		/// timer, so ElaboraDato and InviaRichiesta are not called until the box is checked again,
		/// even when command flags are already set.
		/// </summary>
		private void CheckBoxDate_CheckedChanged(object sender, System.EventArgs e)
		{
			if (CheckBoxDate.Checked)
			{
        timer1.Enabled = true;
				tableLayoutPanelDate.Enabled = false;
			}
			else
			{
        timer1.Enabled = false;
				tableLayoutPanelDate.Enabled = true;
			}
		}

		/// <summary>
		/// After a Yes/No warning, this sets fg_new_clock for the timer-driven request and disables
		/// the form. Choosing No changes nothing.
		/// </summary>
		private void buttonDate_Click(object sender, System.EventArgs e)
		{
			DialogResult result = MessageBox.Show(globals.StringaTesto[42], globals.StringaTesto[101],
				MessageBoxButtons.YesNo,
				MessageBoxIcon.Warning);
			if (result == DialogResult.Yes)
			{
				try
				{
					//
					// fissa l'orario di registrazione
					//
					buttonDate.Enabled = false;
					buttonDate.BackColor = Color.Red;
					buttonDate.Refresh();
					//
					// Invia la richiesta di cambio orario
					//
					this.Enabled = false;
					fg_new_clock = true;
					fg_enable_New_request = true;
          listBox1.Items.Add("YU");
				}
				catch (Exception exc)
				{
					MessageBox.Show(exc.ToString());
				}
				// The button is restored right after the flags are set, not when the device
				// answers, so the red state shows only briefly.
				buttonDate.Enabled = true;
				buttonDate.BackColor = Color.Transparent;
				buttonDate.Refresh();
			}
		}

		/// <summary>
		/// Compares the current channel, parsed from hex, with the number chosen in
		/// comboBox_Channel. A request is raised only when they differ. Choosing the same channel
		/// leaves button1 and the form untouched.
		/// </summary>
		private void AssegnaIndirizzo()
		{
			int Xchannel = Conv_Hex_to_Dec(ChannelInstr);
			int Xnewchannel;

			// Convert.ToInt16 throws FormatException on non-numeric combo text and
			// OverflowException on values outside the short range.
			Xnewchannel = Convert.ToInt16(comboBox_Channel.Text);
			if (Xchannel != Xnewchannel) // evita il cambio di canale all'interno della stesso canale
			{
				button1.BackColor = Color.Red;
        button1.Enabled = false;
				button1.Refresh();
				//
				// fissa il carattere di comando per il nuovo canale
				//
				this.Enabled = false;
				// The current channel is stored in old_address, and the target is written to
				// globals.SetupChannel_Hex as two uppercase hex digits. For example, channel 7
				// becomes "07" and channel 26 becomes "1A".
				old_address = Xchannel; // vecchio canale
				globals.SetupChannel_Hex = Xnewchannel.ToString("X2");
				//
				// Invia la richiesta di cambio indirizzo al canale
				//
				fg_new_address = true;
				fg_enable_New_request = true;
        listBox1.Items.Add("YU");
      }
		}

		/// <summary>
		/// Uses the same flag pattern as the address change, but sets fg_new_userID and has no
		/// precondition.
		/// </summary>
		private void AssegnaUserID()
		{
			button2.BackColor = Color.Red;
      button2.Enabled = false;
			button2.Refresh();
			//
			// Invia la richiesta di cambio User ID al canale
			//
			this.Enabled = false;
			fg_new_userID = true;
			fg_enable_New_request = true;
      listBox1.Items.Add("YU");
    }

		/// <summary>
		/// Sets fg_new_LogIntv. As with the user ID, button3 stays red and disabled, and this
		/// method does not restore it.
		/// </summary>
		private void AssegnaLogIntv()
		{
			button3.BackColor = Color.Red;
      button3.Enabled = false;
			button3.Refresh();
			//
			// Invia la richiesta di cambio Log Interval al canale
			//
			this.Enabled = false;
			fg_new_LogIntv = true;
			fg_enable_New_request = true;
      listBox1.Items.Add("YU");
    }

		private void button1_Click(object sender, System.EventArgs e)
		{
			AssegnaIndirizzo();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			AssegnaUserID();
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			AssegnaLogIntv();
		}

		/// <summary>
		/// Relay 1 choices 1 and 7 disable panel_RL1_5, and any other choice enables it. This runs
		/// even while LoadForm is true, so the panel matches whichever choice is selected when the
		/// form opens.
		/// </summary>
		private void radioButton_RL1_1_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton_RL1_1.Checked || radioButton_RL1_7.Checked)
			{
				panel_RL1_5.Enabled = false;
			}
			else
			{
				panel_RL1_5.Enabled = true;
			}
			if(!LoadForm) VariazioneParametriRL1 = true;
		}

		/// <summary>
		/// Only when a user selects this quantity are both RL1 numeric pickers given the
		/// RH_MIN..RH_MAX range. Changes made during load leave the ranges as they are.
		/// </summary>
		private void radioButton_RL1_2_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!LoadForm)
				{
					VariazioneParametriRL1 = true;
					if (radioButton_RL1_2.Checked)
					{
						numericUpDown_RL1_1.Minimum = RH_MIN;
						numericUpDown_RL1_1.Maximum = RH_MAX;
						numericUpDown_RL1_2.Minimum = RH_MIN;
						numericUpDown_RL1_2.Maximum = RH_MAX;
						// Each picker value is pulled into the new range. For example, if Maximum
						// is now 100 and Value is 150, Value becomes 100. Such a change fires the
						// picker's ValueChanged handler, which sets VariazioneParametriRL1 again.
						if(numericUpDown_RL1_1.Value > numericUpDown_RL1_1.Maximum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Maximum;
						if(numericUpDown_RL1_1.Value < numericUpDown_RL1_1.Minimum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Minimum;
						if(numericUpDown_RL1_2.Value > numericUpDown_RL1_2.Maximum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Maximum;
						if(numericUpDown_RL1_2.Value < numericUpDown_RL1_2.Minimum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Minimum;
					}
				}
		}

		private void radioButton_RL1_3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!LoadForm)
			{
					VariazioneParametriRL1 = true;
					if (radioButton_RL1_3.Checked)
					{
						// Same clamping as the RH case above, using AH_MIN..AH_MAX.
						numericUpDown_RL1_1.Minimum = AH_MIN;
						numericUpDown_RL1_1.Maximum = AH_MAX;
						numericUpDown_RL1_2.Minimum = AH_MIN;
						numericUpDown_RL1_2.Maximum = AH_MAX;
						if(numericUpDown_RL1_1.Value > numericUpDown_RL1_1.Maximum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Maximum;
						if(numericUpDown_RL1_1.Value < numericUpDown_RL1_1.Minimum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Minimum;
						if(numericUpDown_RL1_2.Value > numericUpDown_RL1_2.Maximum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Maximum;
						if(numericUpDown_RL1_2.Value < numericUpDown_RL1_2.Minimum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Minimum;
					}
			}
		}

		private void radioButton_RL1_4_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!LoadForm)
			{
					VariazioneParametriRL1 = true;
					if (radioButton_RL1_4.Checked)
					{
						// Same clamping, using MR_MIN..MR_MAX.
						numericUpDown_RL1_1.Minimum = MR_MIN;
						numericUpDown_RL1_1.Maximum = MR_MAX;
						numericUpDown_RL1_2.Minimum = MR_MIN;
						numericUpDown_RL1_2.Maximum = MR_MAX;
						if(numericUpDown_RL1_1.Value > numericUpDown_RL1_1.Maximum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Maximum;
						if(numericUpDown_RL1_1.Value < numericUpDown_RL1_1.Minimum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Minimum;
						if(numericUpDown_RL1_2.Value > numericUpDown_RL1_2.Maximum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Maximum;
						if(numericUpDown_RL1_2.Value < numericUpDown_RL1_2.Minimum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Minimum;
					}
			}
		}

		private void radioButton_RL1_5_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!LoadForm)
			{
					VariazioneParametriRL1 = true;
					if (radioButton_RL1_5.Checked)
					{
						// Same clamping, using TD_MIN..TD_MAX.
						numericUpDown_RL1_1.Minimum = TD_MIN;
						numericUpDown_RL1_1.Maximum = TD_MAX;
						numericUpDown_RL1_2.Minimum = TD_MIN;
						numericUpDown_RL1_2.Maximum = TD_MAX;
						if(numericUpDown_RL1_1.Value > numericUpDown_RL1_1.Maximum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Maximum;
						if(numericUpDown_RL1_1.Value < numericUpDown_RL1_1.Minimum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Minimum;
						if(numericUpDown_RL1_2.Value > numericUpDown_RL1_2.Maximum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Maximum;
						if(numericUpDown_RL1_2.Value < numericUpDown_RL1_2.Minimum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Minimum;
					}
			}
		}

		private void radioButton_RL1_6_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!LoadForm)
			{
					VariazioneParametriRL1 = true;
					if (radioButton_RL1_6.Checked)
					{
						// Same clamping, using T_MIN..T_MAX. radioButton3 below applies this same
						// range.
						numericUpDown_RL1_1.Minimum = T_MIN;
						numericUpDown_RL1_1.Maximum = T_MAX;
						numericUpDown_RL1_2.Minimum = T_MIN;
						numericUpDown_RL1_2.Maximum = T_MAX;
						if(numericUpDown_RL1_1.Value > numericUpDown_RL1_1.Maximum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Maximum;
						if(numericUpDown_RL1_1.Value < numericUpDown_RL1_1.Minimum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Minimum;
						if(numericUpDown_RL1_2.Value > numericUpDown_RL1_2.Maximum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Maximum;
						if(numericUpDown_RL1_2.Value < numericUpDown_RL1_2.Minimum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Minimum;
					}
			}
		}

		/// <summary>
		/// Repeats the panel rule from radioButton_RL1_1, so panel_RL1_5 is correct whichever of
		/// the two radio buttons raises the event.
		/// </summary>
		private void radioButton_RL1_7_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButton_RL1_1.Checked || radioButton_RL1_7.Checked) panel_RL1_5.Enabled = false;
			else panel_RL1_5.Enabled = true;
			if(!LoadForm) VariazioneParametriRL1 = true;
		}

		/// <summary>
		/// These handlers only mark RL1 as edited once loading has finished.
		/// </summary>
		private void radioButton_RL1_8_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!LoadForm) VariazioneParametriRL1 = true;
		}

		private void numericUpDown_RL1_1_ValueChanged(object sender, System.EventArgs e)
		{
			if(!LoadForm) VariazioneParametriRL1 = true;
		}

		private void radioButton_RL1_10_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!LoadForm) VariazioneParametriRL1 = true;
		}

		private void numericUpDown_RL1_2_ValueChanged(object sender, System.EventArgs e)
		{
			if(!LoadForm) VariazioneParametriRL1 = true;
		}
		
		private void radioButton_RL1_12_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!LoadForm) VariazioneParametriRL1 = true;
		}

		private void numericUpDown_RL1_3_ValueChanged(object sender, System.EventArgs e)
		{
			if(!LoadForm) VariazioneParametriRL1 = true;
		}
	
		private void radioButton_RL1_14_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!LoadForm) VariazioneParametriRL1 = true;
		}

		/// <summary>
		/// Clears the RL1 edit flag as soon as the request is set, before the device has answered.
		/// </summary>
		private void button_RL1_6_Click(object sender, System.EventArgs e)
		{
			SettaRele1();
			VariazioneParametriRL1 = false;
		}

		/// <summary>
		/// Disables the apply button and the form and shows FormWait. It sets fg_setta_rele_1 and
		/// fg_enable_New_request, then empties DatoRicevuto and DatoSpedito so that no earlier
		/// exchange text is left in them.
		/// </summary>
		private void SettaRele1()
		{
			button_RL1_6.Enabled = false;
			button_RL1_6.BackColor = Color.Red;
			button_RL1_6.Refresh();
			formWait = new FormWait();
			formWait.Show();
			formWait.TopMost = true;
			formWait.Refresh();
			//
			// disabilita i pulsanti del menu principale
			//
			this.Enabled = false;

			fg_setta_rele_1 = true;
			fg_enable_New_request = true;
			DatoRicevuto="";
			DatoSpedito="";  
      listBox1.Items.Add("YU");
    }

		/// <summary>
		/// radioButton3 gives both RL1 pickers the T_MIN..T_MAX range, the same as
		/// radioButton_RL1_6.
		/// </summary>
		private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
		{
			if(!LoadForm)
			{
					VariazioneParametriRL1 = true;
					if (radioButton3.Checked)
					{
						numericUpDown_RL1_1.Minimum = T_MIN;
						numericUpDown_RL1_1.Maximum = T_MAX;
						numericUpDown_RL1_2.Minimum = T_MIN;
						numericUpDown_RL1_2.Maximum = T_MAX;
						if(numericUpDown_RL1_1.Value > numericUpDown_RL1_1.Maximum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Maximum;
						if(numericUpDown_RL1_1.Value < numericUpDown_RL1_1.Minimum) numericUpDown_RL1_1.Value = numericUpDown_RL1_1.Minimum;
						if(numericUpDown_RL1_2.Value > numericUpDown_RL1_2.Maximum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Maximum;
						if(numericUpDown_RL1_2.Value < numericUpDown_RL1_2.Minimum) numericUpDown_RL1_2.Value = numericUpDown_RL1_2.Minimum;
					}
			}

		}

		/// <summary>
		/// Clears the RL2 edit flag right after the request is set.
		/// </summary>
		private void button_RL2_6_Click(object sender, System.EventArgs e)
		{
			SettaRele2();
			VariazioneParametriRL2 = false;
		}

		/// <summary>
		/// Same sequence as SettaRele1, but it sets fg_setta_rele_2.
		/// </summary>
		private void SettaRele2()
		{
			button_RL2_6.Enabled = false;
			button_RL2_6.BackColor = Color.Red;
			button_RL2_6.Refresh();
			formWait = new FormWait();
			formWait.Show();
			formWait.TopMost = true;
			formWait.Refresh();
			//
			// disabilita i pulsanti del menu principale
			//
			this.Enabled = false;

			fg_setta_rele_2 = true;
			fg_enable_New_request = true;
			DatoRicevuto="";
			DatoSpedito="";  
      listBox1.Items.Add("YU");
    }
		
		/// <summary>
		/// VariazioneParametriRL3 is cleared even if SettaRele3 hit an exception, because that
		/// method catches and drops any error.
		/// </summary>
		private void button_RL3_2_Click(object sender, System.EventArgs e)
		{
			SettaRele3();
			VariazioneParametriRL3 = false;
		}

		/// <summary>
		/// Same sequence as SettaRele1, but it sets fg_setta_rele_3. The empty catch means a
		/// failure partway through is not reported, and the button or form can stay disabled.
		/// </summary>
		private void SettaRele3()
		{
			try
			{
				button_RL3_2.Enabled = false;
				button_RL3_2.BackColor = Color.Red;
				button_RL3_2.Refresh();
				formWait = new FormWait();
				formWait.Show();
				formWait.TopMost = true;
				formWait.Refresh();
				//
				// disabilita i pulsanti del menu principale
				//
				this.Enabled = false;

				fg_setta_rele_3 = true;
				fg_enable_New_request = true;
				DatoRicevuto="";
				DatoSpedito="";  
        listBox1.Items.Add("YU");
      }
			catch
			{
			}
		}

		/// <summary>
		/// Clears the analog-output edit flag after the request is set.
		/// </summary>
		private void button_OUT_4_Click(object sender, System.EventArgs e)
		{
			SettaOutputAnalogiche();
			VariazioneParametriAnalogOutput = false;
		}

		/// <summary>
		/// Sets fg_output_analogica through the same steps as the relay methods, with the same
		/// empty catch.
		/// </summary>
		private void SettaOutputAnalogiche()
		{
			try
			{
				button_OUT_4.Enabled = false;
				button_OUT_4.BackColor = Color.Red;
				button_OUT_4.Refresh();
				formWait = new FormWait();
				formWait.Show();
				formWait.TopMost = true;
				formWait.Refresh();
				//
				// disabilita i pulsanti del menu principale
				//
				this.Enabled = false;

				fg_output_analogica = true;
				fg_enable_New_request = true;
				DatoRicevuto="";
				DatoSpedito="";  
        listBox1.Items.Add("YU");
      }
			catch
			{
			}
		}

		/// <summary>
		/// Formats with no padding, so 10 gives "A" and 26 gives "1A". A negative value gives its
		/// two's-complement form, for example -1 gives "FFFFFFFF".
		/// </summary>
		private string Conv_Dec_to_Hex(int decValue)
		{
			return decValue.ToString("X");
		}

		/// <summary>
		/// Disposes the designer-created components container only when called from Dispose(true),
		/// then lets the base Form release its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
	}
}
