/*
 * This is the main window of an editor for a configuration that lives in the shared static class
 * promene, with helper routines in metody. At startup, Main reads PoziceOken.xml to find the last
 * configuration path. It loads that file's bytes and an optional ".TIM" time program, calls
 * metody.nacitanisouboru, and raises the recompute flags in promene. The constructor and Dispose
 * read and write the window's size and position in the same XML, and Dispose can also save unsaved
 * work. Menu toggles open tool windows, find them again by exact title with FindWindow, and close
 * them with WM_CLOSE; a timer copies each promene.ZavreniOkna* flag back into its menu checkmark.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Runtime.InteropServices;
namespace Vyvojove_prostredi_FENVENO
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public class MainForm : Form
	{
		/// <summary>
		/// Returns the handle of a top-level window whose title matches, or 0 when there is none;
		/// the toggles treat 0 as "window not open".
		/// </summary>
		[DllImport("User32.dll")]
		public static extern int FindWindow(string lpClassName, string lpWindowName);
		/// <summary>
		/// Delivers the message synchronously, so the call returns only after the target window has
		/// handled it.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern int SendMessage(int hWnd, int msg, int wParam, IntPtr lParam);
		/// <summary>
		/// The Win32 message that asks a window to close, as its title-bar close button does.
		/// </summary>
		private const int WM_CLOSE = 0x0010;
		
		private OpenFileDialog dialogOtevrit;
		private SaveFileDialog dialogulozit;
		/// <summary>
		/// Each tool-window item's Checked state stands for "window open": Timer1Tick rewrites it
		/// from the matching promene flag, and the click handlers combine it with FindWindow to
		/// choose between opening and closing.
		/// </summary>
		private ToolStripMenuItem terminálPřiřazeníPrvkůToolStripMenuItem;
		public ToolStripMenuItem zadáníČasovéhoProgramuToolStripMenuItem;
		private ToolStripMenuItem zobrazeníMěřenýchDatToolStripMenuItem;
		private ToolStripMenuItem převodníTabulkaProPelvovexToolStripMenuItem;
		private ToolTip toolTip1;
		private Timer timer1;
		public ToolStripMenuItem uSBToolStripMenuItem;
		private ToolStripMenuItem fenveNoKomunikaceToolStripMenuItem;
		public ToolStripMenuItem simulaceAlgoritmuToolStripMenuItem;
		public ToolStripMenuItem tvorbaAlgoritmuDefiniceObjektůToolStripMenuItem;
		private ToolStripMenuItem výměnaDatMeziOknyToolStripMenuItem;
		public ToolStripMenuItem přiřazeníPortůToolStripMenuItem;
		private ToolStripMenuItem algoritmusToolStripMenuItem;
		public ToolStripMenuItem simulaceToolStripMenuItem;
		private TextBox textBox1;
		public ToolStripMenuItem chybováHlášeníToolStripMenuItem;
		public ToolStripMenuItem položkyMenuToolStripMenuItem;
		public ToolStripMenuItem nadpisyMenuToolStripMenuItem;
		public ToolStripMenuItem zobrazitToolStripMenuItem;
		private ToolStripMenuItem konecToolStripMenuItem;
		private ToolStripMenuItem zobrazitKonfiguraciToolStripMenuItem;
		private ToolStripMenuItem uložitKonfiguraciToolStripMenuItem;
		public ToolStripMenuItem nahrátKonfiguraciToolStripMenuItem;
		public ToolStripMenuItem nováKonfiguraceToolStripMenuItem;
		public ToolStripMenuItem souborToolStripMenuItem;
		public MenuStrip menuStrip1;
		/// <summary>
		/// Holds timer1 and toolTip1, so the components.Dispose call in Dispose also frees them.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Windows Forms and the common file dialogs need a single-threaded apartment on the UI
		/// thread.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			// Both calls must come before the first window is created;
			// SetCompatibleTextRenderingDefault throws once a window exists.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			
			// Runs before any file is read, so if the configuration cannot be found, the program
			// starts with only the state this call sets up.
			promene.inicializace();
			// This is set outside the try, so it is raised even when loading fails.
			promene.menuPelvovex.prepoctimenuPelvovex=true;
			// Any failure in this block ends in the outer catch: a missing PoziceOken.xml, a
			// missing node (null from SelectSingleNode, then a NullReferenceException) or a
			// missing file. The message box is shown and the window still starts.
			try
			{
				string rodic="Soubor";
				XmlDocument xmldoku = new XmlDocument();
				// A relative name, resolved against the process's current directory.
				xmldoku.Load("PoziceOken.xml");
            
				XmlNode xmlnodek;
				XmlNode root = xmldoku.DocumentElement;
				// The path "Soubor/Soubor" is taken relative to the root element; the text of the
				// node's last child is the path last saved or loaded by the handlers below.
				xmlnodek = root.SelectSingleNode(rodic + "/Soubor");
				string s=xmlnodek.LastChild.Value;
				
				FileStream fs = System.IO.File.OpenRead(s);
        		BinaryReader br = new BinaryReader(fs);
				
       			// a counts the bytes stored and b the bytes read; both advance together.
       			int a=0;
				int b=0;
        		
				try
				{
        			while(b<fs.Length)
        			{
        				// This caps the buffer at 60000 bytes, and a longer file is cut there. A
        				// 40267-byte file written by the save handler loads whole and sets
        				// delkasouboru to 40267.
        				if(a>=60000)
        				{
        					break;
        				}
        				promene.polenacitanehosouboru[a]=br.ReadByte();
        				a++;
        				b++;
         			}
        		  		
        			// Tells the parser how many bytes at the start of the buffer are valid.
        			promene.delkasouboru=a;
				}
			    catch(Exception e) 
			    {
					// The return leaves Main itself after the finally block closes the file, so
					// Application.Run is never reached.
					MessageBox.Show(e.ToString());
					return; 
				}
				finally
				{
         			try{
						br.Close();
						fs.Close();
       					}
       				catch(Exception e) {MessageBox.Show (e.ToString());}
				}
       		// The companion name is formed by appending, for example "C:\a.kjk" becomes
       		// "C:\a.kjk.TIM". If that file is missing, the time-program arrays keep whatever they
       		// held.
       		s=s+".TIM";
   			if(System.IO.File.Exists(s))
   			{
   			 fs = System.IO.File.OpenRead(s);
   			 br = new BinaryReader(fs);
   			 // The .TIM layout is 200 x 7 x 10 records of 6 bytes each, 84000 bytes in total, read
   			 // in d, e, f, g order. A shorter file throws: its error is shown, the file is closed,
   			 // and the configuration is still parsed.
   			 try
   			 {
   			 for (int d=0;d<200;d++) 
   			 {
   			  for (int e=0;e<7;e++) 
   			  {
     		   for (int f=0;f<10;f++) 
   			   {
   			    for (int g=0;g<6;g++) 
   			    {
   			  		promene.CasovyProgram.CasovyProgramHodnoty[d,e,f,g]=br.ReadByte();
   					
   				}
   				// Bytes 4 and 5 of each record form a little-endian 16-bit value: 0x2C and 0x01
   				// give 0x012C, which is 300.
   				promene.CasovyProgram.nastavovanehodnoty[d,e,f]=promene.CasovyProgram.CasovyProgramHodnoty[d,e,f,4]|(promene.CasovyProgram.CasovyProgramHodnoty[d,e,f,5]<<8);
   			  }
   			 }
   			}
   			 }
   			 catch(Exception ex) {MessageBox.Show(ex.ToString());}
   			 finally
   			 {
   			br.Close();
			fs.Close();
   			 }
   			}
   			// This parses the buffer filled above, using delkasouboru as its length.
   			metody.nacitanisouboru();
			// These flags are raised only when the configuration file was read and parsed without
			// an exception. They mark each shared section as needing to be rebuilt from the new
			// data.
			promene.data.prepoctidata=true;
			promene.menunadpisy.prepoctimenunadpisy=true;
			promene.menuchyby.prepoctimenuchyby=true;
			promene.menuprvky.prepoctimenuprvky=true;
			promene.menusimulace.prepoctimenusimulace=true;
			promene.aktualizacezobrazeni=true;
			promene.obekty.prepoctiobekty=true;
			promene.ZobrazeniMerenychDat.AktualizujPrvky=true;
			promene.CasovyProgram.AktualizujPrvky = true;
			}
			catch(Exception){MessageBox.Show("Konfigurační soubor nenalezen");}
			// Blocks until the main window closes; it runs after a "file not found" message as
			// well.
			Application.Run(new MainForm());
		}
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			// Unlike Main, this code has no try, so a missing PoziceOken.xml or node, or
			// non-numeric text, throws out of the constructor.
			string rodic="HlavniOkno";
			XmlDocument xmldoku = new XmlDocument();
			xmldoku.Load("PoziceOken.xml");
            
			XmlNode xmlnodek;
			XmlNode root = xmldoku.DocumentElement;
			xmlnodek = root.SelectSingleNode(rodic + "/XSize");
			int width = Convert.ToInt32(xmlnodek.LastChild.Value);
			xmlnodek = root.SelectSingleNode(rodic + "/YSize");
			int height = Convert.ToInt32(xmlnodek.LastChild.Value);
			xmlnodek = root.SelectSingleNode(rodic + "/XPosition");
			int xPosition = Convert.ToInt32(xmlnodek.LastChild.Value);
			xmlnodek = root.SelectSingleNode(rodic + "/YPosition");
			int yPosition = Convert.ToInt32(xmlnodek.LastChild.Value);
			
			// Overrides the 354x28 size set in InitializeComponent; Location takes effect because
			// StartPosition is Manual there.
			this.ClientSize = new Size(width, height);	//umisteni a velikost okna
			this.Location=new System.Drawing.Point(xPosition,yPosition);
		}
		/// <summary>
		/// Writes three files: the configuration itself, "&lt;name&gt;.FENVENO" with the data for the
		/// unit, and "&lt;name&gt;.TIM" with the time program. The chosen path also becomes the
		/// startup file.
		/// </summary>
		private void UložitKonfiguraciToolStripMenuItemClick(object sender, EventArgs e)
		{
			// A new dialog on each click; on Cancel nothing is written and promene.filechange
			// keeps its value.
			dialogulozit= new SaveFileDialog();
			dialogulozit.Filter = "kjk - konfigirace jednotky kotelny|*.kjk|Všechny soubory|*.*";

			if(dialogulozit.ShowDialog() == DialogResult.OK)
			{
				// Must run before the writes: the loops below copy polesouboru and USBpolesouboru
				// as this call leaves them.
				metody.vypocetpolesouboru();
				// File.Create truncates an existing file of the same name.
				FileStream fs = System.IO.File.Create(dialogulozit.FileName);
				BinaryWriter bw = new BinaryWriter(fs);
			
				string rodic="Soubor";
				XmlDocument xmldoku = new XmlDocument();
				xmldoku.Load("PoziceOken.xml");
            
				XmlNode root = xmldoku.DocumentElement;
				XmlNode xmlnodek = root.SelectSingleNode(rodic + "/Soubor");
				// The chosen path becomes the one Main loads at the next start; it is saved to
				// PoziceOken.xml before the data files are written.
				xmlnodek.LastChild.InnerText =dialogulozit.FileName;
				xmldoku.Save("PoziceOken.xml");
				
				// A fixed 40267 bytes is written whatever the content, which fits under Main's
				// 60000-byte cap.
				for (int index=0;index<40267;index++) 
				{
					bw.Write(promene.polesouboru[index]);
				}
				bw.Close();
				fs.Close();
				
				string s=dialogulozit.FileName + ".FENVENO";
				fs = System.IO.File.Create(s);
				bw = new BinaryWriter(fs);
				
				// The .FENVENO file is always 21405 bytes long.
				for (int index=0;index<21405;index++) 
				{
					bw.Write(promene.USBpolesouboru[index]);
				}
				
				
				bw.Close();
				fs.Close();
				
				// The records are written in the same d, k, f, g order that Main and the load
				// handler read them.
				s=dialogulozit.FileName + ".TIM";
				fs = System.IO.File.Create(s);
				bw = new BinaryWriter(fs);
				
				for (int d=0;d<200;d++) 
				{
				  for (int k=0;k<7;k++) 
				  {
     		   	    for (int f=0;f<10;f++) 
   			       {
						// Splits the 16-bit value back into bytes 4 and 5; 300 becomes 0x2C and
						// 0x01. The masks drop any bits above 16.
						promene.CasovyProgram.CasovyProgramHodnoty[d,k,f,4]=unchecked((byte)(promene.CasovyProgram.nastavovanehodnoty[d,k,f]&0xFF));
   			     		promene.CasovyProgram.CasovyProgramHodnoty[d,k,f,5]=unchecked((byte)((promene.CasovyProgram.nastavovanehodnoty[d,k,f]&0xFF00)>>8));
   			    	for (int g=0;g<6;g++) 
   			    	{
   			  			bw.Write(promene.CasovyProgram.CasovyProgramHodnoty[d,k,f,g]);
   			  		}
   			  	}
   			  }
   			 }
   			
   			bw.Close();
			fs.Close();
		// Cleared only when the files were written; a cancelled dialog leaves it set.
		promene.filechange=false;
			}
		}
		void NahrátKonfiguraciToolStripMenuItemClick(object sender, EventArgs e)
		{
			// With unsaved changes, answering Yes cancels the load so the user can save first; No
			// goes on and discards them.
			if(promene.filechange)
			{
				DialogResult result1= MessageBox.Show("Chcete uložit rozpracovaný projekt?.", "Hrozí ztráta dat !!",
														MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if(result1==DialogResult.Yes)
				{
					return;
				}
			}
			
			dialogOtevrit= new OpenFileDialog();
			dialogOtevrit.Filter = "kjk - konfigirace jednotky kotelny|*.kjk|Všechny soubory|*.*";
			dialogOtevrit.InitialDirectory="d:/";
			if(dialogOtevrit.ShowDialog() == DialogResult.OK)
			{
   				FileStream fs = System.IO.File.OpenRead(dialogOtevrit.FileName);
   				BinaryReader br = new BinaryReader(fs);
				
       			int a=0;
				int b=0;
        		
				try
				{
        			// Unlike Main, this loop has no 60000-byte cap. Any exception while reading is
        			// shown, and the handler returns before the startup path, the time program or
        			// any flag changes.
        			while(b<fs.Length)
        			{
        				promene.polenacitanehosouboru[a]=br.ReadByte();
        				a++;
        				b++;
         			}
        		  		
        			promene.delkasouboru=a;
				}
			    catch(Exception ex) 
			    {
					MessageBox.Show(ex.ToString());
					return; 
				}
				finally
				{
         			try{
						br.Close();
						fs.Close();
       					}
       				catch(Exception ex) {MessageBox.Show (ex.ToString());}
				}
       				
				// The startup path is updated only after the configuration bytes were read.
				string rodic="Soubor";
				XmlDocument xmldoku = new XmlDocument();
				xmldoku.Load("PoziceOken.xml");
            
				XmlNode root = xmldoku.DocumentElement;
				XmlNode xmlnodek = root.SelectSingleNode(rodic + "/Soubor");
				xmlnodek.LastChild.InnerText =dialogOtevrit.FileName;
				xmldoku.Save("PoziceOken.xml");
				
   				// The .TIM file is optional; when it is missing, the time program from before
   				// stays in the arrays.
   				string s=dialogOtevrit.FileName + ".TIM";
   				if(System.IO.File.Exists(s))
   				{
   			 		fs = System.IO.File.OpenRead(s);
   			 		br = new BinaryReader(fs);
   			 		// As at startup, a short file's error is shown, the file is closed and the
   			 		// configuration is still parsed.
   			 		try
   			 		{
   			 		for (int d=0;d<200;d++) 
   			 		{
   			  			for (int k=0;k<7;k++) 
   			  			{
     		   				for (int f=0;f<10;f++) 
   			   				{
   			    				for (int g=0;g<6;g++) 
   			    				{
   			  						promene.CasovyProgram.CasovyProgramHodnoty[d,k,f,g]=br.ReadByte();
   								}
   								promene.CasovyProgram.nastavovanehodnoty[d,k,f]=promene.CasovyProgram.CasovyProgramHodnoty[d,k,f,4]|(promene.CasovyProgram.CasovyProgramHodnoty[d,k,f,5]<<8);
   			  				}
   			 			}
   					}
   			 		}
   			 		catch(Exception ex) {MessageBox.Show(ex.ToString());}
   			 		finally
   			 		{
   					br.Close();
					fs.Close();
   			 		}
   				}
			}
			else return;
			// This runs only after a file was read, so the new buffer is parsed and all views
			// are refreshed.
			metody.nacitanisouboru();
			// This set also raises prepoctisimulaci, zmenaobektu and Terminal.AktualizujPrvky,
			// which Main leaves alone; prepoctidata is set twice with no effect.
			promene.data.prepoctidata=true;
			promene.menunadpisy.prepoctimenunadpisy=true;
			promene.menuchyby.prepoctimenuchyby=true;
			promene.menuprvky.prepoctimenuprvky=true;
			promene.menusimulace.prepoctimenusimulace=true;
			promene.aktualizacezobrazeni=true;
			promene.simulace.prepoctisimulaci=true;
			promene.data.prepoctidata=true;
			promene.obekty.zmenaobektu=true;
			promene.obekty.prepoctiobekty=true;
			promene.ZobrazeniMerenychDat.AktualizujPrvky=true;
			promene.CasovyProgram.AktualizujPrvky = true;
			promene.Terminal.AktualizujPrvky=true;
		}
		void NováKonfiguraceToolStripMenuItemClick(object sender, EventArgs e)
		{
			// The path in PoziceOken.xml is not touched, so the next start still loads the
			// previous file.
			promene.stringsouboru="";
			promene.inicializace();
			// The two halves of the first group title are padded with spaces to 20 characters
			// each.
			promene.menunadpisy.nadpisy[0,0]="     Základní       ";
			promene.menunadpisy.nadpisy[0,1]="       menu         ";
			// Only indices 220 to 251 and 142 to 151 get default names here; every other entry
			// keeps what inicializace left.
			promene.data.nazev[251]="Počet kotlů v konfig";
			promene.data.nazev[250]="Počet mixů v konfig.";
			promene.data.nazev[249]="Teplota pro mix 8   ";
			promene.data.nazev[248]="Teplota pro mix 7   ";
			promene.data.nazev[247]="Teplota pro mix 6   ";
			promene.data.nazev[246]="Teplota pro mix 5   ";
			promene.data.nazev[245]="Teplota pro mix 4   ";
			promene.data.nazev[244]="Teplota pro mix 3   ";
			promene.data.nazev[243]="Teplota pro mix 2   ";
			promene.data.nazev[242]="Teplota pro mix 1   ";
			promene.data.nazev[241]="Teplota pro primar  ";
			promene.data.nazev[240]="Požadavek čerpadla 8";
			promene.data.nazev[239]="Požadavek čerpadla 7";
			promene.data.nazev[238]="Požadavek čerpadla 6";
			promene.data.nazev[237]="Požadavek čerpadla 5";
			promene.data.nazev[236]="Požadavek čerpadla 4";
			promene.data.nazev[235]="Požadavek čerpadla 3";
			promene.data.nazev[234]="Požadavek čerpadla 2";
			promene.data.nazev[233]="Požadavek čerpadla 1";
			promene.data.nazev[232]="Požadavek č.primaru ";
			promene.data.nazev[231]="Info o Topné sezóně ";
			promene.data.nazev[230]="Venkovní T.pro Ekon.";
			promene.data.nazev[229]="PT10 teplota prostoru";
			promene.data.nazev[228]="PT9 teplota prostoru";
			promene.data.nazev[227]="PT8 teplota prostoru";
			promene.data.nazev[226]="PT7 teplota prostoru";
			promene.data.nazev[225]="PT6 teplota prostoru";
			promene.data.nazev[224]="PT5 teplota prostoru";
			promene.data.nazev[223]="PT4 teplota prostoru";
			promene.data.nazev[222]="PT3 teplota prostoru";
			promene.data.nazev[221]="PT2 teplota prostoru";
			promene.data.nazev[220]="PT1 teplota prostoru";

			promene.data.nazev[142]="PrumerVenk.T.proEkv1";
			promene.data.nazev[143]="PrumerVenk.T.proEkv2";
			promene.data.nazev[144]="PrumerVenk.T.proEkv3";
			promene.data.nazev[145]="PrumerVenk.T.proEkv4";
			promene.data.nazev[146]="PrumerVenk.T.proEkv5";
			promene.data.nazev[147]="PrumerVenk.T.proEkv6";
			promene.data.nazev[148]="PrumerVenk.T.proEkv7";
			promene.data.nazev[149]="PrumerVenk.T.proEkv8";
			promene.data.nazev[150]="PrumerVenk.T.proEkv9";
			promene.data.nazev[151]="PrumerVenk.T.proEk10";


			// The recompute flags are raised last, after all default texts are in place.
			promene.menunadpisy.nadpisyatribut[0]=1;
			promene.menunadpisy.prepoctimenunadpisy=true;
			promene.menuprvky.prepoctimenuprvky=true;
			promene.menuchyby.prepoctimenuchyby=true;
			promene.menusimulace.prepoctimenusimulace=true;
			promene.simulace.prepoctisimulaci=true;
			promene.data.prepoctidata=true;
			promene.obekty.zmenaobektu=true;
			promene.obekty.prepoctiobekty=true;
		}
		void NadpisyMenuToolStripMenuItemClick(object sender, EventArgs e)
		{
			// Opens when the item is unchecked or no window with this title exists, so a stale
			// checkmark still reopens the window. Only when both the check and the window are
			// present does it close.
			if(nadpisyMenuToolStripMenuItem.Checked==false || FindWindow(null,"Názvy skupin menu")==0)
			{
				 nadpisyMenuToolStripMenuItem.Checked=true;
				 menu_nadpisy f = new menu_nadpisy();
			     f.Show();
			     // Keeps Timer1Tick from clearing the new checkmark on its next tick.
			     promene.ZavreniOknaMenuNadpisy=false;
			     promene.menunadpisy.prepoctimenunadpisy=true;
			     
			     
			}else
			{
				// Here the closed flag is set before the window is closed, so the next timer tick
				// leaves the item unchecked.
				promene.ZavreniOknaMenuNadpisy=true;
				nadpisyMenuToolStripMenuItem.Checked=false;
				
				int Form1Handle=0;
	       		Form1Handle=FindWindow(null,"Názvy skupin menu");
	       		// Blocks until the window has handled WM_CLOSE.
	       		SendMessage(Form1Handle,WM_CLOSE,0,IntPtr.Zero);
	       		
			}
		}
		void PoložkyMenuToolStripMenuItemClick(object sender, EventArgs e)
		{
			if(položkyMenuToolStripMenuItem.Checked==false || FindWindow(null,"Prvky menu")==0) 
			{
				položkyMenuToolStripMenuItem.Checked=true;
				promene.ZavreniOknaMenuPrvky=false;
			     // The recompute flag is cleared before the window is built and raised only after
			     // Show, so the request comes once the window exists.
			     promene.menuprvky.dataktualizace=false;
			     promene.menuprvky.prepoctimenuprvky=false;
				menu_prvky f = new menu_prvky();
				f.Show();
				promene.menuprvky.prepoctimenuprvky=true;
				
			}else
			{
				položkyMenuToolStripMenuItem.Checked=false;
				
				int Form1Handle=0;
	       		Form1Handle=FindWindow(null,"Prvky menu");
	       		SendMessage(Form1Handle,WM_CLOSE,0,IntPtr.Zero);
			}
		}
		void ChybováHlášeníToolStripMenuItemClick(object sender, EventArgs e)
		{
			// Uses the non-short-circuit |, so FindWindow is always called; the result is the same
			// as with ||.
			if(chybováHlášeníToolStripMenuItem.Checked==false| FindWindow(null,"Menu chybových hlášení")==0) 
			{
				chybováHlášeníToolStripMenuItem.Checked=true;
				promene.ZavreniOknaMenuChyby=false;
				menu_chyby f = new menu_chyby();
				f.Show();
				promene.menuchyby.prepoctimenuchyby=true;
				
			}else
			{
				chybováHlášeníToolStripMenuItem.Checked=false;
				
				int Form1Handle=0;
	       		Form1Handle=FindWindow(null,"Menu chybových hlášení");
	       		SendMessage(Form1Handle,WM_CLOSE,0,IntPtr.Zero);
			}
		}
		void SimulaceToolStripMenuItemClick(object sender, EventArgs e)
		{
			if(simulaceToolStripMenuItem.Checked==false | FindWindow(null,"Menu simulace")==0) 
			{
				simulaceToolStripMenuItem.Checked=true;
				promene.ZavreniOknaMenuSimulace=false;
				menu_simulace f = new menu_simulace();
				f.Show();
				promene.menusimulace.prepoctimenusimulace=true;
				
			}else
			{
				simulaceToolStripMenuItem.Checked=false;
				int Form1Handle=0;
	       		Form1Handle=FindWindow(null,"Menu simulace");
	       		SendMessage(Form1Handle,WM_CLOSE,0,IntPtr.Zero);
			}
		}
		void PřiřazeníPortůToolStripMenuItemClick(object sender, EventArgs e)
		{
			// The title searched for must match the caption of the alg_porty window exactly, or
			// every click will open another copy.
			if(přiřazeníPortůToolStripMenuItem.Checked==false | FindWindow(null,"Definice vstupů, výstupů a registrů")==0) 
			{
				přiřazeníPortůToolStripMenuItem.Checked=true;
				promene.ZavreniOknaPorty=false;
				alg_porty f = new alg_porty();
				f.Show();
			}else
			{
				přiřazeníPortůToolStripMenuItem.Checked=false;
				
				int Form1Handle=0;
	       		Form1Handle=FindWindow(null,"Definice vstupů, výstupů a registrů");
	       		SendMessage(Form1Handle,WM_CLOSE,0,IntPtr.Zero);
			}
		}
		/// <summary>
		/// There is no window here: this only toggles promene.vymenadatmeziokny, and the item
		/// starts checked in InitializeComponent.
		/// </summary>
		void VýměnaDatMeziOknyToolStripMenuItemClick(object sender, EventArgs e)
		{
			if(výměnaDatMeziOknyToolStripMenuItem.Checked==false) 
			{
				výměnaDatMeziOknyToolStripMenuItem.Checked=true;
				promene.vymenadatmeziokny=true;
			}else
			{
				výměnaDatMeziOknyToolStripMenuItem.Checked=false;
				promene.vymenadatmeziokny=false;
			}
		}
		void TvorbaAlgoritmuDefiniceObjektůToolStripMenuItemClick(object sender, EventArgs e)
		{
			// The window is built before its flags are raised and is shown last.
			if(tvorbaAlgoritmuDefiniceObjektůToolStripMenuItem.Checked==false | FindWindow(null,"Tvorba algoritmu, definice objektů")==0) 
			{
				tvorbaAlgoritmuDefiniceObjektůToolStripMenuItem.Checked=true;
				alg_obekty f = new alg_obekty();
				promene.ZavreniOknaObekty=false;
				promene.obekty.prepoctiobekty=true;
				promene.obekty.zmenaobektu=true;
				f.Show();
			}else
			{
				tvorbaAlgoritmuDefiniceObjektůToolStripMenuItem.Checked=false;
				
				int Form1Handle=0;
	       		Form1Handle=FindWindow(null,"Tvorba algoritmu, definice objektů");
	       		SendMessage(Form1Handle,WM_CLOSE,0,IntPtr.Zero);
			}
		}
		void SimulaceAlgoritmuToolStripMenuItemClick(object sender, EventArgs e)
		{
			// The exact title "simulace" is a different window from "Menu simulace" used by the
			// Menu item.
			if(simulaceAlgoritmuToolStripMenuItem.Checked==false | FindWindow(null,"simulace")==0) 
			{
				simulaceAlgoritmuToolStripMenuItem.Checked=true;
				promene.ZavreniOknaSimulace=false;
				simulace f = new simulace();
				f.Show();
			}else
			{
				simulaceAlgoritmuToolStripMenuItem.Checked=false;
				
				int Form1Handle=0;
	       		Form1Handle=FindWindow(null,"simulace");
	       		SendMessage(Form1Handle,WM_CLOSE,0,IntPtr.Zero);
			}
		}
		/// <summary>
		/// Wired to the Soubor menu's Click; its drop-down opens without any code here.
		/// </summary>
		void SouborToolStripMenuItemClick(object sender, EventArgs e)
		{
			}
		void Button1Click(object sender, EventArgs e)
		{
		}

		void Button2Click(object sender, EventArgs e)
		{
		}
		void USBToolStripMenuItemClick(object sender, EventArgs e)
		{
			// The same open-or-close toggle as the others, keyed to the title "USB".
			if(uSBToolStripMenuItem.Checked==false | FindWindow(null,"USB")==0) 
			{
				uSBToolStripMenuItem.Checked=true;
				promene.ZavreniOknaUSB=false;
				myUSB f = new myUSB();
				f.Show();
			}else
			{
				uSBToolStripMenuItem.Checked=false;
				int Form1Handle=0;
	       		Form1Handle=FindWindow(null,"USB");
	       		SendMessage(Form1Handle,WM_CLOSE,0,IntPtr.Zero);
			}
		}
		
		/// <summary>
		/// Enabled in InitializeComponent with the default 100 ms interval. Each tick sets every
		/// tool-window item's check to the inverse of its ZavreniOkna flag, so whatever clears or
		/// sets a flag is reflected within one tick.
		/// </summary>
		void Timer1Tick(object sender, EventArgs e)
		{
			textBox1.Text="";
 			
 			// Shows "True" or "False" for the unsaved-changes flag.
 			textBox1.Text=promene.filechange.ToString();
			
			bool test=promene.ZavreniOknaMenuNadpisy;
			if(!test) 
			{
				nadpisyMenuToolStripMenuItem.Checked=true;
			}else
			{
				nadpisyMenuToolStripMenuItem.Checked=false;
			}
			test=promene.ZavreniOknaMenuPrvky;
			if(!test) 
			{
				položkyMenuToolStripMenuItem.Checked=true;
			}else
			{
				položkyMenuToolStripMenuItem.Checked=false;
			}
			test=promene.ZavreniOknaMenuChyby;
			if(!test) 
			{
				chybováHlášeníToolStripMenuItem.Checked=true;
			}else
			{
				chybováHlášeníToolStripMenuItem.Checked=false;
			}
			test=promene.ZavreniOknaMenuSimulace;
			if(!test) 
			{
				simulaceToolStripMenuItem.Checked=true;
			}else
			{
				simulaceToolStripMenuItem.Checked=false;
			}
			test=promene.ZavreniOknaPorty;
			if(!test) 
			{
				přiřazeníPortůToolStripMenuItem.Checked=true;
			}else
			{
				přiřazeníPortůToolStripMenuItem.Checked=false;
			}
			test=promene.ZavreniOknaObekty;
			if(!test) 
			{
				tvorbaAlgoritmuDefiniceObjektůToolStripMenuItem.Checked=true;
			}else
			{
				tvorbaAlgoritmuDefiniceObjektůToolStripMenuItem.Checked=false;
			}
			test=promene.ZavreniOknaUSB;
			if(!test) 
			{
				uSBToolStripMenuItem.Checked=true;
			}else
			{
				uSBToolStripMenuItem.Checked=false;
			}
			test=promene.ZavreniOknaSimulace;
			if(!test) 
			{
				simulaceAlgoritmuToolStripMenuItem.Checked=true;
			}else
			{
				simulaceAlgoritmuToolStripMenuItem.Checked=false;
			}
			// The Pelvovex, time-program, measured-data and terminal items have no flag of their
			// own in this file; their windows' flags are read just like the rest.
			test=promene.ZavreniOknaPelvovex;
			if(!test) 
			{
				převodníTabulkaProPelvovexToolStripMenuItem.Checked=true;
			}else
			{
				převodníTabulkaProPelvovexToolStripMenuItem.Checked=false;
			}
			
			test=promene.ZavreniOknaCasovyProgram;
			if(!test) 
			{
				zadáníČasovéhoProgramuToolStripMenuItem.Checked=true;
			}else
			{
				zadáníČasovéhoProgramuToolStripMenuItem.Checked=false;
			}
			
			test=promene.ZavreniOknaZobrazeniDat;
			if(!test) 
			{
				zobrazeníMěřenýchDatToolStripMenuItem.Checked=true;
			}else
			{
				zobrazeníMěřenýchDatToolStripMenuItem.Checked=false;
			}
			
			test=promene.ZavreniOknaTerminal;
			if(!test) 
			{
				terminálPřiřazeníPrvkůToolStripMenuItem.Checked=true;
			}else
			{
				terminálPřiřazeníPrvkůToolStripMenuItem.Checked=false;
			}
			
		}
		void TextBox1TextChanged(object sender, EventArgs e)
		{
		}
		void KonecToolStripMenuItemClick(object sender, EventArgs e)
		{
			// Exits through Close, which disposes the form once, so the window position is stored
			// and the user is asked about unsaved work; a direct Dispose(true) left the finalizer to
			// run Dispose, and its question, a second time.
			Close();
		}
		void PřevodníTabulkaProPelvovexToolStripMenuItemClick(object sender, EventArgs e)
		{
			// Toggled by the title "Pelvovex"; prepoctimenuPelvovex is raised only after the
			// window is shown.
			if(převodníTabulkaProPelvovexToolStripMenuItem.Checked==false | FindWindow(null,"Pelvovex")==0) 
			{
				převodníTabulkaProPelvovexToolStripMenuItem.Checked=true;
				promene.ZavreniOknaPelvovex=false;
				Pelvovex f = new Pelvovex();
				f.Show();
				promene.menuPelvovex.prepoctimenuPelvovex=true;
			}else
			{
				převodníTabulkaProPelvovexToolStripMenuItem.Checked=false;
				int Form1Handle=0;
	       		Form1Handle=FindWindow(null,"Pelvovex");
	       		SendMessage(Form1Handle,WM_CLOSE,0,IntPtr.Zero);
			}
		}
		void ZobrazeníMěřenýchDatToolStripMenuItemClick(object sender, EventArgs e)
		{
			// The open branch raises both prepoctiData and AktualizujPrvky for the new window
			// after Show.
			if(zobrazeníMěřenýchDatToolStripMenuItem.Checked==false | FindWindow(null,"ZobrazeniMerenychDat")==0) 
			{
				zobrazeníMěřenýchDatToolStripMenuItem.Checked=true;
				promene.ZavreniOknaZobrazeniDat=false;
				ZobrazeniMerenychDat f = new ZobrazeniMerenychDat();
				f.Show();
				promene.ZobrazeniMerenychDat.prepoctiData=true;
				promene.ZobrazeniMerenychDat.AktualizujPrvky=true;
			}else
			{
				zobrazeníMěřenýchDatToolStripMenuItem.Checked=false;
				int Form1Handle=0;
	       		Form1Handle=FindWindow(null,"ZobrazeniMerenychDat");
	       		SendMessage(Form1Handle,WM_CLOSE,0,IntPtr.Zero);
			}
		}
		void ZobrazitKonfiguraciToolStripMenuItemClick(object sender, EventArgs e)
		{
			// No toggle: each click opens another window. vypocetpolesouboru runs first so the
			// window shows the current buffer.
			metody.vypocetpolesouboru();
			promene.aktualizacezobrazeni=true;
			zobrazenikonfigurace f = new zobrazenikonfigurace();
			f.Show();
		}
		void ZadáníČasovéhoProgramuToolStripMenuItemClick(object sender, EventArgs e)
		{
			// The same pattern as the measured-data toggle, keyed to the title "Zadání časového
			// programu".
			if(zadáníČasovéhoProgramuToolStripMenuItem.Checked==false | FindWindow(null,"Zadání časového programu")==0) 
			{
				zadáníČasovéhoProgramuToolStripMenuItem.Checked=true;
				promene.ZavreniOknaCasovyProgram=false;
				casovyprogram f = new casovyprogram();
				f.Show();
				promene.CasovyProgram.prepoctiData=true;
				promene.CasovyProgram.AktualizujPrvky=true;
			}else
			{
				zadáníČasovéhoProgramuToolStripMenuItem.Checked=false;
				int Form1Handle=0;
	       		Form1Handle=FindWindow(null,"Zadání časového programu");
	       		SendMessage(Form1Handle,WM_CLOSE,0,IntPtr.Zero);
			}
		}
		void TerminálPřiřazeníPrvkůToolStripMenuItemClick(object sender, EventArgs e)
		{
			// The same pattern, keyed to "Terminál" and the promene.Terminal flags.
			if(terminálPřiřazeníPrvkůToolStripMenuItem.Checked==false | FindWindow(null,"Terminál")==0) 
			{
				terminálPřiřazeníPrvkůToolStripMenuItem.Checked=true;
				promene.ZavreniOknaTerminal=false;
				Terminál f = new Terminál();
				f.Show();
				promene.Terminal.prepoctiData=true;
				promene.Terminal.AktualizujPrvky=true;
			}else
			{
				terminálPřiřazeníPrvkůToolStripMenuItem.Checked=false;
				int Form1Handle=0;
	       		Form1Handle=FindWindow(null,"Terminál");
	       		SendMessage(Form1Handle,WM_CLOSE,0,IntPtr.Zero);
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			
			// Runs on every Dispose call, before base.Dispose, while ClientSize and Location can
			// still be read.
			string rodic="HlavniOkno";
			XmlDocument xmldoku = new XmlDocument();
			xmldoku.Load("PoziceOken.xml");
            
			XmlNode xmlnode;
			XmlNode root = xmldoku.DocumentElement;
			
			xmlnode = root.SelectSingleNode(rodic + "/XSize");
			xmlnode.LastChild.InnerText=ClientSize.Width.ToString();
			xmlnode = root.SelectSingleNode(rodic + "/YSize");
			xmlnode.LastChild.InnerText=ClientSize.Height.ToString();
			xmlnode = root.SelectSingleNode(rodic + "/XPosition");
			xmlnode.LastChild.InnerText=Location.X.ToString();
			xmlnode = root.SelectSingleNode(rodic + "/YPosition");
			xmlnode.LastChild.InnerText=Location.Y.ToString();
			// A minimised window's place is off screen: the last ones saved stay.
			if(WindowState!=FormWindowState.Minimized) xmldoku.Save("PoziceOken.xml");
			
			
			// Read from the document just loaded, so a path saved or loaded earlier in this
			// session is the one used.
			rodic="Soubor";
			xmlnode = root.SelectSingleNode(rodic + "/Soubor");
			string cesta=xmlnode.LastChild.Value;
			
			// Yes saves to the startup path. Either answer lets the close go on, so a No discards
			// the changes.
			if(promene.filechange)
			{
				DialogResult result1= MessageBox.Show("Chcete uložit rozpracovaný projekt?.", "Hrozí ztráta dat !!",
														MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
				if(result1==DialogResult.Yes)
				{
		           		metody.vypocetpolesouboru();
						// File.Create overwrites the startup file without asking. No .FENVENO file is
						// written on this path.
						FileStream fs = System.IO.File.Create(cesta);
						BinaryWriter bw = new BinaryWriter(fs);
			
						// The same 40267 bytes of polesouboru as the save handler writes.
						for (int index=0;index<40267;index++) 
						{
							bw.Write(promene.polesouboru[index]);
						}
						bw.Close();
						fs.Close();
						// Appends ".TIM" to the same path, as the save handler does.
						cesta=cesta+".TIM";
						fs = System.IO.File.Create(cesta);
						bw = new BinaryWriter(fs);
			
						for (int d=0;d<200;d++) 
						{
			 				for (int e=0;e<7;e++) 
				  			{
     		   				 	for (int f=0;f<10;f++) 
   			       			{
   			       				// Splits each 16-bit value into bytes 4 and 5, as the save handler
   			       				// does.
   			       				promene.CasovyProgram.CasovyProgramHodnoty[d,e,f,4]=unchecked((byte)(promene.CasovyProgram.nastavovanehodnoty[d,e,f]&0xFF));
   			       				promene.CasovyProgram.CasovyProgramHodnoty[d,e,f,5]=unchecked((byte)((promene.CasovyProgram.nastavovanehodnoty[d,e,f]&0xFF00)>>8));
   			    					for (int g=0;g<6;g++) 
   			    					{
   			  						bw.Write(promene.CasovyProgram.CasovyProgramHodnoty[d,e,f,g]);
   			  				}
   			  			}
   			  		}
   			 	}
   			
   				bw.Close();
				fs.Close();
				}
			}
			
			
			// Only when disposing is true are the timer and tooltip freed, through components.
			if(disposing) 
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.souborToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nováKonfiguraceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nahrátKonfiguraciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.uložitKonfiguraciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.konecToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zobrazitKonfiguraciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.výměnaDatMeziOknyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zobrazitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nadpisyMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.položkyMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chybováHlášeníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.simulaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.terminálPřiřazeníPrvkůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.algoritmusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.přiřazeníPortůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tvorbaAlgoritmuDefiniceObjektůToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.simulaceAlgoritmuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fenveNoKomunikaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.uSBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.převodníTabulkaProPelvovexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zobrazeníMěřenýchDatToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.zadáníČasovéhoProgramuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.souborToolStripMenuItem,
			this.zobrazitToolStripMenuItem,
			this.algoritmusToolStripMenuItem,
			this.fenveNoKomunikaceToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(354, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// souborToolStripMenuItem
			// 
			this.souborToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.nováKonfiguraceToolStripMenuItem,
			this.nahrátKonfiguraciToolStripMenuItem,
			this.uložitKonfiguraciToolStripMenuItem,
			this.zobrazitKonfiguraciToolStripMenuItem,
			this.konecToolStripMenuItem,
			this.výměnaDatMeziOknyToolStripMenuItem});
			this.souborToolStripMenuItem.Name = "souborToolStripMenuItem";
			this.souborToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
			this.souborToolStripMenuItem.Text = "Soubor";
			this.souborToolStripMenuItem.Click += new System.EventHandler(this.SouborToolStripMenuItemClick);
			// 
			// nováKonfiguraceToolStripMenuItem
			// 
			this.nováKonfiguraceToolStripMenuItem.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolTip;
			this.nováKonfiguraceToolStripMenuItem.Name = "nováKonfiguraceToolStripMenuItem";
			this.nováKonfiguraceToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
			this.nováKonfiguraceToolStripMenuItem.Text = "Nová konfigurace";
			this.nováKonfiguraceToolStripMenuItem.Click += new System.EventHandler(this.NováKonfiguraceToolStripMenuItemClick);
			// 
			// nahrátKonfiguraciToolStripMenuItem
			// 
			this.nahrátKonfiguraciToolStripMenuItem.Name = "nahrátKonfiguraciToolStripMenuItem";
			this.nahrátKonfiguraciToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
			this.nahrátKonfiguraciToolStripMenuItem.Text = "Nahrát konfiguraci";
			this.nahrátKonfiguraciToolStripMenuItem.Click += new System.EventHandler(this.NahrátKonfiguraciToolStripMenuItemClick);
			// 
			// uložitKonfiguraciToolStripMenuItem
			// 
			this.uložitKonfiguraciToolStripMenuItem.Name = "uložitKonfiguraciToolStripMenuItem";
			this.uložitKonfiguraciToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
			this.uložitKonfiguraciToolStripMenuItem.Text = "Uložit konfiguraci";
			this.uložitKonfiguraciToolStripMenuItem.Click += new System.EventHandler(this.UložitKonfiguraciToolStripMenuItemClick);
			// 
			// zobrazitKonfiguraciToolStripMenuItem
			// 
			this.zobrazitKonfiguraciToolStripMenuItem.Name = "zobrazitKonfiguraciToolStripMenuItem";
			this.zobrazitKonfiguraciToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
			this.zobrazitKonfiguraciToolStripMenuItem.Text = "Zobrazit konfiguraci";
			this.zobrazitKonfiguraciToolStripMenuItem.Click += new System.EventHandler(this.ZobrazitKonfiguraciToolStripMenuItemClick);
			// 
			// konecToolStripMenuItem
			// 
			this.konecToolStripMenuItem.Name = "konecToolStripMenuItem";
			this.konecToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
			this.konecToolStripMenuItem.Text = "Konec";
			this.konecToolStripMenuItem.Click += new System.EventHandler(this.KonecToolStripMenuItemClick);
			// 
			// výměnaDatMeziOknyToolStripMenuItem
			// 
			this.výměnaDatMeziOknyToolStripMenuItem.Checked = true;
			this.výměnaDatMeziOknyToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.výměnaDatMeziOknyToolStripMenuItem.Name = "výměnaDatMeziOknyToolStripMenuItem";
			this.výměnaDatMeziOknyToolStripMenuItem.Size = new System.Drawing.Size(254, 22);
			this.výměnaDatMeziOknyToolStripMenuItem.Text = "Automatická výměna dat mezi okny";
			this.výměnaDatMeziOknyToolStripMenuItem.Click += new System.EventHandler(this.VýměnaDatMeziOknyToolStripMenuItemClick);
			// 
			// zobrazitToolStripMenuItem
			// 
			this.zobrazitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.nadpisyMenuToolStripMenuItem,
			this.položkyMenuToolStripMenuItem,
			this.chybováHlášeníToolStripMenuItem,
			this.simulaceToolStripMenuItem,
			this.terminálPřiřazeníPrvkůToolStripMenuItem});
			this.zobrazitToolStripMenuItem.Name = "zobrazitToolStripMenuItem";
			this.zobrazitToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
			this.zobrazitToolStripMenuItem.Text = "Menu";
			// 
			// nadpisyMenuToolStripMenuItem
			// 
			this.nadpisyMenuToolStripMenuItem.Name = "nadpisyMenuToolStripMenuItem";
			this.nadpisyMenuToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.nadpisyMenuToolStripMenuItem.Text = "Názvy skupin menu";
			this.nadpisyMenuToolStripMenuItem.Click += new System.EventHandler(this.NadpisyMenuToolStripMenuItemClick);
			// 
			// položkyMenuToolStripMenuItem
			// 
			this.položkyMenuToolStripMenuItem.Name = "položkyMenuToolStripMenuItem";
			this.položkyMenuToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.položkyMenuToolStripMenuItem.Text = "Prvky menu";
			this.položkyMenuToolStripMenuItem.Click += new System.EventHandler(this.PoložkyMenuToolStripMenuItemClick);
			// 
			// chybováHlášeníToolStripMenuItem
			// 
			this.chybováHlášeníToolStripMenuItem.Name = "chybováHlášeníToolStripMenuItem";
			this.chybováHlášeníToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.chybováHlášeníToolStripMenuItem.Text = "Chybová hlášení";
			this.chybováHlášeníToolStripMenuItem.Click += new System.EventHandler(this.ChybováHlášeníToolStripMenuItemClick);
			// 
			// simulaceToolStripMenuItem
			// 
			this.simulaceToolStripMenuItem.Name = "simulaceToolStripMenuItem";
			this.simulaceToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.simulaceToolStripMenuItem.Text = "Simulace";
			this.simulaceToolStripMenuItem.Click += new System.EventHandler(this.SimulaceToolStripMenuItemClick);
			// 
			// terminálPřiřazeníPrvkůToolStripMenuItem
			// 
			this.terminálPřiřazeníPrvkůToolStripMenuItem.Name = "terminálPřiřazeníPrvkůToolStripMenuItem";
			this.terminálPřiřazeníPrvkůToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
			this.terminálPřiřazeníPrvkůToolStripMenuItem.Text = "Terminál - přiřazení prvků";
			this.terminálPřiřazeníPrvkůToolStripMenuItem.Click += new System.EventHandler(this.TerminálPřiřazeníPrvkůToolStripMenuItemClick);
			// 
			// algoritmusToolStripMenuItem
			// 
			this.algoritmusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.přiřazeníPortůToolStripMenuItem,
			this.tvorbaAlgoritmuDefiniceObjektůToolStripMenuItem,
			this.simulaceAlgoritmuToolStripMenuItem});
			this.algoritmusToolStripMenuItem.Name = "algoritmusToolStripMenuItem";
			this.algoritmusToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
			this.algoritmusToolStripMenuItem.Text = "Algoritmus";
			// 
			// přiřazeníPortůToolStripMenuItem
			// 
			this.přiřazeníPortůToolStripMenuItem.Name = "přiřazeníPortůToolStripMenuItem";
			this.přiřazeníPortůToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
			this.přiřazeníPortůToolStripMenuItem.Text = "Definice proměnných a portů";
			this.přiřazeníPortůToolStripMenuItem.Click += new System.EventHandler(this.PřiřazeníPortůToolStripMenuItemClick);
			// 
			// tvorbaAlgoritmuDefiniceObjektůToolStripMenuItem
			// 
			this.tvorbaAlgoritmuDefiniceObjektůToolStripMenuItem.Name = "tvorbaAlgoritmuDefiniceObjektůToolStripMenuItem";
			this.tvorbaAlgoritmuDefiniceObjektůToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
			this.tvorbaAlgoritmuDefiniceObjektůToolStripMenuItem.Text = "Tvorba algoritmu, definice objektů";
			this.tvorbaAlgoritmuDefiniceObjektůToolStripMenuItem.Click += new System.EventHandler(this.TvorbaAlgoritmuDefiniceObjektůToolStripMenuItemClick);
			// 
			// simulaceAlgoritmuToolStripMenuItem
			// 
			this.simulaceAlgoritmuToolStripMenuItem.Name = "simulaceAlgoritmuToolStripMenuItem";
			this.simulaceAlgoritmuToolStripMenuItem.Size = new System.Drawing.Size(249, 22);
			this.simulaceAlgoritmuToolStripMenuItem.Text = "Simulace algoritmu";
			this.simulaceAlgoritmuToolStripMenuItem.Click += new System.EventHandler(this.SimulaceAlgoritmuToolStripMenuItemClick);
			// 
			// fenveNoKomunikaceToolStripMenuItem
			// 
			this.fenveNoKomunikaceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.uSBToolStripMenuItem,
			this.převodníTabulkaProPelvovexToolStripMenuItem,
			this.zobrazeníMěřenýchDatToolStripMenuItem,
			this.zadáníČasovéhoProgramuToolStripMenuItem});
			this.fenveNoKomunikaceToolStripMenuItem.Name = "fenveNoKomunikaceToolStripMenuItem";
			this.fenveNoKomunikaceToolStripMenuItem.Size = new System.Drawing.Size(102, 20);
			this.fenveNoKomunikaceToolStripMenuItem.Text = "FENVENO - komunikace";
			// 
			// uSBToolStripMenuItem
			// 
			this.uSBToolStripMenuItem.Name = "uSBToolStripMenuItem";
			this.uSBToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
			this.uSBToolStripMenuItem.Text = "USB";
			this.uSBToolStripMenuItem.Click += new System.EventHandler(this.USBToolStripMenuItemClick);
			// 
			// převodníTabulkaProPelvovexToolStripMenuItem
			// 
			this.převodníTabulkaProPelvovexToolStripMenuItem.Name = "převodníTabulkaProPelvovexToolStripMenuItem";
			this.převodníTabulkaProPelvovexToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
			this.převodníTabulkaProPelvovexToolStripMenuItem.Text = "Převodní tabulka pro Pelvovex";
			this.převodníTabulkaProPelvovexToolStripMenuItem.Click += new System.EventHandler(this.PřevodníTabulkaProPelvovexToolStripMenuItemClick);
			// 
			// zobrazeníMěřenýchDatToolStripMenuItem
			// 
			this.zobrazeníMěřenýchDatToolStripMenuItem.Name = "zobrazeníMěřenýchDatToolStripMenuItem";
			this.zobrazeníMěřenýchDatToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
			this.zobrazeníMěřenýchDatToolStripMenuItem.Text = "Zobrazení měřených dat";
			this.zobrazeníMěřenýchDatToolStripMenuItem.Click += new System.EventHandler(this.ZobrazeníMěřenýchDatToolStripMenuItemClick);
			// 
			// zadáníČasovéhoProgramuToolStripMenuItem
			// 
			this.zadáníČasovéhoProgramuToolStripMenuItem.Name = "zadáníČasovéhoProgramuToolStripMenuItem";
			this.zadáníČasovéhoProgramuToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
			this.zadáníČasovéhoProgramuToolStripMenuItem.Text = "Zadání časového programu";
			this.zadáníČasovéhoProgramuToolStripMenuItem.Click += new System.EventHandler(this.ZadáníČasovéhoProgramuToolStripMenuItemClick);
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(30, 141);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.textBox1.Size = new System.Drawing.Size(228, 148);
			this.textBox1.TabIndex = 1;
			this.textBox1.TextChanged += new System.EventHandler(this.TextBox1TextChanged);
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 15000;
			this.toolTip1.InitialDelay = 500;
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ReshowDelay = 1;
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(354, 28);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.menuStrip1);
			this.Location = new System.Drawing.Point(450, 150);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Vývojové prostředí FENVENO";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
