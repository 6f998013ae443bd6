using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vyvojove_prostredi_FENVENO
{
	/// <summary>
	/// Zadání časového programu: for a program 0..199 (one per menu item) and a day 0..6, the 10
	/// rows of promene.CasovyProgram: fields 0..3 (doba, numbers 0..99, sent to the unit as BCD)
	/// and the 16-bit set value. Fields 4 and 5 are split from the set value when it is saved.
	/// </summary>
	public class casovyprogram : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Timer timer1;
		private ComboBox program;
		private ComboBox den;
		NumericUpDown[,] doba = new NumericUpDown[10,4];
		NumericUpDown[] hodnota = new NumericUpDown[10];
		
		public casovyprogram()
		{
			InitializeComponent();
			
			metody.nactipozici(this, "CasovyProgram");
		}
		
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			
			program = new ComboBox();
			program.DropDownStyle = ComboBoxStyle.DropDownList;
			program.DropDownHeight = 600;
			program.Location = new Point(10, 10);
			program.Size = new Size(220, 21);
			Controls.Add(program);
			program.SelectedIndexChanged += new EventHandler(VyberChanged);
			
			den = new ComboBox();
			den.DropDownStyle = ComboBoxStyle.DropDownList;
			for (int d = 0; d < 7; d++) den.Items.Add((d+1).ToString() + ". den");
			den.Location = new Point(245, 10);
			den.Size = new Size(80, 21);
			Controls.Add(den);
			den.SelectedIndexChanged += new EventHandler(VyberChanged);
			
			metody.popisek(this, "Doba", 40, 45, 60);
			metody.popisek(this, "Nastavovaná hodnota", 245, 45, 120);
			
			for (int r = 0; r < 10; r++)
			{
				metody.popisek(this, (r+1).ToString(), 10, 72+r*26, 25);
				for (int k = 0; k < 4; k++)
					doba[r,k] = metody.ciselnepole(this, 99, 40+k*50, 70+r*26, 45, new EventHandler(HodnotaChanged));
				hodnota[r] = metody.ciselnepole(this, 65535, 245, 70+r*26, 80, new EventHandler(HodnotaChanged));
			}
			
			timer1.Enabled = true;
			timer1.Interval = 500;
			timer1.Tick += new EventHandler(Timer1Tick);
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(420, 400);
			this.Location = new System.Drawing.Point(10, 10);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Name = "casovyprogram";
			this.Text = "Zadání časového programu";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		protected override void Dispose(bool disposing)
		{
			promene.ZavreniOknaCasovyProgram = true;	//okno je zavřeno
			
			metody.ulozpozici(this, "CasovyProgram");
			
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		bool Plneni()
		{
			return promene.CasovyProgram.prepoctiData | promene.CasovyProgram.AktualizujPrvky;
		}
		
		void VyberChanged(object sender, EventArgs e)
		{
			// Another program or day: its rows are filled at once, as by the timer. A switch made
			// by the timer itself is part of its filling.
			if (Plneni())
				return;
			promene.CasovyProgram.AktualizujPrvky = true;
			Timer1Tick(sender, e);
		}
		
		void HodnotaChanged(object sender, EventArgs e)
		{
			// While the rows are filled their changes are not edits.
			if (Plneni())
				return;
			promene.filechange = true;
			int p = program.SelectedIndex;
			int d = den.SelectedIndex;
			// Only the edited box: the others may still show data replaced by Nová konfigurace.
			for (int r = 0; r < 10; r++)
			{
				for (int k = 0; k < 4; k++)
				{
					if (doba[r,k] == sender)
						promene.CasovyProgram.CasovyProgramHodnoty[p,d,r,k] = (byte)doba[r,k].Value;
				}
				if (hodnota[r] == sender)
					promene.CasovyProgram.nastavovanehodnoty[p,d,r] = (int)hodnota[r].Value;
			}
		}
		
		void Timer1Tick(object sender, EventArgs e)
		{
			// The flags stay set until the lists and the 10 rows hold the shared data.
			if (Plneni())
			{
				int p = Math.Max(program.SelectedIndex, 0);
				program.BeginUpdate();
				program.Items.Clear();
				for (int i = 0; i < 200; i++)
				{
					program.Items.Add((i+1).ToString() + " " + promene.menuprvky.prvky[i]);
				}
				program.EndUpdate();
				program.SelectedIndex = p;
				if (den.SelectedIndex == -1)
					den.SelectedIndex = 0;
				int d = den.SelectedIndex;
				for (int r = 0; r < 10; r++)
				{
					// Fields 0..3 above 99 or a set value above 65535 throw here.
					for (int k = 0; k < 4; k++)
					{
						doba[r,k].Value = promene.CasovyProgram.CasovyProgramHodnoty[p,d,r,k];
					}
					hodnota[r].Value = promene.CasovyProgram.nastavovanehodnoty[p,d,r];
				}
				promene.CasovyProgram.prepoctiData = false;
				promene.CasovyProgram.AktualizujPrvky = false;
			}
		}
	}
}
