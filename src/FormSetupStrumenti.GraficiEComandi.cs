/*
 * Drives an instrument setup window. The constructor blanks some labels and loads the serial
 * settings. Form1_Load localizes the captions, lists the free channel addresses, connects and
 * builds two charts. AggiornaLimiti_RL2 redraws the second relay preview from the threshold
 * controls: it refills shared point lists and simulates a signal against thresholds A and B, with
 * optional hysteresis. InviaDato sends commands: it reopens serialPort1, writes a string and reads
 * the reply up to a terminator. ConfiguraSeriale must configure the port before any command is
 * sent, and on close the form may cancel for an unsaved calibration.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Text;
using System.IO.Ports;

using System.ComponentModel;

using ZedGraph;

namespace SolveLia
{
	public partial class FormSetupStrumenti : Form
	{
		/// <summary>
		/// Integer bounds for RH, AH, MR, TD and T. TD and T share -50 to 150, while the others
		/// start at 0.
		/// </summary>
		private int RH_MIN = 0;
		private int RH_MAX = 100;
		private int AH_MIN = 0;
		private int AH_MAX = 600;
		private int MR_MIN = 0;
		private int MR_MAX = 2000;
		private int TD_MIN = -50;
		private int TD_MAX = 150;
		private int T_MIN = -50;
		private int T_MAX = 150;
		
        
		/// <summary>
		/// Rolling buffers for the first relay chart, each holding at most 100 points. Once a
		/// buffer is full, each new point pushes out the oldest, so the plotted history stays a
		/// fixed-length window.
		/// </summary>
		private RollingPointPairList list_RL1_1 = new RollingPointPairList(100);
        private RollingPointPairList list_RL1_2 = new RollingPointPairList(100);
        private RollingPointPairList list_RL1_3 = new RollingPointPairList(100);
        private RollingPointPairList list_RL1_4 = new RollingPointPairList(100);
        private RollingPointPairList list_RL1_5 = new RollingPointPairList(100);
        /// <summary>
        /// Plain point lists for the first relay chart. Unlike the rolling buffers, they grow until
        /// cleared.
        /// </summary>
        private PointPairList list_RL1_x1 = new PointPairList();
		private PointPairList list_RL1_x2 = new PointPairList();
		private PointPairList list_RL1_x3 = new PointPairList();
		private PointPairList list_RL1_x4 = new PointPairList();
		private PointPairList list_RL1_x5 = new PointPairList();
		private PointPairList list_RL1_x6 = new PointPairList();
		private PointPairList list_RL1_x7 = new PointPairList();
		
       	/// <summary>
       	/// Same fixed 100-point rolling window for the second relay chart.
       	/// </summary>
       	private RollingPointPairList list_RL2_1 = new RollingPointPairList(100);
        private RollingPointPairList list_RL2_2 = new RollingPointPairList(100);
        private RollingPointPairList list_RL2_3 = new RollingPointPairList(100);
        private RollingPointPairList list_RL2_4 = new RollingPointPairList(100);
        private RollingPointPairList list_RL2_5 = new RollingPointPairList(100);
        /// <summary>
        /// In AggiornaLimiti_RL2, x2 and x3 hold the A and B threshold lines and x4 and x5 the
        /// hysteresis-shifted lines. x6 and x7 hold the simulated samples drawn while A or B is
        /// active; x1 is not touched there.
        /// </summary>
        private PointPairList list_RL2_x1 = new PointPairList();
		private PointPairList list_RL2_x2 = new PointPairList();
		private PointPairList list_RL2_x3 = new PointPairList();
		private PointPairList list_RL2_x4 = new PointPairList();
		private PointPairList list_RL2_x5 = new PointPairList();
		private PointPairList list_RL2_x6 = new PointPairList();
		private PointPairList list_RL2_x7 = new PointPairList();		
		
		/// <summary>
		/// Builds the controls and takes the channel address from globals.SetupChannel_Hex. It
		/// fixes the client area at 800 by 600, blanks the Datalog12RS labels and configures the
		/// serial port without opening it.
		/// </summary>
		public FormSetupStrumenti()
		{
			InitializeComponent();

			// ChannelInstr stays a hexadecimal string. It goes straight into serial commands and
			// is converted to decimal only for display.
			ChannelInstr = globals.SetupChannel_Hex;
			this.ClientSize = new Size(800,600);
			
		    
		    //***Modello Datalog12RS
		    label_RL1_6.Text = "";
		    // Emptied here; Form1_Load later gives label_RL1_6 to label_RL1_8 localized text.
		    label_RL1_7.Text = "";
		    label_RL1_8.Text = "";
		    label_RL1_9.Text = "";
		    label_RL1_10.Text = "";
		    label_RL1_11.Text = "";
		    label_RL1_12.Text = "";
		    label_RL1_13.Text = "";
		    //***Modello Datalog12RS
		    //***Modello Datalog12RS
		    label_RL2_9.Text = "";
		    label_RL2_10.Text = "";
		    label_RL2_11.Text = "";
		    label_RL2_12.Text = "";
		    label_RL2_13.Text = "";
		    label_RL2_14.Text = "";
		    label_RL2_15.Text = "";
		    label_RL2_16.Text = "";
		    //***Modello Datalog12RS
		    
			ConfiguraSeriale();
		}

        
#region GRAFICI

		/// <summary>
		/// Rebuilds the second relay preview from the current controls. It draws horizontal lines
		/// for A, B and their hysteresis-shifted values, adds text tags near the right edge and
		/// splits a simulated signal into the stretches where each output is active. Line endpoints
		/// use the X axis limits as they stand before AxisChange at the end.
		/// </summary>
		private void AggiornaLimiti_RL2()
		{			
			// The chart is hidden for option 1 or 7. Neither option has a simulation branch below,
			// so x6 and x7 stay empty in those cases.
			if(radioButton_RL2_1.Checked || radioButton_RL2_7.Checked) zg_RL2.Visible = false; else zg_RL2.Visible = true;

			// A, B and hysteresis each take part only when their radio button is checked. An
			// unchecked one leaves its lists empty and gets no tag.
			bool AA = radioButton_RL2_8.Checked;   //soglia A
			bool BB = radioButton_RL2_10.Checked;  //soglia B
			bool CC = radioButton_RL2_12.Checked;  //isteresi
			
			
			// Cleared in place rather than replaced, so any curve built on these list objects
			// keeps pointing at them. x1 is left as it is.
			list_RL2_x2.Clear();
			list_RL2_x3.Clear();
			list_RL2_x4.Clear();
			list_RL2_x5.Clear();
			list_RL2_x6.Clear();
			list_RL2_x7.Clear();
									
			// The three spinner values are kept in the form's fields and copied into locals below.
			limite_RL2_1 = Convert.ToDouble(numericUpDown_RL2_1.Value);
			limite_RL2_2 = Convert.ToDouble(numericUpDown_RL2_2.Value);
			limite_RL2_3 = Convert.ToDouble(numericUpDown_RL2_3.Value);
			
            if(AA)
            {
			    // Two points at the X axis minimum and maximum give a horizontal line at the
			    // threshold across the current range.
			    list_RL2_x2.Add(zg_RL2.GraphPane.XAxis.Scale.Min, limite_RL2_1);
			    list_RL2_x2.Add(zg_RL2.GraphPane.XAxis.Scale.Max, limite_RL2_1);
            }

            if(BB)
            {
			    list_RL2_x3.Add(zg_RL2.GraphPane.XAxis.Scale.Min, limite_RL2_2);
			    list_RL2_x3.Add(zg_RL2.GraphPane.XAxis.Scale.Max, limite_RL2_2);
            }

			// Latch flags for the simulated outputs. They start false on every call and carry
			// their state from one sample to the next, which produces the hysteresis in the
			// traces.
			bool segno_A = false;
			bool segno_B = false;

			double val_A = limite_RL2_1;
			// Without the hysteresis option val_I is 0, so val_AH equals val_A, val_BH equals
			// val_B, and the shifted levels coincide with the thresholds.
			double val_I; if(!CC)  val_I = 0; else val_I = limite_RL2_3;
			double val_B = limite_RL2_2;
			
		    // Removes every text tag from the previous call before new ones are added.
		    zg_RL2.GraphPane.GraphObjList.Clear();

            // Default offsets for the case where A is below B. They are recomputed below when
            // hysteresis is on.
            double val_AH = val_A + val_I;
            double val_BH = val_B - val_I;
            
		    if(CC)
		    {
                // When A is the upper threshold, the release levels move into the gap. For
                // example, A=70, B=30, H=5 gives A-H=65 and B+H=35.
                if(val_A >= val_B)
			    {
                    val_AH = val_A - val_I;
                    val_BH = val_B + val_I;
                    
                    if(BB)
                    {
				        // Hysteresis tags sit at Scale.Max - 2 on X, one unit left of the
				        // threshold tags at Scale.Max - 1. Each tag is centred horizontally with
				        // the bottom of its text on the level.
				        TextObj label_B = new TextObj("B+H ", zg_RL2.GraphPane.XAxis.Scale.Max - 2, val_BH);
				        label_B.Location.AlignH = AlignH.Center;
				        label_B.Location.AlignV = AlignV.Bottom;
				        label_B.FontSpec.Fill = new Fill(Color.Blue, Color.Violet, 0F);
				        label_B.FontSpec.FontColor = Color.White;
				        label_B.FontSpec.StringAlignment = StringAlignment.Near;
				        zg_RL2.GraphPane.GraphObjList.Add(label_B);
                    }
                    
                    if(AA)
                    {
				        TextObj label_A = new TextObj("A-H ", zg_RL2.GraphPane.XAxis.Scale.Max - 2, val_AH);
				        label_A.Location.AlignH = AlignH.Center;
				        label_A.Location.AlignV = AlignV.Bottom;
				        label_A.FontSpec.Fill = new Fill(Color.Red, Color.Violet, 0F);
				        label_A.FontSpec.FontColor = Color.White;
				        label_A.FontSpec.StringAlignment = StringAlignment.Near;
				        zg_RL2.GraphPane.GraphObjList.Add(label_A);
                    }
			    }
			    else
			    {
                    // When A is below B, the offsets point inward from the outer ends. For
                    // example, A=30, B=70, H=5 gives A+H=35 and B-H=65.
                    val_AH = val_A + val_I;
                    val_BH = val_B - val_I;
                    
                    if(BB)
                    {
				        TextObj label_B = new TextObj("B-H ", zg_RL2.GraphPane.XAxis.Scale.Max - 2, val_BH);
				        label_B.Location.AlignH = AlignH.Center;
				        label_B.Location.AlignV = AlignV.Bottom;
				        label_B.FontSpec.Fill = new Fill(Color.Blue, Color.Violet, 0F);
				        label_B.FontSpec.FontColor = Color.White;
				        label_B.FontSpec.StringAlignment = StringAlignment.Near;
				        zg_RL2.GraphPane.GraphObjList.Add(label_B);
                    }
                    
                    if(AA)
                    {
				        TextObj label_A = new TextObj("A+H ", zg_RL2.GraphPane.XAxis.Scale.Max - 2, val_AH);
				        label_A.Location.AlignH = AlignH.Center;
				        label_A.Location.AlignV = AlignV.Bottom;
				        label_A.FontSpec.Fill = new Fill(Color.Red, Color.Violet, 0F);
				        label_A.FontSpec.FontColor = Color.White;
				        label_A.FontSpec.StringAlignment = StringAlignment.Near;
				        zg_RL2.GraphPane.GraphObjList.Add(label_A);
                    }
			    }
            }

            if(AA)
            {
			    // Threshold tags are added whether or not hysteresis is on; red marks A and blue
			    // marks B.
			    TextObj label_val_A = new TextObj("A ", zg_RL2.GraphPane.XAxis.Scale.Max - 1, val_A);
			    label_val_A.Location.AlignH = AlignH.Center;
			    label_val_A.Location.AlignV = AlignV.Bottom;
			    label_val_A.FontSpec.Fill = new Fill(Color.Red, Color.Red, 0F);
			    label_val_A.FontSpec.FontColor = Color.White;
			    label_val_A.FontSpec.StringAlignment = StringAlignment.Near;
			    zg_RL2.GraphPane.GraphObjList.Add(label_val_A);
			}
			
			if(BB)
			{
			    TextObj label_val_B = new TextObj("B ", zg_RL2.GraphPane.XAxis.Scale.Max - 1, val_B);
			    label_val_B.Location.AlignH = AlignH.Center;
			    label_val_B.Location.AlignV = AlignV.Bottom;
			    label_val_B.FontSpec.Fill = new Fill(Color.Blue, Color.Blue, 0F);
			    label_val_B.FontSpec.FontColor = Color.White;
			    label_val_B.FontSpec.StringAlignment = StringAlignment.Near;
			    zg_RL2.GraphPane.GraphObjList.Add(label_val_B);
			}
			
			// Shifted lines are drawn only when hysteresis is on and their threshold is enabled.
			if(CC)
			{
                if(AA)
                {
				    list_RL2_x4.Add(zg_RL2.GraphPane.XAxis.Scale.Min, val_AH);
				    list_RL2_x4.Add(zg_RL2.GraphPane.XAxis.Scale.Max, val_AH);
                }
                
                if(BB)
                {
				    list_RL2_x5.Add(zg_RL2.GraphPane.XAxis.Scale.Min, val_BH);
				    list_RL2_x5.Add(zg_RL2.GraphPane.XAxis.Scale.Max, val_BH);
                }
               	
			}
			
		    double ctrl;
		    double val_1;
		    
		    // Each quantity gets a synthetic signal over 101 samples, X from 0 to 100. It is a
		    // sine advancing 6 degrees per sample plus a cosine advancing 3 degrees, both with the
		    // same amplitude around a centre. Here centre 50 and amplitude 25 keep values within 0
		    // to 100, and X=0 gives 75.
		    if (radioButton_RL2_2.Checked) // umidita relativa		    
		    {
		        for(ctrl=0;ctrl<=100;ctrl+=1)
		        {		        
		            val_1 = 50 + Math.Sin(ctrl * 6 * Math.PI / 180) * 25 + Math.Cos(ctrl * Math.PI/60)*25; // umidita
		            if(val_A >= val_B)
		            {
		                // With A at or above B, output A turns on at or above A and adds samples
		                // to x6. It stays on until the value falls to val_AH or below. Output B
		                // mirrors this below B until the value rises to val_BH. Example with A=70,
		                // H=5: 72 sets the latch, 67 is still drawn and 64 clears it.
		                if(val_1 <= val_AH) 
		                    segno_A=false;
		                
		                if(val_1 >= val_A) 
		                {
		                    segno_A=true;
		                    if(AA) list_RL2_x6.Add(ctrl,val_1);
		                }
		                
		                if(segno_A && val_1 >= val_AH) 
		                    if(AA) list_RL2_x6.Add(ctrl,val_1);
		                
		                if(val_1 >= val_BH) 
		                    segno_B=false;
		                
		                if(val_1 <= val_B) 
		                {
		                    segno_B=true; 
		                    if(BB) list_RL2_x7.Add(ctrl,val_1);
		                }
		                
		                if(segno_B && val_1 <= val_BH) 
		                    if(BB) list_RL2_x7.Add(ctrl,val_1);
		            }
		            else
		            {
		                // With A below B, samples between val_AH and val_BH go to x6 and clear the
		                // A flag, and a value at or above B sets that flag. While the flag is set,
		                // samples at or above val_BH skip the B part. Otherwise, x7 receives
		                // samples from the val_AH test and from the final branch whenever the B
		                // flag is clear or the value is above val_AH.
		                if(val_1 <= val_BH && val_1 >= val_AH) 
		                {
		                    segno_A=false; 
		                    if(AA) list_RL2_x6.Add(ctrl,val_1);
		                }
		                
		                if(val_1 >= val_B) 
		                {
		                    segno_A=true;
		                }
		                
		                if(segno_A && val_1 >= val_BH) 
		                { }
		                else
		                {
		                    if(val_1 >= val_AH) 
		                    {
		                        segno_B=false; 
		                        if(BB) list_RL2_x7.Add(ctrl,val_1);
		                    }
		                
		                    if(val_1 <= val_A)
		                    {
		                        segno_B=true;
		                    }
		                
		                    if(segno_B && val_1 <= val_AH) 
		                    {}
		                    else
		                    {
		                        if(BB) list_RL2_x7.Add(ctrl,val_1);
		                    }		                    
		                }		                		                		                
		            }
		        }
		    }
		    else if (radioButton_RL2_3.Checked) //TEMPERATURA		    
		    {
		        // Same switching rules. Centre 300 and amplitude 150 keep samples within 0 to 600,
		        // starting at 450.
		        for(ctrl=0;ctrl<=100;ctrl+=1)
		        {		        
		            val_1 = 300 + Math.Sin(ctrl * 6 * Math.PI / 180) * 150 + Math.Cos(ctrl * Math.PI/60)*150; // temperatura
		            if(val_A >= val_B)
		            {
		                if(val_1 <= val_AH) 
		                    segno_A=false;
		                
		                if(val_1 >= val_A) 
		                {
		                    segno_A=true;
		                    if(AA) list_RL2_x6.Add(ctrl,val_1);
		                }
		                
		                if(segno_A && val_1 >= val_AH) 
		                    if(AA) list_RL2_x6.Add(ctrl,val_1);
		                
		                if(val_1 >= val_BH) 
		                    segno_B=false;
		                
		                if(val_1 <= val_B) 
		                {
		                    segno_B=true; 
		                    if(BB) list_RL2_x7.Add(ctrl,val_1);
		                }
		                
		                if(segno_B && val_1 <= val_BH) 
		                    if(BB) list_RL2_x7.Add(ctrl,val_1);
		            }
		            else
		            {
		                if(val_1 <= val_BH && val_1 >= val_AH) 
		                {
		                    segno_A=false; 
		                    if(AA) list_RL2_x6.Add(ctrl,val_1);
		                }
		                
		                if(val_1 >= val_B) 
		                {
		                    segno_A=true;
		                }
		                
		                if(segno_A && val_1 >= val_BH) 
		                { }
		                else
		                {
		                    if(val_1 >= val_AH) 
		                    {
		                        segno_B=false; 
		                        if(BB) list_RL2_x7.Add(ctrl,val_1);
		                    }
		                
		                    if(val_1 <= val_A)
		                    {
		                        segno_B=true;
		                    }
		                
		                    if(segno_B && val_1 <= val_AH) 
		                    {}
		                    else
		                    {
		                        if(BB) list_RL2_x7.Add(ctrl,val_1);
		                    }		                    
		                }		                		                		                
		            }
		        }
		    }		    		    
		    else if (radioButton_RL2_4.Checked) //MR		    
		    {
		        // Same switching rules. Centre 1000 and amplitude 500 keep samples within 0 to
		        // 2000, starting at 1500.
		        for(ctrl=0;ctrl<=100;ctrl+=1)
		        {		        
		            val_1 = 1000 + Math.Sin(ctrl * 6 * Math.PI / 180) * 500 + Math.Cos(ctrl * Math.PI/60)*500; // massimo rapporto
		            if(val_A >= val_B)
		            {
		                if(val_1 <= val_AH) 
		                    segno_A=false;
		                
		                if(val_1 >= val_A) 
		                {
		                    segno_A=true;
		                    if(AA) list_RL2_x6.Add(ctrl,val_1);
		                }
		                
		                if(segno_A && val_1 >= val_AH) 
		                    if(AA) list_RL2_x6.Add(ctrl,val_1);
		                
		                if(val_1 >= val_BH) 
		                    segno_B=false;
		                
		                if(val_1 <= val_B) 
		                {
		                    segno_B=true; 
		                    if(BB) list_RL2_x7.Add(ctrl,val_1);
		                }
		                
		                if(segno_B && val_1 <= val_BH) 
		                    if(BB) list_RL2_x7.Add(ctrl,val_1);
		            }
		            else
		            {
		                if(val_1 <= val_BH && val_1 >= val_AH) 
		                {
		                    segno_A=false; 
		                    if(AA) list_RL2_x6.Add(ctrl,val_1);
		                }
		                
		                if(val_1 >= val_B) 
		                {
		                    segno_A=true;
		                }
		                
		                if(segno_A && val_1 >= val_BH) 
		                { }
		                else
		                {
		                    if(val_1 >= val_AH) 
		                    {
		                        segno_B=false; 
		                        if(BB) list_RL2_x7.Add(ctrl,val_1);
		                    }
		                
		                    if(val_1 <= val_A)
		                    {
		                        segno_B=true;
		                    }
		                
		                    if(segno_B && val_1 <= val_AH) 
		                    {}
		                    else
		                    {
		                        if(BB) list_RL2_x7.Add(ctrl,val_1);
		                    }		                    
		                }		                		                		                
		            }
		        }
		    }
		    else if (radioButton_RL2_5.Checked) //D1		    
		    {
		        for(ctrl=0;ctrl<=100;ctrl+=1)
		        {		        
		            // Centre 75 and amplitude 37.5, then shifted down by 25, so samples stay
		            // within -25 to 125 and start at 87.5.
		            val_1 = 75 + Math.Sin(ctrl * 6 * Math.PI / 180) * 37.5 + Math.Cos(ctrl * Math.PI/60)*37.5; // rugiada
		            val_1 -= 25;
		            if(val_A >= val_B)
		            {
		                if(val_1 <= val_AH) 
		                    segno_A=false;
		                
		                if(val_1 >= val_A) 
		                {
		                    segno_A=true;
		                    if(AA) list_RL2_x6.Add(ctrl,val_1);
		                }
		                
		                if(segno_A && val_1 >= val_AH) 
		                    if(AA) list_RL2_x6.Add(ctrl,val_1);
		                
		                if(val_1 >= val_BH) 
		                    segno_B=false;
		                
		                if(val_1 <= val_B) 
		                {
		                    segno_B=true; 
		                    if(BB) list_RL2_x7.Add(ctrl,val_1);
		                }
		                
		                if(segno_B && val_1 <= val_BH) 
		                    if(BB) list_RL2_x7.Add(ctrl,val_1);
		            }
		            else
		            {
		                if(val_1 <= val_BH && val_1 >= val_AH) 
		                {
		                    segno_A=false; 
		                    if(AA) list_RL2_x6.Add(ctrl,val_1);
		                }
		                
		                if(val_1 >= val_B) 
		                {
		                    segno_A=true;
		                }
		                
		                if(segno_A && val_1 >= val_BH) 
		                { }
		                else
		                {
		                    if(val_1 >= val_AH) 
		                    {
		                        segno_B=false; 
		                        if(BB) list_RL2_x7.Add(ctrl,val_1);
		                    }
		                
		                    if(val_1 <= val_A)
		                    {
		                        segno_B=true;
		                    }
		                
		                    if(segno_B && val_1 <= val_AH) 
		                    {}
		                    else
		                    {
		                        if(BB) list_RL2_x7.Add(ctrl,val_1);
		                    }		                    
		                }		                		                		                
		            }
		        }
		    }		    
		    else if (radioButton_RL2_6.Checked) //D2		    
		    {
		        for(ctrl=0;ctrl<=100;ctrl+=1)
		        {		        
		            // Same signal and switching rules as the previous branch.
		            val_1 = 75 + Math.Sin(ctrl * 6 * Math.PI / 180) * 37.5 + Math.Cos(ctrl * Math.PI/60)*37.5; // Thr
		            val_1 -= 25;
		            if(val_A >= val_B)
		            {
		                if(val_1 <= val_AH) 
		                    segno_A=false;
		                
		                if(val_1 >= val_A) 
		                {
		                    segno_A=true;
		                    if(AA) list_RL2_x6.Add(ctrl,val_1);
		                }
		                
		                if(segno_A && val_1 >= val_AH) 
		                    if(AA) list_RL2_x6.Add(ctrl,val_1);
		                
		                if(val_1 >= val_BH) 
		                    segno_B=false;
		                
		                if(val_1 <= val_B) 
		                {
		                    segno_B=true; 
		                    if(BB) list_RL2_x7.Add(ctrl,val_1);
		                }
		                
		                if(segno_B && val_1 <= val_BH) 
		                    if(BB) list_RL2_x7.Add(ctrl,val_1);
		            }
		            else
		            {
		                if(val_1 <= val_BH && val_1 >= val_AH) 
		                {
		                    segno_A=false; 
		                    if(AA) list_RL2_x6.Add(ctrl,val_1);
		                }
		                
		                if(val_1 >= val_B) 
		                {
		                    segno_A=true;
		                }
		                
		                if(segno_A && val_1 >= val_BH) 
		                { }
		                else
		                {
		                    if(val_1 >= val_AH) 
		                    {
		                        segno_B=false; 
		                        if(BB) list_RL2_x7.Add(ctrl,val_1);
		                    }
		                
		                    if(val_1 <= val_A)
		                    {
		                        segno_B=true;
		                    }
		                
		                    if(segno_B && val_1 <= val_AH) 
		                    {}
		                    else
		                    {
		                        if(BB) list_RL2_x7.Add(ctrl,val_1);
		                    }		                    
		                }		                		                		                
		            }
		        }
		    }		    		  		  		    
			// AxisChange recalculates the scales for the new data, and Invalidate queues the
			// repaint. The threshold lines already carry the axis limits from before this call.
			zg_RL2.AxisChange();
			zg_RL2.Invalidate();
		}

#endregion

#region COMANDI E CONFIGURAZIONE HARDWARE

		/// <summary>
		/// Reads SerialConn.txt from globals.DirectoryIni as UTF-8 text of the form port;baud, with
		/// spaces around fields trimmed. Fewer than two fields throws IndexOutOfRangeException, and
		/// a non-numeric baud rate throws FormatException.
		/// </summary>
		private void ConfiguraSeriale()
		{
			string[] param = File.ReadAllText(globals.DirectoryIni +@"SerialConn.txt", System.Text.Encoding.UTF8).Split(';');
			param[0] = param[0].Trim();
			param[1] = param[1].Trim();
			serialPort1.PortName 	= param[0];
            serialPort1.BaudRate	= Convert.ToInt32(param[1]);
			// The frame format is fixed in code whatever the file says: 8 data bits, no parity,
			// two stop bits and XOn/XOff flow control.
			serialPort1.Handshake	= System.IO.Ports.Handshake.XOnXOff;
			serialPort1.DataBits	= 8;
			serialPort1.Parity		= System.IO.Ports.Parity.None;
			serialPort1.StopBits	= System.IO.Ports.StopBits.Two;
		}
	
		/// <summary>
		/// Acts only on an open port. The model tab and date group are disabled before closing, so
		/// they cannot be used while disconnected.
		/// </summary>
		private void SerialeChiusura()
		{
			if(serialPort1.IsOpen)
			{
				tabControlModello.Enabled = false;
				groupBoxDate.Enabled = false;
				serialPort1.Close();
			}
		}
		
		/// <summary>
		/// Sends dato and returns the text received up to, but not including, chiusura. The port is
		/// closed and reopened on every call, and pending input is discarded, so the reply read
		/// belongs to this command.
		/// </summary>
		private string InviaDato(string dato, string chiusura)
		{
			serialPort1.Close();
			serialPort1.Open();
			
			serialPort1.DiscardInBuffer();
			serialPort1.ReadTimeout = 7000;
			
			serialPort1.Write(dato);
           	string risposta = "";
			try
			{
				// An empty terminator means no reply is awaited, and an empty string comes back at
				// once. A read timeout after 7 seconds or any other read error also yields an
				// empty string. Open and Write sit outside the try, so their exceptions reach the
				// caller.
				if(chiusura != "")
					risposta = serialPort1.ReadTo(chiusura);
			}
			catch
			{}
			return risposta;
		}
		
		/// <summary>
		/// If CalSaved is false, asks with texts 100 and 101 whether to cancel. Otherwise, or on
		/// No, sends a command to the channel and resets two globals.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			if(!CalSaved)
			{
            	DialogResult dialogResult = MessageBox.Show(globals.StringaTesto[100],globals.StringaTesto[101], MessageBoxButtons.YesNo,MessageBoxIcon.Warning);
				// Answering Yes cancels the close so the user can save the calibration first; the
				// instrument stays in its mode and the globals keep their values.
				if(dialogResult == DialogResult.Yes)
				{
					e.Cancel = true;
					return;
				}
			}
			// Any exception here is swallowed, so the form still closes. If it happens before the
			// last two assignments, globals.RicercaDaFile and globals.fg_check keep their old
			// values.
			try
			{            
				serialPort1.Close();
				serialPort1.Open();
				serialPort1.DiscardInBuffer();
				serialPort1.ReadTimeout = 7000;
				// The command is written without reading a response, and the port is closed
				// straight away.
				serialPort1.Write("A" + ChannelInstr + "ZXE1\r");
				serialPort1.Close();
				globals.RicercaDaFile = false;
				globals.fg_check = 0;
			}
			catch
			{}
		}
		
		/// <summary>
		/// LoadForm is true while this runs. It localizes the captions, fills the resolution list,
		/// sets the date and calibration defaults and builds the title. It then lists free
		/// addresses, connects and creates both charts.
		/// </summary>
		void Form1_Load(object sender, EventArgs e)
		{
			LoadForm = true;
			VariazioneParametriRL1 = false;
			VariazioneParametriRL2 = false;
			VariazioneParametriRL3 = false;
			VariazioneParametriAnalogOutput = false;
			// The model tab and date group start disabled; SerialeChiusura disables them again
			// when it closes the port.
			tabControlModello.Enabled = false;
			groupBoxDate.Enabled = false;
			labelInstr.Text = "";
			//------------LINGUA----------------------
			label3.Text =  globals.StringaTesto[238];
			label2.Text =  globals.StringaTesto[239];
			groupBoxProbe.Text =  globals.StringaTesto[96];
			groupBox6.Text =  globals.StringaTesto[350];
			tabPage_Channel.Text =  globals.StringaTesto[237];
			tabPage_RL1.Text =  globals.StringaTesto[106];
			tabPage_RL2.Text =  globals.StringaTesto[107];
			tabPage_RL3.Text =  globals.StringaTesto[108];
			tabPage_OUT_pwm.Text =  globals.StringaTesto[109];
			groupBoxDate.Text =  globals.StringaTesto[115];
			labelDate.Text =  globals.StringaTesto[116];
			labelTime.Text =  globals.StringaTesto[117];
			groupBoxInstr.Text =  globals.StringaTesto[118];
			buttonDate.Text =  globals.StringaTesto[119];
			radioButton_RL1_1.Text = globals.StringaTesto[138];
			radioButton_RL1_2.Text = globals.StringaTesto[139];
			radioButton_RL1_3.Text = globals.StringaTesto[140];
			radioButton_RL1_4.Text = globals.StringaTesto[141];
			radioButton_RL1_5.Text = globals.StringaTesto[142];
			radioButton_RL1_6.Text = globals.StringaTesto[143];
			radioButton_RL1_7.Text = globals.StringaTesto[144];
					
			radioButton_RL2_1.Text = globals.StringaTesto[138];
			radioButton_RL2_2.Text = globals.StringaTesto[139];
			radioButton_RL2_3.Text = globals.StringaTesto[140];
			radioButton_RL2_4.Text = globals.StringaTesto[141];
			radioButton_RL2_5.Text = globals.StringaTesto[142];
			radioButton_RL2_6.Text = globals.StringaTesto[143];
			radioButton_RL2_7.Text = globals.StringaTesto[144];
					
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
			
			//***Modello Datalog12RS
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
			
			//***Modello Datalog12RS
					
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
			//***Modello Datalog12RS
			label_RL3_1.Text = globals.StringaTesto[151];
			//***Modello Datalog12RS
			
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
					
			label_OUT_3.Text = globals.StringaTesto[163];
			label_OUT_4.Text = globals.StringaTesto[164];
					
			label_OUT_5.Text = globals.StringaTesto[163];
			label_OUT_6.Text = globals.StringaTesto[164];
					
			groupBox_OUT_1.Text = globals.StringaTesto[165];
			groupBox_OUT_2.Text = globals.StringaTesto[166];
			groupBox_OUT_3.Text = globals.StringaTesto[167];
			
			//***Modello Datalog12RS
			groupBox5.Text = globals.StringaTesto[281];
			//***Modello Datalog12RS
			
			radioButton1.Text = globals.StringaTesto[282];
			radioButton2.Text = globals.StringaTesto[283];
			
			//-------------COMBOBOX RISOLUZIONE----------
			//linear time
			comboBox1.Items.Add("00:01 sec");
			comboBox1.Items.Add("00:02 sec");
			comboBox1.Items.Add("00:05 sec");
			comboBox1.Items.Add("00:10 sec");
			comboBox1.Items.Add("00:20 sec");
			comboBox1.Items.Add("01:00 min");
			comboBox1.Items.Add("02:00 min");
			comboBox1.Items.Add("04:00 min");
		
			
			//-------------------------------------------------
			CheckBoxDate.Text = globals.StringaTesto[95];
			// The date checkbox starts checked, timer1 starts and the date table is disabled.
			// CalSaved starts true, so the closing prompt appears only after something sets it to
			// false.
			CheckBoxDate.Checked =  true;
			timer1.Enabled =  true;
			tableLayoutPanelDate.Enabled =  false;
			CalSaved =  true;
			groupBox1.Text = globals.StringaTesto[52];
			groupBox2.Text = globals.StringaTesto[236];
			// ChannelInstr is parsed from hex twice into equal values. For example, "1A" shows as
			// n. 26 in both the title and the channel label.
			int id_decimale = Conv_Hex_to_Dec(ChannelInstr);
			this.Text = globals.StringaTesto[103];
			int id = Conv_Hex_to_Dec(ChannelInstr);
			this.Text = this.Text + " n. " + id.ToString();
			label_Channel.Text = globals.StringaTesto[53] + "\n" + "n. " + id_decimale.ToString();
			label_Channel_1.Text = globals.StringaTesto[51];
			// Shows the first free address. With no free address, Items[0] throws
			// ArgumentOutOfRangeException.
			ElencoIndirizziDisponibili();
			comboBox_Channel.Text = comboBox_Channel.Items[0].ToString();
			
			// The connection is attempted before CreateChart_1 and CreateChart_2 build the charts.
			ConnettiDispositivo();
			//*** GRAFICO UR-T
            CreateChart_1(zg_RL1);
            CreateChart_2(zg_RL2);
			
			// LoadForm goes back to false only if nothing above throws.
			LoadForm = false;
		}
		
		/// <summary>
		/// Lists every address from 1 to globals.MAX_CHANNEL inclusive that is absent from
		/// globals.TableCh. The combo is cleared first, so repeated calls do not duplicate entries.
		/// </summary>
		private void ElencoIndirizziDisponibili()
		{
			comboBox_Channel.Items.Clear();
			for(int i=1;i<globals.MAX_CHANNEL+1;i++)
			{
				if(LinearSearch(i,globals.TableCh) == -1)
					comboBox_Channel.Items.Add(i);
			}
		}
		
		/// <summary>
		/// Uppercase hex without padding or prefix: 26 gives "1A" and 5 gives "5".
		/// </summary>
		private string Conv_Dec_to_Hex(int decValue)
		{
			return decValue.ToString("X");
		}
		
		/// <summary>
		/// Inverse of Conv_Dec_to_Hex: "1A" and "1a" both give 26. Surrounding whitespace is
		/// accepted, but a 0x prefix or any non-hex character throws FormatException.
		/// </summary>
		private int Conv_Hex_to_Dec(string hexValue)
		{
		   	return int.Parse(hexValue, System.Globalization.NumberStyles.HexNumber);
		}
		
		/// <summary>
		/// Returns 1 when key occurs anywhere in mioArray and -1 otherwise, never the index. An
		/// empty array gives -1, and a null array throws.
		/// </summary>
		private int LinearSearch(int key, int[] mioArray)
		{
		   for (int i = 0; i <= mioArray.GetUpperBound(0); i++)
		      if (mioArray[i] == key)
		         return 1;
		   return -1;
		}
		
		/// <summary>
		/// Base directory of the current AppDomain.
		/// </summary>
		public static string GetAppDir()
		{
			return AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
		}
		
		/// <summary>
		/// Declared null here; nothing in this code assigns it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
#endregion
}
