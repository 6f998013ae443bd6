using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;



namespace Vyvojove_prostredi_FENVENO
{
	/// <summary>
	/// Read-only preview of the unit's menu: each used group title with its items and their
	/// current simulated values.
	/// </summary>
	public class menu_simulace : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.TextBox textBox1;
		
		public menu_simulace()
		{
			InitializeComponent();
			
			metody.nactipozici(this, "MenuSimulace");
		}
		
		protected override void Dispose(bool disposing)
		{ // uvolnění zdroje při uzavření okna
			promene.ZavreniOknaMenuSimulace = true;
			metody.ulozpozici(this, "MenuSimulace");
			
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
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textBox1.Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.textBox1.Multiline = true;
			this.textBox1.ReadOnly = true;
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox1.WordWrap = false;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
			// 
			// menu_simulace
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(360, 500);
			this.Controls.Add(this.textBox1);
			this.Location = new System.Drawing.Point(10, 100);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Menu simulace";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		void Timer1Tick(object sender, EventArgs e)
		{
			if (promene.menusimulace.prepoctimenusimulace)
			{
				promene.menusimulace.prepoctimenusimulace = false;
				// Group g+1 of an item is title row g; 0 means the item is unused. A group shows
				// only when some item has it.
				List<string> radky = new List<string>();
				for (int g = 0; g < 32; g++)
				{
					bool pouzita = false;
					for (int k = 0; k < 200; k++)
					{
						if (promene.menuprvky.atributnadpisy[k] != g + 1)
							continue;
						if (!pouzita)
						{
							if (radky.Count > 0)
								radky.Add("");
							radky.Add(promene.menunadpisy.nadpisy[g,0]);
							radky.Add(promene.menunadpisy.nadpisy[g,1]);
							pouzita = true;
						}
						// Set value k+1 where the item has no data address.
						int hodnota = promene.menuprvky.datovaadresa[k] == 0 ? promene.simulace.nastavovanehodnoty[k] : promene.simulace.promene[promene.menuprvky.datovaadresa[k]];
						radky.Add("  " + promene.menuprvky.prvky[k].PadRight(24) + " " + metody.hodnota(hodnota).ToString());
					}
				}
				textBox1.Lines = radky.ToArray();
			}
		}
	}
}
