/*
 * Window for editing a table of 30 error-message rows, each with two text lines, a data-source
 * combo box and a display-attribute combo box. Its size and position are read from PoziceOken.xml
 * on construction and written back in Dispose. Edits flow from the controls into the shared
 * promene.menuchyby arrays through the change handlers. A 500 ms timer does the reverse: when
 * prepoctimenuchyby is set, it reloads every control from those arrays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;



namespace Vyvojove_prostredi_FENVENO
{
	public class menu_chyby : System.Windows.Forms.Form
	{
    private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox textBox2;
		private System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// Index i is row i in all four arrays and in the matching promene.menuchyby arrays.
		/// </summary>
		private TextBox[] text1 = new TextBox[30];
		private TextBox[] text2 = new TextBox[30];
		private ComboBox[] atribut1 = new ComboBox[30];
		private ComboBox[] atribut2 = new ComboBox[30];
		
		public menu_chyby()
		{
			
			InitializeComponent();
			
			string JmenoCteneho = "Menuchyby";
			XmlDocument doc1 = new XmlDocument();
		  doc1.Load("PoziceOken.xml");
		
		  XmlNode xnode;
		  XmlNode xRoot = doc1.DocumentElement;
		  xnode = xRoot.SelectSingleNode(JmenoCteneho+"/XSize");
		  // Each setting is the text of its node's last child; a missing node makes
		  // SelectSingleNode return null and this line throw.
		  int xsize = Convert.ToInt32(xnode.LastChild.Value);  
		  xnode = xRoot.SelectSingleNode(JmenoCteneho+"/YSize");
		  int ysize = Convert.ToInt32(xnode.LastChild.Value);
		  xnode = xRoot.SelectSingleNode(JmenoCteneho+"/XPosition");
		  int xpos = Convert.ToInt32(xnode.LastChild.Value);
		  xnode = xRoot.SelectSingleNode(JmenoCteneho+"/YPosition");	
		  int ypos = Convert.ToInt32(xnode.LastChild.Value);
		  		
      this.ClientSize = new System.Drawing.Size(xsize, ysize);	
			this.Location = new System.Drawing.Point(xpos,ypos);	
      
		  
		}
    
		protected override void Dispose(bool disposing)
		{ // uvolnění zdroje při uzavření okna
			promene.ZavreniOknaMenuChyby = true;
			string JmenoCteneho = "Menuchyby";
			XmlDocument doc1 = new XmlDocument();
		  doc1.Load("PoziceOken.xml");
		
		  XmlNode xnode;
		  XmlNode xRoot = doc1.DocumentElement;
		  xnode = xRoot.SelectSingleNode(JmenoCteneho+"/XSize");
		  xnode.LastChild.InnerText = this.ClientSize.Width.ToString();  
		  xnode = xRoot.SelectSingleNode(JmenoCteneho+"/YSize");
		  xnode.LastChild.InnerText = this.ClientSize.Height.ToString();
		  xnode = xRoot.SelectSingleNode(JmenoCteneho+"/XPosition");
		  xnode.LastChild.InnerText = this.Location.X.ToString();  
		  xnode = xRoot.SelectSingleNode(JmenoCteneho+"/YPosition");
		  xnode.LastChild.InnerText = this.Location.Y.ToString();
		  // A minimised window's size and place are not its own: the last ones saved stay.
		  if (this.WindowState != FormWindowState.Minimized) doc1.Save("PoziceOken.xml");
			
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
			
		}
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Row i sits 50 pixels below row i-1; for the last row (i=29), text2 lands at y
		/// 50+29*50=1500, hence the 1510 scroll height set below.
		/// </summary>
		void InitializeComponent()
		{
		
			for(int i = 0; i<30; i++)
			{
				TextBox textBox1=new TextBox();
				textBox1.BackColor = System.Drawing.SystemColors.InactiveBorder;
				textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
				textBox1.Location = new System.Drawing.Point(5, 45+i*50);
				textBox1.Size = new System.Drawing.Size(25, 13);
				textBox1.TabIndex = 2;
				textBox1.Text = (i+1).ToString();
				this.Controls.Add(textBox1);
				text1[i] = new System.Windows.Forms.TextBox();
				this.text1[i].Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
				this.text1[i].Location = new System.Drawing.Point(30, 31+i*50);
				this.text1[i].MaxLength = 60;
				this.text1[i].Name = "textBox4";
				this.text1[i].Text="                         ";
				this.text1[i].Size = new System.Drawing.Size(168, 22);
				this.text1[i].TabIndex = 4;
				this.Controls.Add(this.text1[i]);
				this.text1[i].TextChanged += new System.EventHandler(this.TextprvkuChanged);
				text2[i] = new System.Windows.Forms.TextBox();
				this.text2[i].Font = new System.Drawing.Font("Courier New", 9.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
				this.text2[i].Location = new System.Drawing.Point(30, 50+i*50);
				this.text2[i].MaxLength = 60;
				this.text2[i].Name = "textBox5";
				this.text2[i].Text="                         ";
				this.text2[i].Size = new System.Drawing.Size(168, 22);
				this.text2[i].TabIndex = 5;
				this.Controls.Add(this.text2[i]);
				this.text2[i].TextChanged += new System.EventHandler(this.TextprvkuChanged);
				atribut1[i] = new ComboBox();
				atribut1[i].DropDownHeight = 600;
				atribut1[i].Location = new System.Drawing.Point(253, 40+i*50);
				atribut1[i].Size = new System.Drawing.Size(186, 21);
				this.Controls.Add(atribut1[i]);
				this.atribut1[i].SelectedIndexChanged += new System.EventHandler(this.datovaoblastChanged);
				atribut2[i] = new ComboBox();
				this.atribut2[i].FormattingEnabled = true;
				this.atribut2[i].Items.AddRange(new object[] {"  ","bliká, je-li adresa >0","bliká, když adresa <=0","zobrazeno, je-li adresa >0","zobrazeno, když adresa <=0"});
				this.atribut2[i].Location = new System.Drawing.Point(456, 40+i*50);
				this.atribut2[i].Name = "comboBox1";
				this.atribut2[i].Size = new System.Drawing.Size(159, 21);
				this.Controls.Add(atribut2[i]);
				this.atribut2[i].SelectedIndexChanged += new System.EventHandler(this.atributChanged);
			}
			this.components = new System.ComponentModel.Container();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			
			this.textBox1 =new TextBox();
			this.textBox2 =new TextBox();
			this.textBox3 =new TextBox();
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Location = new System.Drawing.Point(105, 12);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(30, 13);
			this.textBox1.TabIndex = 0;
			this.textBox1.Text = "Text";
			// 
			// textBox2
			// 
			this.textBox2.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox2.Location = new System.Drawing.Point(332, 12);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(30, 13);
			this.textBox2.TabIndex = 1;
			this.textBox2.Text = "Data";
			// 
			// textBox3
			// 
			this.textBox3.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox3.Location = new System.Drawing.Point(542, 12);
			this.textBox3.Name = "textBox2";
			this.textBox3.Size = new System.Drawing.Size(30, 13);
			this.textBox3.TabIndex = 1;
			this.textBox3.Text = "Atribut";
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
			// 
			// menu_chyby
			// 
			this.AutoScrollMinSize = new Size(0, 1510);
			this.AutoScroll = true; 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(688, 273);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.textBox3);
			this.Location = new System.Drawing.Point(10, 100);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.DoubleBuffered = true;
		  this.Text="Menu chybových hlášení";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		
		
		/// <summary>
		/// All 30 rows are copied, not only the sender. The guards stop the timer's own reload from
		/// writing half-loaded control values back into the shared arrays.
		/// </summary>
		void TextprvkuChanged(object sender, System.EventArgs e)
		{
			if(!promene.menuchyby.dataktualizace)
			 return;
			if(promene.menuchyby.prepoctimenuchyby)
			 return;
			promene.filechange = true;
			for(int i=0;i<30;i++)
			{
				promene.menuchyby.textchyby[i,0] = text1[i].Text;
				promene.menuchyby.textchyby[i,1] = text2[i].Text;
			}
      if(promene.vymenadatmeziokny) promene.aktualizacezobrazeni = true;	
		}
		
		void datovaoblastChanged(object sender, System.EventArgs e)
		{
			if(!promene.menuchyby.dataktualizace)
			 return;
			if(promene.menuchyby.prepoctimenuchyby)
			 return;
			promene.filechange = true;
			for(int i=0;i<30;i++)
			{
			  // No selection (-1) is stored as 0, the "---" entry.
			  if(atribut1[i].SelectedIndex!=-1)
			    promene.menuchyby.datachyby[i] = atribut1[i].SelectedIndex ;
			  else
				  promene.menuchyby.datachyby[i] = 0 ;
			}
      if(promene.vymenadatmeziokny) promene.aktualizacezobrazeni = true;	
		}
		
		void atributChanged(object sender, System.EventArgs e)
		{
		 if(!promene.menuchyby.dataktualizace)
			return;
		 if(promene.menuchyby.prepoctimenuchyby)
			 return;	
			promene.filechange = true;
		 for(int i=0;i<30;i++)
		 {
			 // No selection is stored as 0, the blank first attribute.
			 if(atribut2[i].SelectedIndex!=-1)
			 promene.menuchyby.atributchyby[i] = atribut2[i].SelectedIndex ;
		  else
			 	promene.menuchyby.atributchyby[i] = 0 ;													
		}
      if(promene.vymenadatmeziokny) promene.aktualizacezobrazeni = true;	
		}
		
		void Timer1Tick(object sender, System.EventArgs e)
		{
			if(promene.menuchyby.prepoctimenuchyby)
			{
				// dataktualizace is cleared before the controls are filled, so the change events
				// raised by setting Text and SelectedIndex return at once.
				promene.menuchyby.prepoctimenuchyby = false;
				promene.menuchyby.dataktualizace = false;
				for(int i = 0; i<30; i++)
				{
					text1[i].Text = promene.menuchyby.textchyby[i,0];			
					text2[i].Text = promene.menuchyby.textchyby[i,1];
				
					this.atribut1[i].Items.Clear();
					// List index always equals j for j 0 to 251, e.g. 90 gives "90 OUT8 …" and 150
					// gives "150 R9 …". j 252 to 255 add nothing, so datachyby values must stay
					// within 0..251.
					for(int j=0;j<256;j++)
					{
						if(j==0)atribut1[i].Items.Add("---");
						if(j>0 && j<83)atribut1[i].Items.Add(j.ToString()+" IN"+j.ToString()+" "+promene.data.nazev[j]);
						if(j>82 && j<142)atribut1[i].Items.Add(j.ToString()+" OUT"+(j-82).ToString()+" "+promene.data.nazev[j]);
						if(j>141 && j<252)atribut1[i].Items.Add(j.ToString()+" R"+(j-141).ToString()+" "+promene.data.nazev[j]);
					}
					atribut1[i].SelectedIndex =	promene.menuchyby.datachyby[i] ;
					// atributchyby values must be 0 to 4, the five fixed attribute entries.
					atribut2[i].SelectedIndex =	promene.menuchyby.atributchyby[i] ;
				}
				// Handlers resume only after all 30 rows are loaded.
				promene.menuchyby.dataktualizace = true;	
			}
		}
  }
}
