/*
 * Draws a demonstration chart on a ZedGraph control showing how two limits with a tolerance react
 * to a synthetic signal. CreateChart_2 picks a Y range and a waveform from whichever of five radio
 * buttons is checked. It plots the waveform in black, limits A and B as solid red and blue lines,
 * and each limit shifted by the tolerance as a dashed violet line. A second pass over the same
 * waveform runs two hysteresis latches and marks the samples where each latch is active with red
 * circles. The list_RL2_x1 to x7 point lists and myCurve_RL2_1 to 7 fields are shared with the
 * rest of the class; the method clears the lists first and ends with AxisChange and
 * AggiornaLimiti_RL2.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CabLib;
using System.Net.Sockets;
using System.Security.Permissions;
using ZedGraph;
using System.Xml.Serialization;

namespace SolveLia
{
	/// <summary>
	/// Summary description for FormSetupStrumenti.
	/// </summary>
	public partial class FormSetupStrumenti : System.Windows.Forms.Form
	{
#region TIMING
        #region RL2_GRAFICO
		/// <summary>
		/// Reads the radio buttons and numericUpDown_RL2_1 to 3 on each run and rebuilds the pane
		/// from them; the X axis is fixed at 0 to 100, matching the 101 samples x = 0..100 of every
		/// waveform.
		/// </summary>
		public void CreateChart_2(ZedGraph.ZedGraphControl zgc)
		{
			GraphPane myPane = zgc.GraphPane;
			myPane.Title.Text = "";
			myPane.XAxis.Title.Text = "";
			myPane.YAxis.Title.Text = "";
			myPane.XAxis.Scale.Min = 0;
			myPane.XAxis.Scale.Max = 100;
			// Emptying all seven lists first keeps a repeated call from appending to the previous
			// points.
			list_RL2_x1.Clear();
			list_RL2_x2.Clear();
			list_RL2_x3.Clear();
			list_RL2_x4.Clear();
			list_RL2_x5.Clear();
			list_RL2_x6.Clear();
			list_RL2_x7.Clear();
			double x,y;
			// Only one waveform branch runs; if none of the five buttons is checked, list_RL2_x1
			// stays empty, the Y scale keeps its previous range and the marker pass below adds
			// nothing either.
			if(radioButton_RL2_2.Checked)
			{
				myPane.YAxis.Scale.Min = RH_MIN;
				myPane.YAxis.Scale.Max = RH_MAX;
				for(x=0;x<=100;x++)
				{
					// The sine repeats every 60 samples and the cosine every 120: at x = 0, y = 50
					// + 0 + 25 = 75; at x = 15, y ≈ 50 + 25 + 17.68 = 92.68; at x = 30, y = 50 + 0
					// + 0 = 50.
					y = 50 + Math.Sin(x*(Math.PI/30)) * 25 + Math.Cos(x*Math.PI/60) * 25;
					list_RL2_x1.Add(x, y);
				}
			}
			else if(radioButton_RL2_3.Checked)
			{
				myPane.YAxis.Scale.Min = AH_MIN;
				myPane.YAxis.Scale.Max = AH_MAX;
				for(x=0;x<=100;x++)
				{
					// Same shape scaled by 6, so at x = 0 the value is 300 + 0 + 150 = 450.
					y = 300 + Math.Sin(x*(Math.PI/30)) * 150 + Math.Cos(x*Math.PI/60) * 150;
					list_RL2_x1.Add(x, y);
				}
			}
			else if(radioButton_RL2_4.Checked)
			{
				myPane.YAxis.Scale.Min = MR_MIN;
				myPane.YAxis.Scale.Max = MR_MAX;
				for(x=0;x<=100;x++)
				{
					// Same shape scaled by 20, so at x = 0 the value is 1000 + 0 + 500 = 1500.
					y = 1000 + Math.Sin(x*(Math.PI/30)) * 500 + Math.Cos(x*Math.PI/60) * 500;
					list_RL2_x1.Add(x, y);
				}
			}
			else if(radioButton_RL2_5.Checked)
			{
				myPane.YAxis.Scale.Min = TD_MIN;
				myPane.YAxis.Scale.Max = TD_MAX;
				for(x=0;x<=100;x++)
				{
					// Shape scaled by 1.5 and then lowered by 25, so at x = 0 the value is 75 +
					// 37.5 − 25 = 87.5 and the centre sits at 50.
					y = 75 + Math.Sin(x*(Math.PI/30)) * 37.5 + Math.Cos(x*Math.PI/60) * 37.5;
					y -= 25;
					list_RL2_x1.Add(x, y);
				}
			}
			else if(radioButton_RL2_6.Checked)
			{
				myPane.YAxis.Scale.Min = T_MIN;
				myPane.YAxis.Scale.Max = T_MAX;
				for(x=0;x<=100;x++)
				{
					// Same waveform as the previous branch; only the Y range constants differ.
					y = 75 + Math.Sin(x*(Math.PI/30)) * 37.5 + Math.Cos(x*Math.PI/60) * 37.5;
					y -= 25;
					list_RL2_x1.Add(x, y);
				}
			}

			// A repeated call replaces the curves of the last one instead of adding seven more.
			myPane.CurveList.Clear();
			myCurve_RL2_1 = myPane.AddCurve("", list_RL2_x1, 
				Color.Black, SymbolType.None);
			myCurve_RL2_2 = myPane.AddCurve("", list_RL2_x2, 
				Color.Red, SymbolType.None);
			myCurve_RL2_3 = myPane.AddCurve("", list_RL2_x3, 
				Color.Blue, SymbolType.None);
			myCurve_RL2_4 = myPane.AddCurve("", list_RL2_x4, 
				Color.Violet, SymbolType.None);
			myCurve_RL2_5 = myPane.AddCurve("", list_RL2_x5, 
				Color.Violet, SymbolType.None);
			// Curves 6 and 7 have a transparent line and red filled circles, so only the flagged
			// samples show, without a connecting trace.
			myCurve_RL2_6 = myPane.AddCurve("", list_RL2_x6, 
				Color.Transparent, SymbolType.Circle);
			myCurve_RL2_6.Symbol.Fill = new Fill(Color.Red);
			myCurve_RL2_7 = myPane.AddCurve("", list_RL2_x7, 
				Color.Transparent, SymbolType.Circle);
			myCurve_RL2_7.Symbol.Fill = new Fill(Color.Red);
			// Only curves 1 to 5 get a width, and curves 4 and 5, the tolerance lines, are also
			// dashed.
			myCurve_RL2_1.Line.Width = 1;
			myCurve_RL2_2.Line.Width = 2;
			myCurve_RL2_3.Line.Width = 2;
			myCurve_RL2_4.Line.Width = 2;
			myCurve_RL2_5.Line.Width = 2;

			myCurve_RL2_4.Line.Style = System.Drawing.Drawing2D.DashStyle.Dash;
			myCurve_RL2_5.Line.Style = System.Drawing.Drawing2D.DashStyle.Dash;

			// The X axis shows vertical grid lines but no scale labels.
			myPane.XAxis.MajorGrid.IsVisible = true;
			myPane.XAxis.MinorTic.Color = Color.Transparent;
			myPane.XAxis.Scale.IsVisible = false;

			myPane.YAxis.Scale.FontSpec.FontColor = Color.Red;
			myPane.YAxis.Title.FontSpec.FontColor = Color.Red;
			myPane.YAxis.MajorTic.IsOpposite = false;
			myPane.YAxis.MinorTic.IsOpposite = false;
			myPane.YAxis.MajorGrid.IsZeroLine = false;
			myPane.YAxis.Scale.Align = AlignP.Outside;

			// NumericUpDown.Value is decimal and is converted to double for the point lists and
			// comparisons; limite_RL2_1 is drawn as A, limite_RL2_2 as B and limite_RL2_3 is the
			// tolerance.
			limite_RL2_1 = Convert.ToDouble(numericUpDown_RL2_1.Value);
			limite_RL2_2 = Convert.ToDouble(numericUpDown_RL2_2.Value);
			limite_RL2_3 = Convert.ToDouble(numericUpDown_RL2_3.Value);

			// Each limit is drawn as a two-point horizontal segment spanning the X range.
			list_RL2_x2.Add(myPane.XAxis.Scale.Min, limite_RL2_1);
			list_RL2_x2.Add(myPane.XAxis.Scale.Max, limite_RL2_1);
			list_RL2_x3.Add(myPane.XAxis.Scale.Min, limite_RL2_2);
			list_RL2_x3.Add(myPane.XAxis.Scale.Max, limite_RL2_2);

			// onoff holds the latch state for A and onoff2 for B; both persist across loop
			// iterations, so whether a sample is marked depends on the samples before it.
			bool onoff = false;
			bool onoff2 = false;
			
			double largeLine = limite_RL2_1;
			double smallLine;
			double largeLine2 = limite_RL2_2;
			double smallLine2;
			double tollerance = limite_RL2_3;

			// The higher limit gets its tolerance line below it and the lower limit gets one above
			// it. Example: A = 80, B = 30, tolerance 5 gives smallLine = 75 and smallLine2 = 35,
			// labelled A-H and B+H.
			if(largeLine >= largeLine2)
			{
				smallLine = largeLine - tollerance;
				smallLine2 = largeLine2 + tollerance;
			
				// Tolerance labels sit at X = 98, one unit left of the A and B labels at X = 99,
				// and AlignV.Bottom puts each label's bottom edge on its line.
				TextObj t2 = new TextObj("B+H ", myPane.XAxis.Scale.Max-2, smallLine2);
				t2.Location.AlignH = AlignH.Center;
				t2.Location.AlignV = AlignV.Bottom;
				t2.FontSpec.Fill = new Fill(Color.Blue, Color.Violet, 0f);
				t2.FontSpec.FontColor = Color.White;
				t2.FontSpec.StringAlignment = StringAlignment.Near;
				myPane.GraphObjList.Add(t2);

				t2 = new TextObj("A-H ", myPane.XAxis.Scale.Max-2, smallLine);
				t2.Location.AlignH = AlignH.Center;
				t2.Location.AlignV = AlignV.Bottom;
				t2.FontSpec.Fill = new Fill(Color.Red, Color.Violet, 0f);
				t2.FontSpec.FontColor = Color.White;
				t2.FontSpec.StringAlignment = StringAlignment.Near;
				myPane.GraphObjList.Add(t2);
			}
			else
			{
				// With B above A the roles swap: B's tolerance line lies below it and A's above
				// it, giving the B-H and A+H labels.
				smallLine = largeLine + tollerance;
				smallLine2 = largeLine2 - tollerance;
			
				TextObj t2 = new TextObj("B-H ", myPane.XAxis.Scale.Max-2, smallLine2);
				t2.Location.AlignH = AlignH.Center;
				t2.Location.AlignV = AlignV.Bottom;
				t2.FontSpec.Fill = new Fill(Color.Blue, Color.Violet, 0f);
				t2.FontSpec.FontColor = Color.White;
				t2.FontSpec.StringAlignment = StringAlignment.Near;
				myPane.GraphObjList.Add(t2);

				t2 = new TextObj("A+H ", myPane.XAxis.Scale.Max-2, smallLine);
				t2.Location.AlignH = AlignH.Center;
				t2.Location.AlignV = AlignV.Bottom;
				t2.FontSpec.Fill = new Fill(Color.Red, Color.Violet, 0f);
				t2.FontSpec.FontColor = Color.White;
				t2.FontSpec.StringAlignment = StringAlignment.Near;
				myPane.GraphObjList.Add(t2);
			}
		
			TextObj t = new TextObj("A ", myPane.XAxis.Scale.Max-1, largeLine);
			t.Location.AlignH = AlignH.Center;
			t.Location.AlignV = AlignV.Bottom;
			t.FontSpec.Fill = new Fill(Color.Red, Color.Red, 0f);
			t.FontSpec.FontColor = Color.White;
			t.FontSpec.StringAlignment = StringAlignment.Near;
			myPane.GraphObjList.Add(t);

			t = new TextObj("B ", myPane.XAxis.Scale.Max-1, largeLine2);
			t.Location.AlignH = AlignH.Center;
			t.Location.AlignV = AlignV.Bottom;
			t.FontSpec.Fill = new Fill(Color.Blue, Color.Blue, 0f);
			t.FontSpec.FontColor = Color.White;
			t.FontSpec.StringAlignment = StringAlignment.Near;
			myPane.GraphObjList.Add(t);

			// The dashed tolerance lines take their X endpoints from the zg_RL2 control's pane
			// rather than from myPane.
			list_RL2_x4.Add(zg_RL2.GraphPane.XAxis.Scale.Min, smallLine);
			list_RL2_x4.Add(zg_RL2.GraphPane.XAxis.Scale.Max, smallLine);
			list_RL2_x5.Add(zg_RL2.GraphPane.XAxis.Scale.Min, smallLine2);
			list_RL2_x5.Add(zg_RL2.GraphPane.XAxis.Scale.Max, smallLine2);

			
			// In the A ≥ B case, list_RL2_x6 collects samples from the moment y reaches A until it
			// falls to smallLine, and list_RL2_x7 collects samples from the moment y drops to B
			// until it rises to smallLine2.
			if(radioButton_RL2_2.Checked)
			{
				for(x=0;x<=100;x++)
				{
					y = 50 + Math.Sin(x*(Math.PI/30)) * 25 + Math.Cos(x*Math.PI/60) * 25;
					if(largeLine >= largeLine2)
					{
						// Trace with A = 80, smallLine = 75: x = 0 gives y = 75, which clears
						// onoff; at x = 15, y ≈ 92.68 ≥ 80 sets onoff and marks the point, and
						// later samples down to 75 stay marked while onoff holds.
						if(y <= smallLine)
							onoff = false;
						
						if(y >= largeLine)
						{
							onoff = true;
							list_RL2_x6.Add(x, y);
						}
						if(onoff && y >= smallLine)
							list_RL2_x6.Add(x, y);

						// The B latch mirrors this downward: y at or below B sets onoff2, and y at
						// or above smallLine2 clears it.
						if(y >= smallLine2)
							onoff2 = false;
					
						if(y <= largeLine2)
						{
							onoff2 = true;
							list_RL2_x7.Add(x, y);
						}
						if(onoff2 && y <= smallLine2)
							list_RL2_x7.Add(x, y);
					}
					else
					{
						// With B above A, B drives the upper latch into list_RL2_x6 and A the
						// lower latch into list_RL2_x7, using the same set and clear rules.
						if(y <= smallLine2)
							onoff2 = false;
						
						if(y >= largeLine2)
						{
							onoff2 = true;
							list_RL2_x6.Add(x, y);
						}
						if(onoff2 && y >= smallLine2)
							list_RL2_x6.Add(x, y);

						if(y >= smallLine)
							onoff = false;
					
						if(y <= largeLine)
						{
							onoff = true;
							list_RL2_x7.Add(x, y);
						}
						if(onoff && y <= smallLine)
							list_RL2_x7.Add(x, y);
					}
				}
			}
			else if(radioButton_RL2_3.Checked)
			{
				for(x=0;x<=100;x++)
				{
					// This formula must match the one that filled list_RL2_x1, or the red markers
					// will not lie on the black curve.
					y = 300 + Math.Sin(x*(Math.PI/30)) * 150 + Math.Cos(x*Math.PI/60) * 150;
					if(largeLine >= largeLine2)
					{
						if(y <= smallLine)
							onoff = false;
						
						if(y >= largeLine)
						{
							onoff = true;
							list_RL2_x6.Add(x, y);
						}
						if(onoff && y >= smallLine)
							list_RL2_x6.Add(x, y);

						if(y >= smallLine2)
							onoff2 = false;
					
						if(y <= largeLine2)
						{
							onoff2 = true;
							list_RL2_x7.Add(x, y);
						}
						if(onoff2 && y <= smallLine2)
							list_RL2_x7.Add(x, y);
					}
					else
					{
						if(y <= smallLine2)
							onoff2 = false;
						
						if(y >= largeLine2)
						{
							onoff2 = true;
							list_RL2_x6.Add(x, y);
						}
						if(onoff2 && y >= smallLine2)
							list_RL2_x6.Add(x, y);

						if(y >= smallLine)
							onoff = false;
					
						if(y <= largeLine)
						{
							onoff = true;
							list_RL2_x7.Add(x, y);
						}
						if(onoff && y <= smallLine)
							list_RL2_x7.Add(x, y);
					}
				}
			}
			else if(radioButton_RL2_4.Checked)
			{
				for(x=0;x<=100;x++)
				{
					// Must stay equal to the formula in the first pass for this button.
					y = 1000 + Math.Sin(x*(Math.PI/30)) * 500 + Math.Cos(x*Math.PI/60) * 500;
					if(largeLine >= largeLine2)
					{
						if(y <= smallLine)
							onoff = false;
						
						if(y >= largeLine)
						{
							onoff = true;
							list_RL2_x6.Add(x, y);
						}
						if(onoff && y >= smallLine)
							list_RL2_x6.Add(x, y);

						if(y >= smallLine2)
							onoff2 = false;
					
						if(y <= largeLine2)
						{
							onoff2 = true;
							list_RL2_x7.Add(x, y);
						}
						if(onoff2 && y <= smallLine2)
							list_RL2_x7.Add(x, y);
					}
					else
					{
						if(y <= smallLine2)
							onoff2 = false;
						
						if(y >= largeLine2)
						{
							onoff2 = true;
							list_RL2_x6.Add(x, y);
						}
						if(onoff2 && y >= smallLine2)
							list_RL2_x6.Add(x, y);

						if(y >= smallLine)
							onoff = false;
					
						if(y <= largeLine)
						{
							onoff = true;
							list_RL2_x7.Add(x, y);
						}
						if(onoff && y <= smallLine)
							list_RL2_x7.Add(x, y);
					}
				}
			}
			else if(radioButton_RL2_5.Checked)
			{
				for(x=0;x<=100;x++)
				{
					// Must stay equal to the formula in the first pass, including the −25 shift.
					y = 75 + Math.Sin(x*(Math.PI/30)) * 37.5 + Math.Cos(x*Math.PI/60) * 37.5;
					y -= 25;
					if(largeLine >= largeLine2)
					{
						if(y <= smallLine)
							onoff = false;
						
						if(y >= largeLine)
						{
							onoff = true;
							list_RL2_x6.Add(x, y);
						}
						if(onoff && y >= smallLine)
							list_RL2_x6.Add(x, y);

						if(y >= smallLine2)
							onoff2 = false;
					
						if(y <= largeLine2)
						{
							onoff2 = true;
							list_RL2_x7.Add(x, y);
						}
						if(onoff2 && y <= smallLine2)
							list_RL2_x7.Add(x, y);
					}
					else
					{
						if(y <= smallLine2)
							onoff2 = false;
						
						if(y >= largeLine2)
						{
							onoff2 = true;
							list_RL2_x6.Add(x, y);
						}
						if(onoff2 && y >= smallLine2)
							list_RL2_x6.Add(x, y);

						if(y >= smallLine)
							onoff = false;
					
						if(y <= largeLine)
						{
							onoff = true;
							list_RL2_x7.Add(x, y);
						}
						if(onoff && y <= smallLine)
							list_RL2_x7.Add(x, y);
					}
				}
			}
			else if(radioButton_RL2_6.Checked)
			{
				for(x=0;x<=100;x++)
				{
					// Must stay equal to the formula in the first pass, including the −25 shift.
					y = 75 + Math.Sin(x*(Math.PI/30)) * 37.5 + Math.Cos(x*Math.PI/60) * 37.5;
					y -= 25;
					if(largeLine >= largeLine2)
					{
						if(y <= smallLine)
							onoff = false;
						
						if(y >= largeLine)
						{
							onoff = true;
							list_RL2_x6.Add(x, y);
						}
						if(onoff && y >= smallLine)
							list_RL2_x6.Add(x, y);

						if(y >= smallLine2)
							onoff2 = false;
					
						if(y <= largeLine2)
						{
							onoff2 = true;
							list_RL2_x7.Add(x, y);
						}
						if(onoff2 && y <= smallLine2)
							list_RL2_x7.Add(x, y);
					}
					else
					{
						if(y <= smallLine2)
							onoff2 = false;
						
						if(y >= largeLine2)
						{
							onoff2 = true;
							list_RL2_x6.Add(x, y);
						}
						if(onoff2 && y >= smallLine2)
							list_RL2_x6.Add(x, y);

						if(y >= smallLine)
							onoff = false;
					
						if(y <= largeLine)
						{
							onoff = true;
							list_RL2_x7.Add(x, y);
						}
						if(onoff && y <= smallLine)
							list_RL2_x7.Add(x, y);
					}
				}
			}

			// The Y axis keeps only its grid; its scale labels and tics are hidden and the pane
			// border is made transparent.
			myPane.YAxis.MajorGrid.IsVisible = true;
			myPane.YAxis.Scale.IsVisible = false;
			myPane.YAxis.MajorTic.Color = Color.Transparent;
			myPane.YAxis.MinorTic.Color = Color.Transparent;
			myPane.Border.Color = Color.Transparent;

			// AxisChange recomputes the axis layout after the data and scale changes, and
			// AggiornaLimiti_RL2 is called only after the pane is complete.
			zgc.AxisChange();
			AggiornaLimiti_RL2();
		}
		#endregion
#endregion
	}
}
