namespace Vyvojove_prostredi_FENVENO
{
    using System;
    using System.Windows.Forms;
    
    
    public class objekt10 : System.Windows.Forms.UserControl
    {

        private double TMAX = 60, TI = 22, TEMIN = 0, TW1 = 60, TW2 = 30, OF = 0, N = 3, TE = 20;
        private bool neprekresluj=false;
        private System.Windows.Forms.Timer timer1;

        public objekt10()
        {
            InitializeComponent();

            this.toolTip1.SetToolTip(this.comboBox21, "Adresa registru pro dvanáctihodinové průměrování teploty." + '\r' + '\n' + "Průměrovací Registr načítá každou půlhodinu venkovní teplotu." + '\r' + '\n' + "Její aritmetický průměr potom uloží do vztaženého registru R1-R10" + '\r' + '\n' + "Výsledné registry R1-R10 lze využít k zobrazení průměrné teploty");
            this.toolTip1.SetToolTip(this.label15, "Adresa registru pro dvanáctihodinové průměrování teploty." + '\r' + '\n' + "Průměrovací Registr načítá každou půlhodinu venkovní teplotu." + '\r' + '\n' + "Její aritmetický průměr potom uloží do vztaženého registru R1-R10" + '\r' + '\n' + "Výsledné registry R1-R10 lze využít k zobrazení průměrné teploty");
            this.toolTip1.SetToolTip(this.comboBox6, "Registr pro uložení výsledku výpočtu ekvitrmní křivky.");
            this.toolTip1.SetToolTip(this.label5, "Registr pro uložení výsledku výpočtu ekvitrmní křivky.");
            this.toolTip1.SetToolTip(this.comboBox7, "TMAX - limitní telota. Výpočet nepřesáhne tuto hodnotu.");
            this.toolTip1.SetToolTip(this.label7, "TMAX - limitní telota. Výpočet nepřesáhne tuto hodnotu.");
            this.toolTip1.SetToolTip(this.comboBox9, "TI - Nejvyšší vnitřní žádaná teplota. ");
            this.toolTip1.SetToolTip(this.label8, "TI - Nejvyšší vnitřní žádaná teplota. ");
            this.toolTip1.SetToolTip(this.comboBox10, "TOMIN - Minimální venkovní výpočtová teplota. ");
            this.toolTip1.SetToolTip(this.label9, "TOMIN - Minimální venkovní výpočtová teplota. ");
            this.toolTip1.SetToolTip(this.comboBox24, "N - Teplotní exponent soustavy " + '\r' + '\n' + "\t(izolační parametr budovy) ");
            this.toolTip1.SetToolTip(this.label20, "N - Teplotní exponent soustavy " + '\r' + '\n' + "\t(izolační parametr budovy) ");
            this.toolTip1.SetToolTip(this.comboBox25, "TW1 - Maximální teplota přívodu otopné vody. ");
            this.toolTip1.SetToolTip(this.label19, "TW1 - Maximální teplota přívodu otopné vody. ");
            this.toolTip1.SetToolTip(this.comboBox23, "TW2 -Maximální teplota zpátečky otopné vody. ");
            this.toolTip1.SetToolTip(this.label18, "TW2 -Maximální teplota zpátečky otopné vody. ");
            this.toolTip1.SetToolTip(this.comboBox22, "OF - Offset k venkovní výpočtové teplotě." + '\r' + '\n' + "\thodnota se přičte k průměrné venkovní teplotě" + '\r' + '\n' + "\ta potom se provede výpočet");
            this.toolTip1.SetToolTip(this.label17, "OF - Offset k venkovní výpočtové teplotě." + '\r' + '\n' + "\thodnota se přičte k průměrné venkovní teplotě" + '\r' + '\n' + "\ta potom se provede výpočet");
            this.toolTip1.SetToolTip(this.comboBox8, "TE - Uživatelem zvolená venkovní teplota." + '\r' + '\n' + "\tJe znázorněna červeně");
            this.toolTip1.SetToolTip(this.label6, "TE - Uživatelem zvolená venkovní teplota." + '\r' + '\n' + "\tJe znázorněna červeně");
            this.toolTip1.SetToolTip(this.tabPage2, "Popis grafu:" + '\r' + '\n' + "Černá \t- Ekvitermní teplota (maximální teplota teplonosné látky)" + '\r' + '\n' + "Zelená" + "\t- Střední teplota teplonosné látky" + '\r' + '\n' + "Modrá \t- Minimální teplota teplonosné látky" + '\r' + '\n' + "Žlutá \t- Ochlazení teplonosné látky)" + '\r' + '\n' + "Červená\t- Informativní hodnota TE a Výsledek  ");


            this.comboBox7.Items.Clear();
            this.comboBox7.Items.Add("  ---");
            this.comboBox7.SelectedIndex = 0;
            this.comboBox8.Items.Clear();
            this.comboBox8.Items.Add("  ---");
            this.comboBox8.SelectedIndex = 0;
            this.comboBox9.Items.Clear();
            this.comboBox9.Items.Add("  ---");
            this.comboBox9.SelectedIndex = 0;
            this.comboBox10.Items.Clear();
            this.comboBox10.Items.Add("  ---");
            this.comboBox10.SelectedIndex = 0;
            this.comboBox25.Items.Clear();
            this.comboBox25.Items.Add("  ---");
            this.comboBox25.SelectedIndex = 0;
            this.comboBox23.Items.Clear();
            this.comboBox23.Items.Add("  ---");
            this.comboBox23.SelectedIndex = 0;
            this.comboBox22.Items.Clear();
            this.comboBox22.Items.Add("  ---");
            this.comboBox22.SelectedIndex = 0;
            for (int i = 0; i < 655; i++)
            {
                if (i == 327)
                    this.comboBox7.Items.Add((i - 327).ToString() + " OFF ");
                if (i == 328)
                    this.comboBox7.Items.Add((i - 327).ToString() + " ON ");
                if ((i != 327) && (i != 328))
                    this.comboBox7.Items.Add((i - 327).ToString() + " ");
                if (i == 327)
                    this.comboBox8.Items.Add((i - 327).ToString() + " OFF ");
                if (i == 328)
                    this.comboBox8.Items.Add((i - 327).ToString() + " ON ");
                if ((i != 327) && (i != 328))
                    this.comboBox8.Items.Add((i - 327).ToString() + " ");
                if (i == 327)
                    this.comboBox9.Items.Add((i - 327).ToString() + " OFF ");
                if (i == 328)
                    this.comboBox9.Items.Add((i - 327).ToString() + " ON ");
                if ((i != 327) && (i != 328))
                    this.comboBox9.Items.Add((i - 327).ToString() + " ");
                if (i == 327)
                    this.comboBox10.Items.Add((i - 327).ToString() + " OFF ");
                if (i == 328)
                    this.comboBox10.Items.Add((i - 327).ToString() + " ON ");
                if ((i != 327) && (i != 328))
                    this.comboBox10.Items.Add((i - 327).ToString() + " ");
                if (i == 327)
                    this.comboBox25.Items.Add((i - 327).ToString() + " OFF ");
                if (i == 328)
                    this.comboBox25.Items.Add((i - 327).ToString() + " ON ");
                if ((i != 327) && (i != 328))
                    this.comboBox25.Items.Add((i - 327).ToString() + " ");
                if (i == 327)
                    this.comboBox23.Items.Add((i - 327).ToString() + " OFF ");
                if (i == 328)
                    this.comboBox23.Items.Add((i - 327).ToString() + " ON ");
                if ((i != 327) && (i != 328))
                    this.comboBox23.Items.Add((i - 327).ToString() + " ");
                if (i == 327)
                    this.comboBox22.Items.Add((i - 327).ToString() + " OFF ");
                if (i == 328)
                    this.comboBox22.Items.Add((i - 327).ToString() + " ON ");
                if ((i != 327) && (i != 328))
                    this.comboBox22.Items.Add((i - 327).ToString() + " ");
            }
            this.comboBox24.Items.Clear();
            for (int i = 0; i < 655; i++)
                this.comboBox24.Items.Add((1 + i / 100f).ToString() + " ");
           
            this.comboBox7.SelectedIndex = 388;
            this.comboBox9.SelectedIndex = 350;
            this.comboBox10.SelectedIndex = 328;
            this.comboBox25.SelectedIndex = 378;
            this.comboBox23.SelectedIndex = 358;
            this.comboBox22.SelectedIndex = 328;
            this.comboBox24.SelectedIndex = 200;
            this.comboBox8.SelectedIndex = 339;

            NtaOdmocnina(3, 1.1);

            tabPage2.Paint += new System.Windows.Forms.PaintEventHandler(this.tabPage2_Paint);


            this.timer1.Enabled = true;
        }


        private void TabPage1Click(object sender, System.EventArgs e)
        {
        }
     
        void Timer1Tick(object sender, System.EventArgs e)
        {
            if (promene.obekty.prekreslovaniobektu != 10)
            {
                timer1.Stop();
                timer1.Dispose();
                this.Dispose();
                return;
            }



            if ((promene.obekty.prepoctiobekty10 == true) && (this.textBox1.Text == "abc"))
            {
                this.prekresliTOMAX1();
                this.prekresliTO1();
                this.prekresliTZ1();
                this.prekresliADR1();
                this.prekresliADRR();
                this.prekresliK1();
                this.prekresliTOMIN();
                this.prekresliTW1();
                this.prekresliTW2();
                this.prekresliOF();
                promene.obekty.prepoctiobekty10 = false;
            }
        }

