using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vyvojove_prostredi_FENVENO
{
	/// <summary>
	/// Převodní tabulka pro Pelvovex: the 69 bytes of promene.menuPelvovex.PolePelvovex, each a
	/// number 0..255, written to the configuration file and to the unit by metody.
	/// </summary>
	public class Pelvovex : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Timer timer1;
		NumericUpDown[] hodnota = new NumericUpDown[69];
		
		public Pelvovex()
		{
			InitializeComponent();
			
			metody.nactipozici(this, "Pelvovex");
		}
		
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			
			// 23 rows in three columns, each a number 1..69 and its byte
			for (int i = 0; i < 69; i++)
			{
				metody.popisek(this, (i+1).ToString(), 10+(i/23)*110, 14+(i%23)*26, 25);
				
				hodnota[i] = metody.ciselnepole(this, 255, 40+(i/23)*110, 10+(i%23)*26, 55, new EventHandler(HodnotaChanged));
			}
			
			timer1.Enabled = true;
			timer1.Interval = 500;
			timer1.Tick += new EventHandler(Timer1Tick);
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(400, 620);
			this.Location = new System.Drawing.Point(10, 10);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Name = "Pelvovex";
			this.Text = "Pelvovex";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		protected override void Dispose(bool disposing)
		{
			promene.ZavreniOknaPelvovex = true;	//okno je zavřeno
			
			metody.ulozpozici(this, "Pelvovex");
			
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		void HodnotaChanged(object sender, EventArgs e)
		{
			// While the timer fills the boxes their changes are not edits.
			if (promene.menuPelvovex.prepoctimenuPelvovex)
				return;
			promene.filechange = true;
			// Only the edited box: the others may still show data replaced by a load.
			for (int i = 0; i < 69; i++)
			{
				if (hodnota[i] == sender)
					promene.menuPelvovex.PolePelvovex[i] = (byte)hodnota[i].Value;
			}
		}
		
		void Timer1Tick(object sender, EventArgs e)
		{
			// The flag stays set until all 69 boxes hold the shared data.
			if (promene.menuPelvovex.prepoctimenuPelvovex)
			{
				for (int i = 0; i < 69; i++)
				{
					hodnota[i].Value = promene.menuPelvovex.PolePelvovex[i];
				}
				promene.menuPelvovex.prepoctimenuPelvovex = false;
			}
		}
	}
}
