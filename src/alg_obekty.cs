/*
 * Lets the user page through algorithm objects, 20 rows per page over track-bar pages 0 to 19, and
 * edit the selected object's parameters in a panel on the right. All state lives in the shared
 * promene.obekty store. The row controls write the page, the selected index and the names into it
 * and raise flags. A 500 ms timer reads the flags back: it rebuilds the parameter panel when
 * zmenaobektu is set and refills the rows when prepoctiobekty is set, which also works as a guard
 * so text written by the timer is not copied back into the names. The window's size and position
 * are read from PoziceOken.xml on construction and written back on disposal.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml;

namespace Vyvojove_prostredi_FENVENO
{
	public class alg_obekty : Form
	{
        /// <summary>
        /// Row controls for one page, with index i being the row. The object index on the shared
        /// store is i + 20 * stranka, so row 3 on page 2 is object 43.
        /// </summary>
        RadioButton[] radioButton1 = new RadioButton[20];
        TextBox[] textBox1 = new TextBox[20];
        Button[] button1 = new Button[20];
        /// <summary>
        /// Created on the first button click only, and added to components so it is disposed along
        /// with the form.
        /// </summary>
        UserControl1 uzivatelu;
        Label[] label1 = new Label[20];
        ComboBox[] comboBox1 = new ComboBox[20];
        /// <summary>
        /// Saves the client size and screen position to the AlgObekty node of PoziceOken.xml before
        /// the usual disposal. It needs the file and all four child nodes to exist; otherwise Load
        /// or the null node throws before the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Set first, so the shared store shows the window as closed even when the save below
            // throws.
            promene.ZavreniOknaObekty = true;
            string strRootNode = "AlgObekty";
            XmlDocument doc = new XmlDocument();
            // With no resolver, loading the file resolves no external entities or DTDs.
            doc.XmlResolver = null;
            doc.Load("PoziceOken.xml");
            XmlNode node;
            XmlNode root = doc.DocumentElement;
            node = root.SelectSingleNode(strRootNode + "/XSize");
            // LastChild is the node's text content; the constructor reads the same child's Value.
            node.LastChild.InnerText = ClientSize.Width.ToString();
            node = root.SelectSingleNode(strRootNode + "/YSize");
            node.LastChild.InnerText = ClientSize.Height.ToString();
            node = root.SelectSingleNode(strRootNode + "/XPosition");
            node.LastChild.InnerText = Location.X.ToString();
            node = root.SelectSingleNode(strRootNode + "/YPosition");
            node.LastChild.InnerText = Location.Y.ToString();
            // A minimised window's size and place are not its own: the last ones saved stay.
            if (WindowState != FormWindowState.Minimized) doc.Save("PoziceOken.xml");
            // components holds the tooltip, the timer, the context menu and the lazily made
            // UserControl1, so disposing it also stops timer3.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private ToolTip toolTip1;
        private IContainer components = null;
        private TrackBar trackBar1;
        private Label label9;
        private Label label19;
        public GroupBox groupBox1;
        private System.Windows.Forms.ToolStripMenuItem qqToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem qqToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem qqToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Timer timer3;


        /// <summary>
        /// Builds the controls first, then replaces the designer's 1000 x 603 size and place with
        /// the ones saved in PoziceOken.xml. StartPosition is Manual, so the Location set here is
        /// kept when the form is shown. A missing node or non-numeric text throws, and the form is
        /// not created.
        /// </summary>
        public alg_obekty()
		{
			InitializeComponent();
            //*** zjisteni pozice okna
            string strRootNode = "AlgObekty";
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load("PoziceOken.xml");
            XmlNode node;
            XmlNode root = doc.DocumentElement;

            node = root.SelectSingleNode(strRootNode + "/XSize");
            int m_width = Convert.ToInt32(node.LastChild.Value);
            node = root.SelectSingleNode(strRootNode + "/YSize");
            int m_height = Convert.ToInt32(node.LastChild.Value);
            node = root.SelectSingleNode(strRootNode + "/XPosition");
            int m_x = Convert.ToInt32(node.LastChild.Value);
            node = root.SelectSingleNode(strRootNode + "/YPosition");
            int m_y = Convert.ToInt32(node.LastChild.Value);
            ClientSize = new System.Drawing.Size(m_width, m_height);
            Location = new System.Drawing.Point(m_x, m_y);
      
       }
        
        /// <summary>
        /// Moves to the page chosen on the track bar and keeps the same row selected on it. With
        /// row 5 checked, moving to page 3 selects object 5 + 60 = 65 and asks the timer for a new
        /// panel. Setting prepoctiobekty makes the next tick refill all 20 rows from the new page's
        /// data.
        /// </summary>
        void TrackBar1Scroll(object sender, EventArgs e)
        {
            promene.obekty.stranka = trackBar1.Value;
            for (int i = 0; i < 20; i++)
            {
                if (radioButton1[i].Checked)
                {
                    promene.obekty.vybranyobjekt = i + 20 * promene.obekty.stranka;
                    promene.obekty.zmenaobektu = true;
                }
            }
            promene.obekty.prepoctiobekty = true;    
        }
        /// <summary>
        /// Runs for each radio whose state flips, including ones changed in code. It does nothing
        /// while prepoctiobekty is set, so a click made while a refill is pending is not recorded.
        /// The flag is raised around the loop only as a guard and ends false, so no refill is
        /// requested.
        /// </summary>
        void RadioButton1CheckedChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty==false)
            {
                promene.obekty.prepoctiobekty = true;
                for (int i = 0; i < 20; i++)
                {
                    if (radioButton1[i].Checked)
                    {
                        promene.obekty.vybranyobjekt = i + 20 * promene.obekty.stranka;
                        promene.obekty.zmenaobektu = true;
                    }
                }
                promene.obekty.prepoctiobekty = false;
            }
        }
        /// <summary>
        /// Clicking a name box selects its row: every radio is cleared and the one beside the
        /// focused box is checked. Checking it also fires RadioButton1CheckedChanged, which sets
        /// the same selection, so both paths agree on the result.
        /// </summary>
        void TextBox1click(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty == false)
            {
                for (int i = 0; i < 20; i++)
                {
                    radioButton1[i].Checked = false; 
                    if (textBox1[i].Focused == true)
                    {
                        radioButton1[i].Checked = true;
                        promene.obekty.vybranyobjekt = i + 20 * promene.obekty.stranka;
                        promene.obekty.zmenaobektu = true;
                    }
                }
            }
        }
        void GroupBox1Enter(object sender, EventArgs e)
        {
        }
        void Alg_obektyLoad(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Any edit copies all 20 boxes of the page into nazev, not just the changed one, and marks
        /// the file as changed. The guard skips this when the timer itself writes the boxes, so
        /// refilling a page does not count as an edit.
        /// </summary>
        void TextBox1TextChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty == false)
            {
                promene.obekty.prepoctiobekty = true;
                promene.filechange = true;
                for (int i = 0; i < 20; i++)
                {
                    promene.obekty.nazev[i + 20 * promene.obekty.stranka] = textBox1[i].Text;
                }
                promene.obekty.prepoctiobekty = false;
            }
        }
        /// <summary>
        /// Wired to both MouseClick and MouseUp of every row button. The row is found by which
        /// button holds mouse capture; that row is selected and UserControl1's context menu opens
        /// beside it. The panel rebuild is requested by RadioButton1CheckedChanged, which fires
        /// when the radio is checked.
        /// </summary>
        void Button1Click(object sender, MouseEventArgs e)
        {
            if (promene.obekty.prepoctiobekty == false)
            {
                for (int i = 0; i < 20; i++)
                {
                    radioButton1[i].Checked = false; 
                    if (button1[i].Capture == true)
                    {
                        radioButton1[i].Checked = true;
                        promene.obekty.vybranyobjekt = i + 20 * promene.obekty.stranka;
                        if (uzivatelu == null) { uzivatelu = new UserControl1(); components.Add(uzivatelu); }
                        Point drachu = new Point();
                        drachu = DesktopLocation;
                        drachu.X += 385;
                        // vybranyobjekt minus stranka * 20 is the row index, so the menu sits 25
                        // pixels lower per row. For example, row 4 opens 150 pixels below the
                        // form's top and 385 pixels right of its left edge.
                        drachu.Y += 50 + (promene.obekty.vybranyobjekt - (promene.obekty.stranka * 20)) * 25;
                        uzivatelu.contextMenuStrip1.Show(drachu);
                    }
                }
            }
        }
        void Label1Click(object sender, EventArgs e)
        {
        }
        void ComboBox1SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Polls every 500 ms. When the selection changed, it builds the panel for the selected
        /// object's type code, raises that type's recompute flag and records in prekreslovaniobektu
        /// which panel is shown. When a refill is requested, it rewrites the 20 rows of the current
        /// page. The flag stays set during the rewrite, so the TextChanged handler ignores it.
        /// </summary>
        void Timer3Tick(object sender, EventArgs e)
        {
            if (promene.obekty.zmenaobektu == true)
            {
                // The panel is rebuilt from scratch on each selection change; the old panels are
                // disposed, not reused, so their timers stop and only the new panel takes the flag.
                while (groupBox1.Controls.Count > 0) groupBox1.Controls[0].Dispose();
                // Stays 0 when the type code matches no case below, and the group box is then left
                // empty.
                promene.obekty.prekreslovaniobektu = 0;
                switch (promene.obekty.cisloobektu[promene.obekty.vybranyobjekt])
                {
                    case 1:
                        promene.obekty.prepoctiobekty1 = true;
                        promene.obekty.prekreslovaniobektu = 1;
                        objekt1 uzivatelu1 = new objekt1();
                        groupBox1.Controls.Add(uzivatelu1);
                        break;

                    case 2:
                        promene.obekty.prepoctiobekty2 = true;
                        promene.obekty.prekreslovaniobektu = 2;
                        objekt2 uzivatelu2 = new objekt2();
                        groupBox1.Controls.Add(uzivatelu2);
                        break;

                    case 3:
                        promene.obekty.prepoctiobekty3 = true;
                        promene.obekty.prekreslovaniobektu = 3;
                        objekt3 uzivatelu3 = new objekt3();
                        groupBox1.Controls.Add(uzivatelu3);
                        break;
                    // Codes 4 to 7 share the objekt4 panel and its flag. Only code 7 relabels its
                    // nine inputs, as five added and four subtracted arguments.
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        promene.obekty.prepoctiobekty4 = true;
                        promene.obekty.prekreslovaniobektu = 4;
                        objekt4 uzivatelu4 = new objekt4();
                        if (promene.obekty.cisloobektu[promene.obekty.vybranyobjekt] == 7)
                        {
                            uzivatelu4.l1[0].Text = "+ Argument1";
                            uzivatelu4.l1[1].Text = "+ Argument2";
                            uzivatelu4.l1[2].Text = "+ Argument3";
                            uzivatelu4.l1[3].Text = "+ Argument4";
                            uzivatelu4.l1[4].Text = "+ Argument5";
                            uzivatelu4.l1[5].Text = "- Argument6";
                            uzivatelu4.l1[6].Text = "- Argument7";
                            uzivatelu4.l1[7].Text = "- Argument8";
                            uzivatelu4.l1[8].Text = "- Argument9";
                        }
                        groupBox1.Controls.Add(uzivatelu4);
                        break;
                    // Two objekt8 panels go into the group box for one code 8 object.
                    case 8:
                        promene.obekty.prepoctiobekty8 = true;
                        promene.obekty.prekreslovaniobektu = 8;
                        objekt8 uzivatelu8 = new objekt8();
                        groupBox1.Controls.Add(uzivatelu8);
                        objekt8 uzivatelu8_2 = new objekt8();
                        groupBox1.Controls.Add(uzivatelu8_2);
                        break;
                    case 9:
                        promene.obekty.prepoctiobekty9 = true;
                        promene.obekty.prekreslovaniobektu = 9;
                        objekt9 uzivatelu9 = new objekt9();
                        groupBox1.Controls.Add(uzivatelu9);
                        break;
                    case 10:
                        promene.obekty.prepoctiobekty10 = true;
                        promene.obekty.prekreslovaniobektu = 10;
                        objekt10 uzivatelu10 = new objekt10();
                        groupBox1.Controls.Add(uzivatelu10);
                        break;
                    case 11:
                        promene.obekty.prepoctiobekty11 = true;
                        promene.obekty.prekreslovaniobektu = 11;
                        objekt11 uzivatelu11 = new objekt11();
                        groupBox1.Controls.Add(uzivatelu11);
                        break;
                    // Code 12 reuses the objekt4 panel with other input labels and reports itself
                    // as panel 4, so on the shared store it looks like codes 4 to 7.
                    case 12:
                        promene.obekty.prepoctiobekty4 = true;
                        promene.obekty.prekreslovaniobektu = 4;
                        objekt4 uzivatelu12 = new objekt4();
                        uzivatelu12.l1[0].Text = "! desetiny !";
                        uzivatelu12.l1[1].Text = "desetiny";
                        uzivatelu12.l1[2].Text = "desetiny";
                        uzivatelu12.l1[3].Text = "desetiny";
                        uzivatelu12.l1[4].Text = "celá čísla";
                        uzivatelu12.l1[5].Text = "celá čísla";
                        uzivatelu12.l1[6].Text = "celá čísla";
                        uzivatelu12.l1[7].Text = "celá čísla";
                        uzivatelu12.l1[8].Text = "celá čísla";
                        groupBox1.Controls.Add(uzivatelu12);
                        break;
                    case 13:
                        promene.obekty.prepoctiobekty13 = true;
                        promene.obekty.prekreslovaniobektu = 13;
                        objekt13 uzivatelu13 = new objekt13();
                        groupBox1.Controls.Add(uzivatelu13);
                        break;

                }
                // Cleared whether or not a panel was made, so an unmatched code is not retried on
                // every tick.
                promene.obekty.zmenaobektu = false;
            }
            if (promene.obekty.prepoctiobekty == true)
            {
                for (int i = 0; i < 20; i++)
                {
                    // Captions number objects from 1, so row 0 on page 1 reads Obj 21.
                    radioButton1[i].Text = "Obj " + (1 + i + 20 * promene.obekty.stranka).ToString();
                    textBox1[i].Text = promene.obekty.nazev[i + 20 * promene.obekty.stranka];
                    string ch = "";
                    // The button shows the name of the object's type code; a code outside 0 to 13
                    // leaves the caption empty.
                    switch (promene.obekty.cisloobektu[i + 20 * promene.obekty.stranka])
                    {
                        case 0:
                            ch = " --- ";
                            break;
                        case 1:
                            ch = "Spojitý nebo binární výstup";
                            break;
                        case 2:
                            ch = "Blokace výstupů";
                            break;
                        case 3:
                            ch = "Rozhodovací výrazy ";
                            break;
                        case 4:
                            ch = "Vypočti střední hodnotu";
                            break;
                        case 5:
                            ch = "Zjisti maximum";
                            break;
                        case 6:
                            ch = "Zjisti minimum";
                            break;
                        case 7:
                            ch = "Sčítání, odečítání";
                            break;
                        case 8:
                            ch = "Provozní hodiny";
                            break;
                        case 9:
                            ch = "Kaskádní řazení";
                            break;
                        case 10:
                            ch = "Ekvitermní křivka";
                            break;
                        case 11:
                            ch = "Kalorimetr";
                            break;
                        case 12:
                            ch = "Násobení";
                            break;
                        case 13:
                            ch = "Spojitý nebo binární výstup-N";
                            break;
                    }
                    button1[i].Text = ch;
                }
                // Lowered last, so every TextChanged raised by the writes above was ignored.
                promene.obekty.prepoctiobekty = false;
            }
        }

		/// <summary>
		/// Creates the designer controls, then the 20 rows in a loop. Each row is 25 pixels below
		/// the last, starting at y = 20, so row 19 sits at y = 495. The track bar runs 0 to 19 in
		/// steps of 1, one step per page. timer3 starts enabled, so ticks begin once the form's
		/// message loop runs. Each button's Name holds its row index as text.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.timer3 = new System.Windows.Forms.Timer(this.components);
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.qqToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.qqToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.qqToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// timer3
			// 
			this.timer3.Enabled = true;
			this.timer3.Interval = 500;
			this.timer3.Tick += new System.EventHandler(this.Timer3Tick);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.qqToolStripMenuItem,
									this.qqToolStripMenuItem1});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.ShowImageMargin = false;
			this.contextMenuStrip1.Size = new System.Drawing.Size(73, 48);
			// 
			// qqToolStripMenuItem
			// 
			this.qqToolStripMenuItem.Name = "qqToolStripMenuItem";
			this.qqToolStripMenuItem.Size = new System.Drawing.Size(72, 22);
			this.qqToolStripMenuItem.Text = "qq";
			// 
			// qqToolStripMenuItem1
			// 
			this.qqToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.qqToolStripMenuItem2});
			this.qqToolStripMenuItem1.Name = "qqToolStripMenuItem1";
			this.qqToolStripMenuItem1.Size = new System.Drawing.Size(72, 22);
			this.qqToolStripMenuItem1.Text = "qq";
			// 
			// qqToolStripMenuItem2
			// 
			this.qqToolStripMenuItem2.Name = "qqToolStripMenuItem2";
			this.qqToolStripMenuItem2.Size = new System.Drawing.Size(97, 22);
			this.qqToolStripMenuItem2.Text = "qq";
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(394, 5);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(600, 519);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Parametry objektu";
			this.groupBox1.Enter += new System.EventHandler(this.GroupBox1Enter);
			// 
			// trackBar1
			// 
			this.trackBar1.Location = new System.Drawing.Point(15, 525);
			this.trackBar1.LargeChange = 1;
			this.trackBar1.Maximum = 19;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(980, 42);
			this.trackBar1.TabIndex = 1;
			this.trackBar1.Scroll += new System.EventHandler(this.TrackBar1Scroll);
			
			// 
			// label9
			label9 = new Label();
			// 
			label9.Location = new System.Drawing.Point(126, 0);
			label9.Size = new System.Drawing.Size(335, 16);
			label9.Text = "Poznámka                               Název objektu  "; 
			// 
			// label19
			label19 = new Label();
			// 
			label19.Location = new System.Drawing.Point(460, 570);
			label19.Size = new System.Drawing.Size(135, 16);
			label19.Text = "Stránkování"; 
			// 
			// tootTip1
			toolTip1.AutoPopDelay = 15000;
			toolTip1.InitialDelay = 1500;
			toolTip1.IsBalloon = true;
			toolTip1.ReshowDelay = 1;
			toolTip1.ToolTipIcon = ToolTipIcon.Info;
			// 
			// alg_obekty
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1000, 603);
			this.Controls.Add(this.trackBar1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label19);
			this.Name = "Tvorba algoritmu, definice objektů";
			this.Text = "Tvorba algoritmu, definice objektů";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Load += new System.EventHandler(this.Alg_obektyLoad);
			this.contextMenuStrip1.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			this.ResumeLayout(false);
            this.PerformLayout();
            for (int i = 0; i < 20; i++)
            {
                radioButton1[i] = new System.Windows.Forms.RadioButton();
                radioButton1[i].Location = new System.Drawing.Point(0, 20 + i * 25);
                radioButton1[i].RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                radioButton1[i].Size = new System.Drawing.Size(62, 19);
                radioButton1[i].TabStop = true;
                radioButton1[i].Text = "Obj " + (i+1).ToString();
                radioButton1[i].TextAlign = System.Drawing.ContentAlignment.TopLeft;
                radioButton1[i].UseVisualStyleBackColor = true;
                radioButton1[i].CheckedChanged += new System.EventHandler(RadioButton1CheckedChanged);
                this.Controls.Add(this.radioButton1[i]);
              
                textBox1[i] = new System.Windows.Forms.TextBox();
                textBox1[i].Location = new System.Drawing.Point(68, 20 + i * 25);
                textBox1[i].Size = new System.Drawing.Size(157, 20);
                textBox1[i].TextChanged += new System.EventHandler(TextBox1TextChanged);
                textBox1[i].Click += new System.EventHandler(TextBox1click);
                this.Controls.Add(this.textBox1[i]);
                toolTip1.SetToolTip(this.textBox1[i], "Komentář k objektu algoritmu");
                
                button1[i] = new System.Windows.Forms.Button();
                button1[i].Location = new System.Drawing.Point(231, 19 + i * 25);
                button1[i].Size = new System.Drawing.Size(157, 24);
                button1[i].Text = " ";
                button1[i].Name = i.ToString();
                button1[i].UseVisualStyleBackColor = true;
                button1[i].MouseClick += new System.Windows.Forms.MouseEventHandler(Button1Click);
                button1[i].MouseUp += new System.Windows.Forms.MouseEventHandler(Button1Click);
                this.Controls.Add(this.button1[i]);

                toolTip1.SetToolTip(this.button1[i], "Volba objektu algoritmu");
                

            
            }
		}
	}
}