        private void tabPage2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            int sirka, vyska, X0, Y0, yrozsah, xrozsah;
            double PromenlivaI, PromenlivaX = 0, PromenlivaXY, PromenlivaY = 0;
            base.OnPaint(e);
            System.Drawing.Graphics graph = e.Graphics;
            System.Drawing.Font myFont = new System.Drawing.Font("Microsoft Sans Serif", 6);
            System.Drawing.SolidBrush myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.Blue, 1);
            System.Drawing.Pen myPen1 = new System.Drawing.Pen(System.Drawing.Color.Silver, 1);
            System.Drawing.Pen myPen2 = new System.Drawing.Pen(System.Drawing.Color.Red, 1);
            System.Drawing.Pen myPen3 = new System.Drawing.Pen(System.Drawing.Color.Green, 1);
            System.Drawing.Pen PenBold = new System.Drawing.Pen(System.Drawing.Color.Black, 3);
            System.Drawing.Pen myPen5 = new System.Drawing.Pen(System.Drawing.Color.Yellow, 2);
            sirka = 550;
            vyska = 380;
            X0 = 20;
            Y0 = 65;
            yrozsah = 10;
            xrozsah = 20;
            for (int i = 0; i < yrozsah + 1; i++)
            {
                graph.DrawLine(myPen1, X0, Y0 + i * (vyska) / yrozsah, X0 + sirka, Y0 + i * (vyska) / yrozsah);
                System.Drawing.PointF point = new System.Drawing.PointF(3, Y0 + i * (vyska) / yrozsah - 3);
                graph.DrawString((TMAX - i * TMAX / yrozsah).ToString(), myFont, myBrush, point);
            }
            for (int i = 0; i < xrozsah + 1; i++)
            {
                graph.DrawLine(myPen1, X0 + i * sirka / xrozsah, Y0, X0 + i * sirka / xrozsah, Y0 + vyska);
                System.Drawing.PointF point = new System.Drawing.PointF(X0 + i * sirka / xrozsah - 3, Y0 + vyska + 8);
                graph.DrawString((TEMIN - 1 + i * (TI - TEMIN + 2) / xrozsah).ToString(), myFont, myBrush, point);
            }
          
            PromenlivaI = 0;
            PromenlivaX = 0;
            PromenlivaXY = 0;
            PromenlivaY = 0;
            for (int i = 0; i < 41; i++)
            {
                PromenlivaY = ((TEMIN - 1 + i * (TI - TEMIN + 2) / 40 - TI) / (TEMIN - TI));
                PromenlivaI = TI + OF + (TW1 - TI) * NtaOdmocnina(PromenlivaY, N);
                if (i == 40)
                    PromenlivaI = 0;
                if (PromenlivaI > TMAX)
                    PromenlivaI = TMAX;
                if (PromenlivaXY > TMAX)
                    PromenlivaXY = TMAX;
                if (PromenlivaXY != 0)
                    graph.DrawLine(PenBold, (float)(X0 + (i - 1) * sirka / 40d), (float)(Y0 + vyska - PromenlivaXY * (float)vyska / (float)TMAX), (float)(X0 + i * sirka / 40d), Y0 + vyska - (float)PromenlivaI * (float)vyska / (float)TMAX);
                PromenlivaXY = PromenlivaI;
                PromenlivaX = ((TW1 - TI) * PromenlivaY);

                if (PromenlivaXY != 0)
                    graph.DrawLine(myPen5, (float)(X0 + i * sirka / 40d), (float)(Y0 + vyska - PromenlivaXY * (float)vyska / (float)TMAX), (float)(X0 + i * sirka / 40d), Y0 + vyska - (float)(PromenlivaI - PromenlivaX) * (float)vyska / (float)TMAX);
                PromenlivaXY = PromenlivaI;
            }
            PromenlivaXY = 0;
            for (int i = 0; i < 41; i++)
            {
                PromenlivaY = ((TEMIN - 1 + i * (TI - TEMIN + 2) / 40 - TI) / (TEMIN - TI));
                PromenlivaI = TI + OF + ((TW1 + TW2) / 2 - TI) * NtaOdmocnina(PromenlivaY, N);
                if (i == 40)
                    PromenlivaI = 0;
                if (PromenlivaI > TMAX)
                    PromenlivaI = TMAX;
                if (PromenlivaXY > TMAX)
                    PromenlivaXY = TMAX;
                if (PromenlivaXY != 0)
                    graph.DrawLine(myPen3, (float)(X0 + (i - 1) * sirka / 40d), (float)(Y0 + vyska - PromenlivaXY * (float)vyska / (float)TMAX), (float)(X0 + i * sirka / 40d), Y0 + vyska - (float)PromenlivaI * (float)vyska / (float)TMAX);
                PromenlivaXY = PromenlivaI;
            }
            PromenlivaXY = 0;
            for (int i = 0; i < 41; i++)
            {
                PromenlivaY = ((TEMIN - 1 + i * (TI - TEMIN + 2) / 40 - TI) / (TEMIN - TI));
                PromenlivaI = TI + OF + (TW2 - TI) * NtaOdmocnina(PromenlivaY, N);
                if (i == 40)
                    PromenlivaI = 0;
                if (PromenlivaI > TMAX)
                    PromenlivaI = TMAX;
                if (PromenlivaXY > TMAX)
                    PromenlivaXY = TMAX;
                if (PromenlivaXY != 0)
                    graph.DrawLine(myPen, (float)(X0 + (i - 1) * sirka / 40d), (float)(Y0 + vyska - PromenlivaXY * (float)vyska / (float)TMAX), (float)(X0 + i * sirka / 40d), Y0 + vyska - (float)PromenlivaI * (float)vyska / (float)TMAX);
                PromenlivaXY = PromenlivaI;
            }
           




            float PromenlivaYi;

            PromenlivaYi = ((float)TE - (float)TI) / ((float)TEMIN - (float)TI);

            PromenlivaI = TI + OF + (TW1 - TI) * NtaOdmocnina(PromenlivaYi, N);

            if (TE >= TI) PromenlivaI = TI;
            if (PromenlivaI > TMAX)
                PromenlivaI = TMAX;
           
