using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vyvojove_prostredi_FENVENO
{
	public class alg_porty : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Timer timer1;
		// nazev[a] edits promene.data.nazev[a], a = 1..251 (IN1-82, OUT1-59, R1-110)
		private TextBox[] nazev = new TextBox[252];
		private TextBox[] konfigurace = new TextBox[83];
		private TextBox[] vstupminimum = new TextBox[83];
		private TextBox[] vstupmaximum = new TextBox[83];
		private ComboBox[] vystup = new ComboBox[59];
		private CheckBox[] negace = new CheckBox[59];
		private TextBox[] hodiny = new TextBox[44];
		private TextBox moduly;
		
		public alg_porty()
		{
			InitializeComponent();
			
			metody.nactipozici(this, "AlgPorty");
			
			// MainForm raises no flag when it opens this window: the first tick fills it.
			promene.data.prepoctidata = true;
		}
		
		protected override void Dispose(bool disposing)
		{
			promene.ZavreniOknaPorty = true;	//okno je zavřeno
			
			metody.ulozpozici(this, "AlgPorty");
			
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>A grey caption at column x of row r (row -1 is the heading).</summary>
		void popis(string text, int x, int r, int sirka)
		{
			metody.popisek(this, text, x, 59+r*25, sirka);
		}
		
		/// <summary>An edit box at column x of row r; its Tag holds the index it edits.</summary>
		TextBox okno(int x, int r, int sirka, int index, EventHandler zmena)
		{
			TextBox okno1 = new TextBox();
			okno1.Location = new Point(x, 55+r*25);
			okno1.Size = new Size(sirka, 20);
			okno1.Tag = index;
			okno1.TextChanged += zmena;
			Controls.Add(okno1);
			return okno1;
		}
		
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			
			popis("Počet modulů", 5, -2, 80);
			moduly = okno(90, -2, 40, 0, new EventHandler(ModulyChanged));
			
			// vstupy: nazev, konfigurace (0 = nepouzit), minimum, maximum
			popis("Vstup", 45, -1, 170); popis("Konf.", 220, -1, 35); popis("Minimum", 260, -1, 45); popis("Maximum", 310, -1, 45);
			for (int k = 1; k < 83; k++)
			{
				popis("IN"+k.ToString(), 5, k-1, 40);
				nazev[k] = okno(45, k-1, 170, k, new EventHandler(NazevChanged));
				nazev[k].MaxLength = 24;
				konfigurace[k] = okno(220, k-1, 35, k, new EventHandler(VstupChanged));
				vstupminimum[k] = okno(260, k-1, 45, k, new EventHandler(VstupChanged));
				vstupmaximum[k] = okno(310, k-1, 45, k, new EventHandler(VstupChanged));
			}
			// vystupy: nazev, druh vystupu, negace
			popis("Výstup", 415, -1, 170); popis("Druh", 590, -1, 120); popis("Neg.", 712, -1, 30);
			for (int i = 0; i < 59; i++)
			{
				popis("OUT"+(i+1).ToString(), 370, i, 45);
				nazev[83+i] = okno(415, i, 170, 83+i, new EventHandler(NazevChanged));
				nazev[83+i].MaxLength = 24;
				vystup[i] = new ComboBox();
				vystup[i].DropDownStyle = ComboBoxStyle.DropDownList;
				vystup[i].Items.AddRange(new object[] {"nepoužit", "zapnuto/vypnuto", "třístavový", "spojitý"});
				vystup[i].Location = new Point(590, 55+i*25);
				vystup[i].Size = new Size(120, 21);
				vystup[i].Tag = i;
				vystup[i].SelectedIndexChanged += new EventHandler(VystupChanged);
				Controls.Add(vystup[i]);
				negace[i] = new CheckBox();
				negace[i].Location = new Point(717, 55+i*25);
				negace[i].Size = new Size(20, 20);
				negace[i].Tag = i;
				negace[i].CheckedChanged += new EventHandler(VystupChanged);
				Controls.Add(negace[i]);
			}
			// registry
			popis("Registr", 790, -1, 170);
			for (int i = 0; i < 110; i++)
			{
				popis("R"+(i+1).ToString(), 750, i, 40);
				nazev[142+i] = okno(790, i, 170, 142+i, new EventHandler(NazevChanged));
				nazev[142+i].MaxLength = 24;
			}
			// nazvy 44 pocitadel provoznich hodin
			popis("Provozní hodiny", 1000, -1, 170);
			for (int i = 0; i < 44; i++)
			{
				popis((i+1).ToString(), 975, i, 25);
				hodiny[i] = okno(1000, i, 170, i, new EventHandler(HodinyChanged));
				hodiny[i].MaxLength = 24;
			}
			
			timer1.Enabled = true;
			timer1.Interval = 500;
			timer1.Tick += new EventHandler(Timer1Tick);
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(1180, 55+110*25);
			this.ClientSize = new System.Drawing.Size(1200, 600);
			this.Location = new System.Drawing.Point(10, 10);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.DoubleBuffered = true;
			this.Name = "Definice vstupů, výstupů a registrů";
			this.Text = "Definice vstupů, výstupů a registrů";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		/// <summary>
		/// After an edit: the file has changed, and the lists built from names and configuration
		/// (menu_chyby, menu_prvky, the object panels through zmenaobektu, simulace) are refilled.
		/// </summary>
		void zmena()
		{
			promene.filechange = true;
			if (promene.vymenadatmeziokny == true)
			{
				promene.menuchyby.prepoctimenuchyby = true;
				promene.menuprvky.prepoctimenuprvky = true;
				promene.obekty.zmenaobektu = true;
				promene.simulace.prepoctisimulaci = true;
			}
		}
		
		// Every handler ignores the change events the timer raises while it fills the window.
		void NazevChanged(object sender, EventArgs e)
		{
			if (promene.data.prepoctidata) return;
			promene.data.nazev[(int)((Control)sender).Tag] = ((TextBox)sender).Text;
			zmena();
		}
		
		void VstupChanged(object sender, EventArgs e)
		{
			if (promene.data.prepoctidata) return;
			int k = (int)((Control)sender).Tag;
			// The unit only tells 0 (unused) from the rest: the value is kept as a number.
			promene.data.vstupy_konfigurace[k] = menu_prvky.cislo(konfigurace[k], promene.data.vstupy_konfigurace[k]);
			promene.data.vstupy_minimum[k] = menu_prvky.cislo(vstupminimum[k], promene.data.vstupy_minimum[k]);
			promene.data.vstupy_maximum[k] = menu_prvky.cislo(vstupmaximum[k], promene.data.vstupy_maximum[k]);
			zmena();
		}
		
		void VystupChanged(object sender, EventArgs e)
		{
			if (promene.data.prepoctidata) return;
			int i = (int)((Control)sender).Tag;
			// Kept apart here; metody packs them into one byte (negation in bit 7).
			promene.data.vystupy_konfigurace[i] = vystup[i].SelectedIndex;
			promene.data.vystupy_negace[i] = negace[i].Checked ? 1 : 0;
			zmena();
		}
		
		void HodinyChanged(object sender, EventArgs e)
		{
			if (promene.data.prepoctidata) return;
			promene.data.ProvozniHodiny[(int)((Control)sender).Tag] = ((TextBox)sender).Text;
			zmena();
		}
		
		void ModulyChanged(object sender, EventArgs e)
		{
			if (promene.data.prepoctidata) return;
			promene.data.pocetmodulu = menu_prvky.cislo(moduly, promene.data.pocetmodulu);
			promene.filechange = true;
		}
		
		void Timer1Tick(object sender, EventArgs e)
		{
			// Set by the constructor and by MainForm after a file is loaded or a new
			// configuration made; cleared only after the fill, so the handlers skip its events.
			if (promene.data.prepoctidata)
			{
				moduly.Text = promene.data.pocetmodulu.ToString();
				for (int a = 1; a < 252; a++) nazev[a].Text = promene.data.nazev[a];
				for (int k = 1; k < 83; k++)
				{
					konfigurace[k].Text = promene.data.vstupy_konfigurace[k].ToString();
					vstupminimum[k].Text = promene.data.vstupy_minimum[k].ToString();
					vstupmaximum[k].Text = promene.data.vstupy_maximum[k].ToString();
				}
				for (int i = 0; i < 59; i++)
				{
					// vystupy_konfigurace must stay within 0-3, or setting SelectedIndex throws.
					vystup[i].SelectedIndex = promene.data.vystupy_konfigurace[i];
					negace[i].Checked = promene.data.vystupy_negace[i] == 1;
				}
				for (int i = 0; i < 44; i++) hodiny[i].Text = promene.data.ProvozniHodiny[i];
				promene.data.prepoctidata = false;
			}
		}
	}
}
