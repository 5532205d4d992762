using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using ZedGraph;

namespace SolveLia
{
    /// <summary>
    /// Live chart for one instrument. loadValue must run before nuovoRecord, since it picks the
    /// channel, reads the firmware number and builds the curves that records are added to.
    /// </summary>
    public class FormMonitor : Form
    {
        /// <summary>
        /// Width of the visible window and capacity of each rolling list; once 900 points are held,
        /// each Add drops the oldest.
        /// </summary>
        const int NUMERO_CAMPIONI = 900;//da quanti punti è formato x-axis
        ZedGraphControl zg1;//il controllo della zeddGraph
        int nFirmVer;
        int nistr;// indice dello strumento attuale 
        string Addr_Str_Dec;	// stringa contenente l'indirizzo dello strumento
        DateTime firstSampleDate; // Conterrà la data del primo campione scaricato
        LineItem curve0;
        LineItem curve1;
        LineItem curve2;
        LineItem curve3;
        LineItem curve4;
        LineItem curve5;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One list per quantity, in the order RH, T, AH, MR, TD, TW, matching curve0 to curve5 and
        /// fields 1 to 6 of the point tag.
        /// </summary>
        RollingPointPairList list0 = new RollingPointPairList(NUMERO_CAMPIONI);//dove si conservano i dati
        RollingPointPairList list1 = new RollingPointPairList(NUMERO_CAMPIONI);
        RollingPointPairList list2 = new RollingPointPairList(NUMERO_CAMPIONI);
        RollingPointPairList list3 = new RollingPointPairList(NUMERO_CAMPIONI);
        RollingPointPairList list4 = new RollingPointPairList(NUMERO_CAMPIONI);
        RollingPointPairList list5 = new RollingPointPairList(NUMERO_CAMPIONI);

        string strRH = globals.StringaTesto[212];// = "RH";
        string strT = globals.StringaTesto[213];// = "T";
        string strAH = globals.StringaTesto[214];// = "AH";
        string strMR = globals.StringaTesto[215];// = "MR";
        string strTD = globals.StringaTesto[216];// = "TD";
        string strTW = globals.StringaTesto[397];// = "TW";
        string um_RH = "%";
        string um_T = "°C";
        string um_AH = "g/m3";
        string um_MR = "g/kg";
        string um_TD = "°C";
        string um_TW = "°C";

