using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Vyvojove_prostredi_FENVENO
{
	/// <summary>
	/// Common part of the parameter panels objekt1, objekt2 and objekt13. The panel lays out its
	/// rows with operand, seznam, volba and cislo; each row is bound to bytes of the selected
	/// object's row in parametryobektu. The timer fills the rows when the panel's flag
	/// prepoctiobektyN is set and disposes the panel once another type is drawn.
	/// </summary>
	public abstract class panelobjektu : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private Timer timer1;
		private GroupBox groupBox1;
		/// <summary>Operand rows: kind picker and value picker, Tag = { even byte }.</summary>
		protected List<ComboBox> druhy = new List<ComboBox>(), hodnoty = new List<ComboBox>();
		/// <summary>Outputs and set values, Tag = { byte, list kind 4 or 3 }.</summary>
		protected List<ComboBox> seznamy = new List<ComboBox>();
		/// <summary>Option bits, Tag = { byte, mask }.</summary>
		protected List<CheckBox> volby = new List<CheckBox>();
		/// <summary>Plain numbers 0..255, Tag = { byte }.</summary>
		protected List<NumericUpDown> cisla = new List<NumericUpDown>();
		/// <summary>prekreslovaniobektu value the panel belongs to.</summary>
		private int typ;

		protected panelobjektu(int typ, string nadpis)
		{
			this.typ = typ;
			InitializeComponent();
			groupBox1.Text = nadpis;
			timer1.Enabled = true;
		}

		/// <summary>The redraw flag prepoctiobektyN of the panel's type.</summary>
		protected abstract bool prepocti { get; set; }

		int bajt(int i)
		{
			return promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, i];
		}

		void zapis(int i, int hodnota)
		{
			promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, i] = (byte)hodnota;
		}

		static int[] tag(Control c)
		{
			return (int[])c.Tag;
		}

		protected void popisek(string text, int x, int y, int sirka)
		{
			Label l = new Label();
			l.Location = new Point(x, y);
			l.Size = new Size(sirka, 21);
			l.Text = text;
			l.TextAlign = ContentAlignment.MiddleLeft;
			groupBox1.Controls.Add(l);
		}

		ComboBox vyber(int x, int y, int sirka, int[] t, EventHandler zmena)
		{
			ComboBox cb = new ComboBox();
			cb.DropDownHeight = 800;
			cb.DropDownStyle = ComboBoxStyle.DropDownList;
			cb.IntegralHeight = false;
			cb.Location = new Point(x, y);
			cb.Size = new Size(sirka, 21);
			cb.Tag = t;
			cb.SelectedIndexChanged += zmena;
			groupBox1.Controls.Add(cb);
			return cb;
		}

		/// <summary>
		/// Operand in bytes bajt and bajt+1: value in the even byte and bits 1-0 of the odd one,
		/// the kind in bits 7-6 of the odd one (0 none, 1 constant, 2 variable, 3 set value).
		/// </summary>
		protected void operand(string text, int bajt, int y)
		{
			popisek(text, 6, y, 140);
			ComboBox d = vyber(150, y, 124, new int[] { bajt }, ZmenaDruhu);
			d.Items.AddRange(new object[] { "nemá význam", "konstanta", "proměnná", "nastavená hodnota" });
			druhy.Add(d);
			hodnoty.Add(vyber(280, y, 193, new int[] { bajt }, ZmenaHodnoty));
		}

		/// <summary>Number of an output (druh 4, OUT1..59 = 83..141) or of a set value (druh 3, from 1).</summary>
		protected void seznam(string text, int bajt, int druh, int y)
		{
			popisek(text, 6, y, 140);
			seznamy.Add(vyber(150, y, 193, new int[] { bajt, druh }, ZmenaSeznamu));
		}

		protected void volba(string text, int bajt, int maska, int x, int y)
		{
			CheckBox v = new CheckBox();
			v.Location = new Point(x, y);
			v.Size = new Size(140, 21);
			v.Text = text;
			v.Tag = new int[] { bajt, maska };
			v.CheckedChanged += ZmenaVolby;
			groupBox1.Controls.Add(v);
			volby.Add(v);
		}

		protected void cislo(string text, int bajt, int x, int y)
		{
			popisek(text, x, y, 60);
			NumericUpDown c = new NumericUpDown();
			c.Location = new Point(x + 60, y);
			c.Size = new Size(60, 21);
			c.Maximum = 255;
			c.Tag = new int[] { bajt };
			c.ValueChanged += ZmenaCisla;
			groupBox1.Controls.Add(c);
			cisla.Add(c);
		}

		/// <summary>
		/// Fills a value list of kind druh (1 constant, 2 variable, 3 set value, 4 output) and
		/// selects hodnota. A constant is its list index: index 328 shows 0 and the run structs
		/// take index*100-32, i.e. 32768. The other items start with their number.
		/// </summary>
		void naplnit(ComboBox cb, int druh, int hodnota)
		{
			cb.Items.Clear();
			cb.Items.Add("  ---");
			if (druh == 1)
				for (int j = 0; j < 655; j++)
					cb.Items.Add((j - 327).ToString() + (j == 327 ? " OFF " : j == 328 ? " ON " : " "));
			if ((druh == 2) || (druh == 4))
				for (int j = 1; j < 252; j++)
				{
					if ((druh == 2) && (j < 83) && (promene.data.vstupy_konfigurace[j] != 0)) cb.Items.Add(j.ToString() + " IN" + j.ToString() + " " + promene.data.nazev[j]);
					if ((j > 82) && (j < 142) && (promene.data.vystupy_konfigurace[j - 83] != 0)) cb.Items.Add(j.ToString() + " OUT" + (j - 82).ToString() + " " + promene.data.nazev[j]);
					if ((druh == 2) && (j > 141) && (promene.data.nazev[j] != "")) cb.Items.Add(j.ToString() + " R" + (j - 141).ToString() + " " + promene.data.nazev[j]);
				}
			if (druh == 3)
				for (int j = 0; j < 200; j++)
					if ((promene.menuprvky.atributnadpisy[j] > 0) && (promene.menuprvky.datovaadresa[j] == 0))
						cb.Items.Add((j + 1).ToString() + " " + promene.menuprvky.prvky[j]);
			// The trailing space keeps 8 from matching "83 OUT1".
			cb.SelectedIndex = (druh == 1) ? hodnota : (hodnota == 0) ? 0 : cb.FindString(hodnota.ToString() + " ");
		}

		/// <summary>Number in front of the first space, e.g. "83 OUT1 čerpadlo" gives 83; "  ---" gives 0.</summary>
		static int vratcislo(string ss)
		{
			int mezera = ss.IndexOf(' ');
			return (mezera > 0) ? Convert.ToInt32(ss.Remove(mezera)) : 0;
		}

		void prekresli()
		{
			for (int i = 0; i < druhy.Count; i++)
			{
				int b = tag(druhy[i])[0];
				druhy[i].SelectedIndex = bajt(b + 1) >> 6;
				naplnit(hodnoty[i], bajt(b + 1) >> 6, bajt(b) + ((bajt(b + 1) & 3) << 8));
			}
			foreach (ComboBox s in seznamy)
				naplnit(s, tag(s)[1], bajt(tag(s)[0]));
			foreach (CheckBox v in volby)
				v.Checked = (bajt(tag(v)[0]) & tag(v)[1]) != 0;
			foreach (NumericUpDown c in cisla)
				c.Value = bajt(tag(c)[0]);
		}

		protected void Timer1Tick(object sender, EventArgs e)
		{
			// Another type is drawn: the panel is no longer shown.
			if (promene.obekty.prekreslovaniobektu != typ)
			{
				timer1.Stop();
				Dispose();
			}
			// alg_obekty raises the flag only together with a new panel, so a panel still shown fills once.
			else if (prepocti)
			{
				prekresli();
				// Cleared after the refill, so the handlers ignore the changes it makes.
				prepocti = false;
			}
		}

		/// <summary>A new kind starts from value 0; the option bits 5-2 of the odd byte stay.</summary>
		void ZmenaDruhu(object sender, EventArgs e)
		{
			if (prepocti == false)
			{
				ComboBox d = (ComboBox)sender;
				int b = tag(d)[0];
				promene.filechange = true;
				zapis(b, 0);
				zapis(b + 1, (bajt(b + 1) & 0x3c) | (d.SelectedIndex << 6));
				naplnit(hodnoty[druhy.IndexOf(d)], d.SelectedIndex, 0);
			}
		}

		void ZmenaHodnoty(object sender, EventArgs e)
		{
			if (prepocti == false)
			{
				ComboBox h = (ComboBox)sender;
				int b = tag(h)[0];
				int hodnota = ((bajt(b + 1) >> 6) == 1) ? h.SelectedIndex : vratcislo(h.Text);
				promene.filechange = true;
				zapis(b, hodnota & 0xff);
				zapis(b + 1, (bajt(b + 1) & 0xfc) | (hodnota >> 8));
			}
		}

		void ZmenaSeznamu(object sender, EventArgs e)
		{
			if (prepocti == false)
			{
				promene.filechange = true;
				zapis(tag((Control)sender)[0], vratcislo(((ComboBox)sender).Text));
			}
		}

		void ZmenaVolby(object sender, EventArgs e)
		{
			if (prepocti == false)
			{
				CheckBox v = (CheckBox)sender;
				int b = tag(v)[0];
				promene.filechange = true;
				zapis(b, v.Checked ? (bajt(b) | tag(v)[1]) : (bajt(b) & ~tag(v)[1]));
			}
		}

		void ZmenaCisla(object sender, EventArgs e)
		{
			if (prepocti == false)
			{
				promene.filechange = true;
				zapis(tag((Control)sender)[0], (int)((NumericUpDown)sender).Value);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					timer1.Stop();
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(6, 18);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(580, 486);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
			// 
			// panelobjektu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.groupBox1);
			this.Size = new System.Drawing.Size(593, 506);
			this.ResumeLayout(false);
		}
	}
}
