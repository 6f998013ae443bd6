using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;



namespace Vyvojove_prostredi_FENVENO
{
	/// <summary>
	/// Simulation of the algorithm: the user sets inputs, registers and set values, one step runs
	/// the 400 objects through their run structs, the window shows the values, the counters and
	/// the trace of the step.
	/// </summary>
	public class simulace : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridView dataGridView2;
		private System.Windows.Forms.DataGridView dataGridView3;
		private System.Windows.Forms.TextBox textBox1;
		// true while the window fills its grids, so their change events write nothing back
		private bool naplnovani;
		
		public simulace()
		{
			InitializeComponent();
			metody.nactipozici(this, "Simulace");
			
			// MainForm raises no flag when it opens this window: fill it now.
			napln();
		}
		
		protected override void Dispose(bool disposing)
		{ // uvolnění zdroje při uzavření okna
			promene.ZavreniOknaSimulace = true;
			metody.ulozpozici(this, "Simulace");
			
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.button1 = new System.Windows.Forms.Button();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.dataGridView1 = tabulka(new string[] {"Adresa", "Název", "Hodnota"}, 8, 330);
			this.dataGridView2 = tabulka(new string[] {"Číslo", "Prvek menu", "Hodnota"}, 346, 290);
			this.dataGridView3 = tabulka(new string[] {"Číslo", "Čítač", "Provozní hodiny", "Kalorimetr"}, 644, 340);
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(8, 8);
			this.button1.Size = new System.Drawing.Size(90, 24);
			this.button1.Text = "Krok";
			this.button1.Click += new System.EventHandler(this.Button1Click);
			// 
			// checkBox1 - spouští a zastavuje kroky časovačem
			// 
			this.checkBox1.Appearance = System.Windows.Forms.Appearance.Button;
			this.checkBox1.Location = new System.Drawing.Point(104, 8);
			this.checkBox1.Size = new System.Drawing.Size(90, 24);
			this.checkBox1.Text = "Start / Stop";
			this.checkBox1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBox1.CheckedChanged += new System.EventHandler(this.CheckBox1CheckedChanged);
			// 
			// dataGridView1 - vstupy, výstupy a registry, dataGridView2 - nastavované hodnoty
			// 
			this.dataGridView1.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.HodnotaChanged);
			this.dataGridView2.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.HodnotaChanged);
			// 
			// dataGridView3 - čítače
			// 
			this.dataGridView3.Height = 240;
			this.dataGridView3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
			this.dataGridView3.Columns[2].ReadOnly = true;
			this.dataGridView3.Columns[3].ReadOnly = true;
			// 
			// textBox1 - výpis kroku
			// 
			this.textBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.textBox1.Font = new System.Drawing.Font("Courier New", 8.25F);
			this.textBox1.Location = new System.Drawing.Point(644, 290);
			this.textBox1.Multiline = true;
			this.textBox1.ReadOnly = true;
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox1.Size = new System.Drawing.Size(340, 300);
			this.textBox1.WordWrap = false;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
			// 
			// timer2 - krok simulace
			// 
			this.timer2.Interval = 1000;
			this.timer2.Tick += new System.EventHandler(this.Timer2Tick);
			// 
			// simulace
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(992, 600);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.dataGridView2);
			this.Controls.Add(this.dataGridView3);
			this.Controls.Add(this.textBox1);
			this.Location = new System.Drawing.Point(10, 100);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "simulace";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		// Table of the window: the first columns are read-only, the last holds the value.
		DataGridView tabulka(string[] sloupce, int x, int sirka)
		{
			DataGridView tab = new DataGridView();
			foreach (string s in sloupce)
				tab.Columns.Add(s, s);
			// the number column narrow, the others share the rest
			tab.Columns[0].Width = 70;
			for (int i = 1; i < sloupce.Length; i++)
				tab.Columns[i].Width = (sirka - 90) / (sloupce.Length - 1);
			for (int i = 0; i < sloupce.Length - 1; i++)
				tab.Columns[i].ReadOnly = true;
			tab.AllowUserToAddRows = false;
			tab.AllowUserToDeleteRows = false;
			tab.RowHeadersVisible = false;
			tab.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			tab.Location = new System.Drawing.Point(x, 40);
			tab.Size = new System.Drawing.Size(sirka, 550);
			return tab;
		}
		
		// Rows anew from the names: every data address 1..251, the set values the objects can
		// use (menu items with a group and no data address), the 44 counters.
		void napln()
		{
			naplnovani = true;
			dataGridView1.Rows.Clear();
			for (int a = 1; a < 252; a++)
			{
				dataGridView1.Rows[dataGridView1.Rows.Add(metody.adresa(a), promene.data.nazev[a], "")].Tag = a;
			}
			dataGridView2.Rows.Clear();
			for (int k = 0; k < 200; k++)
			{
				if ((promene.menuprvky.atributnadpisy[k] > 0) && (promene.menuprvky.datovaadresa[k] == 0))
					dataGridView2.Rows[dataGridView2.Rows.Add((k + 1).ToString(), promene.menuprvky.prvky[k], "")].Tag = k;
			}
			dataGridView3.Rows.Clear();
			for (int n = 1; n < 45; n++)
				dataGridView3.Rows.Add(n.ToString(), promene.data.ProvozniHodiny[n - 1], "", "");
			naplnovani = false;
			ukazhodnoty();
		}
		
		// Values into the rows, after a fill and after each step.
		void ukazhodnoty()
		{
			naplnovani = true;
			foreach (DataGridViewRow r in dataGridView1.Rows)
				r.Cells[2].Value = metody.hodnota(promene.simulace.promene[(int)r.Tag]).ToString();
			foreach (DataGridViewRow r in dataGridView2.Rows)
				r.Cells[2].Value = metody.hodnota(promene.simulace.nastavovanehodnoty[(int)r.Tag]).ToString();
			for (int n = 1; n < 45; n++)
			{
				dataGridView3.Rows[n - 1].Cells[2].Value = promene.simulace.ProvozniHodiny[n].ToString();
				dataGridView3.Rows[n - 1].Cells[3].Value = promene.simulace.Kalorimetr[n].ToString();
			}
			naplnovani = false;
		}
		
		void HodnotaChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (naplnovani || e.RowIndex < 0)
				return;
			DataGridViewRow r = ((DataGridView)sender).Rows[e.RowIndex];
			int[] pole = promene.simulace.promene;
			if (sender == dataGridView2) pole = promene.simulace.nastavovanehodnoty;
			double hodnota;
			// A number is stored in the unit's encoding; anything else is put back as it was.
			if (double.TryParse(Convert.ToString(r.Cells[2].Value), out hodnota))
			{
				pole[(int)r.Tag] = 32768 + (int)Math.Round(hodnota * 100);
				promene.filechange = true;
				if (promene.vymenadatmeziokny) promene.menusimulace.prepoctimenusimulace = true;
			}
			naplnovani = true;
			r.Cells[2].Value = metody.hodnota(pole[(int)r.Tag]).ToString();
			naplnovani = false;
		}
		
		/// <summary>
		/// One step: the objects in order through promene.i, each by the run struct of its type.
		/// Type 3 may set promene.i two below the 1-based number of the object to jump to, type 9
		/// moves it over its chained objects; the loop adds one per object.
		/// </summary>
		void krok()
		{
			List<string> stopa = new List<string>();
			for (promene.i = 0; promene.i < 400; promene.i++)
			{
				int a = promene.i;
				string o = null;
				switch (promene.obekty.cisloobektu[a])
				{
					case 1: o = new runobjekt13().rrunobjekt13(a); break;     // jako 13, panel objekt1 zadává tytéž parametry
					case 2: o = new runobjekt2().rrunobekt2(a); break;
					case 3: o = new runobjekt3().rrunobekt3(a); break;
					case 4: o = new runobjekt4().rrunobekt4(a); break;
					case 5: o = new runobjekt5().rrunobekt5(a); break;
					case 6: o = new runobjekt6().rrunobekt6(a); break;
					case 7: o = new runobjekt7().rrunobekt7(a); break;
					case 8: o = new runobjekt8().rrunobekt8(a); break;
					case 9: o = new runobjekt9().rrunobekt9(a); break;
					case 10: o = new runobjekt10().rrunobekt10(a); break;
					case 11: o = new runobjekt11().rrunobekt11(a); break;
					case 12: o = new runobjekt12().rrunobekt12(a); break;
					case 13: o = new runobjekt13().rrunobjekt13(a); break;
				}
				if (o != null)
					stopa.Add("Obj " + (a + 1) + ": " + o.TrimEnd());
			}
			textBox1.Lines = stopa.ToArray();
			ukazhodnoty();
			if (promene.vymenadatmeziokny) promene.menusimulace.prepoctimenusimulace = true;
		}
		
		void Button1Click(object sender, EventArgs e)
		{
			krok();
		}
		
		void CheckBox1CheckedChanged(object sender, EventArgs e)
		{
			timer2.Enabled = checkBox1.Checked;
		}
		
		void Timer2Tick(object sender, EventArgs e)
		{
			krok();
		}
		
		void Timer1Tick(object sender, EventArgs e)
		{
			if (promene.simulace.prepoctisimulaci)
			{
				promene.simulace.prepoctisimulaci = false;
				napln();
			}
		}
	}
}
