/*
 * A WinForms panel that edits bytes 0 to 11 of the selected object's row in
 * promene.obekty.parametryobektu and shows them again on request. A timer polls shared flags. When
 * promene.obekty.prekreslovaniobektu is no longer 11, the panel disposes itself. When
 * promene.obekty.prepoctiobekty11 is set, it rebuilds every list and box from the stored bytes and
 * then clears the flag. Apart from textBox3, every change handler writes back only while that flag
 * is false, so a refresh does not echo into the bytes, and each edit sets promene.filechange.
 * Operand bytes carry a kind in their top two bits, and list entries begin with the stored number,
 * so vratcislo and FindString can map between text and byte.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Vyvojove_prostredi_FENVENO
{
	/// <summary>
	/// Keeps no values of its own: every read and write goes to row promene.obekty.vybranyobjekt of
	/// the shared array, so that index must be valid before a refresh or an edit runs.
	/// </summary>
	public class objekt11 : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Hidden box whose designer text "abc" the timer checks before it will refresh.
		/// </summary>
		private System.Windows.Forms.TextBox textBox5;
		/// <summary>
		/// Shows bytes 4 (low) and 5 (high) as one decimal number.
		/// </summary>
		private System.Windows.Forms.TextBox textBox3;
		/// <summary>
		/// Shows bytes 8 (high) and 9 (low) as one decimal number; the byte order is the reverse of
		/// textBox3's.
		/// </summary>
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.TextBox textBox2;
		/// <summary>
		/// Picks the number stored in byte 10 from the input/output/register list.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox7;
		private System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// Picks the number stored in byte 6 from the input/output/register list.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox6;
		/// <summary>
		/// Value list for the second operand (bytes 2 and 3), filled according to comboBox5's kind.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox4;
		/// <summary>
		/// Value list for the first operand (bytes 0 and 1), filled according to comboBox1's kind.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox2;
		/// <summary>
		/// Polls the shared flags; it is started in the constructor and stopped either on
		/// self-disposal or in Dispose.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// Picks the number stored in byte 11 from the 44-entry ProvozniHodiny list.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox27;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Kind selector for the second operand; its index times 0x40 gives the top bits of byte 3.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox5;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Kind selector for the first operand; its index times 0x40 gives the top bits of byte 1.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox1;
		
		
		/// <summary>
		/// The timer is enabled only after InitializeComponent, because Timer1Tick touches the
		/// controls it creates.
		/// </summary>
		public objekt11()
		{
			InitializeComponent();
			timer1.Enabled = true;
		}

		void Label1Click(object sender, EventArgs e)
		{
			
		}
		void TextBox1TextChanged(object sender, EventArgs e)
		{
			
		}
		/// <summary>
		/// Runs on every timer tick; it either tears the panel down or performs a pending refresh,
		/// and otherwise does nothing.
		/// </summary>
		void Timer1Tick(object sender, EventArgs e)
		{
			if (promene.obekty.prekreslovaniobektu != 11)
			{
				// The timer is stopped first so that no further tick reaches the control after it
				// is disposed.
				timer1.Stop();
				timer1.Dispose();
				Dispose();						// Destruujeme tento objekt. Uvolnja pamet a tim se nevykresli.
				return;
			}


			// A refresh runs only while prepoctiobekty11 is set and textBox5 reads "abc".
			if ((promene.obekty.prepoctiobekty11) && (textBox5.Text == "abc"))
			{
				// The result list is rebuilt before the operands. The flag is cleared only after
				// both, so every SelectedIndexChanged fired by the refresh still sees it true and
				// skips writing back.
				prekreslivysledekA();
				prekresliA();
				promene.obekty.prepoctiobekty11 = false;
   			}
     	}
					
		
		/// <summary>
		/// Rebuilds all controls from the stored bytes. Within each group, exactly one of the four
		/// kind tests matches, because (b &amp; 0xc0) can only be 0x00, 0x40, 0x80 or 0xc0.
		/// </summary>
		void prekresliA()
		{
			int i;
			
			// comboBox1's index is the kind shifted down six bits, e.g. 0x80 gives index 2.
			// Setting it fires ComboBox1SelectedIndexChanged, which does nothing while the refresh
			// flag is true.
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 0xc0) == 0x00) {comboBox1.SelectedIndex = 0;
																					  			   comboBox2.Items.Clear();
  															   							       comboBox2.Items.Add("  ---");
																					   		   comboBox2.SelectedIndex = 0;
																					  			  }
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 0xc0) == 0x40) {comboBox1.SelectedIndex = 1;
																					  			   comboBox2.Items.Clear();
  															   							       comboBox2.Items.Add("  ---");
																					   		   comboBox2.SelectedIndex = 0;
																					   		   // The constant list has the "  ---" placeholder at
																					   		   // index 0, then 655 entries. Index n shows the
																					   		   // number n-328, and the stored value is the index
																					   		   // itself.
																					   		   for (i = 0; i < 655; i++)
																					  		     {
  																					           	   // Item i lands at list index i+1, so index 328 reads
  																					           	   // "0 OFF" and index 329 reads "1 ON"; all other
  																					           	   // items show just the number.
  																					           	   if (i == 327) comboBox2.Items.Add((i-327).ToString() + " OFF ");
  																					  		       if (i == 328) comboBox2.Items.Add((i-327).ToString() + " ON ");
                                                                                                 if ((i != 327) && (i != 328)) comboBox2.Items.Add((i-327).ToString() + " ");
  															   							       }
																					   		   // The constant is 10 bits: byte 0 plus the low two
																					   		   // bits of byte 1 as bits 8–9. For example, byte 0 =
																					   		   // 0x2C and byte 1 = 0x41 give index 0x12C = 300,
																					   		   // which shows "-28".
																					   		   comboBox2.SelectedIndex = (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 0x03) <<8));
																					  			  }
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 0xc0) == 0x80) {comboBox1.SelectedIndex = 2;
																					  			   comboBox2.Items.Clear();
  															   							       comboBox2.Items.Add("  ---");
																					   		   comboBox2.SelectedIndex = 0;
																					   		   // Only configured inputs 1–82, configured outputs
																					   		   // 83–141 and named registers 142–251 are listed.
																					   		   // Each entry starts with the raw byte value, e.g. 90
																					   		   // becomes "90 OUT8 …" and 150 becomes "150 R9 …".
																					   		   // Values 252–255 and 0 get no entry.
																					   		   for (i = 0; i < 256; i++)
																					  		     {
  																					           	 if ((i > 0) && (i < 83)              && (promene.data.vstupy_konfigurace[i] != 0))                                  comboBox2.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
  																					           	 if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i-83] != 0))                      comboBox2.Items.Add(i.ToString() + " OUT" + (i-82).ToString() + " " + promene.data.nazev[i]);
                                    															 if ((i > 141) && (i < 252) && (promene.data.nazev[i] != "")) comboBox2.Items.Add(i.ToString() + " R" + (i-141).ToString() + " " + promene.data.nazev[i]);
   															   							       }																					   		   
																					   		   // FindString matches the start of an item's text.
																					   		   // When no item starts with the stored number and a space, it
																					   		   // returns -1 and the selection is cleared.
																					   		   comboBox2.SelectedIndex = comboBox2.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] .ToString() + " ");
																					  			  }
			
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 0xc0) == 0xc0) {comboBox1.SelectedIndex = 3;
																					  			   comboBox2.Items.Clear();
  															   							       comboBox2.Items.Add("  ---");
																					   		   comboBox2.SelectedIndex = 0;
																					   		   // Only the 200 menu slots with a positive attribute
																					   		   // and a zero data address are offered, numbered from
																					   		   // 1, so slot 0 appears as "1 …" and is stored as 1.
																					   		   for (i = 0; i < 200; i++)
																					  		     {
  																					           	 if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
  																					           	    {
      															 							       	   comboBox2.Items.Add((i+1).ToString() + " " +  promene.menuprvky.prvky[i]);
                                                                                                     }
   															   							       }													   		   																					   		   
																					   		   comboBox2.SelectedIndex = comboBox2.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0].ToString() + " ");
																					  			  }
			
			// The second operand repeats the first, using bytes 2 and 3 with comboBox5 and
			// comboBox4.
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0xc0) == 0x00) {comboBox5.SelectedIndex = 0;
																					  			   comboBox4.Items.Clear();
  															   							       comboBox4.Items.Add("  ---");
																					   		   comboBox4.SelectedIndex = 0;
																					  			  }
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0xc0) == 0x40) {comboBox5.SelectedIndex = 1;
																					  			   comboBox4.Items.Clear();
  															   							       comboBox4.Items.Add("  ---");
																					   		   comboBox4.SelectedIndex = 0;
																					   		   for (i = 0; i < 655; i++)
																					  		     {
  																					           	   if (i == 327) comboBox4.Items.Add((i-327).ToString() + " OFF ");
  																					  		       if (i == 328) comboBox4.Items.Add((i-327).ToString() + " ON ");
                                                                                                 if ((i != 327) && (i != 328)) comboBox4.Items.Add((i-327).ToString() + " ");
    															   							       }
																					   		   // The index is built the same way from byte 2 plus
																					   		   // the low two bits of byte 3.
																					   		   comboBox4.SelectedIndex = (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0x03) <<8));
																					  			  }
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0xc0) == 0x80) {comboBox5.SelectedIndex = 2;
																					  			   comboBox4.Items.Clear();
  															   							       comboBox4.Items.Add("  ---");
																					   		   comboBox4.SelectedIndex = 0;
																					   		   for (i = 0; i < 256; i++)
																					  		     {
  																					           	 if ((i > 0) && (i < 83)              && (promene.data.vstupy_konfigurace[i] != 0))                                  comboBox4.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
  																					           	 if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i-83] != 0))                      comboBox4.Items.Add(i.ToString() + " OUT" + (i-82).ToString() + " " + promene.data.nazev[i]);
                                    															 if ((i > 141) && (i < 252) && (promene.data.nazev[i] != "")) comboBox4.Items.Add(i.ToString() + " R" + (i-141).ToString() + " " + promene.data.nazev[i]);
    															   							       }																					   		   
																					   		   comboBox4.SelectedIndex = comboBox4.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2].ToString() + " ");
																					  			  }
			
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0xc0) == 0xc0) {comboBox5.SelectedIndex = 3;
																					  			   comboBox4.Items.Clear();
  															   							       comboBox4.Items.Add("  ---");
																					   		   comboBox4.SelectedIndex = 0;
																					   		   for (i = 0; i < 200; i++)
																					  		     {
  																					           	 if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
  																					           	    {
      															 							       	   comboBox4.Items.Add((i+1).ToString() + " " +  promene.menuprvky.prvky[i]);
                                                                                                     }
    															   							       }													   		   																					   		   
																					   		   comboBox4.SelectedIndex = comboBox4.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2].ToString() + " ");
																					  			  }

						  // comboBox6 has no kind selector, so byte 6 is always looked up in the
						  // input/output/register list.
						  comboBox6.Items.Clear();
						  comboBox6.Items.Add("  ---");
						  comboBox6.SelectedIndex = 0;
						  for (i = 0; i < 256; i++)
					  		     {if ((i > 0) && (i < 83)              && (promene.data.vstupy_konfigurace[i] != 0))                                  comboBox6.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
  							       if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i-83] != 0))                      comboBox6.Items.Add(i.ToString() + " OUT" + (i-82).ToString() + " " + promene.data.nazev[i]);
                                   if ((i > 141) && (i < 252) && (promene.data.nazev[i] != "")) comboBox6.Items.Add(i.ToString() + " R" + (i-141).ToString() + " " + promene.data.nazev[i]);
									 }  							   							      
  							   comboBox6.SelectedIndex = comboBox6.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6].ToString() + " ");

						  // comboBox7 is filled the same way and shows byte 10.
						  comboBox7.Items.Clear();
						  comboBox7.Items.Add("  ---");
						  comboBox7.SelectedIndex = 0;
						  for (i = 0; i < 256; i++)
					  		     {if ((i > 0) && (i < 83)              && (promene.data.vstupy_konfigurace[i] != 0))                                  comboBox7.Items.Add(i.ToString() + " IN" + i.ToString() + " " + promene.data.nazev[i]);
  							       if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i-83] != 0))                      comboBox7.Items.Add(i.ToString() + " OUT" + (i-82).ToString() + " " + promene.data.nazev[i]);
                                   if ((i > 141) && (i < 252) && (promene.data.nazev[i] != "")) comboBox7.Items.Add(i.ToString() + " R" + (i-141).ToString() + " " + promene.data.nazev[i]);
									 }  							   							      
  							   comboBox7.SelectedIndex = comboBox7.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10].ToString() + " ");
						  // Little-endian pair: byte 5 = 0x10 and byte 4 = 0x20 show 4128.
						  textBox3.Text = ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5]<<8) + promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4]).ToString();
  							  // Big-endian pair: byte 8 = 0x10 and byte 9 = 0x20 also show 4128,
  							  // so the two boxes store their halves in opposite order.
  							  textBox4.Text = ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8]<<8) + promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9]).ToString();
		}		

		/// <summary>
		/// Refills comboBox27 with a placeholder plus 44 entries numbered 1 to 44, then selects the
		/// one matching byte 11.
		/// </summary>
		void prekreslivysledekA()
		{int i;
		
		 comboBox27.Items.Clear();
  		 comboBox27.Items.Add("  ---");
  		 for (i = 0; i < 44; i++)
				{comboBox27.Items.Add((i+1).ToString() + " " + promene.data.ProvozniHodiny[i]);}
  		 try 
  		   {
			    // The trailing space keeps 1 from matching "10 …"; a stored 0 matches nothing,
			    // because the placeholder starts with spaces, and the selection is cleared.
			    comboBox27.SelectedIndex = comboBox27.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11].ToString() + " "); 
		   }
		    catch (System.Exception )
  		   {
				 // If the assignment throws, the placeholder is selected instead.
				 comboBox27.SelectedIndex = 0; 
   		   } 
		
		}


		
		/// <summary>
		/// Returns the number before the first space in an entry's text, e.g. "90 OUT8 pump" gives
		/// 90. Text that starts with a space, such as the "  ---" placeholder, or empty text gives
		/// 0.
		/// </summary>
		public int vratcislo(string ss)
		{
			
			char[] znaky = ss.ToCharArray();
			int   dalsimezera = 0;
		    for(int i = 0; i < znaky.Length;i++)
			{
			   if (znaky[i] != ' ') dalsimezera++;
			   else break;
			}
			int   cislo=0;
			// Remove keeps only the characters before the space; Convert.ToInt32 throws if that
			// prefix is not a whole number.
			if (dalsimezera != 0) cislo = Convert.ToInt32 (ss.Remove(dalsimezera));
			return cislo;
		}


 		/// <summary>
 		/// Writes the new kind into byte 1, clears byte 0 and refills comboBox2 for that kind;
 		/// nothing happens during a refresh.
 		/// </summary>
 		void ComboBox1SelectedIndexChanged(object sender, System.EventArgs e)
		{int i;
         if (promene.obekty.prepoctiobekty11 == false)
         {
		     promene.filechange = true;

	     switch (comboBox1.SelectedIndex)
		     {
		     	// Setting index 0 here fires ComboBox2's handler while byte 1 still holds the old
		     	// kind; the two zero writes after it overwrite whatever that handler stored.
		     	case 0: comboBox2.Items.Clear();
  								       comboBox2.Items.Add("  ---");
						   		   comboBox2.SelectedIndex = 0;
						   		   promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = (byte) 0;
						   	   	   promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = (byte) 0;
						   	   	   break;
				// The bytes are set before comboBox2 is refilled so that the handler fired by
				// SelectedIndex = 0 sees kind 0x40 and stores index 0, keeping byte 0 at 0 and
				// byte 1 at 0x40.
				case 1: promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = 0;
						   	   	   promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = (byte) 0x40;
	   						   comboBox2.Items.Clear();
  								       comboBox2.Items.Add("  ---");
						   		   comboBox2.SelectedIndex = 0;
						   		   for (i = 0; i < 655; i++)
						  		     {
  						           	   if (i == 327) comboBox2.Items.Add((i-327).ToString() + " OFF ");
						  		       if (i == 328) comboBox2.Items.Add((i-327).ToString() + " ON ");
                                    if ((i != 327) && (i != 328)) comboBox2.Items.Add((i-327).ToString() + " ");
 								       }
						   	   	   break;
				// With kind 0x80 already stored, the triggered handler reads the placeholder
				// through vratcislo and writes 0 to byte 0.
				case 2: promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = (byte) 0;
						   	   	   promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = (byte) 0x80;
	   						   comboBox2.Items.Clear();
  							   comboBox2.Items.Add("  ---");
						   		   comboBox2.SelectedIndex = 0;
						   		   for (i = 0; i < 256; i++)
						  		     {
  						           	 if ((i > 0) && (i <  83)             && (promene.data.vstupy_konfigurace[i] != 0))   comboBox2.Items.Add(i.ToString() + " IN"  + i.ToString()        + " " + promene.data.nazev[i]);
  						           	 if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i-83] != 0))       comboBox2.Items.Add(i.ToString() + " OUT" + (i-82).ToString()   + " " + promene.data.nazev[i]);
            											 if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))      comboBox2.Items.Add(i.ToString() + " R" + (i-141).ToString()   + " " + promene.data.nazev[i]);
 								       }
 						   	   	   break;
				// The set-value kind follows the same order, so the placeholder selection again
				// leaves byte 0 at 0.
				case 3: promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = (byte) 0;
						   	   	   promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = (byte) 0xc0;
	   						   comboBox2.Items.Clear();
  								       comboBox2.Items.Add("  ---");
						   		   comboBox2.SelectedIndex = 0;
						   		   for (i = 0; i < 200; i++)
						  		     {
  						           	   if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
  							           	{
  							           	   comboBox2.Items.Add((i+1).ToString() + " " + promene.menuprvky.prvky[i]);
  							           	}
 								       }
 						   	   	   break;
			}         	
	   	 }
	    }
		

		/// <summary>
		/// Stores comboBox2's choice in bytes 0 and 1 according to the kind already held in byte 1;
		/// kind 0x00 stores nothing.
		/// </summary>
		void ComboBox2SelectedIndexChanged(object sender, System.EventArgs e)
		{int a;
         if (promene.obekty.prepoctiobekty11 == false)
         {
		     promene.filechange = true;
	     // For a constant, the list index is the value. Its bits 8–9 go into byte 1 next to the
	     // kind bits 0x40. Indices reach 655, so bits 8 and 9 can both be set.
	     if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 0xc0) == 0x40) { a = comboBox2.SelectedIndex;
																		       promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = (byte) (a & 0xff);
																			   promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] =  (byte) (0x40 | ((a & 0xff00)>>8)); }

	     // For a variable or set value, the number at the start of the entry goes into byte 0 and
	     // byte 1 keeps its kind. The listed numbers top out at 251 and 200, so they fit in a
	     // byte.
	     if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 0xc0) == 0x80) { promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = (byte) vratcislo(comboBox2.Text); }
		 if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 0xc0) == 0xc0) { promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = (byte) vratcislo(comboBox2.Text); }
         }
		}


		/// <summary>
		/// Mirrors ComboBox1SelectedIndexChanged for the second operand: kind into byte 3, zero
		/// into byte 2, and comboBox4 refilled.
		/// </summary>
		void ComboBox5SelectedIndexChanged(object sender, System.EventArgs e)
		{int i;
         if (promene.obekty.prepoctiobekty11 == false)
         {
		     promene.filechange = true;
	     switch (comboBox5.SelectedIndex)
		     {
		     	case 0: comboBox4.Items.Clear();
  								       comboBox4.Items.Add("  ---");
						   		   comboBox4.SelectedIndex = 0;
						   		   promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = (byte) 0;
						   	   	   promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = (byte) 0;
						   	   	   break;
				case 1: promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = 0;
						   	   	   promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = (byte) 0x40;
	   						   comboBox4.Items.Clear();
  								       comboBox4.Items.Add("  ---");
						   		   comboBox4.SelectedIndex = 0;
						   		   for (i = 0; i < 655; i++)
						  		     {
  						           	   if (i == 327) comboBox4.Items.Add((i-327).ToString() + " OFF ");
						  		       if (i == 328) comboBox4.Items.Add((i-327).ToString() + " ON ");
                                    if ((i != 327) && (i != 328)) comboBox4.Items.Add((i-327).ToString() + " ");
 								       }
						   	   	   break;
				case 2: promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = (byte) 0;
						   	   	   promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = (byte) 0x80;
	   						   comboBox4.Items.Clear();
  							   comboBox4.Items.Add("  ---");
						   		   comboBox4.SelectedIndex = 0;
						   		   for (i = 0; i < 256; i++)
						  		     {
  						           	 if ((i > 0) && (i <  83)             && (promene.data.vstupy_konfigurace[i] != 0))   comboBox4.Items.Add(i.ToString() + " IN"  + i.ToString()        + " " + promene.data.nazev[i]);
  						           	 if ((i > 82) && (i < 142) && (promene.data.vystupy_konfigurace[i-83] != 0))       comboBox4.Items.Add(i.ToString() + " OUT" + (i-82).ToString()   + " " + promene.data.nazev[i]);
            											 if ((i > 141) && (i < 252) && (promene.data.nazev[i] != ""))      comboBox4.Items.Add(i.ToString() + " R" + (i-141).ToString()   + " " + promene.data.nazev[i]);
 								       }
 						   	   	   break;
				case 3: promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = (byte) 0;
						   	   	   promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = (byte) 0xc0;
	   						   comboBox4.Items.Clear();
  								       comboBox4.Items.Add("  ---");
						   		   comboBox4.SelectedIndex = 0;
						   		   for (i = 0; i < 200; i++)
						  		     {
  						           	   if ((promene.menuprvky.atributnadpisy[i] > 0) && (promene.menuprvky.datovaadresa[i] == 0))
  							           	{
  							           	   comboBox4.Items.Add((i+1).ToString() + " " + promene.menuprvky.prvky[i]);
  							           	}
 								       }
 						   	   	   break;
			}
		 }
	    }
		
		
		/// <summary>
		/// Mirrors ComboBox2SelectedIndexChanged for bytes 2 and 3.
		/// </summary>
		void ComboBox4SelectedIndexChanged(object sender, System.EventArgs e)
		{int a;
         if (promene.obekty.prepoctiobekty11 == false)
         {
		     promene.filechange = true;
	     // Example: index 329 ("1 ON") is 0x149, so byte 2 becomes 0x49 and byte 3 becomes 0x41.
	     if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0xc0) == 0x40) { a = comboBox4.SelectedIndex;
																		       promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = (byte) (a & 0xff);
																			   promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] =  (byte) (0x40 | ((a & 0xff00)>>8)); }

	     if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0xc0) == 0x80) { promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = (byte) vratcislo(comboBox4.Text); }
  		 if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0xc0) == 0xc0) { promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = (byte) vratcislo(comboBox4.Text); }
         }

		}
		
		/// <summary>
		/// Each pick rewrites byte 7 to 0x80 (the variable kind) and puts the entry's leading
		/// number in byte 6; the placeholder gives 0.
		/// </summary>
		void ComboBox6SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (promene.obekty.prepoctiobekty11 == false)
			{ 
				promene.filechange = true;
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] = (byte) 0x80;
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6] = (byte) vratcislo(comboBox6.Text); 
            }
		}
		
		
		/// <summary>
		/// Byte 11 gets the entry's leading number, 1 to 44, or 0 for the placeholder.
		/// </summary>
		void ComboBox27SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (promene.obekty.prepoctiobekty11 == false)
			{ 
				promene.filechange = true; promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = (byte) vratcislo(comboBox27.Text);
			}
		}

		/// <summary>
		/// Only filechange depends on the refresh flag; the bytes are always written. During a
		/// refresh they receive the value just read from them, so nothing changes.
		/// </summary>
		void TextBox3TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (promene.obekty.prepoctiobekty11 == false) promene.filechange = true;
				// Empty or non-numeric text throws here, the catch swallows it and the bytes keep
				// their old values. Only the low 16 bits are kept, so 70000 is stored as 0x70 and
				// 0x11 and shows 4464 next time.
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = (byte) (Convert.ToInt32(textBox3.Text) & 0xff);
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = (byte)((Convert.ToInt32(textBox3.Text) >>8) & 0xff); 
			}
			catch (System.Exception ){ }
		}
		
		
		void ComboBox7SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (promene.obekty.prepoctiobekty11 == false)
			{ 
				promene.filechange = true;
				
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = (byte) vratcislo(comboBox7.Text);
            }
		}

		
		/// <summary>
		/// Writes byte 9 low and byte 8 high, matching how prekresliA reads them back; text that
		/// cannot be parsed leaves both bytes as they were.
		/// </summary>
		void TextBox4TextChanged(object sender, System.EventArgs e)
		{
         if (promene.obekty.prepoctiobekty11 == false)
         	{
			try
			{
				promene.filechange = true;
			    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = (byte) (Convert.ToInt32(textBox4.Text) & 0xff);
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] = (byte)((Convert.ToInt32(textBox4.Text) >>8) & 0xff); 
			}
			catch (System.Exception ){ }
            }
		}

		/// <summary>
		/// The timer is stopped here as well, so a disposal started from outside the panel also
		/// ends the polling.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					timer1.Stop();
					timer1.Dispose();
					
				  	components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout. Both kind lists are ordered so that the index times 0x40 equals the
		/// stored kind bits. textBox5 starts hidden holding "abc", and textBox1 and textBox2 show
		/// the formula text under the group titled "Kalorimetr".
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label label1;
			System.Windows.Forms.Label label2;
			System.Windows.Forms.Label label17;
			System.Windows.Forms.Label label19;
			System.Windows.Forms.Label label20;
			System.Windows.Forms.Label label21;
			System.Windows.Forms.Label label22;
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.comboBox5 = new System.Windows.Forms.ComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.comboBox6 = new System.Windows.Forms.ComboBox();
			this.comboBox27 = new System.Windows.Forms.ComboBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label17 = new System.Windows.Forms.Label();
			label19 = new System.Windows.Forms.Label();
			label20 = new System.Windows.Forms.Label();
			label21 = new System.Windows.Forms.Label();
			label22 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			label1.Location = new System.Drawing.Point(16, 18);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(28, 21);
			label1.TabIndex = 4;
			label1.Text = "T1";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			label1.Click += new System.EventHandler(this.Label1Click);
			// 
			// label2
			// 
			label2.Location = new System.Drawing.Point(16, 45);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(28, 21);
			label2.TabIndex = 8;
			label2.Text = "T2";
			label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label17
			// 
			label17.Location = new System.Drawing.Point(16, 72);
			label17.Name = "label10";
			label17.Size = new System.Drawing.Size(213, 21);
			label17.TabIndex = 10;
			label17.Text = "C [ J/(Kg*K)] tepelná konstanta ";
			label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label19
			// 
			label19.Location = new System.Drawing.Point(16, 126);
			label19.Name = "label3";
			label19.Size = new System.Drawing.Size(206, 21);
			label19.TabIndex = 19;
			label19.Text = "V [Kg/puls] průtok (do 65500 Kg/puls) ";
			label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label20
			// 
			label20.Location = new System.Drawing.Point(16, 99);
			label20.Name = "label4";
			label20.Size = new System.Drawing.Size(206, 21);
			label20.TabIndex = 21;
			label20.Text = "Vstup čítání pulsů";
			label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label21
			// 
			label21.Location = new System.Drawing.Point(16, 153);
			label21.Name = "label5";
			label21.Size = new System.Drawing.Size(206, 21);
			label21.TabIndex = 23;
			label21.Text = "Registr uložení okamžitého zisku [KW/h]";
			label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label22
			// 
			label22.Location = new System.Drawing.Point(16, 180);
			label22.Name = "label6";
			label22.Size = new System.Drawing.Size(206, 21);
			label22.TabIndex = 26;
			label22.Text = "Registr uložení celkové energie [KW/h]";
			label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboBox4
			// 
			this.comboBox4.DropDownHeight = 800;
			this.comboBox4.FormattingEnabled = true;
			this.comboBox4.IntegralHeight = false;
			this.comboBox4.Location = new System.Drawing.Point(228, 46);
			this.comboBox4.Name = "comboBox4";
			this.comboBox4.Size = new System.Drawing.Size(193, 21);
			this.comboBox4.TabIndex = 9;
			this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.ComboBox4SelectedIndexChanged);
			// 
			// textBox5
			// 
			this.textBox5.Location = new System.Drawing.Point(6, 18);
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new System.Drawing.Size(70, 20);
			this.textBox5.TabIndex = 11;
			this.textBox5.Text = "abc";
			this.textBox5.Visible = false;
			// 
			// comboBox2
			// 
			this.comboBox2.DropDownHeight = 800;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.IntegralHeight = false;
			this.comboBox2.Location = new System.Drawing.Point(228, 18);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(193, 21);
			this.comboBox2.TabIndex = 5;
			this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.ComboBox2SelectedIndexChanged);
			// 
			// comboBox1
			// 
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Items.AddRange(new object[] {
									"nemá význam",
									"konstanta",
									"proměnná",
									"nastavená hodnota"});
			this.comboBox1.Location = new System.Drawing.Point(50, 19);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(172, 21);
			this.comboBox1.TabIndex = 3;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1SelectedIndexChanged);
			// 
			// comboBox5
			// 
			this.comboBox5.FormattingEnabled = true;
			this.comboBox5.Items.AddRange(new object[] {
									"nemá význam",
									"konstanta",
									"proměnná",
									"nastavená hodnota"});
			this.comboBox5.Location = new System.Drawing.Point(50, 46);
			this.comboBox5.Name = "comboBox5";
			this.comboBox5.Size = new System.Drawing.Size(172, 21);
			this.comboBox5.TabIndex = 7;
			this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.ComboBox5SelectedIndexChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.textBox5);
			this.groupBox1.Controls.Add(this.textBox4);
			this.groupBox1.Controls.Add(this.textBox3);
			this.groupBox1.Controls.Add(label22);
			this.groupBox1.Controls.Add(this.textBox2);
			this.groupBox1.Controls.Add(this.textBox1);
			this.groupBox1.Controls.Add(this.comboBox7);
			this.groupBox1.Controls.Add(label21);
			this.groupBox1.Controls.Add(this.comboBox6);
			this.groupBox1.Controls.Add(label20);
			this.groupBox1.Controls.Add(label19);
			this.groupBox1.Controls.Add(this.comboBox4);
			this.groupBox1.Controls.Add(this.comboBox27);
			this.groupBox1.Controls.Add(label17);
			this.groupBox1.Controls.Add(label2);
			this.groupBox1.Controls.Add(this.comboBox5);
			this.groupBox1.Controls.Add(this.comboBox2);
			this.groupBox1.Controls.Add(label1);
			this.groupBox1.Controls.Add(this.comboBox1);
			this.groupBox1.Location = new System.Drawing.Point(14, 27);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(496, 479);
			this.groupBox1.TabIndex = 10;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Kalorimetr";
			// 
			// textBox4
			// 
			this.textBox4.Location = new System.Drawing.Point(228, 126);
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new System.Drawing.Size(193, 20);
			this.textBox4.TabIndex = 28;
			this.textBox4.TextChanged += new System.EventHandler(this.TextBox4TextChanged);
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(228, 72);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(193, 20);
			this.textBox3.TabIndex = 27;
			this.textBox3.TextChanged += new System.EventHandler(this.TextBox3TextChanged);
			// 
			// textBox2
			// 
			this.textBox2.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox2.Location = new System.Drawing.Point(37, 292);
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new System.Drawing.Size(384, 13);
			this.textBox2.TabIndex = 25;
			this.textBox2.Text = "Pt[KW/h]= P[J] / t[S] / 1000 - okamžitý zisk za jeden puls";
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox1.Location = new System.Drawing.Point(37, 262);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(384, 13);
			this.textBox1.TabIndex = 1;
			this.textBox1.Text = "P[J]= V[Kg] * (T1-T2)[°C] * C[J/(Kg*K)] - energie za jeden puls průtokoměru";
			this.textBox1.TextChanged += new System.EventHandler(this.TextBox1TextChanged);
			// 
			// comboBox7
			// 
			this.comboBox7.DropDownHeight = 800;
			this.comboBox7.FormattingEnabled = true;
			this.comboBox7.IntegralHeight = false;
			this.comboBox7.Location = new System.Drawing.Point(228, 153);
			this.comboBox7.Name = "comboBox7";
			this.comboBox7.Size = new System.Drawing.Size(193, 21);
			this.comboBox7.TabIndex = 24;
			this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.ComboBox7SelectedIndexChanged);
			// 
			// comboBox6
			// 
			this.comboBox6.DropDownHeight = 800;
			this.comboBox6.FormattingEnabled = true;
			this.comboBox6.IntegralHeight = false;
			this.comboBox6.Location = new System.Drawing.Point(228, 99);
			this.comboBox6.Name = "comboBox6";
			this.comboBox6.Size = new System.Drawing.Size(193, 21);
			this.comboBox6.TabIndex = 22;
			this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.ComboBox6SelectedIndexChanged);
			// 
			// comboBox27
			// 
			this.comboBox27.DropDownHeight = 800;
			this.comboBox27.FormattingEnabled = true;
			this.comboBox27.IntegralHeight = false;
			this.comboBox27.Location = new System.Drawing.Point(228, 181);
			this.comboBox27.Name = "comboBox27";
			this.comboBox27.Size = new System.Drawing.Size(193, 21);
			this.comboBox27.TabIndex = 18;
			this.comboBox27.SelectedIndexChanged += new System.EventHandler(this.ComboBox27SelectedIndexChanged);
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
			// 
			// objekt11
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.groupBox1);
			this.Name = "objekt11";
			this.Size = new System.Drawing.Size(593, 506);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
