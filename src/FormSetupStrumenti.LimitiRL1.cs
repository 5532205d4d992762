/*
 * Redraws the limit preview on the zg_RL1 ZedGraph chart from the current state of the RL1
 * controls on the setup form. AggiornaLimiti_RL1 reads three numeric values as limit A, limit B
 * and hysteresis H. It turns them into horizontal lines and text labels, then samples a synthetic
 * waveform chosen by a radio button and sorts its points into two lists using latches that follow
 * the limits. All point lists, labels and limite_RL1_* fields are rebuilt from scratch on each
 * call, so nothing from an earlier call survives. It ends by recomputing the axes and repainting
 * the chart.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace SolveLia
{
    public partial class FormSetupStrumenti : Form
    {
        /// <summary>
        /// Runs from top to bottom with no early exit, so all lists and labels are still rebuilt
        /// even when options 1 or 7 hide the chart. The latches MServ and MServ2 start false on
        /// each call, so the result depends only on the current settings and on the order of
        /// samples from x = 0 upward.
        /// </summary>
        void AggiornaLimiti_RL1()
        {
            // Options 1 and 7 hide the chart; any other choice shows it.
            if (radioButton_RL1_1.Checked || radioButton_RL1_7.Checked)
                zg_RL1.Visible = false;
            else
                zg_RL1.Visible = true;

            // Radio buttons 8, 10 and 12 switch on limit A, limit B and hysteresis H. A disabled
            // limit keeps its numeric value and still drives the latches below, but it gets no
            // line, label or list entries.
            bool limA = radioButton_RL1_8.Checked;
            bool limB = radioButton_RL1_10.Checked;
            bool limH = radioButton_RL1_12.Checked;

            // Every list is emptied first, so points from a previous call never remain when a
            // limit is switched off or no waveform is selected.
            list_RL1_x2.Clear();
            list_RL1_x3.Clear();
            list_RL1_x4.Clear();
            list_RL1_x5.Clear();
            list_RL1_x6.Clear();
            list_RL1_x7.Clear();

            // NumericUpDown.Value is a decimal; the converted values are stored in fields as well
            // as used below.
            limite_RL1_1 = Convert.ToDouble(numericUpDown_RL1_1.Value);
            limite_RL1_2 = Convert.ToDouble(numericUpDown_RL1_2.Value);
            limite_RL1_3 = Convert.ToDouble(numericUpDown_RL1_3.Value);

            if (limA)
            {
                // A horizontal line at level A spanning the x-axis range. These endpoints use the
                // scale as it stands before AxisChange runs at the end of this method.
                list_RL1_x2.Add(zg_RL1.GraphPane.XAxis.Scale.Min, limite_RL1_1);
                list_RL1_x2.Add(zg_RL1.GraphPane.XAxis.Scale.Max, limite_RL1_1);
            }
            if (limB)
            {
                list_RL1_x3.Add(zg_RL1.GraphPane.XAxis.Scale.Min, limite_RL1_2);
                list_RL1_x3.Add(zg_RL1.GraphPane.XAxis.Scale.Max, limite_RL1_2);
            }
            // Latch flags carried from one sample to the next in the loops below; their meaning
            // depends on which of A and B is larger.
            bool MServ = false;
            bool MServ2 = false;
            double mA = limite_RL1_1;
            double mH;
            double mB = limite_RL1_2;

            // With hysteresis off, mH is 0, so aHS and bHS equal A and B and the latches switch at
            // the limits themselves.
            if (limH)
                mH = limite_RL1_3;
            else
                mH = 0;

            // Removes every text label from the previous call before the new ones are added.
            zg_RL1.GraphPane.GraphObjList.Clear();

            // These defaults match the mA < mB branch below. When H is off, the mA >= mB case
            // never replaces them, which gives the same result because mH is then 0 and both
            // formulas give plain A and B.
            double aHS = mA + mH;
            double bHS = mB - mH;

            TextObj textObj;

            if (limH)
            {
                // With A at or above B, A acts as the upper limit, and each hysteresis line lies H
                // inside its limit, toward the other one: A=80, B=20, H=10 gives aHS=70 and
                // bHS=30.
                if (mA >= mB)
                {
                    aHS = mA - mH;
                    bHS = mB + mH;

                    if (limB)
                    {
                        // Hysteresis labels sit at Scale.Max - 2 in x-axis units, one unit left of
                        // the A and B labels at Scale.Max - 1. They are right-aligned, so the text
                        // ends at that point, and centred vertically on the line's level.
                        textObj = new TextObj("B+H ",
                                                             zg_RL1.GraphPane.XAxis.Scale.Max - 2, bHS);

                        textObj.Location.AlignH = AlignH.Right;
                        textObj.Location.AlignV = AlignV.Center;
                        // A blue-to-violet gradient marks a hysteresis label; the plain A and B
                        // labels below use a single colour.
                        textObj.FontSpec.Fill = new Fill(Color.Blue, Color.Violet, 0.0f);
                        textObj.FontSpec.FontColor = Color.White;
                        textObj.FontSpec.StringAlignment = StringAlignment.Near;
                        zg_RL1.GraphPane.GraphObjList.Add(textObj);
                    }
                    if (limA)
                    {
                        textObj = new TextObj("A-H ",
                                                           zg_RL1.GraphPane.XAxis.Scale.Max - 2, aHS);
                        textObj.Location.AlignH = AlignH.Right;
                        textObj.Location.AlignV = AlignV.Center;
                        textObj.FontSpec.Fill = new Fill(Color.Red, Color.Violet, 0.0f);
                        textObj.FontSpec.FontColor = Color.White;
                        textObj.FontSpec.StringAlignment = StringAlignment.Near;
                        zg_RL1.GraphPane.GraphObjList.Add(textObj);
                    }
                }
                else
                {
                    // Here A is the lower limit, so the offsets flip sign: A=20, B=80, H=10 gives
                    // aHS=30 and bHS=70, again H inside each limit.
                    aHS = mA + mH;
                    bHS = mB - mH;
                    if (limB)
                    {
                        textObj = new TextObj("B-H ",
                                                             zg_RL1.GraphPane.XAxis.Scale.Max - 2, bHS);

                        textObj.Location.AlignH = AlignH.Right;
                        textObj.Location.AlignV = AlignV.Center;
                        textObj.FontSpec.Fill = new Fill(Color.Blue, Color.Violet, 0.0f);
                        textObj.FontSpec.FontColor = Color.White;
                        textObj.FontSpec.StringAlignment = StringAlignment.Near;
                        zg_RL1.GraphPane.GraphObjList.Add(textObj);
                    }
                    if (limA)
                    {
                        textObj = new TextObj("A+H ",
                                                           zg_RL1.GraphPane.XAxis.Scale.Max - 2, aHS);

                        textObj.Location.AlignH = AlignH.Right;
                        textObj.Location.AlignV = AlignV.Center;
                        textObj.FontSpec.Fill = new Fill(Color.Red, Color.Violet, 0.0f);
                        textObj.FontSpec.FontColor = Color.White;
                        textObj.FontSpec.StringAlignment = StringAlignment.Near;
                        zg_RL1.GraphPane.GraphObjList.Add(textObj);
                    }
                }
            }

            // The A and B labels are added whenever their limit is enabled, whether or not H is
            // on.
            if (limA)
            {
                textObj = new TextObj("A ",
                                                             zg_RL1.GraphPane.XAxis.Scale.Max - 1, mA);

                textObj.Location.AlignH = AlignH.Right;
                textObj.Location.AlignV = AlignV.Center;
                textObj.FontSpec.Fill = new Fill(Color.Red, Color.Red, 0.0f);
                textObj.FontSpec.FontColor = Color.White;
                textObj.FontSpec.StringAlignment = StringAlignment.Near;
                zg_RL1.GraphPane.GraphObjList.Add(textObj);
            }
            if (limB)
            {
                textObj = new TextObj("B ",
                                                             zg_RL1.GraphPane.XAxis.Scale.Max - 1, mB);

                textObj.Location.AlignH = AlignH.Right;
                textObj.Location.AlignV = AlignV.Center;
                textObj.FontSpec.Fill = new Fill(Color.Blue, Color.Blue, 0.0f);
                textObj.FontSpec.FontColor = Color.White;
                textObj.FontSpec.StringAlignment = StringAlignment.Near;
                zg_RL1.GraphPane.GraphObjList.Add(textObj);
            }
            // Hysteresis lines go into list_RL1_x4 and list_RL1_x5 only when both H and the
            // matching limit are enabled.
            if (limH)
            {
                if (limA)
                {
                    list_RL1_x4.Add(zg_RL1.GraphPane.XAxis.Scale.Min, aHS);
                    list_RL1_x4.Add(zg_RL1.GraphPane.XAxis.Scale.Max, aHS);
                }
                if (limB)
                {
                    list_RL1_x5.Add(zg_RL1.GraphPane.XAxis.Scale.Min, bHS);
                    list_RL1_x5.Add(zg_RL1.GraphPane.XAxis.Scale.Max, bHS);
                }
            }
    

            double x;
            double val_y;

            // Options 2 to 6 each pick a synthetic curve sampled at x = 0..100 in steps of 1,
            // which gives 101 samples. If none of them is selected, list_RL1_x6 and list_RL1_x7
            // stay empty. The branches differ only in the curve formula.
            if (radioButton_RL1_2.Checked)
            {
                for (x = 0; x <= 100; x++)
                {
                    // A sum of two waves. The sine advances 6 degrees per sample (period 60
                    // samples), and the cosine advances π/60 radians, or 3 degrees, per sample
                    // (period 120). Each wave is scaled by 25 around 50, so the value stays within
                    // 0..100; at x = 0 it is 50 + 0 + 25 = 75.
                    val_y = 50 + Math.Sin(x * (6 * Math.PI / 180)) * 25 +
                                Math.Cos(x * Math.PI / 60) * 25;

                    // When A >= B, MServ latches on once a sample reaches mA and off once one
                    // falls to aHS or below. While it is on, samples at or above aHS go to
                    // list_RL1_x6. The reset test runs before the set test, so with H off a sample
                    // exactly at mA clears the latch and sets it again in the same step. Example
                    // with A=80 and H=10: x=0 gives 75 and is not added, x=5 gives about 86.65 and
                    // sets the latch, and later samples between 70 and 80 are still added.
                    if (mA >= mB)
                    {
                        if (val_y <= aHS)
                            MServ = false;
                        if (val_y >= mA)
                        {
                            MServ = true;
                            if (limA)
                                list_RL1_x6.Add(x, val_y);
                        }
                        if (MServ && val_y >= aHS)
                            if (limA)
                                list_RL1_x6.Add(x, val_y);

                        // Mirror image for B as the lower limit. MServ2 latches on at or below mB
                        // and off at or above bHS; while it is on, samples at or below bHS go to
                        // list_RL1_x7.
                        if (val_y >= bHS)
                            MServ2 = false;
                        if (val_y <= mB)
                        {
                            MServ2 = true;
                            if (limB)
                                list_RL1_x7.Add(x, val_y);
                        }
                        if (MServ2 && val_y <= bHS)
                            if (limB)
                                list_RL1_x7.Add(x, val_y);
                    }
                    else
                    {
                        // When A < B, list_RL1_x6 takes the samples that lie between the two
                        // hysteresis lines, from aHS to bHS, and each such sample clears MServ.
                        // With A=20, B=80 and H=10, that is every sample from 30 to 70.
                        if (val_y <= bHS && val_y >= aHS)
                        {
                            MServ = false;
                            if (limA)
                                list_RL1_x6.Add(x, val_y);
                        }
                        // MServ is set once a sample reaches mB and is cleared only by a later
                        // sample back inside the band. While it is set, samples at or above bHS
                        // are left out of list_RL1_x7 altogether.
                        if (val_y >= mB)
                        {
                            MServ = true;
                        }
                        if (MServ && val_y >= bHS)
                        {
                        }
                        else
                        {
                            // Otherwise the sample passes a second latch on the low side. MServ2
                            // is set at or below mA and cleared at or above aHS, and while it is
                            // set, samples at or below aHS are skipped.
                            if (val_y >= aHS)
                            {
                                MServ2 = false;
                                if (limB)
                                    list_RL1_x7.Add(x, val_y);
                            }
                            if (val_y <= mA)
                            {
                                MServ2 = true;
                            }
                            if (MServ2 && val_y <= aHS)
                            {
                            }
                            else
                            {
                                // Samples between mA and aHS reach list_RL1_x7 here only while
                                // MServ2 is clear, that is when the curve comes down from the
                                // band. On the way up from below mA they are skipped until aHS is
                                // reached.
                                if (limB)
                                    list_RL1_x7.Add(x, val_y);
                            }
                        }
                    }
                }
            }
            else if (radioButton_RL1_3.Checked)
            {
                // The same classification as option 2, on a curve centred on 300 with each wave
                // scaled by 150, so its values stay within 0..600.
                for (x = 0; x <= 100; x++)
                {
                    val_y = 300 + Math.Sin(x * (6 * Math.PI / 180)) * 150 + Math.Cos(x * Math.PI / 60) * 150;

                    if (mA >= mB)
                    {
                        if (val_y <= aHS)
                            MServ = false;
                        if (val_y >= mA)
                        {
                            MServ = true;
                            if (limA)
                                list_RL1_x6.Add(x, val_y);
                        }
                        if (MServ && val_y >= aHS)
                            if (limA)
                                list_RL1_x6.Add(x, val_y);

                        if (val_y >= bHS)
                            MServ2 = false;
                        if (val_y <= mB)
                        {
                            MServ2 = true;
                            if (limB)
                                list_RL1_x7.Add(x, val_y);
                        }
                        if (MServ2 && val_y <= bHS)
                            if (limB)
                                list_RL1_x7.Add(x, val_y);
                    }
                    else
                    {
                        if (val_y <= bHS && val_y >= aHS)
                        {
                            MServ = false;
                            if (limA)
                                list_RL1_x6.Add(x, val_y);
                        }
                        if (val_y >= mB)
                        {
                            MServ = true;
                        }
                        if (MServ && val_y >= bHS)
                        {
                        }
                        else
                        {
                            if (val_y >= aHS)
                            {
                                MServ2 = false;
                                if (limB)
                                    list_RL1_x7.Add(x, val_y);
                            }
                            if (val_y <= mA)
                            {
                                MServ2 = true;
                            }
                            if (MServ2 && val_y <= aHS)
                            {
                            }
                            else
                            {
                                if (limB)
                                    list_RL1_x7.Add(x, val_y);
                            }
                        }
                    }
                }
            }
            else if (radioButton_RL1_4.Checked)
            {
                // The same classification again, on a curve centred on 1000 with each wave scaled
                // by 500, so its values stay within 0..2000.
                for (x = 0; x <= 100; x++)
                {
                    val_y = 1000 + Math.Sin(x * (6 * Math.PI / 180)) * 500 + Math.Cos(x * Math.PI / 60) * 500;

                    if (mA >= mB)
                    {
                        if (val_y <= aHS)
                            MServ = false;
                        if (val_y >= mA)
                        {
                            MServ = true;
                            if (limA)
                                list_RL1_x6.Add(x, val_y);
                        }
                        if (MServ && val_y >= aHS)
                            if (limA)
                                list_RL1_x6.Add(x, val_y);

                        if (val_y >= bHS)
                            MServ2 = false;
                        if (val_y <= mB)
                        {
                            MServ2 = true;
                            if (limB)
                                list_RL1_x7.Add(x, val_y);
                        }
                        if (MServ2 && val_y <= bHS)
                            if (limB)
                                list_RL1_x7.Add(x, val_y);
                    }
                    else
                    {
                        if (val_y <= bHS && val_y >= aHS)
                        {
                            MServ = false;
                            if (limA)
                                list_RL1_x6.Add(x, val_y);
                        }
                        if (val_y >= mB)
                        {
                            MServ = true;
                        }
                        if (MServ && val_y >= bHS)
                        {
                        }
                        else
                        {
                            if (val_y >= aHS)
                            {
                                MServ2 = false;
                                if (limB)
                                    list_RL1_x7.Add(x, val_y);
                            }
                            if (val_y <= mA)
                            {
                                MServ2 = true;
                            }
                            if (MServ2 && val_y <= aHS)
                            {
                            }
                            else
                            {
                                if (limB)
                                    list_RL1_x7.Add(x, val_y);
                            }
                        }
                    }
                }
            }
            else if (radioButton_RL1_5.Checked)
            {
                for (x = 0; x <= 100; x++)
                {
                    // Each wave is scaled by 37.5 around 75 (range 0..150), then the next line
                    // shifts the curve down by 25, so it spans -25..125 and can go below zero.
                    val_y = 75 + Math.Sin(x * (6 * Math.PI / 180)) * 37.5 + Math.Cos(x * Math.PI / 60) * 37.5;
                    val_y -= 25;
                    if (mA >= mB)
                    {
                        if (val_y <= aHS)
                            MServ = false;
                        if (val_y >= mA)
                        {
                            MServ = true;
                            if (limA)
                                list_RL1_x6.Add(x, val_y);
                        }
                        if (MServ && val_y >= aHS)
                            if (limA)
                                list_RL1_x6.Add(x, val_y);

                        if (val_y >= bHS)
                            MServ2 = false;
                        if (val_y <= mB)
                        {
                            MServ2 = true;
                            if (limB)
                                list_RL1_x7.Add(x, val_y);
                        }
                        if (MServ2 && val_y <= bHS)
                            if (limB)
                                list_RL1_x7.Add(x, val_y);
                    }
                    else
                    {
                        if (val_y <= bHS && val_y >= aHS)
                        {
                            MServ = false;
                            if (limA)
                                list_RL1_x6.Add(x, val_y);
                        }
                        if (val_y >= mB)
                        {
                            MServ = true;
                        }
                        if (MServ && val_y >= bHS)
                        {
                        }
                        else
                        {
                            if (val_y >= aHS)
                            {
                                MServ2 = false;
                                if (limB)
                                    list_RL1_x7.Add(x, val_y);
                            }
                            if (val_y <= mA)
                            {
                                MServ2 = true;
                            }
                            if (MServ2 && val_y <= aHS)
                            {
                            }
                            else
                            {
                                if (limB)
                                    list_RL1_x7.Add(x, val_y);
                            }
                        }
                    }
                }
            }
            else if (radioButton_RL1_6.Checked)
            {
                // Option 6 repeats option 5's curve and classification exactly.
                for (x = 0; x <= 100; x++)
                {
                    val_y = 75 + Math.Sin(x * (6 * Math.PI / 180)) * 37.5 + Math.Cos(x * Math.PI / 60) * 37.5;
                    val_y -= 25;
                    if (mA >= mB)
                    {
                        if (val_y <= aHS)
                            MServ = false;
                        if (val_y >= mA)
                        {
                            MServ = true;
                            if (limA)
                                list_RL1_x6.Add(x, val_y);
                        }
                        if (MServ && val_y >= aHS)
                            if (limA)
                                list_RL1_x6.Add(x, val_y);

                        if (val_y >= bHS)
                            MServ2 = false;
                        if (val_y <= mB)
                        {
                            MServ2 = true;
                            if (limB)
                                list_RL1_x7.Add(x, val_y);
                        }
                        if (MServ2 && val_y <= bHS)
                            if (limB)
                                list_RL1_x7.Add(x, val_y);
                    }
                    else
                    {
                        if (val_y <= bHS && val_y >= aHS)
                        {
                            MServ = false;
                            if (limA)
                                list_RL1_x6.Add(x, val_y);
                        }
                        if (val_y >= mB)
                        {
                            MServ = true;
                        }
                        if (MServ && val_y >= bHS)
                        {
                        }
                        else
                        {
                            if (val_y >= aHS)
                            {
                                MServ2 = false;
                                if (limB)
                                    list_RL1_x7.Add(x, val_y);
                            }
                            if (val_y <= mA)
                            {
                                MServ2 = true;
                            }
                            if (MServ2 && val_y <= aHS)
                            {
                            }
                            else
                            {
                                if (limB)
                                    list_RL1_x7.Add(x, val_y);
                            }
                        }
                    }
                }
            }
            // AxisChange recalculates the axis scales for the chart's current data, and Invalidate
            // asks the control to repaint with the new lists and labels.
            zg_RL1.AxisChange();
            zg_RL1.Invalidate();
        }
    }
}
