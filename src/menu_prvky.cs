using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vyvojove_prostredi_FENVENO
{
	public class menu_prvky : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Timer timer1;
		private TextBox[] text1 = new TextBox[200];
		private ComboBox[] skupina = new ComboBox[200];
		private ComboBox[] adresa = new ComboBox[200];
		private TextBox[] kurzor = new TextBox[200];
		private TextBox[] typ = new TextBox[200];
		private TextBox[] minimum = new TextBox[200];
		private TextBox[] maximum = new TextBox[200];
		
		public menu_prvky()
		{
			InitializeComponent();
			
			metody.nactipozici(this, "MenuPrvky");
		}
		
		protected override void Dispose(bool disposing)
		{
			promene.ZavreniOknaMenuPrvky = true;	//okno je zavřeno
			
			metody.ulozpozici(this, "MenuPrvky");
			
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>A number box of row i; its Tag holds the item number.</summary>
		TextBox ciselneokno(int i, int x)
		{
			TextBox okno = new TextBox();
			okno.Location = new Point(x, 31+i*25);
			okno.Size = new Size(45, 20);
			okno.Tag = i;
			okno.TextChanged += new EventHandler(PrvekChanged);
			Controls.Add(okno);
			return okno;
		}
		
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			
			for (int i = 0; i < 200; i++)
			{
				// cislo
				metody.popisek(this, (i+1).ToString(), 5, 35+i*25, 25);
				// text prvku
				text1[i] = new TextBox();
				text1[i].Font = new Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold,
				                         GraphicsUnit.Point, ((byte)(238)));
				text1[i].Location = new Point(30, 31+i*25);
				text1[i].MaxLength = 60;
				text1[i].Size = new System.Drawing.Size(168, 22);
				text1[i].Tag = i;
				Controls.Add(text1[i]);
				text1[i].TextChanged += new EventHandler(PrvekChanged);
				// skupina = radek nadpisu + 1, 0 = prvek nepouzit
				skupina[i] = new ComboBox();
				skupina[i].DropDownStyle = ComboBoxStyle.DropDownList;
				skupina[i].Location = new Point(205, 31+i*25);
				skupina[i].Size = new Size(170, 21);
				skupina[i].Tag = i;
				Controls.Add(skupina[i]);
				skupina[i].SelectedIndexChanged += new EventHandler(PrvekChanged);
				// datova adresa, 0 = nastavovana hodnota
				adresa[i] = new ComboBox();
				adresa[i].DropDownStyle = ComboBoxStyle.DropDownList;
				adresa[i].DropDownHeight = 600;
				adresa[i].Location = new Point(380, 31+i*25);
				adresa[i].Size = new Size(186, 21);
				adresa[i].Tag = i;
				Controls.Add(adresa[i]);
				adresa[i].SelectedIndexChanged += new EventHandler(PrvekChanged);
				
				kurzor[i] = ciselneokno(i, 572);
				typ[i] = ciselneokno(i, 622);
				minimum[i] = ciselneokno(i, 672);
				maximum[i] = ciselneokno(i, 722);
			}
			
			string[] nadpisy = {"Text", "Skupina", "Data", "Kurzor", "Typ", "Minimum", "Maximum"};
			int[] x = {96, 260, 450, 574, 624, 674, 724};
			for (int j = 0; j < 7; j++)
				metody.popisek(this, nadpisy[j], x[j], 12, 45);
			
			timer1.Enabled = true;
			timer1.Interval = 500;
			timer1.Tick += new EventHandler(Timer1Tick);
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(0, 31+200*25);
			this.ClientSize = new System.Drawing.Size(800, 273);
			this.Location = new System.Drawing.Point(10, 10);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.DoubleBuffered = true;
			this.Name = "Prvky menu";
			this.Text = "Prvky menu";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		/// <summary>
		/// The number in a box. Text that is not (yet) a number makes Convert.ToInt32 throw and
		/// keeps the old value.
		/// </summary>
		internal static int cislo(TextBox okno, int puvodni)
		{
			try
			{
				return Convert.ToInt32(okno.Text);
			}
			catch (System.Exception) { return puvodni; }
		}
		
		void PrvekChanged(object sender, EventArgs e)
		{
			// Like menu_chyby: nothing is written before the timer has filled the window or while
			// a refill is pending.
			if (!promene.menuprvky.dataktualizace)
				return;
			if (promene.menuprvky.prepoctimenuprvky)
				return;
			promene.filechange = true;
			// Only the edited row is written back.
			int i = (int)((Control)sender).Tag;
			// As in menu_nadpisy only the first 24 characters are stored; the box keeps showing
			// the whole text.
			string pomocnynazev = text1[i].Text;
			if (pomocnynazev.Length > 24)
				promene.menuprvky.prvky[i] = pomocnynazev.Remove(24);
			else
				promene.menuprvky.prvky[i] = pomocnynazev;
			// Both lists are drop-down lists filled before dataktualizace is set, so the index
			// is never -1 here; item index equals the stored value.
			promene.menuprvky.atributnadpisy[i] = skupina[i].SelectedIndex;
			promene.menuprvky.datovaadresa[i] = adresa[i].SelectedIndex;
			promene.menuprvky.odrazenikurzoru[i] = cislo(kurzor[i], promene.menuprvky.odrazenikurzoru[i]);
			promene.menuprvky.typzobrazeni[i] = cislo(typ[i], promene.menuprvky.typzobrazeni[i]);
			promene.menuprvky.minimum[i] = cislo(minimum[i], promene.menuprvky.minimum[i]);
			promene.menuprvky.maximum[i] = cislo(maximum[i], promene.menuprvky.maximum[i]);
			
			//prvky menu ukazuje i menu simulace, zobrazeni konfigurace a simulace (nastavovane hodnoty)
			if (promene.vymenadatmeziokny == true)
			{
				promene.menusimulace.prepoctimenusimulace = true;
				promene.aktualizacezobrazeni = true;
				promene.simulace.prepoctisimulaci = true;
			}
		}
		
		void Timer1Tick(object sender, EventArgs e)
		{
			// Set by MainForm after Show and by the windows whose captions and names fill the
			// lists here; cleared first so each request refills once.
			if (promene.menuprvky.prepoctimenuprvky)
			{
				promene.menuprvky.prepoctimenuprvky = false;
				// Off while the controls are filled, so their change events write nothing back.
				promene.menuprvky.dataktualizace = false;
				
				// Group k (1..32) is caption row k-1 of menu_nadpisy; item 0 is an unused item.
				object[] skupiny = new object[33];
				skupiny[0] = "---";
				for (int j = 1; j < 33; j++)
					skupiny[j] = j.ToString()+" "+promene.menunadpisy.nadpisy[j-1,0]+" "+promene.menunadpisy.nadpisy[j-1,1];
				// Item index equals address, as in menu_chyby: 1-82 IN, 83-141 OUT, 142-251 R.
				object[] adresy = metody.seznamadres("--- nastavovaná hodnota");
				
				for (int i = 0; i < 200; i++)
				{
					text1[i].Text = promene.menuprvky.prvky[i];
					skupina[i].Items.Clear();
					skupina[i].Items.AddRange(skupiny);
					adresa[i].Items.Clear();
					adresa[i].Items.AddRange(adresy);
					// atributnadpisy must stay within 0-32 and datovaadresa within 0-251, or
					// setting SelectedIndex throws.
					skupina[i].SelectedIndex = promene.menuprvky.atributnadpisy[i];
					adresa[i].SelectedIndex = promene.menuprvky.datovaadresa[i];
					kurzor[i].Text = promene.menuprvky.odrazenikurzoru[i].ToString();
					typ[i].Text = promene.menuprvky.typzobrazeni[i].ToString();
					minimum[i].Text = promene.menuprvky.minimum[i].ToString();
					maximum[i].Text = promene.menuprvky.maximum[i].ToString();
				}
				promene.menuprvky.dataktualizace = true;
			}
		}
	}
}
