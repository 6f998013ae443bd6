using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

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
			
			//PoziceOken ---------
			string cesta = "Pelvovex";
			XmlDocument doc = new XmlDocument();
			doc.Load("PoziceOken.xml");
			XmlNode node;
			XmlElement root = doc.DocumentElement;
			
			node = root.SelectSingleNode(cesta+ "/XSize");	int XSize = Convert.ToInt32(node.LastChild.Value);
			node = root.SelectSingleNode(cesta+ "/YSize");	int YSize = Convert.ToInt32(node.LastChild.Value);
			node = root.SelectSingleNode(cesta+ "/XPosition");	int XPos = Convert.ToInt32(node.LastChild.Value);
			node = root.SelectSingleNode(cesta+ "/YPosition");	int YPos = Convert.ToInt32(node.LastChild.Value);
			
			this.ClientSize = new Size(XSize, YSize);
			this.Location = new Point(XPos, YPos);
			//----------
		}
		
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			
			// 23 rows in three columns, each a number 1..69 and its byte
			for (int i = 0; i < 69; i++)
			{
				TextBox cislo = new TextBox();
				cislo.BackColor = System.Drawing.SystemColors.InactiveBorder;
				cislo.BorderStyle = System.Windows.Forms.BorderStyle.None;
				cislo.Location = new Point(10+(i/23)*110, 14+(i%23)*26);
				cislo.Size = new Size(25, 13);
				cislo.Text = (i+1).ToString();
				Controls.Add(cislo);
				
				hodnota[i] = new NumericUpDown();
				hodnota[i].Minimum = 0;
				hodnota[i].Maximum = 255;
				hodnota[i].Location = new Point(40+(i/23)*110, 10+(i%23)*26);
				hodnota[i].Size = new Size(55, 20);
				Controls.Add(hodnota[i]);
				hodnota[i].ValueChanged += new EventHandler(HodnotaChanged);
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
			
			//PoziceOken ---------
			string cesta = "Pelvovex";
			XmlDocument doc = new XmlDocument();
			doc.Load("PoziceOken.xml");
			XmlNode node;
			XmlElement root = doc.DocumentElement;
			
			node = root.SelectSingleNode(cesta + "/XSize");     node.LastChild.InnerText = (ClientSize.Width).ToString();
			node = root.SelectSingleNode(cesta + "/YSize");     node.LastChild.InnerText = (ClientSize.Height).ToString();
			node = root.SelectSingleNode(cesta + "/XPosition"); node.LastChild.InnerText = (Location.X).ToString();
			node = root.SelectSingleNode(cesta + "/YPosition"); node.LastChild.InnerText = (Location.Y).ToString();
			doc.Save("PoziceOken.xml");
			//-------
			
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
			for (int i = 0; i < 69; i++)
			{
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
