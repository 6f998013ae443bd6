/*
 * A window for editing 30 menu group captions, each with two text lines and a visibility
 * attribute, kept in step with the shared arrays in promene.menunadpisy. Its size and position are
 * read from PoziceOken.xml when it opens and written back when it is disposed. Any edit copies all
 * 30 entries into the shared arrays, but only while no reload is pending. A 500 ms timer reloads
 * the boxes when prepoctimenunadpisy is set and then clears the flag, so the change events fired
 * by its own writes are not stored back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

namespace Vyvojove_prostredi_FENVENO
{
	public class menu_nadpisy : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Index i ties text1[i], text2[i] and atribut[i] to row i of nadpisy and nadpisyatribut.
		/// </summary>
		TextBox[] text1 = new TextBox[30];
		TextBox[] text2 = new TextBox[30];
		ComboBox[] atribut = new ComboBox[30];
		// One font for all 60 caption boxes, released with the window.
		Font pismo = new Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold,
		                      GraphicsUnit.Point, ((byte)(238)));
		
		private System.Windows.Forms.Timer timer4;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox1;
		ToolTip toolTip1;
				
		public menu_nadpisy()
		{
			InitializeComponent();
			
			//PoziceOken ---------
			string cesta = "MenuNadpisy";
			XmlDocument doc = new XmlDocument();
			doc.Load("PoziceOken.xml");
			XmlNode node;
			XmlElement root = doc.DocumentElement;

			// Each of the four nodes must exist under MenuNadpisy and have a child, or node is
			// null and the constructor throws.
			node = root.SelectSingleNode(cesta+ "/XSize");	int XSize = Convert.ToInt32(node.LastChild.Value);
			node = root.SelectSingleNode(cesta+ "/YSize");	int YSize = Convert.ToInt32(node.LastChild.Value);
			node = root.SelectSingleNode(cesta+ "/XPosition");	int XPos = Convert.ToInt32(node.LastChild.Value);
			node = root.SelectSingleNode(cesta+ "/YPosition");	int YPos = Convert.ToInt32(node.LastChild.Value);
			
			// Set after InitializeComponent, so the saved values replace its defaults of 384x273
			// at (10,10).
			this.ClientSize = new Size(XSize, YSize);
			this.Location = new Point(XPos, YPos);
			//----------
		}
		
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			timer4 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			//PRO Tooltip
			toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			toolTip1.AutoPopDelay = 15000;
			toolTip1.InitialDelay = 1500;
			toolTip1.IsBalloon = true;
			toolTip1.ReshowDelay = 1;
			toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			
			//vytvorim textboxy
			for (int i = 0; i < 30 ; i++)
			{	
				// cislo 
				TextBox textbox1 = new TextBox();
				textbox1.BackColor = System.Drawing.SystemColors.InactiveBorder;
				textbox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
				textbox1.Location = new System.Drawing.Point(5, 45+(i*50));
				textbox1.Size = new System.Drawing.Size(25, 13);
				textbox1.TabIndex = 2;
				textbox1.Text  = (i+1).ToString();
				Controls.Add(textbox1);
				// 1 radek
				text1[i] = new TextBox();
			    text1[i].Font = pismo;
				text1[i].Location = new Point(30, 31+(i*50));
				text1[i].MaxLength = 60;
				text1[i].Text = ("                         ");
				text1[i].Size = new System.Drawing.Size(168, 22);
				Controls.Add(text1[i]);
				text1[i].TextChanged += new EventHandler(Text1Changed);
			
				// 2 radek			
			    text2[i] = new TextBox();
			    text2[i].Font = pismo;
				text2[i].Location = new Point(30, 50+(i*50));
				text2[i].MaxLength = 60;
				text2[i].Text = ("                         ");
				text2[i].Size = new System.Drawing.Size(168, 22);
				Controls.Add(text2[i]);
				text2[i].TextChanged += new EventHandler(Text1Changed);
				
				//PŘIDÁM COMBOBOX PRO ATIBUTY
				atribut[i] = new ComboBox();
				atribut[i].FormattingEnabled = true;
				atribut[i].Items.AddRange(new object[] {
											"viditelný",
											"skrytý pod heslem"});
				atribut[i].Location = new System.Drawing.Point(219, 40+(i*50));
				atribut[i].Size = new System.Drawing.Size(109, 21);
				Controls.Add(atribut[i]);
				atribut[i].SelectedIndexChanged += new EventHandler(Text1Changed);
				
				
				    toolTip1.SetToolTip(text1[i], "Název skupiny zobrazovaných \r\nveličin na displeji\r\nŘídící jednotky kotelny ");
					toolTip1.SetToolTip(text2[i], "Název skupiny zobrazovaných \r\nveličin na displeji\r\nŘídící jednotky kotelny ");
					toolTip1.SetToolTip(atribut[i], "Atribut Viditelný - Skupina je vždy zobrazena \r\nAtribut Skrytý pod heslem - Skupina se zobrazí\r\npo zadání přístupového kódu.\r\n(servisní nebo skryté menu)" );
			}
			
			textBox1 = new TextBox();
			textBox1.BackColor = System.Drawing.SystemColors.InactiveBorder;
			textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBox1.Location = new System.Drawing.Point(96, 12);
			textBox1.Size = new System.Drawing.Size(30, 13);
			textBox1.Text  = "Text";
			
			textBox2 = new TextBox();
			textBox2.BackColor = System.Drawing.SystemColors.InactiveBorder;
			textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			textBox2.Location = new System.Drawing.Point(256, 12);
			textBox2.Size = new System.Drawing.Size(30, 13);
			textBox2.Text  = "Atribut";
			
			timer4.Enabled = true;
			timer4.Interval = 500;
			timer4.Tick += new EventHandler(Timer4Tick);
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.AutoScrollMinSize = new System.Drawing.Size(0, (1510));
			this.ClientSize = new System.Drawing.Size(384, 273);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.textBox1);
			this.Location = new System.Drawing.Point(10, 10);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.DoubleBuffered = true;
			this.Name = "Názvy skupin menu";
			this.Text = "Názvy skupin menu";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
			protected override void Dispose(bool disposing)
		{
			// Marks the window as closed before the position is saved.
			promene.ZavreniOknaMenuNadpisy = true;	//okno je zavøeno
			
			//PoziceOken ---------
			string cesta = "MenuNadpisy";
			XmlDocument doc = new XmlDocument();
			doc.Load("PoziceOken.xml");
            XmlNode node;
			XmlElement root = doc.DocumentElement;
			
			node = root.SelectSingleNode(cesta + "/XSize");     node.LastChild.InnerText = (ClientSize.Width).ToString();
			node = root.SelectSingleNode(cesta + "/YSize");     node.LastChild.InnerText = (ClientSize.Height).ToString();
			node = root.SelectSingleNode(cesta + "/XPosition"); node.LastChild.InnerText = (Location.X).ToString();
			node = root.SelectSingleNode(cesta + "/YPosition"); node.LastChild.InnerText = (Location.Y).ToString();
			// A minimised window's size and place are not its own: the last ones saved stay.
			if (WindowState != FormWindowState.Minimized) doc.Save("PoziceOken.xml");
			//-------
			
				if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
			if (disposing) pismo.Dispose();
		}
		
		protected override void OnPaint(PaintEventArgs e)
		{
		}
		void Text1Changed(object sender, EventArgs e)
		{
					
			//--- ukladani nazvy skupin
			string pomocnynazev;
			
			if (promene.menunadpisy.prepoctimenunadpisy == false)
			{
				promene.filechange = true;
			
				for (int i = 0; i < 30; i++)
				{
				pomocnynazev = text1[i].Text;
				// A box holds up to 60 characters, but only the first 24 are stored: typing 30
				// characters stores 24, and the box keeps all 30.
				if (pomocnynazev != promene.menunadpisy.nadpisy[i,0])
				{
					if (pomocnynazev.Length > 24)
					{
						promene.menunadpisy.nadpisy[i,0] = pomocnynazev.Remove(24);
					}
					else
						{
							promene.menunadpisy.nadpisy[i,0] = text1[i].Text;
						}
				}
				
				pomocnynazev = text2[i].Text;
				if (pomocnynazev != promene.menunadpisy.nadpisy[i,1])
				{
					if (pomocnynazev.Length > 24)
					{
						promene.menunadpisy.nadpisy[i,1] = pomocnynazev.Remove(24);
					}
					else
						{
							promene.menunadpisy.nadpisy[i,1] = text2[i].Text;
						}
				}
				
				//atribut skupin
				promene.menunadpisy.nadpisyatribut[i] = atribut[i].SelectedIndex + 1;

				}
			
				//pokud je oknodat zobrazena (proto~e není vpø. na cele obrazovce take musim prepocitat prvky menu a simulace
				if (promene.vymenadatmeziokny == true)
				{
				promene.menusimulace.prepoctimenusimulace = true;
				promene.menuprvky.prepoctimenuprvky = true;
				promene.aktualizacezobrazeni = true;
				promene.simulace.prepoctisimulaci = true;
				}
			}
		}
		
			void Timer4Tick(object sender, EventArgs e)
		{
			if(promene.menunadpisy.prepoctimenunadpisy == true)
			{
				for (int i = 0; i < 30; i++)
				{
				text1[i].Text = promene.menunadpisy.nadpisy[i,0];
				text2[i].Text = promene.menunadpisy.nadpisy[i,1];
				//ATRIBUTY MODULU
				atribut[i].SelectedIndex = promene.menunadpisy.nadpisyatribut[i] - 1; //combobox
				}
			promene.menunadpisy.prepoctimenunadpisy = false;
			}
		}
		
	}
}
