/*
 * Charts measured data from files under the configured storage folder. Timer1Tick polls two flags
 * in promene.ZobrazeniMerenychDat: AktualizujPrvky refills the controls from the stored settings,
 * and prepoctiData rescans the folder into the file list. Picking a file loads its bytes into
 * zaznamy. Every change of file or setting ends in Prepocet, which rebuilds the series and the Y
 * range and invalidates the picture box, whose Paint handler draws them. Setting changes are
 * written straight back to promene and mark the configuration as changed through
 * promene.filechange.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Vyvojove_prostredi_FENVENO
{
	/// <summary>
	/// Chart of the measured data the USB download saved as CestaProUkladaniDat\datum\soubor:
	/// 1024-byte records, the value of data address a as the BE word at byte 32+2(a-1) in the
	/// unit's encoding 32768 + 100*value. Up to 20 series, settings kept in the configuration.
	/// </summary>
	public class ZobrazeniMerenychDat : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Timer timer1;
		private ListBox soubory;
		private ComboBox rezim;
		private NumericUpDown ymin;
		private NumericUpDown ymax;
		private ComboBox zvyrazneni;
		private Panel serie;
		private PictureBox graf;
		/// <summary>
		/// One quantity box and one colour button per series; array index k is series k+1 in the
		/// labels and in Zvyrazneni.
		/// </summary>
		private ComboBox[] velicina = new ComboBox[20];
		private Button[] barva = new Button[20];
		
		// Records of the chosen file, the series drawn from them (null = none) and the Y range.
		private byte[] zaznamy = new byte[0];
		private double[][] data = new double[20][];
		private double ydolni, yhorni;
		// False while the timer fills the controls, so their events write nothing back.
		private bool naplneno;
		
		public ZobrazeniMerenychDat()
		{
			InitializeComponent();
			
			// Restores the position that Dispose saves under the same key through ulozpozici.
			metody.nactipozici(this, "ZobrazeniMerenychDat");
		}
		
		protected override void Dispose(bool disposing)
		{
			// Marks the window as closed in the shared state and saves its position on every
			// dispose path, including disposing false.
			promene.ZavreniOknaZobrazeniDat = true;
			metody.ulozpozici(this, "ZobrazeniMerenychDat");
			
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
			this.soubory = new ListBox();
			this.rezim = new ComboBox();
			this.ymin = new NumericUpDown();
			this.ymax = new NumericUpDown();
			this.zvyrazneni = new ComboBox();
			this.serie = new Panel();
			this.graf = new PictureBox();
			this.SuspendLayout();
			// 
			// soubory: datum\soubor under CestaProUkladaniDat
			// 
			this.soubory.Location = new System.Drawing.Point(5, 5);
			this.soubory.Size = new System.Drawing.Size(270, 95);
			this.soubory.SelectedIndexChanged += new System.EventHandler(this.SouborChanged);
			// 
			// rezim: index = AutomatRucne
			// 
			this.rezim.DropDownStyle = ComboBoxStyle.DropDownList;
			this.rezim.Items.AddRange(new object[] {"Y automaticky","Y ručně"});
			this.rezim.Location = new System.Drawing.Point(5, 105);
			this.rezim.Size = new System.Drawing.Size(100, 21);
			this.rezim.SelectedIndexChanged += new System.EventHandler(this.NastaveniChanged);
			// 
			// ymin, ymax: values, kept in promene in the unit's encoding
			// 
			foreach(NumericUpDown mez in new NumericUpDown[] {this.ymin, this.ymax})
			{
				mez.DecimalPlaces = 2;
				mez.Minimum = -327.68m;
				mez.Maximum = 327.67m;
				mez.Size = new System.Drawing.Size(80, 20);
				mez.ValueChanged += new System.EventHandler(this.NastaveniChanged);
			}
			this.ymin.Location = new System.Drawing.Point(110, 105);
			this.ymax.Location = new System.Drawing.Point(195, 105);
			// 
			// zvyrazneni: index = Zvyrazneni, 0 none, k the series k
			// 
			this.zvyrazneni.DropDownStyle = ComboBoxStyle.DropDownList;
			this.zvyrazneni.Items.Add("nezvýrazněno");
			for(int k = 1; k<21; k++) this.zvyrazneni.Items.Add("zvýraznit "+k.ToString());
			this.zvyrazneni.Location = new System.Drawing.Point(5, 130);
			this.zvyrazneni.Size = new System.Drawing.Size(270, 21);
			this.zvyrazneni.SelectedIndexChanged += new System.EventHandler(this.NastaveniChanged);
			// 
			// serie: quantity and colour of the 20 series
			// 
			this.serie.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.serie.AutoScroll = true;
			this.serie.Location = new System.Drawing.Point(0, 155);
			this.serie.Size = new System.Drawing.Size(280, 400);
			for(int k = 0; k<20; k++)
			{
				Label cislo = new Label();
				cislo.Location = new System.Drawing.Point(5, 8+k*25);
				cislo.Size = new System.Drawing.Size(20, 13);
				cislo.Text = (k+1).ToString();
				this.serie.Controls.Add(cislo);
				velicina[k] = new ComboBox();
				velicina[k].DropDownStyle = ComboBoxStyle.DropDownList;
				velicina[k].DropDownHeight = 600;
				velicina[k].Location = new System.Drawing.Point(25, 5+k*25);
				velicina[k].Size = new System.Drawing.Size(190, 21);
				velicina[k].SelectedIndexChanged += new System.EventHandler(this.NastaveniChanged);
				this.serie.Controls.Add(velicina[k]);
				barva[k] = new Button();
				barva[k].Location = new System.Drawing.Point(220, 5+k*25);
				barva[k].Size = new System.Drawing.Size(35, 21);
				barva[k].Tag = k;
				barva[k].Click += new System.EventHandler(this.BarvaClick);
				this.serie.Controls.Add(barva[k]);
			}
			// 
			// graf
			// 
			this.graf.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.graf.BackColor = System.Drawing.Color.White;
			this.graf.Location = new System.Drawing.Point(285, 5);
			this.graf.Size = new System.Drawing.Size(510, 550);
			this.graf.Paint += new PaintEventHandler(this.GrafPaint);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
			// 
			// ZobrazeniMerenychDat
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 560);
			this.Controls.Add(this.soubory);
			this.Controls.Add(this.rezim);
			this.Controls.Add(this.ymin);
			this.Controls.Add(this.ymax);
			this.Controls.Add(this.zvyrazneni);
			this.Controls.Add(this.serie);
			this.Controls.Add(this.graf);
			this.Location = new System.Drawing.Point(10, 100);
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.DoubleBuffered = true;
			this.Text = "ZobrazeniMerenychDat";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		void Timer1Tick(object sender, System.EventArgs e)
		{
			if(promene.ZobrazeniMerenychDat.AktualizujPrvky)
			{
				promene.ZobrazeniMerenychDat.AktualizujPrvky = false;
				naplneno = false;
				// Item index equals data address: 0 "---", IN1..82, OUT1..59, R1..110.
				object[] adresy = metody.seznamadres("---");
				for(int k = 0; k<20; k++)
				{
					// Clearing the items resets the selection and raises NastaveniChanged; without
					// naplneno false, that alone would store 0 for series k before its saved
					// quantity is selected again.
					velicina[k].Items.Clear();
					velicina[k].Items.AddRange(adresy);
					velicina[k].SelectedIndex = promene.ZobrazeniMerenychDat.VybraneVelicinyGrafu[k];
					barva[k].BackColor = Barva(k);
				}
				// AutomatRucne must be 0 or 1 and Zvyrazneni 0..20 here, the item counts of the
				// two lists, or setting SelectedIndex throws.
				rezim.SelectedIndex = promene.ZobrazeniMerenychDat.AutomatRucne;
				ymin.Value = (decimal)metody.hodnota(promene.ZobrazeniMerenychDat.Ymin);
				ymax.Value = (decimal)metody.hodnota(promene.ZobrazeniMerenychDat.Ymax);
				zvyrazneni.SelectedIndex = promene.ZobrazeniMerenychDat.Zvyrazneni;
				// Raised before Prepocet so that later user edits write through; Prepocet itself
				// reads promene, not the controls.
				naplneno = true;
				Prepocet();
			}
			if(promene.ZobrazeniMerenychDat.prepoctiData)
			{
				promene.ZobrazeniMerenychDat.prepoctiData = false;
				// The download writes CestaProUkladaniDat\datum\soubor; the list shows datum\soubor.
				soubory.Items.Clear();
				// The selection goes with the items, and SouborChanged ignores index -1, so the
				// old records are dropped here and the chart stays empty until a file is picked
				// again.
				zaznamy = new byte[0];
				string cesta = promene.ZobrazeniMerenychDat.CestaProUkladaniDat;
				if(Directory.Exists(cesta))
				{
					string[] slozky = Directory.GetDirectories(cesta);
					// Folders and then the files in each are listed in sorted name order; only
					// files exactly one level below the storage folder appear.
					Array.Sort(slozky);
					foreach(string slozka in slozky)
					{
						string[] nalezene = Directory.GetFiles(slozka);
						Array.Sort(nalezene);
						foreach(string soubor in nalezene)
							soubory.Items.Add(Path.Combine(Path.GetFileName(slozka), Path.GetFileName(soubor)));
					}
				}
				Prepocet();
			}
		}
		
		void SouborChanged(object sender, System.EventArgs e)
		{
			// Index -1 occurs when the rescan has cleared the list.
			if(soubory.SelectedIndex==-1)
			 return;
			// The item text is the path relative to the storage folder, so combining the two gives
			// the file's full path.
			zaznamy = File.ReadAllBytes(Path.Combine(promene.ZobrazeniMerenychDat.CestaProUkladaniDat, (string)soubory.SelectedItem));
			Prepocet();
		}
		
		void NastaveniChanged(object sender, System.EventArgs e)
		{
			if(!naplneno)
			 return;
			// Any settings event rewrites all series, the mode, the limits and the highlight, not
			// only the control that changed.
			promene.filechange = true;
			for(int k = 0; k<20; k++)
			{
				// An empty selection (-1) is stored as 0, the "---" entry.
				if(velicina[k].SelectedIndex!=-1)
				  promene.ZobrazeniMerenychDat.VybraneVelicinyGrafu[k] = velicina[k].SelectedIndex;
				else
				  promene.ZobrazeniMerenychDat.VybraneVelicinyGrafu[k] = 0;
			}
			promene.ZobrazeniMerenychDat.AutomatRucne = rezim.SelectedIndex==1 ? 1 : 0;
			// Encodes into the unit's form: 20.50 gives 2050 + 32768 = 34818, and the box limits
			// -327.68 and 327.67 map to 0 and 65535.
			promene.ZobrazeniMerenychDat.Ymin = (int)(ymin.Value*100)+32768;
			promene.ZobrazeniMerenychDat.Ymax = (int)(ymax.Value*100)+32768;
			promene.ZobrazeniMerenychDat.Zvyrazneni = zvyrazneni.SelectedIndex!=-1 ? zvyrazneni.SelectedIndex : 0;
			Prepocet();
		}
		
		void BarvaClick(object sender, System.EventArgs e)
		{
			// Tag holds the 0-based series index set in InitializeComponent.
			int k = (int)((Button)sender).Tag;
			using(ColorDialog dialog = new ColorDialog())
			{
				dialog.Color = Barva(k);
				if(dialog.ShowDialog()!=DialogResult.OK)
				 return;
				promene.ZobrazeniMerenychDat.VybraneBarvyGrafu[k] = dialog.Color.ToArgb();
			}
			promene.filechange = true;
			barva[k].BackColor = Barva(k);
			// A redraw is enough because colours are read at paint time and the series data do not
			// depend on them.
			graf.Invalidate();
		}
		
		/// <summary>Colour of series k; an unset colour (0) draws black.</summary>
		Color Barva(int k)
		{
			// ToArgb stores the alpha byte too; forcing 255 makes the drawn colour opaque whatever
			// that byte holds.
			return Color.FromArgb(255, Color.FromArgb(promene.ZobrazeniMerenychDat.VybraneBarvyGrafu[k]));
		}
		
		/// <summary>
		/// Builds the series of the chosen quantities from the records (end blocks skipped) and
		/// the Y range: Ymin..Ymax by hand, else the span of the drawn values.
		/// </summary>
		void Prepocet()
		{
			// Starting at the extremes lets the first drawn value set both limits; they stay
			// crossed when no series yields a value.
			ydolni = double.MaxValue;
			yhorni = double.MinValue;
			for(int k = 0; k<20; k++)
			{
				int a = promene.ZobrazeniMerenychDat.VybraneVelicinyGrafu[k];
				data[k] = null;
				if(a==0)
				 continue;
				List<double> hodnoty = new List<double>();
				// Only whole 1024-byte blocks are read: a trailing partial block is ignored, and a
				// file shorter than 1024 bytes gives empty series.
				for(int z = 0; z+1024<=zaznamy.Length; z += 1024)
				{
					// A block whose bytes 32..509 are all 4 is the end-of-data marker.
					int ie = 32;
					while(ie<510 && zaznamy[z+ie]==4) ie++;
					if(ie==510)
					 continue;
					// Big-endian word: a = 1 reads bytes 32 and 33 of the block, a = 251 reads
					// bytes 532 and 533.
					double h = metody.hodnota(zaznamy[z+30+2*a]<<8 | zaznamy[z+31+2*a]);
					hodnoty.Add(h);
					// The automatic range spans all drawn series together, not each one
					// separately.
					ydolni = Math.Min(ydolni, h);
					yhorni = Math.Max(yhorni, h);
				}
				data[k] = hodnoty.ToArray();
			}
			// Manual mode replaces the computed range even when no series is drawn.
			if(promene.ZobrazeniMerenychDat.AutomatRucne==1)
			{
				ydolni = metody.hodnota(promene.ZobrazeniMerenychDat.Ymin);
				yhorni = metody.hodnota(promene.ZobrazeniMerenychDat.Ymax);
			}
			else if(ydolni>yhorni)
			{
				// Nothing to draw.
				ydolni = 0;
				yhorni = 1;
			}
			graf.Invalidate();
		}
		
		void GrafPaint(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			// The plot area starts 50 px from the left, leaving room for the labels, and 10 px
			// from the top, with 10 px free at the right and bottom.
			float sirka = graf.ClientSize.Width-60, vyska = graf.ClientSize.Height-20;
			// An equal min and max draws on the bottom line.
			double rozpeti = yhorni!=ydolni ? yhorni-ydolni : 1;
			g.DrawLine(Pens.Gray, 50, 10, 50, 10+vyska);
			g.DrawLine(Pens.Gray, 50, 10+vyska, 50+sirka, 10+vyska);
			g.DrawString(yhorni.ToString("0.##"), this.Font, Brushes.Black, 0, 5);
			g.DrawString(ydolni.ToString("0.##"), this.Font, Brushes.Black, 0, vyska);
			// Clipping keeps values outside a manual Y range from drawing over the axis labels.
			g.SetClip(new RectangleF(50, 10, sirka, vyska));
			for(int k = 0; k<20; k++)
			{
				// At least two points are needed, both for DrawLines and for the x step, which
				// divides by Length-1.
				if(data[k]==null || data[k].Length<2)
				 continue;
				// Zvyrazneni counts series from 1, so its value 0 matches no series and every line
				// is drawn 1 px wide.
				using(Pen pero = new Pen(Barva(k), promene.ZobrazeniMerenychDat.Zvyrazneni==k+1 ? 3 : 1))
				{
					PointF[] body = new PointF[data[k].Length];
					for(int z = 0; z<body.Length; z++)
						body[z] = new PointF(50+sirka*z/(body.Length-1), (float)(10+vyska-vyska*(data[k][z]-ydolni)/rozpeti));
					g.DrawLines(pero, body);
				}
			}
		}
	}
}
