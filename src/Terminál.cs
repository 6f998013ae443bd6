using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vyvojove_prostredi_FENVENO
{
	/// <summary>
	/// Terminál - přiřazení prvků: promene.Terminal.Tabulka, one row of 20 numbers 0..255 for
	/// each of the 200 menu items, written to the configuration file and to the unit by metody.
	/// </summary>
	public class Terminál : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Timer timer1;
		private DataGridView tabulka;
		
		public Terminál()
		{
			InitializeComponent();
			
			metody.nactipozici(this, "Terminal");
		}
		
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			timer1 = new System.Windows.Forms.Timer(this.components);
			tabulka = new DataGridView();
			this.SuspendLayout();
			
			// column 0 the menu item, columns 1..20 its numbers
			tabulka.Dock = DockStyle.Fill;
			tabulka.AllowUserToAddRows = false;
			tabulka.AllowUserToDeleteRows = false;
			tabulka.RowHeadersVisible = false;
			tabulka.Columns.Add("prvek", "Prvek menu");
			tabulka.Columns[0].Width = 190;
			tabulka.Columns[0].ReadOnly = true;
			tabulka.Columns[0].Frozen = true;
			for (int j = 1; j <= 20; j++)
			{
				tabulka.Columns.Add("sloupec" + j, j.ToString());
				tabulka.Columns[j].Width = 34;
			}
			tabulka.Rows.Add(200);
			tabulka.CellValueChanged += new DataGridViewCellEventHandler(TabulkaCellValueChanged);
			Controls.Add(tabulka);
			
			timer1.Enabled = true;
			timer1.Interval = 500;
			timer1.Tick += new EventHandler(Timer1Tick);
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(900, 500);
			this.Location = new System.Drawing.Point(10, 10);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Name = "Terminál";
			this.Text = "Terminál";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		protected override void Dispose(bool disposing)
		{
			promene.ZavreniOknaTerminal = true;	//okno je zavřeno
			
			metody.ulozpozici(this, "Terminal");
			
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		void TabulkaCellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			// While the timer fills the table its changes are not edits.
			if (promene.Terminal.prepoctiData | promene.Terminal.AktualizujPrvky)
				return;
			if (e.RowIndex < 0 | e.ColumnIndex < 1)
				return;
			DataGridViewCell bunka = tabulka[e.ColumnIndex, e.RowIndex];
			int hodnota;
			// The unit keeps a byte: anything but 0..255 shows the stored number again.
			if (!int.TryParse(Convert.ToString(bunka.Value), out hodnota) || hodnota < 0 || hodnota > 255)
			{
				bunka.Value = promene.Terminal.Tabulka[e.RowIndex, e.ColumnIndex-1].ToString();
				return;
			}
			if (hodnota == promene.Terminal.Tabulka[e.RowIndex, e.ColumnIndex-1])
				return;
			promene.Terminal.Tabulka[e.RowIndex, e.ColumnIndex-1] = hodnota;
			promene.filechange = true;
		}
		
		void Timer1Tick(object sender, EventArgs e)
		{
			// Both flags raised on opening and after a load refill the whole table, item texts
			// included; they are cleared only when it is full.
			if (promene.Terminal.prepoctiData | promene.Terminal.AktualizujPrvky)
			{
				for (int i = 0; i < 200; i++)
				{
					tabulka[0, i].Value = (i+1).ToString() + " " + promene.menuprvky.prvky[i];
					for (int j = 0; j < 20; j++)
					{
						// As text, so that the grid hands anything typed to TabulkaCellValueChanged.
						tabulka[j+1, i].Value = promene.Terminal.Tabulka[i, j].ToString();
					}
				}
				promene.Terminal.prepoctiData = false;
				promene.Terminal.AktualizujPrvky = false;
			}
		}
	}
}
