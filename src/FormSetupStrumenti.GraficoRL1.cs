/*
 * Draws a preview chart of two limits A and B with a hysteresis H: a horizontal line for each
 * limit and for its release level, coloured labels at the right edge and, when one of the range
 * radio buttons is checked, a synthetic sample curve with red markers where a high or low alarm
 * would be active. CreateChart_1 first clears the seven point lists held as form fields and
 * rebuilds all seven curves from them. It fills the sample curve from ValoreEsempio_RL1 and reads
 * the three numeric inputs. It then derives the release levels, places labels through
 * AggiungiEtichetta_RL1 and replays the same 101 samples through a latching alarm. It finishes by
 * rescaling the axes and calling AggiornaLimiti_RL1.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZedGraph;

namespace SolveLia
{
    public partial class FormSetupStrumenti : System.Windows.Forms.Form
    {
        public void CreateChart_1(ZedGraphControl zgc)
        {
            GraphPane pane = zgc.GraphPane;
            pane.Title.Text = "";
            pane.XAxis.Title.Text = "";
            pane.YAxis.Title.Text = "";
            pane.XAxis.Scale.Min = 0;
            pane.XAxis.Scale.Max = 100;

            list_RL1_x1.Clear();
            list_RL1_x2.Clear();
            list_RL1_x3.Clear();
            list_RL1_x4.Clear();
            list_RL1_x5.Clear();
            list_RL1_x6.Clear();
            list_RL1_x7.Clear();

            // Sample signal: centre, amplitude and shift depend on the selected range
            double centro = 0;
            double ampiezza = 0;
            double scostamento = 0;
            bool esempio = true;
            if (radioButton_RL1_2.Checked)
            {
                pane.YAxis.Scale.Min = RH_MIN;
                pane.YAxis.Scale.Max = RH_MAX;
                centro = 50;
                ampiezza = 25;
            }
            else if (radioButton_RL1_3.Checked)
            {
                pane.YAxis.Scale.Min = AH_MIN;
                pane.YAxis.Scale.Max = AH_MAX;
                centro = 300;
                ampiezza = 150;
            }
            else if (radioButton_RL1_4.Checked)
            {
                pane.YAxis.Scale.Min = MR_MIN;
                pane.YAxis.Scale.Max = MR_MAX;
                centro = 1000;
                ampiezza = 500;
            }
            else if (radioButton_RL1_5.Checked || radioButton_RL1_6.Checked)
            {
                pane.YAxis.Scale.Min = -50;
                pane.YAxis.Scale.Max = 150;
                centro = 75;
                ampiezza = 37.5;
                scostamento = 25;
            }
            else
            {
                // With no range button checked, list 1 stays empty and the alarm replay below is
                // skipped, but the limit and release lines are still drawn.
                esempio = false;
            }

            if (esempio)
            {
                // Produces 101 samples, x = 0 to 100 inclusive, matching the fixed X range set
                // above.
                for (double i = 0; i <= 100; i++)
                {
                    list_RL1_x1.Add(i, ValoreEsempio_RL1(i, centro, ampiezza, scostamento));
                }
            }

            // A repeated call replaces the curves of the last one instead of adding seven more.
            pane.CurveList.Clear();
            myCurve_RL1_1 = pane.AddCurve("", list_RL1_x1, Color.Black, SymbolType.None);
            myCurve_RL1_2 = pane.AddCurve("", list_RL1_x2, Color.Red, SymbolType.None);
            myCurve_RL1_3 = pane.AddCurve("", list_RL1_x3, Color.Blue, SymbolType.None);
            myCurve_RL1_4 = pane.AddCurve("", list_RL1_x4, Color.Violet, SymbolType.None);
            myCurve_RL1_5 = pane.AddCurve("", list_RL1_x5, Color.Violet, SymbolType.None);
            // A transparent line with red filled circles shows only the markers, so lists 6 and 7
            // appear as isolated dots on the sample curve.
            myCurve_RL1_6 = pane.AddCurve("", list_RL1_x6, Color.Transparent, SymbolType.Circle);
            myCurve_RL1_6.Symbol.Fill = new Fill(Color.Red);
            myCurve_RL1_7 = pane.AddCurve("", list_RL1_x7, Color.Transparent, SymbolType.Circle);
            myCurve_RL1_7.Symbol.Fill = new Fill(Color.Red);

            myCurve_RL1_1.Line.Width = 1;
            myCurve_RL1_2.Line.Width = 2;
            myCurve_RL1_3.Line.Width = 2;
            myCurve_RL1_4.Line.Width = 2;
            myCurve_RL1_5.Line.Width = 2;
            myCurve_RL1_4.Line.Style = DashStyle.Dash;
            myCurve_RL1_5.Line.Style = DashStyle.Dash;

            pane.XAxis.MajorGrid.IsVisible = true;
            pane.XAxis.MinorTic.Color = Color.Transparent;
            pane.XAxis.Scale.IsVisible = false;
            pane.YAxis.Scale.FontSpec.FontColor = Color.Red;
            pane.YAxis.Title.FontSpec.FontColor = Color.Red;
            pane.YAxis.MajorTic.IsOpposite = false;
            pane.YAxis.MinorTic.IsOpposite = false;
            pane.YAxis.MajorGrid.IsZeroLine = false;
            pane.YAxis.Scale.Align = AlignP.Outside;

            limite_RL1_1 = Convert.ToDouble(numericUpDown_RL1_1.Value);
            limite_RL1_2 = Convert.ToDouble(numericUpDown_RL1_2.Value);
            limite_RL1_3 = Convert.ToDouble(numericUpDown_RL1_3.Value);

            // Two points at the X minimum and maximum make a horizontal line across the whole plot
            // at each limit.
            list_RL1_x2.Add(pane.XAxis.Scale.Min, limite_RL1_1);
            list_RL1_x2.Add(pane.XAxis.Scale.Max, limite_RL1_1);
            list_RL1_x3.Add(pane.XAxis.Scale.Min, limite_RL1_2);
            list_RL1_x3.Add(pane.XAxis.Scale.Max, limite_RL1_2);

            double limiteA = limite_RL1_1;
            double limiteB = limite_RL1_2;
            double isteresi = limite_RL1_3;
            double rilascioA;
            double rilascioB;
            // Release labels sit at x = 98 and limit labels at x = 99, so the two kinds of label
            // stay apart when levels are close.
            double xEtichettaIsteresi = pane.XAxis.Scale.Max - 2;
            // The release level always moves toward the other limit; for example, A = 80, B = 20
            // and H = 5 give release levels 75 and 25, while A = 20, B = 80 and H = 5 give 25 and
            // 75.
            if (limiteA >= limiteB)
            {
                rilascioA = limiteA - isteresi;
                rilascioB = limiteB + isteresi;
                AggiungiEtichetta_RL1(pane, "B+H ", xEtichettaIsteresi, rilascioB, Color.Blue, Color.Violet);
                AggiungiEtichetta_RL1(pane, "A-H ", xEtichettaIsteresi, rilascioA, Color.Red, Color.Violet);
            }
            else
            {
                rilascioA = limiteA + isteresi;
                rilascioB = limiteB - isteresi;
                AggiungiEtichetta_RL1(pane, "B-H ", xEtichettaIsteresi, rilascioB, Color.Blue, Color.Violet);
                AggiungiEtichetta_RL1(pane, "A+H ", xEtichettaIsteresi, rilascioA, Color.Red, Color.Violet);
            }
            AggiungiEtichetta_RL1(pane, "A ", pane.XAxis.Scale.Max - 1, limiteA, Color.Red, Color.Red);
            AggiungiEtichetta_RL1(pane, "B ", pane.XAxis.Scale.Max - 1, limiteB, Color.Blue, Color.Blue);

            list_RL1_x4.Add(zg_RL1.GraphPane.XAxis.Scale.Min, rilascioA);
            list_RL1_x4.Add(zg_RL1.GraphPane.XAxis.Scale.Max, rilascioA);
            list_RL1_x5.Add(zg_RL1.GraphPane.XAxis.Scale.Min, rilascioB);
            list_RL1_x5.Add(zg_RL1.GraphPane.XAxis.Scale.Max, rilascioB);

            if (esempio)
            {
                double sogliaAlta;
                double rilascioAlto;
                double sogliaBassa;
                double rilascioBasso;
                // Orders the limits so the larger one is always handled as the high alarm,
                // whichever of A and B holds it.
                if (limiteA >= limiteB)
                {
                    sogliaAlta = limiteA;
                    rilascioAlto = rilascioA;
                    sogliaBassa = limiteB;
                    rilascioBasso = rilascioB;
                }
                else
                {
                    sogliaAlta = limiteB;
                    rilascioAlto = rilascioB;
                    sogliaBassa = limiteA;
                    rilascioBasso = rilascioA;
                }

                bool allarmeAlto = false;
                bool allarmeBasso = false;
                for (double i = 0; i <= 100; i++)
                {
                    double valore = ValoreEsempio_RL1(i, centro, ampiezza, scostamento);

                    // Release is tested before the threshold, so a sample that falls to the
                    // release level clears the latch and one that reaches the threshold sets it
                    // again.
                    if (valore <= rilascioAlto) allarmeAlto = false;
                    if (valore >= sogliaAlta)
                    {
                        allarmeAlto = true;
                        list_RL1_x6.Add(i, valore);
                    }
                    // While latched, samples are marked until the value drops below the release
                    // level; for example, with threshold 80 and release 75, a curve peaking at
                    // 92.7 is marked from its first value of at least 80 until it goes below 75.
                    if (allarmeAlto && valore >= rilascioAlto) list_RL1_x6.Add(i, valore);

                    // Mirrors the high alarm: the low latch sets at or below the lower limit and
                    // clears once the value climbs back to its release level.
                    if (valore >= rilascioBasso) allarmeBasso = false;
                    if (valore <= sogliaBassa)
                    {
                        allarmeBasso = true;
                        list_RL1_x7.Add(i, valore);
                    }
                    if (allarmeBasso && valore <= rilascioBasso) list_RL1_x7.Add(i, valore);
                }
            }

            pane.YAxis.MajorGrid.IsVisible = true;
            pane.YAxis.Scale.IsVisible = false;
            pane.YAxis.MajorTic.Color = Color.Transparent;
            pane.YAxis.MinorTic.Color = Color.Transparent;
            pane.Border.Color = Color.Transparent;
            // Recomputes axis layout after the scales and data have changed, before the chart is
            // repainted.
            zgc.AxisChange();
            AggiornaLimiti_RL1();
        }

        private static double ValoreEsempio_RL1(double i, double centro, double ampiezza, double scostamento)
        {
            // Sums a sine of period 60 samples and a cosine of period 120, both scaled by
            // ampiezza, around centro; for example, with centro 50 and ampiezza 25, x = 0 gives 75
            // and x = 15 gives about 92.7.
            double valore = centro + Math.Sin(i * (Math.PI / 30)) * ampiezza + Math.Cos(i * Math.PI / 60.0) * ampiezza;
            // The shift lowers the whole curve; only the last range option sets a non-zero value
            // (25).
            valore -= scostamento;
            return valore;
        }

        private static void AggiungiEtichetta_RL1(GraphPane pane, string testo, double x, double y, Color colore1, Color colore2)
        {
            TextObj etichetta = new TextObj(testo, x, y);
            // Centred on x with its bottom edge at y, the label sits just above the line it names.
            etichetta.Location.AlignH = AlignH.Center;
            etichetta.Location.AlignV = AlignV.Bottom;
            // The background is a horizontal gradient from colore1 to colore2 behind white text.
            etichetta.FontSpec.Fill = new Fill(colore1, colore2, 0f);
            etichetta.FontSpec.FontColor = Color.White;
            etichetta.FontSpec.StringAlignment = StringAlignment.Near;
            pane.GraphObjList.Add(etichetta);
        }
    }
}