        public FormMonitor() //costruttore 
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMonitor));
            this.zg1 = new ZedGraph.ZedGraphControl();
            this.SuspendLayout();
            // 
            // zg1
            // 
            this.zg1.BackColor = System.Drawing.Color.Transparent;
            this.zg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zg1.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zg1.IsAutoScrollRange = true;
            this.zg1.IsEnableHEdit = true;
            this.zg1.IsEnableHPan = false;
            this.zg1.IsEnableHZoom = false;
            this.zg1.IsEnableVEdit = true;
            this.zg1.IsEnableVPan = false;
            this.zg1.IsEnableVZoom = false;
            this.zg1.IsEnableWheelZoom = false;
            this.zg1.IsShowContextMenu = false;
            this.zg1.IsShowCopyMessage = false;
            this.zg1.IsShowPointValues = true;
            this.zg1.IsSynchronizeXAxes = true;
            this.zg1.IsSynchronizeYAxes = true;
            this.zg1.IsZoomOnMouseCenter = true;
            this.zg1.Location = new System.Drawing.Point(0, 0);
            this.zg1.Name = "zg1";
            this.zg1.PointValueFormat = "g";
            this.zg1.ScrollGrace = 0D;
            this.zg1.ScrollMaxX = 0D;
            this.zg1.ScrollMaxY = 0D;
            this.zg1.ScrollMaxY2 = 0D;
            this.zg1.ScrollMinX = 0D;
            this.zg1.ScrollMinY = 0D;
            this.zg1.ScrollMinY2 = 0D;
            this.zg1.Size = new System.Drawing.Size(828, 421);
            this.zg1.TabIndex = 80;
            this.zg1.Visible = false;
            this.zg1.PointValueEvent += new ZedGraph.ZedGraphControl.PointValueHandler(this.zg1_PointValueEvent);
            // 
            // FormMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(828, 421);
            this.Controls.Add(this.zg1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(400, 200);
            this.Name = "FormMonitor";
            this.Text = "FormMonitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMonitor_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Rebuilds the pane for the current channel. nistr must already be set, as loadValue does,
        /// because the firmware number read here decides whether the TW curve and title appear.
        /// </summary>
        public void settingGraphic() //funzione di inizializzazione del grafico
        {
            GraphPane myPane = zg1.GraphPane; //prelevo un puntatore allo oggetto graph pane
            myPane.CurveList.Clear(); //svuoto tutte le curve
            zg1.Refresh();
            myPane.Title.IsVisible = true; //il titolo è visibile
            myPane.XAxis.Title.IsVisible = false; //il titolo sull'asse delle x non è visibile
            myPane.YAxis.Title.IsVisible = true;//il titolo sull'asse delle y è visibile
            // Versions from 207 upward report TW; a version that does not parse gives 0 and is
            // treated as older firmware.
            nFirmVer = ConvertFirmVerToNumber(globals.InfoInstrument[nistr].InstrFirmVer);
            if (nFirmVer < 207)//se la versione del firmware non permette il calcolo di TW
                myPane.YAxis.Title.Text = "T - TD";//il titolo sull'asse delle y
            else//altrimenti
                myPane.YAxis.Title.Text = "T - TD - TW";//il titolo sull'asse delle y
            myPane.IsFontsScaled = false; //non faccio lo scaling dei font            
            myPane.XAxis.MajorGrid.IsVisible = true; //querste impostazioni riguardano le linee verticali
            myPane.XAxis.MinorGrid.IsVisible = false;
            myPane.XAxis.Scale.MajorStep = 100;
            myPane.XAxis.MajorGrid.Color = Color.Black;
            myPane.YAxis.MinorTic.IsInside = false;
            myPane.YAxis.MajorGrid.IsVisible = false; //querste impostazioni riguardano le linee orizzontali
            myPane.YAxis.MinorGrid.IsVisible = false;
            myPane.YAxis.MajorTic.IsOpposite = false;//non voglio le ticche rivolte all'esterno 
            myPane.YAxis.MinorTic.IsOpposite = false; //non voglio le ticche rivolte all'esterno
            myPane.YAxis.Scale.Max = Convert.ToDouble(globals.maxTemperature); //setto il massimo sull'asse della y
            myPane.YAxis.Scale.Min = Convert.ToDouble(globals.minTemperature); //setto il minimo sull'asse della y
            // Five major divisions, e.g. a range from -20 to 80 gives a step of 20. Equal minor
            // and major steps leave no minor ticks between them.
            myPane.YAxis.Scale.MajorStep = (myPane.YAxis.Scale.Max - myPane.YAxis.Scale.Min) / 5;//la distanza tra due maggiori sull'asse y
            myPane.YAxis.Scale.MinorStep = myPane.YAxis.Scale.MajorStep;//la distanza tra due tick sull'asse y
            //aggiunta curva dell'UMIDITA' RELATIVA
            curve0 = myPane.AddCurve("RH", list0, Color.Red, SymbolType.None);//aggiungo alle curve l'oggetto rh
            // Index 1 is the second entry of Y2AxisList, the RH axis added further down; ZedGraph
            // resolves the index when drawing, so it can be set before that axis exists.
            curve0.IsY2Axis = true;//usa l'asse y di destra
            curve0.YAxisIndex = 1;//associo l'asse 1 alla curva0
            //aggiunta curva della TEMPERATURA
            curve1 = myPane.AddCurve("T", list1, Color.Blue, SymbolType.None);//aggiungo alle curve l'oggetto temperatura
            //aggiunta curva dell' AH 
            curve2 = myPane.AddCurve("AH", list2, Color.Brown, SymbolType.None);//aggiungo alle curve l'oggetto AH
            curve2.IsY2Axis = true;//usa l'asse y di destra
            curve2.YAxisIndex = 1;//associo l'asse 1 alla curva2
            //aggiunta curva dell' MR
            curve3 = myPane.AddCurve("MR", list3, Color.Green, SymbolType.None);//aggiungo alle curve l'oggetto MR
            curve3.IsY2Axis = true;//usa l'asse y di destra
            curve3.YAxisIndex = 1;//associo l'asse 1 alla curva3
            //aggiunta curva della TD
            curve4 = myPane.AddCurve("TD", list4, Color.HotPink, SymbolType.None);//aggiungo alle curve l'oggetto temperatura di rugiada
            //se il firmwareper il calcolo di TW lo permette
            if (nFirmVer >= 207)//se la versione del firmware permette il calcolo di TW
                //aggiunta curva della TW
                curve5 = myPane.AddCurve("TW", list5, Color.Black, SymbolType.None);//aggiungo alle curve l'oggetto temperatura di Bulbo Umido
            myPane.Y2Axis.IsVisible = true;//questo grafico ha due assi y

            myPane.Y2Axis.MinorGrid.IsVisible = false; //elimino le linee secondarie sull'asse y a destra
            myPane.Y2Axis.MajorGrid.Color = Color.Black;
            myPane.Y2Axis.Scale.FontSpec.FontColor = Color.Red; //i numeri della scala sull'asse y a destra avranno colore rosso
            myPane.Y2Axis.Title.FontSpec.FontColor = Color.Red;//il titolo dell'asse y a destra avrà colore rosso
            myPane.Y2Axis.MajorTic.IsOpposite = false;//le tick maggiori sulla y a destra sono rivolte verso l'interno
            myPane.Y2Axis.MinorTic.IsOpposite = false;//le tick minori sulla y a destra sono rivolte verso l'interno
            myPane.Y2Axis.MajorGrid.IsVisible = true; //il grafico ha anche linee orizzontali
            myPane.Y2Axis.Scale.Align = AlignP.Inside;//allineamento del numero che compare a fianco dell'asse y di destra
            myPane.Y2Axis.Scale.Max = Convert.ToDouble(globals.maxAH_MR);
            myPane.Y2Axis.Scale.Min = Convert.ToDouble(globals.minAH_MR);
            myPane.Y2Axis.Scale.MajorStep = (myPane.Y2Axis.Scale.Max - myPane.Y2Axis.Scale.Min) / 5;//la distanza tra due maggiori sull'asse y
            myPane.Y2Axis.Scale.MinorStep = myPane.Y2Axis.Scale.MajorStep;//la distanza tra due tick sull'asse y
            myPane.Y2Axis.Title.IsVisible = true;//il titolo dell'asse y di destra è visibile
            myPane.Y2Axis.Title.Text = "AH - MR"; //testo grandezza sull'asse y di destra
            //impostazione del secondo asse delle ordinate a destra
            // A rebuild replaces the RH axis added by the one before, so index 1 stays the current one.
            while (myPane.Y2AxisList.Count > 1) myPane.Y2AxisList.RemoveAt(1);
            Y2Axis myY3 = new Y2Axis("RH"); //aggiungo un secondo asse y di destra per l'umidità relativa
            myY3.IsVisible = true;//il sotto-asse è visibile
            myPane.Y2AxisList.Add(myY3);
            myY3.MajorTic.IsInside = false;
            myY3.MinorTic.IsInside = false;
            myY3.MajorTic.IsOpposite = false;//le tick maggiori sulla y a destra sono rivolte verso l'interno
            myY3.MinorTic.IsOpposite = false;//le tick minori sulla y a destra sono rivolte verso l'interno
            myY3.Scale.Align = AlignP.Inside;//allineamento del numero che compare a fianco dell'asse y di destra
            myY3.Type = AxisType.Linear;//asse lineare
            myY3.Scale.Min = Convert.ToDouble(globals.minRH);
            myY3.Scale.Max = Convert.ToDouble(globals.maxRH);
            //impostazione grandezze riportate sull'asse delle ascisse
            myPane.XAxis.Scale.Min = -NUMERO_CAMPIONI;//limite asse x inferiore
            myPane.XAxis.Scale.Max = 0;//limite asse x superiore                                                                                                                                     
            zg1.IsShowPointValues = true;//compare il tooltip col valore della curva
            zg1.AutoSize = true;
            zg1.AxisChange();//aggiorna il grafico                                  
            zg1.Refresh();//aggiorna la figura
        }

        /// <summary>
        /// Takes five characters from position 10 of the firmware text, drops the dashes and parses
        /// the rest, e.g. "02-07" becomes "0207", giving 207. The text must be at least 15
        /// characters long or Substring throws; a slice that does not parse gives 0.
        /// </summary>
        public int ConvertFirmVerToNumber(string strFirmVer) 
        {
            int nout = 0;
            strFirmVer = strFirmVer.Substring(10, 5);//prelevo le cifre della versione firmware
            strFirmVer = strFirmVer.Replace("-", "");
            if (!int.TryParse(strFirmVer, out nout))
                nout = 0;
            return nout;
        }

        /// <summary>
        /// Appends the current channel's latest record to the curves, rewrites the title and
        /// scrolls the window by one step.
        /// </summary>
        public void nuovoRecord() //funzione che aggiunge un record al grafico
        {
            double counter = globals.RecMonitor[nistr].counter;
            string data = globals.RecMonitor[nistr].data; //prelevo il campo data del record indicizzato dall'indice istr dalla struttura globals.RecMonitor[istr] e lo memorizzo nella stringa data
            double rh_val = globals.RecMonitor[nistr].rh_val;
            double temp_val = globals.RecMonitor[nistr].temp_val; //analogamente prelevo il campo dal record indicizzato dall'indice istr dalla struttura globals.RecMonitor[istr] e lo memorizzo nel numero temp_val
            double ah_val = globals.RecMonitor[nistr].ah_val;
            double mr_val = globals.RecMonitor[nistr].mr_val;
            double td_val = globals.RecMonitor[nistr].td_val;
            double tw_val = globals.RecMonitor[nistr].tw_val;
            string rh_qual = globals.RecMonitor[nistr].rh_qual;
            string temp_qual = globals.RecMonitor[nistr].temp_qual;
            string ah_qual = globals.RecMonitor[nistr].ah_qual;
            string mr_qual = globals.RecMonitor[nistr].mr_qual;
            string td_qual = globals.RecMonitor[nistr].td_qual;
            string tw_qual = globals.RecMonitor[nistr].tw_qual;
            // A non-empty quality code replaces the reading in the tag and the title, and the same
            // test below keeps that sample off its curve.
            object o0 = rh_qual != "" ? (object)(rh_qual) : (object)(rh_val);
            object o1 = temp_qual != "" ? (object)(temp_qual) : (object)(temp_val);
            object o2 = ah_qual != "" ? (object)(ah_qual) : (object)(ah_val);
            object o3 = mr_qual != "" ? (object)(mr_qual) : (object)(mr_val);
            object o4 = td_qual != "" ? (object)(td_qual) : (object)(td_val);
            object o5 = tw_qual != "" ? (object)(tw_qual) : (object)(tw_val);
            // Field order is date;RH;T;AH;MR;TD;TW and the tooltip reads it by index, so a date
            // holding ';' would shift every field. TW is always written, even when the firmware
            // does not report it.
            string tag = data + ";" + (o0) + ";" + (o1) + ";" + (o2) + ";" + (o3) + ";" + (o4) + ";" + (o5); //stringa tag in cui sono poste insieme tutte le grandezze

            //aggiunta dei valori alla curve
            if (rh_qual == "")
                list0.Add(counter, rh_val, tag);//a 'list0' aggiungo in cima alla lista una coppia {'(counter,rh_val),tag} dove 'tag' è associato alla data
            if (temp_qual == "")
                list1.Add(counter, temp_val, tag);//a 'list1' aggiungo in cima alla lista una coppia {'(counter,temp_val),tag} dove 'tag' è associato alla data
            if (ah_qual == "")
                list2.Add(counter, ah_val, tag);//a 'list2' aggiungo in cima alla lista una coppia {'(counter,ah_val),tag} dove 'tag' è associato alla data
            if (mr_qual == "")
                list3.Add(counter, mr_val, tag);//a 'list3' aggiungo in cima alla lista una coppia {'(counter,mr_val),tag} dove 'tag' è associato alla data
            if (td_qual == "")
                list4.Add(counter, td_val, tag);//a 'list4' aggiungo in cima alla lista una coppia {'(counter,td_val),tag} dove 'tag' è associato alla data
            if (tw_qual == "")
                list5.Add(counter, tw_val, tag);//a 'list5' aggiungo in cima alla lista una coppia {'(counter,tw_val),tag} dove 'tag' è associato alla data
            // Only the sample with counter 0 sets the start time; if none arrives, or its date
            // does not parse, firstSampleDate stays DateTime.MinValue and the duration counts from
            // there.
            if (counter == 0)//prelevamento data del primo campione
                DateTime.TryParse(data, out firstSampleDate);
            //clacolo del tempo trascorso tra il primo e l'ultimo campione
            DateTime sampleDate = new DateTime(); //variabile per la data del campione
            // A date that does not parse leaves sampleDate at DateTime.MinValue.
            DateTime.TryParse(data, out sampleDate);
            TimeSpan duration = sampleDate.Subtract(firstSampleDate);
            //impostazione del titolo con  i valori forniti dallo strumento
            string mystring = counter.ToString() + "   " + data + "   " + duration.ToString() + "   RH= " + (o0) + "   T=  " + (o1) + "   AH= " + (o2) + "   MR= " + (o3) + "   TD= " + (o4);
            if (nFirmVer >= 207)
                mystring +=  "   TW= " + (o5);
            zg1.GraphPane.Title.Text = mystring;
            // The axis moves one unit per call, not to counter, so it keeps pace only if counter
            // grows by one per record. Example: after 1000 calls the window is 100..1000.
            zg1.GraphPane.XAxis.Scale.Min += 1; //fa si che ad ogni nuovo record aggiunto alla lista il tempo viene shiftato di un unità verso sinistra
            zg1.GraphPane.XAxis.Scale.Max += 1;
            zg1.AxisChange();
            zg1.Invalidate(); //aggiorna la figura
            // The chart stays hidden from loadValue until the first record has been plotted.
            // Mono leaves a hidden control whose window was made before its form's (ZedGraphControl
            // makes it in its constructor) outside the form: adding it again moves it in.
            if (!zg1.Visible) { Controls.Remove(zg1); Controls.Add(zg1); }
            zg1.Visible = true;
        }

        //funzione per la visualizzazione del tool tip al passaggio del mouse sul grafico
        public String zg1_PointValueEvent(ZedGraphControl sender, GraphPane pane, CurveItem curve, int iPt)//dai parametri curve e iPt ricavo le informazioni del punto selezionato
        {
            // Builds the tooltip from the point's tag, with the hovered quantity first; every
            // point added in nuovoRecord carries a tag, which the Split below relies on.
            PointPair point = curve[iPt];//prelevo il PointPair (cioè la coppia composta dai valori (x,y)=(counter,rh_val) )
            //prelevo la data associata alla coppia (counter,rh_val), la data almomento è associata alla proprietà tag del PointPair
            string[] myTag = point.Tag.ToString().Split(';');
            String res = "";
            if (!point.IsInvalid)
            {
                string grandezza = curve.Label.Text; //prelevo la label della grandezza della curva selezionata
                // Cases must match the labels given in AddCurve; any other label, or an invalid
                // point, yields an empty string.
                switch (grandezza) //a seconda della curva selezionata da base al tooltip 
                {
                    case "RH": //parte RH
                        res = myTag[0] + "\n"  //nel tooltip compare la data
                            + strRH + "  " + (myTag[1]) + "  " + um_RH + "\n\n"// nel tooltip compare l'umidità relativa
                            + strT + "  " + myTag[2] + "  " + um_T + "\n" //nel tooltip compare la temperatura
                            + strAH + "  " + (myTag[3]) + "  " + um_AH + "\n" //nel tooltip compare il parametro AH
                            + strMR + "  " + (myTag[4]) + "  " + um_MR + "\n" //nel tooltip compare il parametro MR
                            + strTD + "  " + (myTag[5]) + "  " + um_TD + "\n";//nel tooltip compare il parametro TD
                        if (nFirmVer >= 207)//se il firmware dell'apparecchio lo permette
                            res += strTW + "  " + (myTag[6]) + "  " + um_TW;//nel tooltip compare il parametro Tw
                        break; //fine parte RH
                    case "T": //parte T
                        res = myTag[0] + "\n" //nel tooltip compare la data
                            + strT + "  " + myTag[2] + "  " + um_T + "\n\n" //nel tooltip compare la temperatura
                            + strRH + "  " + myTag[1] + "  " + um_RH + "\n" //nel tooltip compare l'umidità relativa 
                            + strAH + "  " + (myTag[3]) + "  " + um_AH + "\n" //nel tooltip compare il parametro AH
                            + strMR + "  " + (myTag[4]) + "  " + um_MR + "\n" //nel tooltip compare il parametro MR
                            + strTD + "  " + (myTag[5]) + "  " + um_TD + "\n";//nel tooltip compare il parametro TD
                        if (nFirmVer >= 207)//se il firmware dell'apparecchio lo permette
                            res += strTW + "  " + (myTag[6]) + "  " + um_TW;//nel tooltip compare il parametro Tw
                        break; //fine parte T
                    case "AH": //parte AH  
                        res = myTag[0] + "\n" //nel tooltip compare la data
                            + strAH + "  " + (myTag[3]) + "  " + um_AH + "\n\n" //nel tooltip compare il parametro AH
                            + strRH + "  " + myTag[1] + "  " + um_RH + "\n" //nel tooltip compare l'umidità relativa 
                            + strT + "  " + myTag[2] + "  " + um_T + "\n" //nel tooltip compare la temperatura
                            + strMR + "  " + (myTag[4]) + "  " + um_MR + "\n" //nel tooltip compare il parametro MR
                            + strTD + "  " + (myTag[5]) + "  " + um_TD + "\n";//nel tooltip compare il parametro TD
                        if (nFirmVer >= 207)//se il firmware dell'apparecchio lo permette
                            res += strTW + "  " + (myTag[6]) + "  " + um_TW;//nel tooltip compare il parametro Tw
                        break; //fine parte AH
                    case "MR": //parte MR
                        res = myTag[0] + "\n" //nel tooltip compare la data
                            + strMR + "  " + (myTag[4]) + "  " + um_MR + "\n\n" //nel tooltip compare il parametro MR
                            + strRH + "  " + myTag[1] + "  " + um_RH + "\n" //nel tooltip compare l'umidità relativa  
                            + strT + "  " + myTag[2] + "  " + um_T + "\n" //nel tooltip compare la temperatura
                            + strAH + "  " + (myTag[3]) + "  " + um_AH + "\n" //nel tooltip compare il parametro AH
                            + strTD + "  " + (myTag[5]) + "  " + um_TD + "\n";//nel tooltip compare il parametro TD
                        if (nFirmVer >= 207)//se il firmware dell'apparecchio lo permette
                            res += strTW + "  " + (myTag[6]) + "  " + um_TW;//nel tooltip compare il parametro Tw
                        break; //fine parte MR
                    case "TD": //parte TD
                        res = myTag[0] + "\n" //nel tooltip compare la data
                            + strTD + "  " + (myTag[5]) + "  " + um_TD + "\n\n" //nel tooltip compare il parametro TD
                            + strRH + "  " + myTag[1] + "  " + um_RH + "\n" //nel tooltip compare l'umidità relativa
                            + strT + "  " + myTag[2] + "  " + um_T + "\n" //nel tooltip compare la temperatura
                            + strAH + "  " + (myTag[3]) + "  " + um_AH + "\n" //nel tooltip compare il parametro AH
                            + strMR + "  " + (myTag[4]) + "  " + um_MR + "\n";//nel tooltip compare il parametro MR
                        if (nFirmVer >= 207)//se il firmware dell'apparecchio lo permette
                            res += strTW + "  " + (myTag[6]) + "  " + um_TW;//nel tooltip compare il parametro Tw
                        break;
                    case "TW":
                        res = myTag[0] + "\n"
                            + strTW + "  " + (myTag[6]) + "  " + um_TW + "\n\n"
                            + strRH + "  " + myTag[1] + "  " + um_RH + "\n"
                            + strT + "  " + myTag[2] + "  " + um_T + "\n"
                            + strAH + "  " + (myTag[3]) + "  " + um_AH + "\n"
                            + strMR + "  " + (myTag[4]) + "  " + um_MR + "\n"
                            + strTD + "  " + (myTag[5]) + "  " + um_TD;
                        break;
                    default: //default
                        break; //fine default
                }
            }
            return res;
        }

        //converte da centigradi a fahrenheit
        private double ConvertGradiToFahrenheit(double num)
        {
            num *= 1.8;
            num += 32;
            return num;
        }

        //funzione richiamata in risposta all'evento FormClosing
        private void FormMonitor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused until globals.chiudiChildForm is true, so the close button does
            // nothing before then.
            e.Cancel = !globals.chiudiChildForm;//il form viene chiuso solo se globals.chiudiChildForm==true; 
        }

        /// <summary>
        /// Prepares the form for globals.CanaleCorrente: hides the chart, sets the caption and
        /// rebuilds the pane.
        /// </summary>
        public void loadValue() //carica i valori nella variabili
        {
            zg1.Visible = false;//siccome non era stato chiamato nuovo record, non si deve visualizzare il grafico
            nistr = globals.CanaleCorrente;
            // Three-digit zero-padded channel, e.g. 7 becomes "007".
            Addr_Str_Dec = nistr.ToString("D3");
            //finestra: canale numero modello pic-log numero seriale username
            this.Text = globals.InfoInstrument[nistr].InstrChannel + "    " + globals.InfoInstrument[nistr].InstrModel + "    " + globals.StringaTesto[219] +
                globals.InfoInstrument[nistr].InstrSN + "    " + globals.StringaTesto[220] + globals.InfoInstrument[nistr].UserID;
            settingGraphic(); //imposta tutti i campi iniziali del grafico   
        }
    }
}