            graph.DrawLine(myPen2, X0, (float)(Y0 + vyska - PromenlivaI * (float)vyska / (float)TMAX), (float)(X0 + ((float)TE + 1 - TEMIN) * sirka / (TI - TEMIN + 2)), (float)(Y0 + vyska - PromenlivaI * (float)vyska / (float)TMAX));
            graph.DrawLine(myPen2, (float)(X0 + (TE + 1 - TEMIN) * sirka / (TI - TEMIN + 2)), (float)(Y0 + vyska - PromenlivaI * (float)vyska / (float)TMAX), (float)(X0 + (TE + 1 - TEMIN) * sirka / (TI - TEMIN + 2)), Y0 + vyska);
            textBox2.Text = PromenlivaI.ToString() + "°C";
            myFont.Dispose(); myBrush.Dispose(); PenBold.Dispose();
            myPen.Dispose(); myPen1.Dispose(); myPen2.Dispose(); myPen3.Dispose(); myPen5.Dispose();
        }
        internal static double NtaOdmocnina(double x, double n)
        {
            double mocnina = 0;
            double vypocet;
            double vypomoc1 = x;
            double vypomoc2 = 0;
            if (x < 1)
                vypomoc1 = 1;
            mocnina = (x / 2);
            for (int i = 0; i < 20; i++)
            {
                vypocet = Math.Pow(mocnina, n);
                if (vypocet > x)
                {
                    vypomoc1 = mocnina;
                    mocnina = (mocnina - vypomoc2) / 2 + vypomoc2;
                }
                if (vypocet < x)
                {
                    vypomoc2 = mocnina;
                    mocnina = (vypomoc1 - mocnina) / 2 + mocnina;
                }
                if (vypocet == x)
                    break;
            }
            return (mocnina);
        }

        public int vratcislo(string ss)
        {
            char[] charArr = ss.ToCharArray();
            int pocetmocnin = 0;
            for (int i = 0; i < charArr.Length; i++)
            {
                if (charArr[i] != ' ')
                {
                    pocetmocnin++;
                    continue;
                }
                break;
            }
            int vysledek = 0;
            if (pocetmocnin != 0)
                vysledek = Convert.ToInt32(ss.Remove(pocetmocnin));
            return vysledek;
        }

      

        private void ComboBox1SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;
                if (neprekresluj == false)
                {
                    neprekresluj = true;
                    switch (this.comboBox1.SelectedIndex)
                    {
                        case 0:
                            this.comboBox2.Items.Clear();
                            this.comboBox2.Items.Add("  ---");
                            this.comboBox2.SelectedIndex = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = 0;
                            break;
                        case 1:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = 64;
                            this.comboBox2.Items.Clear();
                            this.comboBox2.Items.Add("  ---");
                            this.comboBox2.SelectedIndex = 0;
                            for (int i = 0; i < 655; i++)
                            {
                                if (i == 327)
                                    this.comboBox2.Items.Add((i - 327).ToString() + " OFF ");
                                if (i == 328)
                                    this.comboBox2.Items.Add((i - 327).ToString() + " ON ");
                                if ((i != 327) && (i != 328))
                                    this.comboBox2.Items.Add((i - 327).ToString() + " ");
                            }
                            break;
                        case 2:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = 128;
                            this.comboBox2.Items.Clear();
                            this.comboBox2.Items.Add("  ---");
                            this.comboBox2.SelectedIndex = 0;
                            for (int i = 0; i < 256; i++)
                            {
                                if ((i > 0) && (i < 83) && (promene.data.vstupy_konfigurace[i] != 0))
                                    this.comboBox2.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
                                if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i - 83] != 0))
                                    this.comboBox2.Items.Add(i.ToString() + " OUT" + (i - 82).ToString() + " " + promene.data.nazev[i]);
                                if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))
                                    this.comboBox2.Items.Add(i.ToString() + " R" + (i - 141).ToString() + " " + promene.data.nazev[i]);
                            }
                            break;
                        case 3:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = 192;
                            this.comboBox2.Items.Clear();
                            this.comboBox2.Items.Add("  ---");
                            this.comboBox2.SelectedIndex = 0;
                            for (int i = 0; i < 200; i++)
                            {
                                if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
                                {
                                    this.comboBox2.Items.Add((i + 1).ToString() + " " + promene.menuprvky.prvky[i]);
                                }
                            }
                            break;
                    }
                    neprekresluj = false;
                }
            }

        }
        private void ComboBox2SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;
                if (neprekresluj == false)
                {
                    neprekresluj = true;
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 192) == 64)
                    {
                        int vysledek = 0;
                        vysledek = this.comboBox2.SelectedIndex;
                        this.comboBox7.SelectedIndex = this.comboBox2.SelectedIndex;
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = (byte)(vysledek & 0xFF);
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = (byte)(64 | ((vysledek & 0xFF00) >> 8));
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 192) == 128)
                    {

                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = (byte)vratcislo(this.comboBox2.Text);
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 192) == 192)
                    {
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = (byte)vratcislo(this.comboBox2.Text);
                    }
                    neprekresluj = false;
                }
            }
        }

      

        private void prekresliTOMAX1()
        {
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 192) == 0)
            {
                this.comboBox1.SelectedIndex = 0;
                this.comboBox2.Items.Clear();
                this.comboBox2.Items.Add("  ---");
                this.comboBox2.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 192) == 64)
            {
                this.comboBox1.SelectedIndex = 1;
                this.comboBox2.Items.Clear();
                this.comboBox2.Items.Add("  ---");
                this.comboBox2.SelectedIndex = 0;
                for (int i = 0; i < 655; i++)
                {
                    if (i == 327)
                        this.comboBox2.Items.Add((i - 327).ToString() + " OFF ");
                    if (i == 328)
                        this.comboBox2.Items.Add((i - 327).ToString() + " ON ");
                    if ((i != 327) && (i != 328))
                        this.comboBox2.Items.Add((i - 327).ToString() + " ");
                }
                this.comboBox2.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 3) << 8);
                this.comboBox7.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 3) << 8);
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 192) == 128)
            {
                this.comboBox1.SelectedIndex = 2;
                this.comboBox2.Items.Clear();
                this.comboBox2.Items.Add("  ---");
                this.comboBox2.SelectedIndex = 0;
                for (int i = 0; i < 256; i++)
                {
                    if ((i > 0) && (i < 83) && (promene.data.vstupy_konfigurace[i] != 0))
                        this.comboBox2.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
                    if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i - 83] != 0))
                        this.comboBox2.Items.Add(i.ToString() + " OUT" + (i - 82).ToString() + " " + promene.data.nazev[i]);
                    if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))
                        this.comboBox2.Items.Add(i.ToString() + " R" + (i - 141).ToString() + " " + promene.data.nazev[i]);
                }
                this.comboBox2.SelectedIndex = this.comboBox2.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 192) == 192)
            {
                this.comboBox1.SelectedIndex = 3;
                this.comboBox2.Items.Clear();
                this.comboBox2.Items.Add("  ---");
                this.comboBox2.SelectedIndex = 0;
                for (int i = 0; i < 200; i++)
                {
                    if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
                    {
                        this.comboBox2.Items.Add((i + 1).ToString() + " " + promene.menuprvky.prvky[i]);
                    }
                }
                this.comboBox2.SelectedIndex = this.comboBox2.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0].ToString() + " ");
            }
        }
        private void ComboBox12SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;
                if (neprekresluj == false)
                {
                    neprekresluj = true;
                    switch (this.comboBox12.SelectedIndex)
                    {
                        case 0:
                            this.comboBox13.Items.Clear();
                            this.comboBox13.Items.Add("  ---");
                            this.comboBox13.SelectedIndex = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = 0;
                            break;
                        case 1:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = 64;
                            this.comboBox13.Items.Clear();
                            this.comboBox13.Items.Add("  ---");
                            this.comboBox13.SelectedIndex = 0;
                            for (int i = 0; i < 655; i++)
                            {
                                if (i == 327)
                                    this.comboBox13.Items.Add((i - 327).ToString() + " OFF ");
                                if (i == 328)
                                    this.comboBox13.Items.Add((i - 327).ToString() + " ON ");
                                if ((i != 327) && (i != 328))
                                    this.comboBox13.Items.Add((i - 327).ToString() + " ");
                            }
                            break;
                        case 2:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = 128;
                            this.comboBox13.Items.Clear();
                            this.comboBox13.Items.Add("  ---");
                            this.comboBox13.SelectedIndex = 0;
                            for (int i = 0; i < 256; i++)
                            {
                                if ((i > 0) && (i < 83) && (promene.data.vstupy_konfigurace[i] != 0))
                                    this.comboBox13.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
                                if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i - 83] != 0))
                                    this.comboBox13.Items.Add(i.ToString() + " OUT" + (i - 82).ToString() + " " + promene.data.nazev[i]);
                                if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))
                                    this.comboBox13.Items.Add(i.ToString() + " R" + (i - 141).ToString() + " " + promene.data.nazev[i]);
                            }
                            break;
                        case 3:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = 192;
                            this.comboBox13.Items.Clear();
                            this.comboBox13.Items.Add("  ---");
                            this.comboBox13.SelectedIndex = 0;
                            for (int i = 0; i < 200; i++)
                            {
                                if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
                                {
                                    this.comboBox13.Items.Add((i + 1).ToString() + " " + promene.menuprvky.prvky[i]);
                                }
                            }
                            break;
                    }
                    neprekresluj = false;
                }
            }
        }
        private void ComboBox13SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;
                if (neprekresluj == false)
                {
                    neprekresluj = true;
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 192) == 64)
                    {
                        int vysledek = 0;
                        vysledek = this.comboBox13.SelectedIndex;
                        this.comboBox8.SelectedIndex = this.comboBox13.SelectedIndex;
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = (byte)(vysledek & 0xFF);
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = (byte)(64 | ((vysledek & 0xFF00) >> 8));
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 192) == 128)
                    {

                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = (byte)vratcislo(this.comboBox13.Text);
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 192) == 192)
                    {
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = (byte)vratcislo(this.comboBox13.Text);
                    }
                    neprekresluj = false;
                }
            }
        }

        private void prekresliTO1()
        {
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 192) == 0)
            {
                this.comboBox12.SelectedIndex = 0;
                this.comboBox13.Items.Clear();
                this.comboBox13.Items.Add("  ---");
                this.comboBox13.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 192) == 64)
            {
                this.comboBox12.SelectedIndex = 1;
                this.comboBox13.Items.Clear();
                this.comboBox13.Items.Add("  ---");
                this.comboBox13.SelectedIndex = 0;
                for (int i = 0; i < 655; i++)
                {
                    if (i == 327)
                        this.comboBox13.Items.Add((i - 327).ToString() + " OFF ");
                    if (i == 328)
                        this.comboBox13.Items.Add((i - 327).ToString() + " ON ");
                    if ((i != 327) && (i != 328))
                        this.comboBox13.Items.Add((i - 327).ToString() + " ");
                }
                this.comboBox13.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 3) << 8);
                this.comboBox8.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 3) << 8);
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 192) == 128)
            {
                this.comboBox12.SelectedIndex = 2;
                this.comboBox13.Items.Clear();
                this.comboBox13.Items.Add("  ---");
                this.comboBox13.SelectedIndex = 0;
                for (int i = 0; i < 256; i++)
                {
                    if ((i > 0) && (i < 83) && (promene.data.vstupy_konfigurace[i] != 0))
                        this.comboBox13.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
                    if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i - 83] != 0))
                        this.comboBox13.Items.Add(i.ToString() + " OUT" + (i - 82).ToString() + " " + promene.data.nazev[i]);
                    if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))
                        this.comboBox13.Items.Add(i.ToString() + " R" + (i - 141).ToString() + " " + promene.data.nazev[i]);
                }
                this.comboBox13.SelectedIndex = this.comboBox13.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 192) == 192)
            {
                this.comboBox12.SelectedIndex = 3;
                this.comboBox13.Items.Clear();
                this.comboBox13.Items.Add("  ---");
                this.comboBox13.SelectedIndex = 0;
                for (int i = 0; i < 200; i++)
                {
                    if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
                    {
                        this.comboBox13.Items.Add((i + 1).ToString() + " " + promene.menuprvky.prvky[i]);
                    }
                }
                this.comboBox13.SelectedIndex = this.comboBox13.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2].ToString() + " ");
            }
        }

        private void ComboBox3SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;
                if (neprekresluj == false)
                {
                    neprekresluj = true;
                    switch (this.comboBox3.SelectedIndex)
                    {
                        case 0:
                            this.comboBox4.Items.Clear();
                            this.comboBox4.Items.Add("  ---");
                            this.comboBox4.SelectedIndex = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = 0;
                            break;
                        case 1:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = 64;
                            this.comboBox4.Items.Clear();
                            this.comboBox4.Items.Add("  ---");
                            this.comboBox4.SelectedIndex = 0;
                            for (int i = 0; i < 655; i++)
                            {
                                if (i == 327)
                                    this.comboBox4.Items.Add((i - 327).ToString() + " OFF ");
                                if (i == 328)
                                    this.comboBox4.Items.Add((i - 327).ToString() + " ON ");
                                if ((i != 327) && (i != 328))
                                    this.comboBox4.Items.Add((i - 327).ToString() + " ");
                            }
                            break;
                        case 2:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = 160;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = 0;
                            this.comboBox4.Items.Clear();
                            this.comboBox4.Items.Add("  ---");
                            this.comboBox4.SelectedIndex = 0;
                            for (int i = 0; i < 256; i++)
                            {
                                if ((i > 0) && (i < 83) && (promene.data.vstupy_konfigurace[i] != 0))
                                    this.comboBox4.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
                                if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i - 83] != 0))
                                    this.comboBox4.Items.Add(i.ToString() + " OUT" + (i - 82).ToString() + " " + promene.data.nazev[i]);
                                if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))
                                    this.comboBox4.Items.Add(i.ToString() + " R" + (i - 141).ToString() + " " + promene.data.nazev[i]);
                            }
                            break;
                        case 3:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = 192;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = 0;
                            this.comboBox4.Items.Clear();
                            this.comboBox4.Items.Add("  ---");
                            this.comboBox4.SelectedIndex = 0;
                            for (int i = 0; i < 200; i++)
                            {
                                if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
                                {
                                    this.comboBox4.Items.Add((i + 1).ToString() + " " + promene.menuprvky.prvky[i]);
                                }
                            }
                            break;
                        case 4:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = 224;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = 0;
                            this.comboBox4.Items.Clear();
                            this.comboBox4.Items.Add("  ---");
                            this.comboBox4.SelectedIndex = 0;
                            for (int i = 0; i < 200; i++)
                            {
                                if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
                                {
                                    this.comboBox4.Items.Add((i + 1).ToString() + " " + promene.menuprvky.prvky[i]);
                                }
                            }
                            break;
                    }
                    neprekresluj = false;
                }
            }
        }
        private void ComboBox4SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;
                if (neprekresluj == false)
                {
                    neprekresluj = true;
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 192) == 64)
                    {
                        int vysledek = 0;
                        vysledek = this.comboBox4.SelectedIndex;
                        this.comboBox9.SelectedIndex = this.comboBox4.SelectedIndex;
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = (byte)(vysledek & 0xFF);
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = (byte)(64 | ((vysledek & 0xFF00) >> 8));
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 192) == 128)
                    {

                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = (byte)vratcislo(this.comboBox4.Text);
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 192) == 192)
                    {
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = (byte)vratcislo(this.comboBox4.Text);
                    }
                    neprekresluj = false;
                }
            }
        }

        private void prekresliTZ1()
        {
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 192) == 0)
            {
                this.comboBox3.SelectedIndex = 0;
                this.comboBox4.Items.Clear();
                this.comboBox4.Items.Add("  ---");
                this.comboBox4.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 192) == 64)
            {
                this.comboBox3.SelectedIndex = 1;
                this.comboBox4.Items.Clear();
                this.comboBox4.Items.Add("  ---");
                this.comboBox4.SelectedIndex = 0;
                for (int i = 0; i < 655; i++)
                {
                    if (i == 327)
                        this.comboBox4.Items.Add((i - 327).ToString() + " OFF ");
                    if (i == 328)
                        this.comboBox4.Items.Add((i - 327).ToString() + " ON ");
                    if ((i != 327) && (i != 328))
                        this.comboBox4.Items.Add((i - 327).ToString() + " ");
                }
                this.comboBox4.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 3) << 8);
                this.comboBox9.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 3) << 8);
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 192) == 128)
            {
                this.comboBox3.SelectedIndex = 2;
                this.comboBox4.Items.Clear();
                this.comboBox4.Items.Add("  ---");
                this.comboBox4.SelectedIndex = 0;
                for (int i = 0; i < 256; i++)
                {
                    if ((i > 0) && (i < 83) && (promene.data.vstupy_konfigurace[i] != 0))
                        this.comboBox4.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
                    if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i - 83] != 0))
                        this.comboBox4.Items.Add(i.ToString() + " OUT" + (i - 82).ToString() + " " + promene.data.nazev[i]);
                    if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))
                        this.comboBox4.Items.Add(i.ToString() + " R" + (i - 141).ToString() + " " + promene.data.nazev[i]);
                }
                this.comboBox4.SelectedIndex = this.comboBox4.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 192) == 192)
            {
                this.comboBox3.SelectedIndex = 3;
                this.comboBox4.Items.Clear();
                this.comboBox4.Items.Add("  ---");
                this.comboBox4.SelectedIndex = 0;
                for (int i = 0; i < 200; i++)
                {
                    if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
                    {
                        this.comboBox4.Items.Add((i + 1).ToString() + " " + promene.menuprvky.prvky[i]);
                    }
                }
                this.comboBox4.SelectedIndex = this.comboBox4.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4].ToString() + " ");
            }
        }



        private void ComboBox6SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;

                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] = (byte)vratcislo(this.comboBox6.Text);
            }
        }

        private void prekresliADR1()
        {
            this.comboBox6.Items.Clear();
            this.comboBox6.Items.Add("  ---");
            this.comboBox6.SelectedIndex = 0;
            for (int i = 0; i < 256; i++)
            {
                if ((i > 0) && (i < 83) && (promene.data.vstupy_konfigurace[i] != 0))
                    this.comboBox6.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
                if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i - 83] != 0))
                    this.comboBox6.Items.Add(i.ToString() + " OUT" + (i - 82).ToString() + " " + promene.data.nazev[i]);
                if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))
                    this.comboBox6.Items.Add(i.ToString() + " R" + (i - 141).ToString() + " " + promene.data.nazev[i]);
            }
            this.comboBox6.SelectedIndex = this.comboBox6.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7].ToString() + " ");
        }

        private void ComboBox21SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;

                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] = (byte)vratcislo(this.comboBox21.Text);
            }
        }

        private void prekresliADRR()
        {
            this.comboBox21.Items.Clear();
            this.comboBox21.Items.Add("  ---");
            this.comboBox21.SelectedIndex = 0;
            for (int i = 0; i < 10; i++)
            {
                this.comboBox21.Items.Add((i + 1).ToString() + " Prumer");
            }
            if (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] > 10) promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] = 10;
            this.comboBox21.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8];
        }


        private void ComboBox14SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;
                if (neprekresluj == false)
                {
                    neprekresluj = true;
                    switch (this.comboBox14.SelectedIndex)
                    {
                        case 0:
                            this.comboBox11.Items.Clear();
                            this.comboBox11.Items.Add("  ---");
                            this.comboBox11.SelectedIndex = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = 0;
                            break;
                        case 1:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = 64;
                            this.comboBox11.Items.Clear();
                            this.comboBox11.Items.Add("  ---");
                            this.comboBox11.SelectedIndex = 0;
                            for (int i = 0; i < 655; i++)
                            {
                                if (i == 327)
                                    this.comboBox11.Items.Add((i - 327).ToString() + " OFF ");
                                if (i == 328)
                                    this.comboBox11.Items.Add((i - 327).ToString() + " ON ");
                                if ((i != 327) && (i != 328))
                                    this.comboBox11.Items.Add((i - 327).ToString() + " ");
                            }
                            break;
                        case 2:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = 128;
                            this.comboBox11.Items.Clear();
                            this.comboBox11.Items.Add("  ---");
                            this.comboBox11.SelectedIndex = 0;
                            for (int i = 0; i < 256; i++)
                            {
                                if ((i > 0) && (i < 83) && (promene.data.vstupy_konfigurace[i] != 0))
                                    this.comboBox11.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
                                if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i - 83] != 0))
                                    this.comboBox11.Items.Add(i.ToString() + " OUT" + (i - 82).ToString() + " " + promene.data.nazev[i]);
                                if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))
                                    this.comboBox11.Items.Add(i.ToString() + " R" + (i - 141).ToString() + " " + promene.data.nazev[i]);
                            }
                            break;
                        case 3:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = 192;
                            this.comboBox11.Items.Clear();
                            this.comboBox11.Items.Add("  ---");
                            this.comboBox11.SelectedIndex = 0;
                            for (int i = 0; i < 200; i++)
                            {
                                if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
                                {
                                    this.comboBox11.Items.Add((i + 1).ToString() + " " + promene.menuprvky.prvky[i]);
                                }
                            }
                            break;
                    }
                    neprekresluj = false;
                }


            }
        }
        private void ComboBox11SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;
                if (neprekresluj == false)
                {
                    neprekresluj = true;
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] & 192) == 64)
                    {
                        int vysledek = 0;
                        vysledek = this.comboBox11.SelectedIndex;
                        this.comboBox10.SelectedIndex = this.comboBox11.SelectedIndex;
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = (byte)(vysledek & 0xFF);
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = (byte)(64 | ((vysledek & 0xFF00) >> 8));
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] & 192) == 128)
                    {

                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = (byte)vratcislo(this.comboBox11.Text);
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] & 192) == 192)
                    {
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = (byte)vratcislo(this.comboBox11.Text);
                    }
                    neprekresluj = false;
                }
            }
        }

        private void prekresliTOMIN()
        {
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] & 192) == 0)
            {
                this.comboBox14.SelectedIndex = 0;
                this.comboBox11.Items.Clear();
                this.comboBox11.Items.Add("  ---");
                this.comboBox11.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] & 192) == 64)
            {
                this.comboBox14.SelectedIndex = 1;
                this.comboBox11.Items.Clear();
                this.comboBox11.Items.Add("  ---");
                this.comboBox11.SelectedIndex = 0;
                for (int i = 0; i < 655; i++)
                {
                    if (i == 327)
                        this.comboBox11.Items.Add((i - 327).ToString() + " OFF ");
                    if (i == 328)
                        this.comboBox11.Items.Add((i - 327).ToString() + " ON ");
                    if ((i != 327) && (i != 328))
                        this.comboBox11.Items.Add((i - 327).ToString() + " ");
                }
                this.comboBox11.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] & 3) << 8);
                this.comboBox10.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] & 3) << 8);
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] & 192) == 128)
            {
                this.comboBox14.SelectedIndex = 2;
                this.comboBox11.Items.Clear();
                this.comboBox11.Items.Add("  ---");
                this.comboBox11.SelectedIndex = 0;
                for (int i = 0; i < 256; i++)
                {
                    if ((i > 0) && (i < 83) && (promene.data.vstupy_konfigurace[i] != 0))
                        this.comboBox11.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
                    if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i - 83] != 0))
                        this.comboBox11.Items.Add(i.ToString() + " OUT" + (i - 82).ToString() + " " + promene.data.nazev[i]);
                    if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))
                        this.comboBox11.Items.Add(i.ToString() + " R" + (i - 141).ToString() + " " + promene.data.nazev[i]);
                }
                this.comboBox11.SelectedIndex = this.comboBox11.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] & 192) == 192)
            {
                this.comboBox14.SelectedIndex = 3;
                this.comboBox11.Items.Clear();
                this.comboBox11.Items.Add("  ---");
                this.comboBox11.SelectedIndex = 0;
                for (int i = 0; i < 200; i++)
                {
                    if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
                    {
                        this.comboBox11.Items.Add((i + 1).ToString() + " " + promene.menuprvky.prvky[i]);
                    }
                }
                this.comboBox11.SelectedIndex = this.comboBox11.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9].ToString() + " ");
            }
        }

        private void ComboBox16SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;
                if (neprekresluj == false)
                {
                    neprekresluj = true;
                    switch (this.comboBox16.SelectedIndex)
                    {
                        case 0:
                            this.comboBox15.Items.Clear();
                            this.comboBox15.Items.Add("  ---");
                            this.comboBox15.SelectedIndex = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = 0;
                            break;
                        case 1:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = 64;
                            this.comboBox15.Items.Clear();
                            this.comboBox15.Items.Add("  ---");
                            this.comboBox15.SelectedIndex = 0;
                            for (int i = 0; i < 655; i++)
                            {
                                if (i == 327)
                                    this.comboBox15.Items.Add((i - 327).ToString() + " OFF ");
                                if (i == 328)
                                    this.comboBox15.Items.Add((i - 327).ToString() + " ON ");
                                if ((i != 327) && (i != 328))
                                    this.comboBox15.Items.Add((i - 327).ToString() + " ");
                            }
                            break;
                        case 2:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = 128;
                            this.comboBox15.Items.Clear();
                            this.comboBox15.Items.Add("  ---");
                            this.comboBox15.SelectedIndex = 0;
                            for (int i = 0; i < 256; i++)
                            {
                                if ((i > 0) && (i < 83) && (promene.data.vstupy_konfigurace[i] != 0))
                                    this.comboBox15.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
                                if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i - 83] != 0))
                                    this.comboBox15.Items.Add(i.ToString() + " OUT" + (i - 82).ToString() + " " + promene.data.nazev[i]);
                                if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))
                                    this.comboBox15.Items.Add(i.ToString() + " R" + (i - 141).ToString() + " " + promene.data.nazev[i]);
                            }
                            break;
                        case 3:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = 192;
                            this.comboBox15.Items.Clear();
                            this.comboBox15.Items.Add("  ---");
                            this.comboBox15.SelectedIndex = 0;
                            for (int i = 0; i < 200; i++)
                            {
                                if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
                                {
                                    this.comboBox15.Items.Add((i + 1).ToString() + " " + promene.menuprvky.prvky[i]);
                                }
                            }
                            break;
                    }
                    neprekresluj = false;
                }
            }
        }
        private void ComboBox15SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;
                if (neprekresluj == false)
                {
                    neprekresluj = true;
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] & 192) == 64)
                    {
                        int vysledek = 0;
                        vysledek = this.comboBox15.SelectedIndex;
                        this.comboBox25.SelectedIndex = this.comboBox15.SelectedIndex;
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = (byte)(vysledek & 0xFF);
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = (byte)(64 | ((vysledek & 0xFF00) >> 8));
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] & 192) == 128)
                    {

                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = (byte)vratcislo(this.comboBox15.Text);
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] & 192) == 192)
                    {
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = (byte)vratcislo(this.comboBox15.Text);
                    }
                    neprekresluj = false;
                }
            }
        }

        private void prekresliTW1()
        {
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] & 192) == 0)
            {
                this.comboBox16.SelectedIndex = 0;
                this.comboBox15.Items.Clear();
                this.comboBox15.Items.Add("  ---");
                this.comboBox15.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] & 192) == 64)
            {
                this.comboBox16.SelectedIndex = 1;
                this.comboBox15.Items.Clear();
                this.comboBox15.Items.Add("  ---");
                this.comboBox15.SelectedIndex = 0;
                for (int i = 0; i < 655; i++)
                {
                    if (i == 327)
                        this.comboBox15.Items.Add((i - 327).ToString() + " OFF ");
                    if (i == 328)
                        this.comboBox15.Items.Add((i - 327).ToString() + " ON ");
                    if ((i != 327) && (i != 328))
                        this.comboBox15.Items.Add((i - 327).ToString() + " ");
                }
                this.comboBox15.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] & 3) << 8);
                this.comboBox25.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] & 3) << 8);
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] & 192) == 128)
            {
                this.comboBox16.SelectedIndex = 2;
                this.comboBox15.Items.Clear();
                this.comboBox15.Items.Add("  ---");
                this.comboBox15.SelectedIndex = 0;
                for (int i = 0; i < 256; i++)
                {
                    if ((i > 0) && (i < 83) && (promene.data.vstupy_konfigurace[i] != 0))
                        this.comboBox15.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
                    if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i - 83] != 0))
                        this.comboBox15.Items.Add(i.ToString() + " OUT" + (i - 82).ToString() + " " + promene.data.nazev[i]);
                    if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))
                        this.comboBox15.Items.Add(i.ToString() + " R" + (i - 141).ToString() + " " + promene.data.nazev[i]);
                }
                this.comboBox15.SelectedIndex = this.comboBox15.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] & 192) == 192)
            {
                this.comboBox16.SelectedIndex = 3;
                this.comboBox15.Items.Clear();
                this.comboBox15.Items.Add("  ---");
                this.comboBox15.SelectedIndex = 0;
                for (int i = 0; i < 200; i++)
                {
                    if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
                    {
                        this.comboBox15.Items.Add((i + 1).ToString() + " " + promene.menuprvky.prvky[i]);
                    }
                }
                this.comboBox15.SelectedIndex = this.comboBox15.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11].ToString() + " ");
            }
        }
        private void ComboBox18SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;
                if (neprekresluj == false)
                {
                    neprekresluj = true;
                    switch (this.comboBox18.SelectedIndex)
                    {
                        case 0:
                            this.comboBox17.Items.Clear();
                            this.comboBox17.Items.Add("  ---");
                            this.comboBox17.SelectedIndex = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = 0;
                            break;
                        case 1:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = 64;
                            this.comboBox17.Items.Clear();
                            this.comboBox17.Items.Add("  ---");
                            this.comboBox17.SelectedIndex = 0;
                            for (int i = 0; i < 655; i++)
                            {
                                if (i == 327)
                                    this.comboBox17.Items.Add((i - 327).ToString() + " OFF ");
                                if (i == 328)
                                    this.comboBox17.Items.Add((i - 327).ToString() + " ON ");
                                if ((i != 327) && (i != 328))
                                    this.comboBox17.Items.Add((i - 327).ToString() + " ");
                            }
                            break;
                        case 2:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = 128;
                            this.comboBox17.Items.Clear();
                            this.comboBox17.Items.Add("  ---");
                            this.comboBox17.SelectedIndex = 0;
                            for (int i = 0; i < 256; i++)
                            {
                                if ((i > 0) && (i < 83) && (promene.data.vstupy_konfigurace[i] != 0))
                                    this.comboBox17.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
                                if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i - 83] != 0))
                                    this.comboBox17.Items.Add(i.ToString() + " OUT" + (i - 82).ToString() + " " + promene.data.nazev[i]);
                                if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))
                                    this.comboBox17.Items.Add(i.ToString() + " R" + (i - 141).ToString() + " " + promene.data.nazev[i]);
                            }
                            break;
                        case 3:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = 192;
                            this.comboBox17.Items.Clear();
                            this.comboBox17.Items.Add("  ---");
                            this.comboBox17.SelectedIndex = 0;
                            for (int i = 0; i < 200; i++)
                            {
                                if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
                                {
                                    this.comboBox17.Items.Add((i + 1).ToString() + " " + promene.menuprvky.prvky[i]);
                                }
                            }
                            break;
                    }
                    neprekresluj = false;
                }
            }
        }

        private void ComboBox17SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;
                if (neprekresluj == false)
                {
                    neprekresluj = true;
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] & 192) == 64)
                    {
                        int vysledek = 0;
                        vysledek = this.comboBox17.SelectedIndex;
                        this.comboBox23.SelectedIndex = this.comboBox17.SelectedIndex;
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = (byte)(vysledek & 0xFF);
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = (byte)(64 | ((vysledek & 0xFF00) >> 8));
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] & 192) == 128)
                    {

                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = (byte)vratcislo(this.comboBox17.Text);
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] & 192) == 192)
                    {
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = (byte)vratcislo(this.comboBox17.Text);
                    }
                    neprekresluj = false;
                }
            }
        }

        private void prekresliTW2()
        {
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] & 192) == 0)
            {
                this.comboBox18.SelectedIndex = 0;
                this.comboBox17.Items.Clear();
                this.comboBox17.Items.Add("  ---");
                this.comboBox17.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] & 192) == 64)
            {
                this.comboBox18.SelectedIndex = 1;
                this.comboBox17.Items.Clear();
                this.comboBox17.Items.Add("  ---");
                this.comboBox17.SelectedIndex = 0;
                for (int i = 0; i < 655; i++)
                {
                    if (i == 327)
                        this.comboBox17.Items.Add((i - 327).ToString() + " OFF ");
                    if (i == 328)
                        this.comboBox17.Items.Add((i - 327).ToString() + " ON ");
                    if ((i != 327) && (i != 328))
                        this.comboBox17.Items.Add((i - 327).ToString() + " ");
                }
                this.comboBox17.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] & 3) << 8);
                this.comboBox23.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] & 3) << 8);
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] & 192) == 128)
            {
                this.comboBox18.SelectedIndex = 2;
                this.comboBox17.Items.Clear();
                this.comboBox17.Items.Add("  ---");
                this.comboBox17.SelectedIndex = 0;
                for (int i = 0; i < 256; i++)
                {
                    if ((i > 0) && (i < 83) && (promene.data.vstupy_konfigurace[i] != 0))
                        this.comboBox17.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
                    if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i - 83] != 0))
                        this.comboBox17.Items.Add(i.ToString() + " OUT" + (i - 82).ToString() + " " + promene.data.nazev[i]);
                    if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))
                        this.comboBox17.Items.Add(i.ToString() + " R" + (i - 141).ToString() + " " + promene.data.nazev[i]);
                }
                this.comboBox17.SelectedIndex = this.comboBox17.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] & 192) == 192)
            {
                this.comboBox18.SelectedIndex = 3;
                this.comboBox17.Items.Clear();
                this.comboBox17.Items.Add("  ---");
                this.comboBox17.SelectedIndex = 0;
                for (int i = 0; i < 200; i++)
                {
                    if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
                    {
                        this.comboBox17.Items.Add((i + 1).ToString() + " " + promene.menuprvky.prvky[i]);
                    }
                }
                this.comboBox17.SelectedIndex = this.comboBox17.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13].ToString() + " ");
            }
        }

        private void comboBox20SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;
                if (neprekresluj == false)
                {
                    neprekresluj = true;
                    switch (this.comboBox20.SelectedIndex)
                    {
                        case 0:
                            this.comboBox19.Items.Clear();
                            this.comboBox19.Items.Add("  ---");
                            this.comboBox19.SelectedIndex = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] = 0;
                            break;
                        case 1:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] = 64;
                            this.comboBox19.Items.Clear();
                            this.comboBox19.Items.Add("  ---");
                            this.comboBox19.SelectedIndex = 0;
                            for (int i = 0; i < 655; i++)
                            {
                                if (i == 327)
                                    this.comboBox19.Items.Add((i - 327).ToString() + " OFF ");
                                if (i == 328)
                                    this.comboBox19.Items.Add((i - 327).ToString() + " ON ");
                                if ((i != 327) && (i != 328))
                                    this.comboBox19.Items.Add((i - 327).ToString() + " ");
                            }
                            break;
                        case 2:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] = 128;
                            this.comboBox19.Items.Clear();
                            this.comboBox19.Items.Add("  ---");
                            this.comboBox19.SelectedIndex = 0;
                            for (int i = 0; i < 256; i++)
                            {
                                if ((i > 0) && (i < 83) && (promene.data.vstupy_konfigurace[i] != 0))
                                    this.comboBox19.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
                                if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i - 83] != 0))
                                    this.comboBox19.Items.Add(i.ToString() + " OUT" + (i - 82).ToString() + " " + promene.data.nazev[i]);
                                if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))
                                    this.comboBox19.Items.Add(i.ToString() + " R" + (i - 141).ToString() + " " + promene.data.nazev[i]);
                            }
                            break;
                        case 3:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] = 192;
                            this.comboBox19.Items.Clear();
                            this.comboBox19.Items.Add("  ---");
                            this.comboBox19.SelectedIndex = 0;
                            for (int i = 0; i < 200; i++)
                            {
                                if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
                                {
                                    this.comboBox19.Items.Add((i + 1).ToString() + " " + promene.menuprvky.prvky[i]);
                                }
                            }
                            break;
                    }
                    neprekresluj = false;
                }
            }
        }


        private void ComboBox19SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;
                if (neprekresluj == false)
                {
                    neprekresluj = true;
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] & 192) == 64)
                    {
                        int vysledek = 0;
                        vysledek = this.comboBox19.SelectedIndex;
                        this.comboBox22.SelectedIndex = this.comboBox19.SelectedIndex;
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = (byte)(vysledek & 0xFF);
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] = (byte)(64 | ((vysledek & 0xFF00) >> 8));
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] & 192) == 128)
                    {

                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = (byte)vratcislo(this.comboBox19.Text);
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] & 192) == 192)
                    {
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = (byte)vratcislo(this.comboBox19.Text);
                    }
                    neprekresluj = false;
                }
            }
        }

        private void prekresliOF()
        {
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] & 192) == 0)
            {
                this.comboBox20.SelectedIndex = 0;
                this.comboBox19.Items.Clear();
                this.comboBox19.Items.Add("  ---");
                this.comboBox19.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] & 192) == 64)
            {
                this.comboBox20.SelectedIndex = 1;
                this.comboBox19.Items.Clear();
                this.comboBox19.Items.Add("  ---");
                this.comboBox19.SelectedIndex = 0;
                for (int i = 0; i < 655; i++)
                {
                    if (i == 327)
                        this.comboBox19.Items.Add((i - 327).ToString() + " OFF ");
                    if (i == 328)
                        this.comboBox19.Items.Add((i - 327).ToString() + " ON ");
                    if ((i != 327) && (i != 328))
                        this.comboBox19.Items.Add((i - 327).ToString() + " ");
                }
                this.comboBox19.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] & 3) << 8);
                this.comboBox22.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] & 3) << 8);
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] & 192) == 128)
            {
                this.comboBox20.SelectedIndex = 2;
                this.comboBox19.Items.Clear();
                this.comboBox19.Items.Add("  ---");
                this.comboBox19.SelectedIndex = 0;
                for (int i = 0; i < 256; i++)
                {
                    if ((i > 0) && (i < 83) && (promene.data.vstupy_konfigurace[i] != 0))
                        this.comboBox19.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
                    if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i - 83] != 0))
                        this.comboBox19.Items.Add(i.ToString() + " OUT" + (i - 82).ToString() + " " + promene.data.nazev[i]);
                    if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))
                        this.comboBox19.Items.Add(i.ToString() + " R" + (i - 141).ToString() + " " + promene.data.nazev[i]);
                }
                this.comboBox19.SelectedIndex = this.comboBox19.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] & 192) == 192)
            {
                this.comboBox20.SelectedIndex = 3;
                this.comboBox19.Items.Clear();
                this.comboBox19.Items.Add("  ---");
                this.comboBox19.SelectedIndex = 0;
                for (int i = 0; i < 200; i++)
                {
                    if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
                    {
                        this.comboBox19.Items.Add((i + 1).ToString() + " " + promene.menuprvky.prvky[i]);
                    }
                }
                this.comboBox19.SelectedIndex = this.comboBox19.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15].ToString() + " ");
            }
        }
        private void ComboBox27SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;
                if (neprekresluj == false)
                {
                    neprekresluj = true;
                    switch (this.comboBox27.SelectedIndex)
                    {
                        case 0:
                            this.comboBox26.Items.Clear();
                            this.comboBox26.Items.Add("  ---");
                            this.comboBox26.SelectedIndex = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] = 0;
                            break;
                        case 1:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] = 64;
                            this.comboBox26.Items.Clear();
                            this.comboBox26.Items.Add("  ---");
                            this.comboBox26.SelectedIndex = 0;
                            for (int i = 0; i < 655; i++)
                                this.comboBox26.Items.Add((1 + i / 100f).ToString() + " ");
                            break;
                        case 2:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] = 128;
                            this.comboBox26.Items.Clear();
                            this.comboBox26.Items.Add("  ---");
                            this.comboBox26.SelectedIndex = 0;
                            for (int i = 0; i < 256; i++)
                            {
                                if ((i > 0) && (i < 83) && (promene.data.vstupy_konfigurace[i] != 0))
                                    this.comboBox26.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
                                if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i - 83] != 0))
                                    this.comboBox26.Items.Add(i.ToString() + " OUT" + (i - 82).ToString() + " " + promene.data.nazev[i]);
                                if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))
                                    this.comboBox26.Items.Add(i.ToString() + " R" + (i - 141).ToString() + " " + promene.data.nazev[i]);
                            }
                            break;
                        case 3:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] = 192;
                            this.comboBox26.Items.Clear();
                            this.comboBox26.Items.Add("  ---");
                            this.comboBox26.SelectedIndex = 0;
                            for (int i = 0; i < 200; i++)
                            {
                                if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
                                {
                                    this.comboBox26.Items.Add((i + 1).ToString() + " " + promene.menuprvky.prvky[i]);
                                }
                            }
                            break;
                    }
                    neprekresluj = false;
                }
            }
        }
        private void ComboBox26SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false)
            {
                promene.filechange = true;
                if (neprekresluj == false)
                {
                    neprekresluj = true;
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] & 192) == 64)
                    {
                        int vysledek = 0;
                        vysledek = this.comboBox26.SelectedIndex;
                        this.comboBox24.SelectedIndex = this.comboBox26.SelectedIndex - 1;
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] = (byte)(vysledek & 0xFF);
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] = (byte)(64 | ((vysledek & 0xFF00) >> 8));
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] & 192) == 128)
                    {

                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] = (byte)vratcislo(this.comboBox26.Text);
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] & 192) == 192)
                    {
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] = (byte)vratcislo(this.comboBox26.Text);
                    }
                    neprekresluj = false;
                }
            }
        }

        private void prekresliK1()
        {
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] & 192) == 0)
            {
                this.comboBox27.SelectedIndex = 0;
                this.comboBox26.Items.Clear();
                this.comboBox26.Items.Add("  ---");
                this.comboBox26.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] & 192) == 64)
            {
                this.comboBox27.SelectedIndex = 1;
                this.comboBox26.Items.Clear();
                this.comboBox26.Items.Add("  ---");
                this.comboBox26.SelectedIndex = 0;
                for (int i = 0; i < 655; i++)
                    this.comboBox26.Items.Add((1 + i / 100f).ToString() + " ");
                this.comboBox26.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] & 3) << 8);
                this.comboBox24.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] & 3) << 8) - 1;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] & 192) == 128)
            {
                this.comboBox27.SelectedIndex = 2;
                this.comboBox26.Items.Clear();
                this.comboBox26.Items.Add("  ---");
                this.comboBox26.SelectedIndex = 0;
                for (int i = 0; i < 256; i++)
                {
                    if ((i > 0) && (i < 83) && (promene.data.vstupy_konfigurace[i] != 0))
                        this.comboBox26.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
                    if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i - 83] != 0))
                        this.comboBox26.Items.Add(i.ToString() + " OUT" + (i - 82).ToString() + " " + promene.data.nazev[i]);
                    if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))
                        this.comboBox26.Items.Add(i.ToString() + " R" + (i - 141).ToString() + " " + promene.data.nazev[i]);
                }
                this.comboBox26.SelectedIndex = this.comboBox26.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] & 192) == 192)
            {
                this.comboBox27.SelectedIndex = 3;
                this.comboBox26.Items.Clear();
                this.comboBox26.Items.Add("  ---");
                this.comboBox26.SelectedIndex = 0;
                for (int i = 0; i < 200; i++)
                {
                    if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
                    {
                        this.comboBox26.Items.Add((i + 1).ToString() + " " + promene.menuprvky.prvky[i]);
                    }
                }
                this.comboBox26.SelectedIndex = this.comboBox26.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17].ToString() + " ");
            }
        }

        private void TextBox1TextChanged(object sender, System.EventArgs e)
        {
        }

        private void ComboBox7SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false) promene.filechange = true;
            TMAX = comboBox7.SelectedIndex - 328;
            if ((this.comboBox1.SelectedIndex == 1))
            {
                this.comboBox2.SelectedIndex = this.comboBox7.SelectedIndex;

                int vysledek1 = 0;
                vysledek1 = this.comboBox7.SelectedIndex;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = (byte)(vysledek1 & 0xFF);
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = (byte)(64 | ((vysledek1 & 0xFF00) >> 8));
            }
            this.Refresh();
        }

        private void ComboBox8SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false) promene.filechange = true;
            TE = comboBox8.SelectedIndex - 328;
            if ((this.comboBox12.SelectedIndex == 1))
            {
                this.comboBox13.SelectedIndex = this.comboBox8.SelectedIndex;

                int vysledek1 = 0;
                vysledek1 = this.comboBox8.SelectedIndex;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = (byte)(vysledek1 & 0xFF);
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = (byte)(64 | ((vysledek1 & 0xFF00) >> 8));
            }
            this.Refresh();

        }

        private void ComboBox9SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false) promene.filechange = true;
            TI = comboBox9.SelectedIndex - 328;
            if ((this.comboBox3.SelectedIndex == 1))
            {
                this.comboBox4.SelectedIndex = this.comboBox9.SelectedIndex;

                int vysledek1 = 0;
                vysledek1 = this.comboBox9.SelectedIndex;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = (byte)(vysledek1 & 0xFF);
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = (byte)(64 | ((vysledek1 & 0xFF00) >> 8));
            }
            this.Refresh();
        }

        private void ComboBox10SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false) promene.filechange = true;
            TEMIN = comboBox10.SelectedIndex - 328;
            if ((this.comboBox14.SelectedIndex == 1))
            {
                this.comboBox11.SelectedIndex = this.comboBox10.SelectedIndex;

                int vysledek1 = 0;
                vysledek1 = this.comboBox10.SelectedIndex;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = (byte)(vysledek1 & 0xFF);
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = (byte)(64 | ((vysledek1 & 0xFF00) >> 8));
            }
            this.Refresh();
        }

        private void Objekt10Load(object sender, System.EventArgs e)
        {
        }

        private void ComboBox24SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false) promene.filechange = true;
            N = 1 + comboBox24.SelectedIndex / 100d;
            if ((this.comboBox27.SelectedIndex == 1))
            {
                this.comboBox26.SelectedIndex = this.comboBox24.SelectedIndex + 1;

                int vysledek1 = 0;
                vysledek1 = this.comboBox24.SelectedIndex + 1;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] = (byte)(vysledek1 & 0xFF);
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] = (byte)(64 | ((vysledek1 & 0xFF00) >> 8));
            }
            this.Refresh();
        }

        private void ComboBox25SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false) promene.filechange = true;
            TW1 = comboBox25.SelectedIndex - 328;
            if ((this.comboBox16.SelectedIndex == 1))
            {
                this.comboBox15.SelectedIndex = this.comboBox25.SelectedIndex;

                int vysledek1 = 0;
                vysledek1 = this.comboBox25.SelectedIndex;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = (byte)(vysledek1 & 0xFF);
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = (byte)(64 | ((vysledek1 & 0xFF00) >> 8));
            }
            this.Refresh();
        }

        private void ComboBox23SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false) promene.filechange = true;
            TW2 = comboBox23.SelectedIndex - 328;
            if ((this.comboBox18.SelectedIndex == 1))
            {
                this.comboBox17.SelectedIndex = this.comboBox23.SelectedIndex;

                int vysledek1 = 0;
                vysledek1 = this.comboBox23.SelectedIndex;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = (byte)(vysledek1 & 0xFF);
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = (byte)(64 | ((vysledek1 & 0xFF00) >> 8));
            }
            this.Refresh();
        }

        private void ComboBox22SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (promene.obekty.prepoctiobekty10 == false) promene.filechange = true;
            OF = comboBox22.SelectedIndex - 328;
            if ((this.comboBox20.SelectedIndex == 1))
            {
                this.comboBox19.SelectedIndex = this.comboBox22.SelectedIndex;

                int vysledek1 = 0;
                vysledek1 = this.comboBox22.SelectedIndex;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = (byte)(vysledek1 & 0xFF);
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] = (byte)(64 | ((vysledek1 & 0xFF00) >> 8));
            }
            this.Refresh();
        }
        private void Label1Click(object sender, System.EventArgs e)
        {

        }

        private void ToolTip1Popup(object sender, PopupEventArgs e)
        {

        }

        private void TextBox4TextChanged(object sender, EventArgs e)
        {

        }

        private void Label5Click(object sender, EventArgs e)
        {

        }

        private void Label14Click(object sender, EventArgs e)
        {

        }

        private void TextBox3TextChanged(object sender, EventArgs e)
        {

        }

        private void XprepocetDoGrafu()
        {
            this.comboBox7.SelectedIndex = 388; // TMAX;
            this.comboBox9.SelectedIndex = 350;  // TI;
            this.comboBox10.SelectedIndex = 328;  // TOMIN;
            this.comboBox25.SelectedIndex = 378;  // TW1;
            this.comboBox23.SelectedIndex = 358; // TW2;
            this.comboBox22.SelectedIndex = 328; // OF;
            this.comboBox24.SelectedIndex = 200; // N;
            this.comboBox8.SelectedIndex = 339;  // TE;
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    this.timer1.Stop();
                    this.timer1.Dispose();
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(objekt10));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.comboBox22 = new System.Windows.Forms.ComboBox();
            this.comboBox23 = new System.Windows.Forms.ComboBox();
            this.comboBox24 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.comboBox25 = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.comboBox26 = new System.Windows.Forms.ComboBox();
            this.comboBox27 = new System.Windows.Forms.ComboBox();
            this.comboBox18 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox21 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.comboBox20 = new System.Windows.Forms.ComboBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
            // 
            // comboBox7
            // 
            this.comboBox7.DropDownHeight = 500;
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.IntegralHeight = false;
            this.comboBox7.Location = new System.Drawing.Point(50, 7);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(59, 21);
            this.comboBox7.TabIndex = 19;
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.ComboBox7SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(340, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 21);
            this.label6.TabIndex = 18;
            this.label6.Text = "TO";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(0, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 21);
            this.label7.TabIndex = 18;
            this.label7.Text = "TMAX";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox8
            // 
            this.comboBox8.DropDownHeight = 500;
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.IntegralHeight = false;
            this.comboBox8.Location = new System.Drawing.Point(368, 34);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(59, 21);
            this.comboBox8.TabIndex = 30;
            this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.ComboBox8SelectedIndexChanged);
            // 
            // comboBox9
            // 
            this.comboBox9.DropDownHeight = 500;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.IntegralHeight = false;
            this.comboBox9.Location = new System.Drawing.Point(162, 7);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(59, 21);
            this.comboBox9.TabIndex = 31;
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.ComboBox9SelectedIndexChanged);
            // 
            // comboBox10
            // 
            this.comboBox10.DropDownHeight = 500;
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.IntegralHeight = false;
            this.comboBox10.Location = new System.Drawing.Point(275, 7);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(59, 21);
            this.comboBox10.TabIndex = 32;
            this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.ComboBox10SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(125, 6);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(31, 21);
            this.label8.TabIndex = 33;
            this.label8.Text = "TI";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(227, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 21);
            this.label9.TabIndex = 34;
            this.label9.Text = "TOMIN";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(440, 33);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 21);
            this.label10.TabIndex = 35;
            this.label10.Text = "Výsledek";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.textBox2.Location = new System.Drawing.Point(503, 34);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(70, 20);
            this.textBox2.TabIndex = 36;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(228, 33);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 21);
            this.label17.TabIndex = 58;
            this.label17.Text = "OF";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(125, 33);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(31, 21);
            this.label18.TabIndex = 57;
            this.label18.Text = "TW2";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox22
            // 
            this.comboBox22.DropDownHeight = 500;
            this.comboBox22.FormattingEnabled = true;
            this.comboBox22.IntegralHeight = false;
            this.comboBox22.Location = new System.Drawing.Point(275, 34);
            this.comboBox22.Name = "comboBox22";
            this.comboBox22.Size = new System.Drawing.Size(59, 21);
            this.comboBox22.TabIndex = 56;
            this.comboBox22.SelectedIndexChanged += new System.EventHandler(this.ComboBox22SelectedIndexChanged);
            // 
            // comboBox23
            // 
            this.comboBox23.DropDownHeight = 500;
            this.comboBox23.FormattingEnabled = true;
            this.comboBox23.IntegralHeight = false;
            this.comboBox23.Location = new System.Drawing.Point(162, 34);
            this.comboBox23.Name = "comboBox23";
            this.comboBox23.Size = new System.Drawing.Size(59, 21);
            this.comboBox23.TabIndex = 55;
            this.comboBox23.SelectedIndexChanged += new System.EventHandler(this.ComboBox23SelectedIndexChanged);
            // 
            // comboBox24
            // 
            this.comboBox24.DropDownHeight = 500;
            this.comboBox24.FormattingEnabled = true;
            this.comboBox24.IntegralHeight = false;
            this.comboBox24.Location = new System.Drawing.Point(368, 7);
            this.comboBox24.Name = "comboBox24";
            this.comboBox24.Size = new System.Drawing.Size(59, 21);
            this.comboBox24.TabIndex = 54;
            this.comboBox24.SelectedIndexChanged += new System.EventHandler(this.ComboBox24SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(3, 33);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(41, 21);
            this.label19.TabIndex = 51;
            this.label19.Text = "TW1";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox25
            // 
            this.comboBox25.DropDownHeight = 500;
            this.comboBox25.FormattingEnabled = true;
            this.comboBox25.IntegralHeight = false;
            this.comboBox25.Location = new System.Drawing.Point(50, 34);
            this.comboBox25.Name = "comboBox25";
            this.comboBox25.Size = new System.Drawing.Size(59, 21);
            this.comboBox25.TabIndex = 53;
            this.comboBox25.SelectedIndexChanged += new System.EventHandler(this.ComboBox25SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(340, 6);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(22, 21);
            this.label20.TabIndex = 52;
            this.label20.Text = "N";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.HotTrack = true;
            this.tabControl1.Location = new System.Drawing.Point(6, 18);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(587, 492);
            this.tabControl1.TabIndex = 59;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tabPage1.Controls.Add(this.textBox1);
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.pictureBox2);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.comboBox26);
            this.tabPage1.Controls.Add(this.comboBox27);
            this.tabPage1.Controls.Add(this.comboBox18);
            this.tabPage1.Controls.Add(this.comboBox2);
            this.tabPage1.Controls.Add(this.comboBox12);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.comboBox1);
            this.tabPage1.Controls.Add(this.comboBox13);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.comboBox21);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.comboBox3);
            this.tabPage1.Controls.Add(this.comboBox19);
            this.tabPage1.Controls.Add(this.comboBox4);
            this.tabPage1.Controls.Add(this.comboBox20);
            this.tabPage1.Controls.Add(this.comboBox6);
            this.tabPage1.Controls.Add(this.label14);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.comboBox17);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.comboBox14);
            this.tabPage1.Controls.Add(this.label13);
            this.tabPage1.Controls.Add(this.comboBox11);
            this.tabPage1.Controls.Add(this.comboBox15);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.comboBox16);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(579, 466);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Zadání parametrů";
            this.tabPage1.Click += new System.EventHandler(this.TabPage1Click);
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label21.Location = new System.Drawing.Point(360, 350);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(169, 23);
            this.label21.TabIndex = 83;
            this.label21.Text = "Ochlazení teplonosné látky";
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label16.Location = new System.Drawing.Point(74, 350);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(211, 23);
            this.label16.TabIndex = 82;
            this.label16.Text = "Střední teplota teplonosné látky";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(21, 376);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(288, 58);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 81;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(330, 376);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(233, 58);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 80;
            this.pictureBox1.TabStop = false;
            // 
            // comboBox26
            // 
            this.comboBox26.DropDownHeight = 800;
            this.comboBox26.FormattingEnabled = true;
            this.comboBox26.IntegralHeight = false;
            this.comboBox26.Items.AddRange(new object[] {
            "--"});
            this.comboBox26.Location = new System.Drawing.Point(377, 201);
            this.comboBox26.Name = "comboBox26";
            this.comboBox26.Size = new System.Drawing.Size(193, 21);
            this.comboBox26.TabIndex = 79;
            this.comboBox26.SelectedIndexChanged += new System.EventHandler(this.ComboBox26SelectedIndexChanged);
            // 
            // comboBox27
            // 
            this.comboBox27.FormattingEnabled = true;
            this.comboBox27.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox27.Location = new System.Drawing.Point(181, 201);
            this.comboBox27.Name = "comboBox27";
            this.comboBox27.Size = new System.Drawing.Size(172, 21);
            this.comboBox27.TabIndex = 78;
            this.comboBox27.SelectedIndexChanged += new System.EventHandler(this.ComboBox27SelectedIndexChanged);
            // 
            // comboBox18
            // 
            this.comboBox18.FormattingEnabled = true;
            this.comboBox18.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox18.Location = new System.Drawing.Point(181, 146);
            this.comboBox18.Name = "comboBox18";
            this.comboBox18.Size = new System.Drawing.Size(172, 21);
            this.comboBox18.TabIndex = 71;
            this.comboBox18.SelectedIndexChanged += new System.EventHandler(this.ComboBox18SelectedIndexChanged);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownHeight = 800;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.IntegralHeight = false;
            this.comboBox2.Location = new System.Drawing.Point(377, 12);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(193, 21);
            this.comboBox2.TabIndex = 53;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.ComboBox2SelectedIndexChanged);
            // 
            // comboBox12
            // 
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox12.Location = new System.Drawing.Point(181, 39);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(172, 21);
            this.comboBox12.TabIndex = 61;
            this.comboBox12.SelectedIndexChanged += new System.EventHandler(this.ComboBox12SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(51, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 21);
            this.label1.TabIndex = 52;
            this.label1.Text = "TMAX - Limitní teplota";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.Label1Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox1.Location = new System.Drawing.Point(181, 12);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(172, 21);
            this.comboBox1.TabIndex = 51;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1SelectedIndexChanged);
            // 
            // comboBox13
            // 
            this.comboBox13.DropDownHeight = 800;
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.IntegralHeight = false;
            this.comboBox13.Location = new System.Drawing.Point(377, 39);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(193, 21);
            this.comboBox13.TabIndex = 62;
            this.comboBox13.SelectedIndexChanged += new System.EventHandler(this.ComboBox13SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(21, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(157, 21);
            this.label2.TabIndex = 54;
            this.label2.Text = "TI - Nejvyšší žádaná teplota";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(46, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(129, 21);
            this.label4.TabIndex = 60;
            this.label4.Text = "TO - Venkovní teplota";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(63, 201);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(112, 21);
            this.label3.TabIndex = 55;
            this.label3.Text = "N - Izolační konstanta";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox21
            // 
            this.comboBox21.DropDownHeight = 500;
            this.comboBox21.FormattingEnabled = true;
            this.comboBox21.IntegralHeight = false;
            this.comboBox21.Location = new System.Drawing.Point(377, 255);
            this.comboBox21.Name = "comboBox21";
            this.comboBox21.Size = new System.Drawing.Size(96, 21);
            this.comboBox21.TabIndex = 77;
            this.comboBox21.SelectedIndexChanged += new System.EventHandler(this.ComboBox21SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(138, 255);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(233, 21);
            this.label15.TabIndex = 76;
            this.label15.Text = "Adresa registru pro průměrnou venkovní teplotu";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox3.Location = new System.Drawing.Point(181, 66);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(172, 21);
            this.comboBox3.TabIndex = 56;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.ComboBox3SelectedIndexChanged);
            // 
            // comboBox19
            // 
            this.comboBox19.DropDownHeight = 800;
            this.comboBox19.FormattingEnabled = true;
            this.comboBox19.IntegralHeight = false;
            this.comboBox19.Items.AddRange(new object[] {
            "--"});
            this.comboBox19.Location = new System.Drawing.Point(377, 174);
            this.comboBox19.Name = "comboBox19";
            this.comboBox19.Size = new System.Drawing.Size(193, 21);
            this.comboBox19.TabIndex = 75;
            this.comboBox19.SelectedIndexChanged += new System.EventHandler(this.ComboBox19SelectedIndexChanged);
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownHeight = 800;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.IntegralHeight = false;
            this.comboBox4.Location = new System.Drawing.Point(377, 66);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(193, 21);
            this.comboBox4.TabIndex = 57;
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.ComboBox4SelectedIndexChanged);
            // 
            // comboBox20
            // 
            this.comboBox20.FormattingEnabled = true;
            this.comboBox20.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox20.Location = new System.Drawing.Point(181, 174);
            this.comboBox20.Name = "comboBox20";
            this.comboBox20.Size = new System.Drawing.Size(172, 21);
            this.comboBox20.TabIndex = 74;
            this.comboBox20.SelectedIndexChanged += new System.EventHandler(this.comboBox20SelectedIndexChanged);
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownHeight = 800;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.IntegralHeight = false;
            this.comboBox6.Location = new System.Drawing.Point(377, 228);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(193, 21);
            this.comboBox6.TabIndex = 59;
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.ComboBox6SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 173);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(167, 21);
            this.label14.TabIndex = 73;
            this.label14.Text = "OF - Offset k výsledné hodnotě";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label14.Click += new System.EventHandler(this.Label14Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(246, 228);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 21);
            this.label5.TabIndex = 63;
            this.label5.Text = "Adresa uložení výsledku";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label5.Click += new System.EventHandler(this.Label5Click);
            // 
            // comboBox17
            // 
            this.comboBox17.DropDownHeight = 800;
            this.comboBox17.FormattingEnabled = true;
            this.comboBox17.IntegralHeight = false;
            this.comboBox17.Location = new System.Drawing.Point(377, 147);
            this.comboBox17.Name = "comboBox17";
            this.comboBox17.Size = new System.Drawing.Size(193, 21);
            this.comboBox17.TabIndex = 72;
            this.comboBox17.SelectedIndexChanged += new System.EventHandler(this.ComboBox17SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 92);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(172, 21);
            this.label11.TabIndex = 64;
            this.label11.Text = "TOMIN - Min. venkovní teplota";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox14
            // 
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox14.Location = new System.Drawing.Point(181, 93);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(172, 21);
            this.comboBox14.TabIndex = 65;
            this.comboBox14.SelectedIndexChanged += new System.EventHandler(this.ComboBox14SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 146);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(167, 21);
            this.label13.TabIndex = 70;
            this.label13.Text = "TW2 - Maximální teplota vrat";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownHeight = 800;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.IntegralHeight = false;
            this.comboBox11.Location = new System.Drawing.Point(377, 93);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(193, 21);
            this.comboBox11.TabIndex = 66;
            this.comboBox11.SelectedIndexChanged += new System.EventHandler(this.ComboBox11SelectedIndexChanged);
            // 
            // comboBox15
            // 
            this.comboBox15.DropDownHeight = 800;
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.IntegralHeight = false;
            this.comboBox15.Location = new System.Drawing.Point(377, 120);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(193, 21);
            this.comboBox15.TabIndex = 69;
            this.comboBox15.SelectedIndexChanged += new System.EventHandler(this.ComboBox15SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 119);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(167, 21);
            this.label12.TabIndex = 67;
            this.label12.Text = "TW1 - Maximální teplota vstup";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox16
            // 
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox16.Location = new System.Drawing.Point(181, 120);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new System.Drawing.Size(172, 21);
            this.comboBox16.TabIndex = 68;
            this.comboBox16.SelectedIndexChanged += new System.EventHandler(this.ComboBox16SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.comboBox9);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label18);
            this.tabPage2.Controls.Add(this.comboBox7);
            this.tabPage2.Controls.Add(this.comboBox22);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.comboBox23);
            this.tabPage2.Controls.Add(this.comboBox8);
            this.tabPage2.Controls.Add(this.comboBox24);
            this.tabPage2.Controls.Add(this.comboBox10);
            this.tabPage2.Controls.Add(this.label19);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.comboBox25);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.label20);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.textBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(579, 466);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Vykreslení grafu";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.ToolTip1Popup);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(6, 6);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(70, 20);
            this.textBox1.TabIndex = 60;
            this.textBox1.Text = "abc";
            this.textBox1.Visible = false;
            // 
            // objekt10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabControl1);
            this.Name = "objekt10";
            this.Size = new System.Drawing.Size(593, 512);
            this.Load += new System.EventHandler(this.Objekt10Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox comboBox27;
        private System.Windows.Forms.ComboBox comboBox26;
        private System.Windows.Forms.ComboBox comboBox16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox17;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBox20;
        private System.Windows.Forms.ComboBox comboBox19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBox21;
        private System.Windows.Forms.ComboBox comboBox18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboBox25;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBox24;
        private System.Windows.Forms.ComboBox comboBox23;
        private System.Windows.Forms.ComboBox comboBox22;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ComboBox comboBox6;
    }
}
