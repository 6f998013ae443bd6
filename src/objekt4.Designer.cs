using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vyvojove_prostredi_FENVENO
{
	public class objekt4 : UserControl
	{
		private TextBox textBox1;
		private Timer timer1;
		private ComboBox comboBox1;
		private ComboBox [] cb1 = new ComboBox[9];
		private ComboBox [] cb2 = new ComboBox[9];
		public Label []l1 = new Label[9];
        public Label label1;
		private bool prekreslovaniobrayovky = true;
		private System.ComponentModel.IContainer components = null;
			// definice promennych a konstant
		
		#region class
        public objekt4()	// konstruktor objektu
		{
			InitializeComponent();
			for(int i=0;i<9;i++)
			{
				l1[i] = new Label();
				l1[i].Location = new Point(52,33+(i*25));
				l1[i].Size = new Size(84,21);
				l1[i].Text = "Argument" + (i+1).ToString();
				l1[i].TextAlign = ContentAlignment.MiddleCenter;
				this.Controls.Add(l1[i]);
				
				cb1[i] = new ComboBox();
				cb1[i].DropDownHeight = 800;
				cb1[i].FormattingEnabled = true;
				cb1[i].IntegralHeight = false;
				cb1[i].Location = new Point(145,33+(i*25));
				cb1[i].Size = new Size(124,21);
				this.Controls.Add(cb1[i]);
				cb1[i].SelectedIndexChanged += new EventHandler(zmenatypu);
				
				cb1[i].Items.AddRange(new object[] {
									  "nemá význam",
									  "konstanta",
									  "proměnná",
									  "nastavená hodnota"});
				
				cb2[i] = new ComboBox();
				cb2[i].DropDownHeight = 800;
				cb2[i].FormattingEnabled = true;
				cb2[i].IntegralHeight = false;
				cb2[i].Location = new Point(294,33+(i*25));
				cb2[i].Size = new Size(193,21);
				this.Controls.Add(cb2[i]);
				cb2[i].SelectedIndexChanged += new EventHandler(zmenahodnoty);
			}
			timer1.Enabled = true;
		}
        #endregion
        #region metody pro kresleni objektu
		
		private void zmenatypu(object sender, EventArgs e)
		{
			if(!promene.obekty.prepoctiobekty4)
			{
				if(!prekreslovaniobrayovky)
				{
					promene.filechange = true;
					promene.obekty.prepoctiobekty4 = true;
					for(int i=0;i<9;i++)
					{
						switch(cb1[i].SelectedIndex)
						{
							case 0:
								cb2[i].Items.Clear();
								cb2[i].Items.Add("  ---");
								cb2[i].SelectedIndex = 0;
								promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,(i*2)+0] = 0;
								promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,(i*2)+1] = 0;
								break;
							case 1:
								promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,(i*2)+1] &= 63;
								promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,(i*2)+1] |= 64;
								cb2[i].Items.Clear();
								cb2[i].Items.Add("  ---");
								cb2[i].SelectedIndex = 0;
								for(int j=0;j<655;j++)
								{
									if(j == 327) cb2[i].Items.Add((j-327).ToString() + " OFF ");
									if(j == 328) cb2[i].Items.Add((j-327).ToString() + " ON ");
									if(j != 327 && j != 328) cb2[i].Items.Add((j-327).ToString() + " ");
								}
								cb2[i].SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,0+(i*2)] +
										((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,1+(i*2)] & 3) << 8);
								break;
							case 2:
								promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,(i*2)+1] &= 63;
								promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,(i*2)+1] |= 128;
								cb2[i].Items.Clear();
								cb2[i].Items.Add("  ---");
								cb2[i].SelectedIndex = 0;
								for(int j=0;j<256;j++)
								{
									if(j>0 && j<83 && promene.data.vstupy_konfigurace[j] > 0) cb2[i].Items.Add(j.ToString() + " IN" + j.ToString() + " " + promene.data.nazev[j]);
									if(j>82 && j<142 && promene.data.vystupy_konfigurace[j-83] > 0) cb2[i].Items.Add(j.ToString() + " OUT" + (j-82).ToString() + " " + promene.data.nazev[j]);
									if(j>141 && j<252 && promene.data.nazev[j] != "") cb2[i].Items.Add(j.ToString()+ " R" + (j-141).ToString()+ " " + promene.data.nazev[j]);
								}
								cb2[i].SelectedIndex = cb2[i].FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,0+(i*2)].ToString() + " ");
								break;
							case 3:
								promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,(i*2)+1] &= 63;
								promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,(i*2)+1] |= 192;
								cb2[i].Items.Clear();
								cb2[i].Items.Add("  ---");
								cb2[i].SelectedIndex = 0;
								for(int j=0;j<200;j++)
								{
									if(promene.menuprvky.atributnadpisy[j] > 0 && promene.menuprvky.datovaadresa[j] == 0)
									{
										cb2[i].Items.Add((j+1).ToString()+ " " + promene.menuprvky.prvky[j]);
									}
								}
								cb2[i].SelectedIndex = cb2[i].FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,0+(i*2)].ToString() + " ");
								break;
						}
					}
				}
			}
			promene.obekty.prepoctiobekty4 = false;
		}
        private void zmenahodnoty(object sender, EventArgs e)
		{
			if(!promene.obekty.prepoctiobekty4)
			{
				if(!prekreslovaniobrayovky)
				{
					promene.filechange = true;
					for(int i=0;i<9;i++)
					{
						if(((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,(i*2)+1] & 192) >> 6) == 1)	// konstanta
						{
							int pseudonasobicka = 0;
							pseudonasobicka = cb2[i].SelectedIndex;
							promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,0+(i*2)] = (byte)(pseudonasobicka & 255);
							promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,1+(i*2)] = (byte)(64 | ((pseudonasobicka & 65280) >> 8));
						}
						if(((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,(i*2)+1] & 192) >> 6) == 2)
						{
							promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,0+(i*2)] = (byte)vratcislo(cb2[i].Text);
							promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,1+(i*2)] = 128;
						}
						if(((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,(i*2)+1] & 192) >> 6) == 3)
						{
							promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,0+(i*2)] = (byte)vratcislo(cb2[i].Text);
							promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,1+(i*2)] = 192;
						}
					}
				}
			}
		}
        #endregion
        #region vykreslovaci alogoritmus
        private void prekreslihodnoty()
        {
        	promene.obekty.prepoctiobekty4 = false;
        	prekreslovaniobrayovky = true;
            textBox1.Text = promene.obekty.vybranyobjekt.ToString();
			for(int i=0;i<9;i++)
			{
		        cb1[i].SelectedIndex = 0;
				cb2[i].Items.Clear();
				cb2[i].Items.Add("  ---");
				cb2[i].SelectedIndex = 0;
				if(((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,(i*2)+1] & 192) >> 6) == 1)	// konstanta
				{
					cb1[i].SelectedIndex = 1;
					cb2[i].Items.Clear();
					cb2[i].Items.Add("  ---");
					cb2[i].SelectedIndex = 0;
					for(int j=0;j<655;j++)
					{
						if(j == 327) cb2[i].Items.Add((j-327).ToString() + " OFF ");
						if(j == 328) cb2[i].Items.Add((j-327).ToString() + " ON ");
						if(j != 327 && j != 328) cb2[i].Items.Add((j-327).ToString() + " ");
					}
					cb2[i].SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,0+(i*2)] +
							((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,1+(i*2)] & 3) << 8);
				}
				if(((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,(i*2)+1] & 192) >> 6) == 2)	// promenna
				{
					cb1[i].SelectedIndex = 2;
					cb2[i].Items.Clear();
					cb2[i].Items.Add("  ---");
					cb2[i].SelectedIndex = 0;
					for(int j=0;j<256;j++)
					{
						if(j>0 && j<83 && promene.data.vstupy_konfigurace[j] > 0) cb2[i].Items.Add(j.ToString() + " IN" + j.ToString() + " " + promene.data.nazev[j]);
						if(j>82 && j<142 && promene.data.vystupy_konfigurace[j-83] > 0) cb2[i].Items.Add(j.ToString() + " OUT" + (j-82).ToString() + " " + promene.data.nazev[j]);
						if(j>141 && j<252 && promene.data.nazev[j] != "") cb2[i].Items.Add(j.ToString()+ " R" + (j-141).ToString()+ " " + promene.data.nazev[j]);
					}
					cb2[i].SelectedIndex = cb2[i].FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,0+(i*2)].ToString() + " ");
				}
				if(((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,(i*2)+1] & 192) >> 6) == 3)	// uzivatelske menu
				{
					cb1[i].SelectedIndex = 3;
					cb2[i].Items.Clear();
					cb2[i].Items.Add("  ---");
					cb2[i].SelectedIndex = 0;
					for(int j=0;j<200;j++)
					{
						if(promene.menuprvky.atributnadpisy[j] > 0 && promene.menuprvky.datovaadresa[j] == 0)
						{
							cb2[i].Items.Add((j+1).ToString()+ " " + promene.menuprvky.prvky[j]);
						}
					}
					cb2[i].SelectedIndex = cb2[i].FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,0+(i*2)].ToString() + " ");
				}
			}
			prekreslovaniobrayovky = false;
        }
        private void prekreslicislo()
        {
        	prekreslovaniobrayovky = true;
        	comboBox1.Items.Clear();
	        comboBox1.Items.Add("  ---");
	        comboBox1.SelectedIndex = 0;
	        for(int j=0;j<256;j++)
			{
				if(j>0 && j<83 && promene.data.vstupy_konfigurace[j] > 0) comboBox1.Items.Add(j.ToString() + " IN" + j.ToString() + " " + promene.data.nazev[j]);
				if(j>82 && j<142 && promene.data.vystupy_konfigurace[j-83] > 0) comboBox1.Items.Add(j.ToString() + " OUT" + (j-82).ToString() + " " + promene.data.nazev[j]);
				if(j>141 && j<252 && promene.data.nazev[j] != "") comboBox1.Items.Add(j.ToString()+ " R" + (j-141).ToString()+ " " + promene.data.nazev[j]);
			}
			comboBox1.SelectedIndex = comboBox1.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,18].ToString() + " ");
        	prekreslovaniobrayovky = false;
        }
        #endregion
        public int vratcislo(string ss)
        {
        	char [] znaky = ss.ToCharArray();
        	int delka = 0,cislo;
        	for(int i=0;i<znaky.Length;i++)
        	{
        		if(znaky[i] != ' ') delka++;
        		else break;
        	}
        	cislo = 0;
        	if(delka != 0) cislo = Convert.ToInt32(ss.Remove(delka));
        	return cislo;
        }
        #region udalosti
		void Timer1Tick(object sender, EventArgs e)
		{
			if(promene.obekty.prekreslovaniobektu != 4)
			{
				timer1.Stop();
				timer1.Dispose();	// zrusime timer
				Dispose();
				return;
			}
			if(promene.obekty.prepoctiobekty4 && textBox1.Text == "abc")
			{
				prekreslihodnoty();
				prekreslicislo();
			}
		}
		void ComboBox1SelectedIndexChanged(object sender, EventArgs e)
		{
			if(!promene.obekty.prepoctiobekty4)
			{
				if(!prekreslovaniobrayovky)
				{
					promene.filechange = true;
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,18] = (byte)vratcislo(comboBox1.Text);
				}
			}
		}
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					timer1.Stop();
					timer1.Dispose();	// zrusime timer
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
        #endregion
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.label1 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(123, 314);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(140, 21);
			this.label1.TabIndex = 4;
			this.label1.Text = "Uložení výsledné hodnoty";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownHeight = 500;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.IntegralHeight = false;
			this.comboBox1.Location = new System.Drawing.Point(269, 314);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(172, 21);
			this.comboBox1.TabIndex = 3;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1SelectedIndexChanged);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(53, 405);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(70, 20);
			this.textBox1.TabIndex = 5;
			this.textBox1.Text = "abc";
			this.textBox1.Visible = false;
			// 
			// objekt4
			// 
			this.AccessibleDescription = "public";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.comboBox1);
			this.Name = "objekt4";
			this.Size = new System.Drawing.Size(593, 506);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
