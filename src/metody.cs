/*
 * Converts the configuration held in promene into a C source text (Csoubor), a file image
 * (polesouboru) and a USB image (USBpolesouboru) in one pass of vypocetpolesouboru.
 * nacitanisouboru reads a file image back by walking the same layout in the same order. The file
 * keeps each record's fields together, with 24-byte texts. The USB image and the C text hold one
 * array per field, with 20-byte texts and words low byte first. Texts pass through stringtochar1
 * into the shared CharArray and come back through prepoctimojiascii, whose tables mirror each
 * other. Smaller helpers keep window places in PoziceOken.xml, label data addresses and build form
 * controls.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace Vyvojove_prostredi_FENVENO
{
	
	/// <summary>
	/// Every member is static, so an instance holds no state; the state in use is the CharArray
	/// buffer and the fields of promene.
	/// </summary>
	public class metody
	{
		public metody()
		{
		}
		
		/// <summary>
		/// Rebuilds all three outputs on each call and returns the number of file-image bytes
		/// written. With every section below that is 40266: 32×49 headings, 200×32 items, 30×48
		/// error texts, 61 single bytes, 83×29 inputs, 59×25 outputs, 110×24 names, 400×45 objects,
		/// 920 simulation bytes, 44×24 ProvozniHodiny texts, 4 serial bytes, 69 PolePelvovex bytes,
		/// 120 chart bytes, 106 path and flag bytes, and 4000 terminal bytes. Both byte arrays are
		/// overwritten from index 0 but not cleared, so bytes past the written ones keep their
		/// earlier contents.
		/// </summary>
		public static int vypocetpolesouboru()
			{
			// Write position in the file image; it only grows, and its final value is the method's
			// result.
			int poradiprvku=0;
			// Write position in the USB image, kept apart from the file position because the two
			// layouts differ; it jumps to 0x4400 before the terminal table.
			int pocetbytuusb=0;
			int i;
			int j;
			// Assigning rather than appending starts Csoubor afresh on each call; every line ends
			// in CR LF, written as (char)13 and (char)10.
			promene.Csoubor="//***************************************** "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"//****  konfigurační soubor pro FENVENO   ***** "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"//***************************************** "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+" "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"			//***** menu, nadpisy *****"+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"const unsigned char MenuNadpisy[32][40]={ "+(char)13+(char)(10);
			
			// Headings 30 and 31 and their attributes are set to fixed texts and values in promene
			// itself before export, so whatever was edited in these two slots is replaced on every
			// call.
			promene.menunadpisy.nadpisy[30,0]="  Nastavení hodin   ";
			promene.menunadpisy.nadpisy[30,1]="   reálného času    ";
			promene.menunadpisy.nadpisy[31,0]="   Servisní menu    ";
			promene.menunadpisy.nadpisy[31,1]=" Nastavení výstupů  ";
			promene.menunadpisy.nadpisyatribut[30]=1;
			promene.menunadpisy.nadpisyatribut[31]=2;
			for (i=0;i<32;i++)
					{
					// The C text gets each heading line as a readable comment, followed by its
					// codes as decimal numbers, since CharArray holds ints.
					promene.Csoubor=promene.Csoubor+"// "+promene.menunadpisy.nadpisy[i,0]+(char)13+(char)10;
					promene.Csoubor=promene.Csoubor+"// "+promene.menunadpisy.nadpisy[i,1]+(char)13+(char)10;
					stringtochar1(promene.menunadpisy.nadpisy[i,0]);
					// The file slot is 24 codes wide and the USB and C slots are 20, so characters
					// 21 to 24 of a text reach only the file; shorter text is padded with code 32
					// by stringtochar1.
					for (j=0;j<24;j++)
							{
							promene.polesouboru[poradiprvku]=(byte)CharArray[j];
							poradiprvku++;
							}
					for (j=0;j<20;j++)
							{
							promene.Csoubor=promene.Csoubor+CharArray[j]+",";
							promene.USBpolesouboru[pocetbytuusb]=(byte)CharArray[j];
							pocetbytuusb++;
							}
					promene.Csoubor=promene.Csoubor+" "+(char)13+(char)10;
					stringtochar1(promene.menunadpisy.nadpisy[i,1]);
					for (j=0;j<24;j++)
							{
							promene.polesouboru[poradiprvku]=(byte)CharArray[j];
							poradiprvku++;
							}
					for (j=0;j<20;j++)
							{
							promene.Csoubor=promene.Csoubor+CharArray[j]+",";
							promene.USBpolesouboru[pocetbytuusb]=(byte)CharArray[j];
							pocetbytuusb++;
							}
					promene.Csoubor=promene.Csoubor+" "+(char)13+(char)10;
					// The attribute closes this heading's 49-byte file record (24+24+1). In the
					// USB image and the C text the attributes instead follow all the headings as a
					// separate 32-byte array.
					promene.polesouboru[poradiprvku]=(byte)promene.menunadpisy.nadpisyatribut[i];
					poradiprvku++;
					}
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"const unsigned char MenuNadpisyAtribut[32]={ "+(char)13+(char)(10);
			for (i=0;i<32;i++)
					{
					promene.Csoubor=promene.Csoubor+promene.menunadpisy.nadpisyatribut[i].ToString()+",";
					promene.USBpolesouboru[pocetbytuusb]=(byte)promene.menunadpisy.nadpisyatribut[i];
					pocetbytuusb++;
					}
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+" "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"			//	*****  menu, prvky -Vyvojove_prostredi_FENVENO ***** "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"const unsigned char MenuPrvky[200][20]={ "+(char)13+(char)(10);
			
			// stringsouboru is appended to, not reset, so each call adds this line once more.
			promene.stringsouboru=promene.stringsouboru+"******************** menu - prvky *******"+(char)13+(char)(10);
			// Each menu item takes 32 file bytes: 24 text codes, four single bytes and two 16-bit
			// limits.
			for (i=0;i<200;i++)
					{
					// The item index is written into the comment so lines of the C text can be
					// matched to items.
					promene.Csoubor=promene.Csoubor+"// "+i.ToString()+" "+promene.menuprvky.prvky[i]+(char)13+(char)(10);
					stringtochar1(promene.menuprvky.prvky[i]);
					for (j=0;j<24;j++)
							{
							promene.polesouboru[poradiprvku]=(byte)CharArray[j];
							poradiprvku++;
							}
					for (j=0;j<20;j++)
							{
							promene.Csoubor=promene.Csoubor+CharArray[j]+",";
							promene.USBpolesouboru[pocetbytuusb]=(byte)CharArray[j];
							pocetbytuusb++;
							}
					promene.Csoubor=promene.Csoubor+" "+(char)13+(char)(10);
					promene.polesouboru[poradiprvku]=(byte)promene.menuprvky.atributnadpisy[i];
					poradiprvku++;
					promene.polesouboru[poradiprvku]=(byte)promene.menuprvky.datovaadresa[i];
					poradiprvku++;
					promene.polesouboru[poradiprvku]=(byte)promene.menuprvky.odrazenikurzoru[i];
					poradiprvku++;
					promene.polesouboru[poradiprvku]=(byte)promene.menuprvky.typzobrazeni[i];
					poradiprvku++;
					// Limits go into the file high byte first: minimum 1000 (0x03E8) gives 0x03
					// then 0xE8, which nactislovo reads back as 1000.
					promene.polesouboru[poradiprvku]=Convert.ToByte((promene.menuprvky.minimum[i] & 0xff00)>>8);
					poradiprvku++;
					promene.polesouboru[poradiprvku]=Convert.ToByte(promene.menuprvky.minimum[i] & 0x00ff);
					poradiprvku++;
					promene.polesouboru[poradiprvku]=Convert.ToByte((promene.menuprvky.maximum[i] & 0xff00)>>8);
					poradiprvku++;
					promene.polesouboru[poradiprvku]=Convert.ToByte(promene.menuprvky.maximum[i] & 0x00ff);
					poradiprvku++;

					}
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+" "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"			//	*****  menu, prvky - atributy ***** "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"const unsigned char MenuPrvkyAsociaceNadpisu[200]={ "+(char)13+(char)(10);
			// From here on, the USB image and the C text hold the item fields one array at a time,
			// 200 entries each, where the file kept them inside each item's record.
			for (i=0;i<200;i++)
					{
					promene.Csoubor=promene.Csoubor+((byte)promene.menuprvky.atributnadpisy[i]).ToString()+",";
					promene.USBpolesouboru[pocetbytuusb]=(byte)promene.menuprvky.atributnadpisy[i];
					pocetbytuusb++;
					}
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"const unsigned char MenuPrvkyDatovaAdresa[200]={ "+(char)13+(char)(10);
			for (i=0;i<200;i++)
					{
					promene.Csoubor=promene.Csoubor+((byte)promene.menuprvky.datovaadresa[i]).ToString()+",";
					promene.USBpolesouboru[pocetbytuusb]=(byte)promene.menuprvky.datovaadresa[i];
					pocetbytuusb++;
					}
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"const unsigned char MenuPrvkyOdrazeniKurzoru[200]={ "+(char)13+(char)(10);
			for (i=0;i<200;i++)
					{
					promene.Csoubor=promene.Csoubor+((byte)promene.menuprvky.odrazenikurzoru[i]).ToString()+",";
					promene.USBpolesouboru[pocetbytuusb]=(byte)promene.menuprvky.odrazenikurzoru[i];
					pocetbytuusb++;
					}
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"const unsigned char MenuPrvkyTypZobrazeni[200]={ "+(char)13+(char)(10);
			for (i=0;i<200;i++)
					{
					promene.Csoubor=promene.Csoubor+((byte)promene.menuprvky.typzobrazeni[i]).ToString()+",";
					promene.USBpolesouboru[pocetbytuusb]=(byte)promene.menuprvky.typzobrazeni[i];
					pocetbytuusb++;
					}
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			// USB words are low byte first, the reverse of the file: minimum 1000 (0x03E8) gives
			// 0xE8 then 0x03.
			promene.Csoubor=promene.Csoubor+"const unsigned short MenuPrvkyMinimum[200]={ "+(char)13+(char)(10);
			for (i=0;i<200;i++)
					{
					promene.Csoubor=promene.Csoubor+promene.menuprvky.minimum[i].ToString()+",";
					promene.USBpolesouboru[pocetbytuusb]=(byte)(promene.menuprvky.minimum[i] & 0x00ff);
					pocetbytuusb++;
					promene.USBpolesouboru[pocetbytuusb]=(byte)((promene.menuprvky.minimum[i]>>8) & 0x00ff);
					pocetbytuusb++;
					}
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"const unsigned short MenuPrvkyMaximum[200]={ "+(char)13+(char)(10);
			for (i=0;i<200;i++)
					{
					promene.Csoubor=promene.Csoubor+promene.menuprvky.maximum[i].ToString()+",";
					promene.USBpolesouboru[pocetbytuusb]=(byte)(promene.menuprvky.maximum[i] & 0x00ff);
					pocetbytuusb++;
					promene.USBpolesouboru[pocetbytuusb]=(byte)((promene.menuprvky.maximum[i]>>8) & 0x00ff);
					pocetbytuusb++;
					}
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+" "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+" "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"			//	*****  menu, chybova hlaseni ***** "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"const unsigned char MenuChybovaHlaseni[30][40]={ "+(char)13+(char)(10);
			// Each error text has two lines, giving 48 file bytes and 40 USB bytes per message,
			// with nothing between messages.
			for (i=0;i<30;i++)
					{
					stringtochar1(promene.menuchyby.textchyby[i,0]);
					for (j=0;j<24;j++)
							{
							promene.polesouboru[poradiprvku]=(byte)CharArray[j];
							poradiprvku++;
							}
					for (j=0;j<20;j++)
							{
							promene.Csoubor=promene.Csoubor+CharArray[j]+",";
							promene.USBpolesouboru[pocetbytuusb]=(byte)CharArray[j];
							pocetbytuusb++;
							}
					promene.Csoubor=promene.Csoubor+" "+(char)13+(char)(10);
					stringtochar1(promene.menuchyby.textchyby[i,1]);
					for (j=0;j<24;j++)
							{
							promene.polesouboru[poradiprvku]=(byte)CharArray[j];
							poradiprvku++;
							}
					for (j=0;j<20;j++)
							{
							promene.Csoubor=promene.Csoubor+CharArray[j]+",";
							promene.USBpolesouboru[pocetbytuusb]=(byte)CharArray[j];
							pocetbytuusb++;
							}
					promene.Csoubor=promene.Csoubor+" "+(char)13+(char)(10);
					}
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+" "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+" "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"const unsigned char MenuChybovaHlaseniData[30]={ "+(char)13+(char)(10);
			// Error data and attributes go to all three outputs as plain 30-entry arrays; in the
			// file they come after all 30 texts.
			for (i=0;i<30;i++)
					{
					promene.polesouboru[poradiprvku]=(byte)promene.menuchyby.datachyby[i];
					poradiprvku++;
					promene.Csoubor=promene.Csoubor+(promene.menuchyby.datachyby[i].ToString()+",");
					promene.USBpolesouboru[pocetbytuusb]=(byte)promene.menuchyby.datachyby[i];
					pocetbytuusb++;
					}
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"const unsigned char MenuChybovaHlaseniAtribut[30]={ "+(char)13+(char)(10);
			for (i=0;i<30;i++)
					{
					promene.polesouboru[poradiprvku]=(byte)promene.menuchyby.atributchyby[i];
					poradiprvku++;
					promene.Csoubor=promene.Csoubor+(promene.menuchyby.atributchyby[i].ToString()+",");
					promene.USBpolesouboru[pocetbytuusb]=(byte)promene.menuchyby.atributchyby[i];
					pocetbytuusb++;
					}
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+" "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+" "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"			//	*****  prirazeni a konfigurace vstupu ***** "+(char)13+(char)(10);
			
			// The module count is one byte in both images, but the USB position then moves one
			// byte further, leaving that byte as it was before this call.
			promene.polesouboru[poradiprvku]=(byte)promene.data.pocetmodulu;
			poradiprvku++;
			// In the C text the module count is a single constant, not an array.
			promene.Csoubor=promene.Csoubor+"const unsigned char KonfiguracePocetModulu="+promene.data.pocetmodulu.ToString()+";  "+(char)13+(char)(10);
			promene.USBpolesouboru[pocetbytuusb]=(byte)promene.data.pocetmodulu;
			pocetbytuusb++;
			pocetbytuusb++;

			// Each input's file record is a 24-byte name, the configuration byte, then minimum and
			// maximum high byte first: 29 bytes, for entries 0 to 82.
			for (i=0;i<83;i++)
					{
					stringtochar1(promene.data.nazev[i]);
					for (j=0;j<24;j++)
							{
							promene.polesouboru[poradiprvku]=(byte)CharArray[j];
							poradiprvku++;
							}
					promene.polesouboru[poradiprvku]=(byte)promene.data.vstupy_konfigurace[i];
					poradiprvku++;
					promene.polesouboru[poradiprvku]=Convert.ToByte((promene.data.vstupy_minimum[i] & 0xff00)>>8);
					poradiprvku++;
					promene.polesouboru[poradiprvku]=Convert.ToByte(promene.data.vstupy_minimum[i] & 0x00ff);
					poradiprvku++;
					promene.polesouboru[poradiprvku]=Convert.ToByte((promene.data.vstupy_maximum[i] & 0xff00)>>8);
					poradiprvku++;
					promene.polesouboru[poradiprvku]=Convert.ToByte(promene.data.vstupy_maximum[i] & 0x00ff);
					poradiprvku++;
					}
			promene.Csoubor=promene.Csoubor+"const unsigned char KonfiguraceVstupu[83]={ "+(char)13+(char)(10);
			// The USB and C arrays start at entry 1, so each carries 82 values and input entry 0
			// is left out of them; adresa likewise numbers inputs from 1.
			for (i=1;i<83;i++)
					{
					promene.Csoubor=promene.Csoubor+promene.data.vstupy_konfigurace[i].ToString()+",";
					promene.USBpolesouboru[pocetbytuusb]=(byte)promene.data.vstupy_konfigurace[i];
					pocetbytuusb++;
					}
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"const unsigned short KonfiguraceVstupuMinimum[83]={ "+(char)13+(char)(10);
			for (i=1;i<83;i++)
					{
					promene.Csoubor=promene.Csoubor+promene.data.vstupy_minimum[i].ToString()+",";
					// Input limits over USB are low byte first, like the menu limits.
					promene.USBpolesouboru[pocetbytuusb]=(byte)(promene.data.vstupy_minimum[i] & 0x00ff);
					pocetbytuusb++;
					promene.USBpolesouboru[pocetbytuusb]=(byte)((promene.data.vstupy_minimum[i] & 0xff00)>>8);
					pocetbytuusb++;
					}
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"const unsigned short KonfiguraceVstupuMaximum[83]={ "+(char)13+(char)(10);
			for (i=1;i<83;i++)
					{
					promene.Csoubor=promene.Csoubor+promene.data.vstupy_maximum[i].ToString()+",";
					promene.USBpolesouboru[pocetbytuusb]=(byte)(promene.data.vstupy_maximum[i] & 0x00ff);
					pocetbytuusb++;
					promene.USBpolesouboru[pocetbytuusb]=(byte)((promene.data.vstupy_maximum[i] & 0xff00)>>8);
					pocetbytuusb++;
					}
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+" "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+" "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"			//	*****  prirazeni a konfigurace vystupu ***** "+(char)13+(char)(10);
			
			// Each output byte packs the negation flag into bit 7 above the configuration:
			// configuration 5 with negation 1 gives 5 | 128 = 133.
			promene.Csoubor=promene.Csoubor+"const unsigned char KonfiguraceVystupu[59]={ "+(char)13+(char)(10);
			for (i=0;i<59;i++)
					{
					promene.Csoubor=promene.Csoubor+(promene.data.vystupy_konfigurace[i] | promene.data.vystupy_negace[i]<<7).ToString()+",";
					promene.USBpolesouboru[pocetbytuusb]=(byte)(promene.data.vystupy_konfigurace[i] | promene.data.vystupy_negace[i]<<7);
					pocetbytuusb++;
					}
			// After the 59 output bytes the USB position skips one byte, as it did after the
			// module count.
			pocetbytuusb++;
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			// Output names are data.nazev 83 to 141; each file record is the 24-byte name plus the
			// packed output byte, 25 bytes in all.
			for (i=0;i<59;i++)
					{
					stringtochar1(promene.data.nazev[i+83]);
					for (j=0;j<24;j++)
							{
							promene.polesouboru[poradiprvku]=(byte)CharArray[j];
							poradiprvku++;
							}
					// Masking with 0xff keeps the value within Convert.ToByte's range, so a
					// configuration above 127 or a negation above 1 is cut to its low 8 bits
					// instead of throwing.
					promene.polesouboru[poradiprvku]=Convert.ToByte((promene.data.vystupy_konfigurace[i] | promene.data.vystupy_negace[i]<<7) & 0xff);
					poradiprvku++;
					}
			// Names 142 to 251, the R addresses of adresa, exist only in the file image, 24 bytes
			// each, with no value beside them.
			for (i=0;i<110;i++)
					{
					stringtochar1(promene.data.nazev[i+142]);
					for (j=0;j<24;j++)
							{
							promene.polesouboru[poradiprvku]=(byte)CharArray[j];
							poradiprvku++;
							}
					}
			promene.Csoubor=promene.Csoubor+" "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+" "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"			//	*****  definice objektu ***** "+(char)13+(char)(10);
			
			// Object numbers and parameters reach the USB image and the C text as two arrays: 400
			// bytes, then 400×20 bytes row by row.
			promene.Csoubor=promene.Csoubor+"const unsigned char ObjetyCislo[400]={ "+(char)13+(char)(10);
			for (i=0;i<400;i++)
					{
					promene.Csoubor=promene.Csoubor+promene.obekty.cisloobektu[i].ToString()+",";
					promene.USBpolesouboru[pocetbytuusb]=(byte)promene.obekty.cisloobektu[i];
					pocetbytuusb++;
					}
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			promene.Csoubor=promene.Csoubor+"const unsigned char ObjetyParametry[400][20]={ "+(char)13+(char)(10);
			for (i=0;i<400;i++)
					{
					for (j=0;j<20;j++)
							{
							promene.Csoubor=promene.Csoubor+promene.obekty.parametryobektu[i,j].ToString()+",";
							promene.USBpolesouboru[pocetbytuusb]=promene.obekty.parametryobektu[i,j];
							pocetbytuusb++;
							}
					promene.Csoubor=promene.Csoubor+" "+(char)13+(char)(10);
					}
			promene.Csoubor=promene.Csoubor+"}; "+(char)13+(char)(10);
			
			// In the file each object is one 45-byte record: 24-byte name, its number, then its 20
			// parameters.
			for (i=0;i<400;i++)
					{
					stringtochar1(promene.obekty.nazev[i]);
					for (j=0;j<24;j++)
							{
							promene.polesouboru[poradiprvku]=(byte)CharArray[j];
							poradiprvku++;
							}
					promene.polesouboru[poradiprvku]=(byte)promene.obekty.cisloobektu[i];
					poradiprvku++;
					for (j=0;j<20;j++)
							{
							promene.polesouboru[poradiprvku]=promene.obekty.parametryobektu[i,j];
							poradiprvku++;
							}						
					}
			
			// The simulation values and, below, the ProvozniHodiny texts go only into the file,
			// words high byte first and texts in 24-byte slots.
			for (i=0;i<200;i++)
					{
					promene.polesouboru[poradiprvku]=Convert.ToByte((promene.simulace.nastavovanehodnoty[i] & 0xff00)>>8);
					poradiprvku++;
					promene.polesouboru[poradiprvku]=Convert.ToByte(promene.simulace.nastavovanehodnoty[i] & 0x00ff);
					poradiprvku++;
					}
			for (i=0;i<260;i++)
					{
					promene.polesouboru[poradiprvku]=Convert.ToByte((promene.simulace.promene[i] & 0xff00)>>8);
					poradiprvku++;
					promene.polesouboru[poradiprvku]=Convert.ToByte(promene.simulace.promene[i] & 0x00ff);
					poradiprvku++;
					}
			for (i=0;i<44;i++)
					{
					stringtochar1(promene.data.ProvozniHodiny[i]);
					for (j=0;j<24;j++)
							{
							promene.polesouboru[poradiprvku]=(byte)CharArray[j];
							poradiprvku++;
							}
					}
			// The serial number is four bytes in both images, high byte first in the file and low
			// byte first over USB: 0x12345678 gives 12 34 56 78 in the file and 78 56 34 12 in the
			// USB image.
			promene.polesouboru[poradiprvku]=Convert.ToByte((promene.EkonomikSerioveCislo & 0xff000000)>>24);
			poradiprvku++;
			promene.polesouboru[poradiprvku]=Convert.ToByte((promene.EkonomikSerioveCislo & 0x00ff0000)>>16);
			poradiprvku++;
			promene.polesouboru[poradiprvku]=Convert.ToByte((promene.EkonomikSerioveCislo & 0x0000ff00)>>8);
			poradiprvku++;
			promene.polesouboru[poradiprvku]=Convert.ToByte(promene.EkonomikSerioveCislo & 0x000000ff);
			poradiprvku++;
			
			promene.USBpolesouboru[pocetbytuusb]=(byte)(promene.EkonomikSerioveCislo & 0x000000ff);
			pocetbytuusb++;
			promene.USBpolesouboru[pocetbytuusb]=(byte)((promene.EkonomikSerioveCislo & 0x0000ff00)>>8);
			pocetbytuusb++;
			promene.USBpolesouboru[pocetbytuusb]=(byte)((promene.EkonomikSerioveCislo & 0x00ff0000)>>16);
			pocetbytuusb++;
			promene.USBpolesouboru[pocetbytuusb]=(byte)((promene.EkonomikSerioveCislo & 0xff000000)>>24);
			pocetbytuusb++;
			// PolePelvovex is copied byte for byte into both images.
			for (i=0;i<69;i++)
					{
					promene.polesouboru[poradiprvku]=promene.menuPelvovex.PolePelvovex[i];
					poradiprvku++;
					promene.USBpolesouboru[pocetbytuusb]=promene.menuPelvovex.PolePelvovex[i];
					pocetbytuusb++;
					}
            
			// Unlike the file's other words, the VybraneBarvyGrafu and VybraneVelicinyGrafu values
			// are written low byte first, 4 and 2 bytes, 6 bytes per entry; this matches the
			// nactiLE calls on load.
			for (i=0;i<20;i++)
					{
					promene.polesouboru[poradiprvku]=(byte)(promene.ZobrazeniMerenychDat.VybraneBarvyGrafu[i] & 0x000000ff);
					poradiprvku++;
					promene.polesouboru[poradiprvku]=(byte)((promene.ZobrazeniMerenychDat.VybraneBarvyGrafu[i] & 0x0000ff00)>>8);
					poradiprvku++;
					promene.polesouboru[poradiprvku]=(byte)((promene.ZobrazeniMerenychDat.VybraneBarvyGrafu[i] & 0x00ff0000)>>16);
					poradiprvku++;
					promene.polesouboru[poradiprvku]=(byte)((promene.ZobrazeniMerenychDat.VybraneBarvyGrafu[i] & 0xff000000)>>24);
					poradiprvku++;
					promene.polesouboru[poradiprvku]=(byte)(promene.ZobrazeniMerenychDat.VybraneVelicinyGrafu[i] & 0x00ff);
					poradiprvku++;
					promene.polesouboru[poradiprvku]=(byte)((promene.ZobrazeniMerenychDat.VybraneVelicinyGrafu[i] & 0xff00)>>8);
					poradiprvku++;
                    }
            // The path fills a 100-byte slot taken from CharArray, padded with 32 and with spaces
            // stored as 0; characters after the hundredth are not stored.
            stringtochar1(promene.ZobrazeniMerenychDat.CestaProUkladaniDat);
			for (i=0;i<100;i++)
					{
					promene.polesouboru[poradiprvku]=(byte)CharArray[i];
					poradiprvku++;
                    }
			// AutomatRucne and Zvyrazneni take one byte each, and Ymin and Ymax two bytes each,
			// low byte first.
			promene.polesouboru[poradiprvku]=(byte)(promene.ZobrazeniMerenychDat.AutomatRucne);
			poradiprvku++;
			promene.polesouboru[poradiprvku]=(byte)(promene.ZobrazeniMerenychDat.Ymin & 0x00ff);
			poradiprvku++;
			promene.polesouboru[poradiprvku]=(byte)((promene.ZobrazeniMerenychDat.Ymin & 0xff00)>>8);
			poradiprvku++;
			promene.polesouboru[poradiprvku]=(byte)(promene.ZobrazeniMerenychDat.Ymax & 0x00ff);
			poradiprvku++;
			promene.polesouboru[poradiprvku]=(byte)((promene.ZobrazeniMerenychDat.Ymax & 0xff00)>>8);
			poradiprvku++;
			promene.polesouboru[poradiprvku]=(byte)(promene.ZobrazeniMerenychDat.Zvyrazneni);
			poradiprvku++;

			// The terminal table goes to a fixed USB offset, 0x4400 = 17408, rather than right
			// after the previous data. The USB bytes written before end at 17117, so the 291 bytes
			// in between are not touched here, and the table fills 17408 to 21407.
			pocetbytuusb=0x4400;
			for (i=0;i<200;i++)
			{ 
				for(j=0;j<20;j++)
				{
					// Both images take the table row by row, 20 bytes per row; in the file it
					// simply follows the chart settings.
					promene.polesouboru[poradiprvku]=(byte)promene.Terminal.Tabulka[i,j];
					poradiprvku++;
					promene.USBpolesouboru[pocetbytuusb]=(byte)promene.Terminal.Tabulka[i,j];
					pocetbytuusb++;
				}
			}
			
			return poradiprvku;
		}
		/// <summary>
		/// Inverse of vypocetpolesouboru: reads the file image in polenacitanehosouboru back into
		/// promene. Only the first delkasouboru bytes are read; a value whose bytes lie past them
		/// (a shorter file) keeps what it held before the load.
		/// </summary>
		public static void nacitanisouboru()
			{
			// Read position. Each helper advances it by its field's width even when it returns the
			// old value, so once the image ends, every later field keeps its old value instead of
			// being read from shifted offsets.
			int poradiprvku=0;
			int i;
			int j;
			// Headings come back as two 24-byte texts and an attribute each, the 49-byte records
			// that vypocetpolesouboru writes.
			for (i=0;i<32;i++)
					{
					promene.menunadpisy.nadpisy[i,0]=nactitext(ref poradiprvku,24,promene.menunadpisy.nadpisy[i,0]);
					promene.menunadpisy.nadpisy[i,1]=nactitext(ref poradiprvku,24,promene.menunadpisy.nadpisy[i,1]);
					promene.menunadpisy.nadpisyatribut[i]=nactibyte(ref poradiprvku,promene.menunadpisy.nadpisyatribut[i]);
					}
			for (i=0;i<200;i++)
					{
					promene.menuprvky.prvky[i]=nactitext(ref poradiprvku,24,promene.menuprvky.prvky[i]);
					promene.menuprvky.atributnadpisy[i]=nactibyte(ref poradiprvku,promene.menuprvky.atributnadpisy[i]);
					promene.menuprvky.datovaadresa[i]=nactibyte(ref poradiprvku,promene.menuprvky.datovaadresa[i]);
					promene.menuprvky.odrazenikurzoru[i]=nactibyte(ref poradiprvku,promene.menuprvky.odrazenikurzoru[i]);
					promene.menuprvky.typzobrazeni[i]=nactibyte(ref poradiprvku,promene.menuprvky.typzobrazeni[i]);
					promene.menuprvky.minimum[i]=nactislovo(ref poradiprvku,promene.menuprvky.minimum[i]);
					promene.menuprvky.maximum[i]=nactislovo(ref poradiprvku,promene.menuprvky.maximum[i]);
					}
			for (i=0;i<30;i++)
					{
					promene.menuchyby.textchyby[i,0]=nactitext(ref poradiprvku,24,promene.menuchyby.textchyby[i,0]);
					promene.menuchyby.textchyby[i,1]=nactitext(ref poradiprvku,24,promene.menuchyby.textchyby[i,1]);
					}
			for (i=0;i<30;i++) promene.menuchyby.datachyby[i]=nactibyte(ref poradiprvku,promene.menuchyby.datachyby[i]);
			for (i=0;i<30;i++) promene.menuchyby.atributchyby[i]=nactibyte(ref poradiprvku,promene.menuchyby.atributchyby[i]);
			// The module count sits between the error data and the inputs, as on export.
			promene.data.pocetmodulu=nactibyte(ref poradiprvku,promene.data.pocetmodulu);
			for (i=0;i<83;i++)
					{
					promene.data.nazev[i]=nactitext(ref poradiprvku,24,promene.data.nazev[i]);
					promene.data.vstupy_konfigurace[i]=nactibyte(ref poradiprvku,promene.data.vstupy_konfigurace[i]);
					promene.data.vstupy_minimum[i]=nactislovo(ref poradiprvku,promene.data.vstupy_minimum[i]);
					promene.data.vstupy_maximum[i]=nactislovo(ref poradiprvku,promene.data.vstupy_maximum[i]);
					}
			for (i=0;i<59;i++)
					{
					promene.data.nazev[i+83]=nactitext(ref poradiprvku,24,promene.data.nazev[i+83]);
					// Bit 7 is the negation, the low bits the configuration.
					int vystup=nactibyte(ref poradiprvku,promene.data.vystupy_konfigurace[i] | promene.data.vystupy_negace[i]<<7);
					// Example: byte 133 gives configuration 5 and negation 1. When the file is too
					// short, the packed old values pass through and are split in the same way.
					promene.data.vystupy_konfigurace[i]=vystup & 0x7f;
					promene.data.vystupy_negace[i]=vystup>>7;
					}
			for (i=0;i<110;i++) promene.data.nazev[i+142]=nactitext(ref poradiprvku,24,promene.data.nazev[i+142]);
			for (i=0;i<400;i++)
					{
					promene.obekty.nazev[i]=nactitext(ref poradiprvku,24,promene.obekty.nazev[i]);
					promene.obekty.cisloobektu[i]=nactibyte(ref poradiprvku,promene.obekty.cisloobektu[i]);
					// The cast back to byte is needed because nactibyte returns int.
					for (j=0;j<20;j++) promene.obekty.parametryobektu[i,j]=(byte)nactibyte(ref poradiprvku,promene.obekty.parametryobektu[i,j]);
					}
			// Simulation words are read high byte first and ProvozniHodiny texts as 24-byte slots,
			// as they were written.
			for (i=0;i<200;i++) promene.simulace.nastavovanehodnoty[i]=nactislovo(ref poradiprvku,promene.simulace.nastavovanehodnoty[i]);
			for (i=0;i<260;i++) promene.simulace.promene[i]=nactislovo(ref poradiprvku,promene.simulace.promene[i]);
			for (i=0;i<44;i++) promene.data.ProvozniHodiny[i]=nactitext(ref poradiprvku,24,promene.data.ProvozniHodiny[i]);
			// The serial number is read only when all four of its bytes are present, so it is
			// never built from one new and one old half; otherwise the position still skips its
			// four bytes.
			if (poradiprvku+4<=promene.delkasouboru)
					{
					// C# evaluates operands left to right, so the first call supplies the high
					// word: words 0x1234 and 0x5678 give 0x12345678.
					promene.EkonomikSerioveCislo=(uint)(nactislovo(ref poradiprvku,0)<<16 | nactislovo(ref poradiprvku,0));
					}
			else poradiprvku+=4;
			for (i=0;i<69;i++) promene.menuPelvovex.PolePelvovex[i]=(byte)nactibyte(ref poradiprvku,promene.menuPelvovex.PolePelvovex[i]);
			// The chart settings are stored low byte first.
			for (i=0;i<20;i++)
					{
					// Each entry takes 4 bytes, then 2, matching the 6-byte pairs written on
					// export.
					promene.ZobrazeniMerenychDat.VybraneBarvyGrafu[i]=nactiLE(ref poradiprvku,4,promene.ZobrazeniMerenychDat.VybraneBarvyGrafu[i]);
					promene.ZobrazeniMerenychDat.VybraneVelicinyGrafu[i]=nactiLE(ref poradiprvku,2,promene.ZobrazeniMerenychDat.VybraneVelicinyGrafu[i]);
					}
			// The path slot is 100 bytes, and its trailing 32 padding is dropped as for the
			// 24-byte texts.
			promene.ZobrazeniMerenychDat.CestaProUkladaniDat=nactitext(ref poradiprvku,100,promene.ZobrazeniMerenychDat.CestaProUkladaniDat);
			promene.ZobrazeniMerenychDat.AutomatRucne=nactibyte(ref poradiprvku,promene.ZobrazeniMerenychDat.AutomatRucne);
			promene.ZobrazeniMerenychDat.Ymin=nactiLE(ref poradiprvku,2,promene.ZobrazeniMerenychDat.Ymin);
			promene.ZobrazeniMerenychDat.Ymax=nactiLE(ref poradiprvku,2,promene.ZobrazeniMerenychDat.Ymax);
			promene.ZobrazeniMerenychDat.Zvyrazneni=nactibyte(ref poradiprvku,promene.ZobrazeniMerenychDat.Zvyrazneni);
			// The terminal table follows directly in the file; the USB offset 0x4400 plays no part
			// in loading.
			for (i=0;i<200;i++)
					{
					for (j=0;j<20;j++) promene.Terminal.Tabulka[i,j]=nactibyte(ref poradiprvku,promene.Terminal.Tabulka[i,j]);
					}
			}
		/// <summary>
		/// Reads a text slot of the file image: the display's codes back to characters, the
		/// padding (32) after the text dropped. Past delkasouboru the old value stays.
		/// </summary>
		static string nactitext(ref int pozice, int delka, string puvodni)
			{
			// pozice is advanced by the slot width before the check, so a slot cut off by the end
			// of the file is skipped whole and keeps puvodni.
			int zacatek=pozice;
			pozice+=delka;
			if (pozice>promene.delkasouboru) return puvodni;
			// Only trailing code 32 counts as padding. A space inside or at the end of the text
			// was stored as 0 and so survives: 'Ahoj ' plus padding comes back as 'Ahoj '.
			int konec=pozice;
			while (konec>zacatek && promene.polenacitanehosouboru[konec-1]==32) konec--;
			string text="";
			// Each code goes back through prepoctimojiascii; a code outside its table becomes the
			// char of the same number, so a character clamped to 255 on export returns as
			// (char)255.
			for (int k=zacatek;k<konec;k++) text=text+prepoctimojiascii(promene.polenacitanehosouboru[k]);
			return text;
			}
		/// <summary>
		/// Returns the next byte as an int, or puvodni when that byte lies at or past delkasouboru;
		/// the position moves on either way.
		/// </summary>
		static int nactibyte(ref int pozice, int puvodni)
			{
			pozice++;
			if (pozice>promene.delkasouboru) return puvodni;
			return promene.polenacitanehosouboru[pozice-1];
			}
		/// <summary>A 16-bit value stored high byte first.</summary>
		static int nactislovo(ref int pozice, int puvodni)
			{
			pozice+=2;
			if (pozice>promene.delkasouboru) return puvodni;
			// Example: bytes 0x03 and 0xE8 give 1000.
			return promene.polenacitanehosouboru[pozice-2]<<8 | promene.polenacitanehosouboru[pozice-1];
			}
		/// <summary>A value of delka bytes stored low byte first.</summary>
		static int nactiLE(ref int pozice, int delka, int puvodni)
			{
			pozice+=delka;
			if (pozice>promene.delkasouboru) return puvodni;
			int hodnota=0;
			// Builds the value from the slot's last byte down to its first, so the last byte ends
			// up highest: bytes 0x34, 0x12 with delka 2 give 0x1234. A 4-byte value whose last
			// byte is 0x80 or more comes out negative as an int.
			for (int k=1;k<=delka;k++) hodnota=hodnota<<8 | promene.polenacitanehosouboru[pozice-k];
			return hodnota;
			}
		/// <summary>
		/// Converts retezec into display codes in CharArray and always returns 0. Callers read the
		/// codes from CharArray, so they must take them before the next conversion overwrites the
		/// buffer.
		/// </summary>
		public static int stringtochar1(string retezec)
			{
			System.Text.Encoding ascii = System.Text.Encoding.ASCII;
			int i;
			char[] znaky; 
			
			// Only entries 0 to 99 are reset to 32, the padding that nactitext strips; entries
			// from 100 up keep whatever they held.
			for (i=0;i<100;i++) CharArray[i]=32;
			
			
			// A null retezec throws here.
			znaky= retezec.ToCharArray();
			
			for (i=0;i<znaky.Length;i++)
				{
				CharArray[i]=znaky[i];
				switch (znaky[i])
						{
						// Czech letters with diacritics get codes 127 to 148 and '°' gets 96.
						// prepoctimojiascii holds the reverse table, so an entry added here needs
						// its pair there.
						case 'ě': CharArray[i]=127; break;
						case 'Ě': CharArray[i]=128; break;
						case 'š': CharArray[i]=129; break;
						case 'Š': CharArray[i]=130; break;
						case 'č': CharArray[i]=131; break;
						case 'Č': CharArray[i]=132; break;
						case 'ř': CharArray[i]=133; break;
						case 'Ř': CharArray[i]=134; break;
						case 'ž': CharArray[i]=135; break;
						case 'Ž': CharArray[i]=136; break;
						case 'ý': CharArray[i]=137; break;
						case 'Ý': CharArray[i]=138; break;
						case 'á': CharArray[i]=139; break;
						case 'Á': CharArray[i]=140; break;
						case 'í': CharArray[i]=141; break;
						case 'Í': CharArray[i]=142; break;
						case 'é': CharArray[i]=143; break;
						case 'É': CharArray[i]=144; break;
						case 'ú': CharArray[i]=145; break;
						case 'Ú': CharArray[i]=146; break;
						case 'ů': CharArray[i]=147; break;
						case 'Ů': CharArray[i]=148; break;
						case '°': CharArray[i]=96; break;
						// A space becomes 0 so that it differs from the padding code 32.
						case ' ': CharArray[i]=0; break;
						// Any other character keeps its own code, so a '`' is also stored as 96
						// and reads back as '°'.
						default : CharArray[i]=znaky[i];break;
						}
				// Codes above 255 are clamped, so the later byte casts get 255 rather than the low
				// 8 bits: 'ő' (337) is stored as 255.
				if (CharArray[i]>255) CharArray[i]=255;
				// The check comes after index 100 is written, so at most 101 characters are
				// converted, within CharArray's 160 entries.
				if (i==100) break;
				}
            return 0;
			}
			/// <summary>
			/// Maps one display code back to a character: codes in the table get their letters, 0
			/// gives a space, and any other code gives the char with that number.
			/// </summary>
			private static char prepoctimojiascii(byte c)
			{
			char znak=' ';
			znak=(char)c;
			
			switch (c)
					{
					case 127: znak='ě'; break;
					case 128: znak='Ě'; break;
					case 129: znak='š'; break;
					case 130: znak='Š'; break;
					case 131: znak='č'; break;
					case 132: znak='Č'; break;
					case 133: znak='ř'; break;
					case 134: znak='Ř'; break;
					case 135: znak='ž'; break;
					case 136: znak='Ž'; break;
					case 137: znak='ý'; break;
					case 138: znak='Ý'; break;
					case 139: znak='á'; break;
					case 140: znak='Á'; break;
					case 141: znak='í'; break;
					case 142: znak='Í'; break;
					case 143: znak='é'; break;
					case 144: znak='É'; break;
					case 145: znak='ú'; break;
					case 146: znak='Ú'; break;
					case 147: znak='ů'; break;
					case 148: znak='Ů'; break;
					case 96: znak='°'; break;
					case 0: znak=' '; break;
					}
            return znak;
            }
        /// <summary>
        /// Shared output buffer of stringtochar1, read by vypocetpolesouboru right after each call;
        /// it has 160 entries, of which conversions use 0 to 100.
        /// </summary>
        public static int[]	CharArray = new int[160];
		
		/// <summary>Size and position of a window from its PoziceOken.xml section.</summary>
		public static void nactipozici(Form okno, string JmenoCteneho)
		{
			// PoziceOken.xml is opened from the current working directory on each call.
			// JmenoCteneho names a child of the root element whose XSize, YSize, XPosition and
			// YPosition elements hold numbers as text.
			XmlDocument doc1 = new XmlDocument();
			doc1.Load("PoziceOken.xml");
			
			XmlNode xnode;
			XmlNode xRoot = doc1.DocumentElement;
			xnode = xRoot.SelectSingleNode(JmenoCteneho+"/XSize");
			// A missing element leaves xnode null, and a non-number makes Convert.ToInt32 throw;
			// either exception reaches the caller.
			int xsize = Convert.ToInt32(xnode.LastChild.Value);
			xnode = xRoot.SelectSingleNode(JmenoCteneho+"/YSize");
			int ysize = Convert.ToInt32(xnode.LastChild.Value);
			xnode = xRoot.SelectSingleNode(JmenoCteneho+"/XPosition");
			int xpos = Convert.ToInt32(xnode.LastChild.Value);
			xnode = xRoot.SelectSingleNode(JmenoCteneho+"/YPosition");
			int ypos = Convert.ToInt32(xnode.LastChild.Value);
			
			// ClientSize rather than Size is set, so the stored width and height leave out borders
			// and title bar, matching what ulozpozici writes.
			okno.ClientSize = new System.Drawing.Size(xsize, ysize);
			okno.Location = new System.Drawing.Point(xpos,ypos);
		}
		
		/// <summary>Size and position of a window back to its PoziceOken.xml section.</summary>
		public static void ulozpozici(Form okno, string JmenoCteneho)
		{
			// The whole document is loaded and saved back, so the sections of other windows are
			// kept.
			XmlDocument doc1 = new XmlDocument();
			doc1.Load("PoziceOken.xml");
			
			XmlNode xnode;
			XmlNode xRoot = doc1.DocumentElement;
			xnode = xRoot.SelectSingleNode(JmenoCteneho+"/XSize");
			// LastChild is the element's text node; its text changes only in the loaded document,
			// which reaches disk through the Save below.
			xnode.LastChild.InnerText = okno.ClientSize.Width.ToString();
			xnode = xRoot.SelectSingleNode(JmenoCteneho+"/YSize");
			xnode.LastChild.InnerText = okno.ClientSize.Height.ToString();
			xnode = xRoot.SelectSingleNode(JmenoCteneho+"/XPosition");
			xnode.LastChild.InnerText = okno.Location.X.ToString();
			xnode = xRoot.SelectSingleNode(JmenoCteneho+"/YPosition");
			xnode.LastChild.InnerText = okno.Location.Y.ToString();
			// A minimised window's size and place are not its own: the last ones saved stay.
			if (okno.WindowState != FormWindowState.Minimized) doc1.Save("PoziceOken.xml");
		}
		
		/// <summary>Data address a (1..251) as the lists show it: 1-82 IN, 83-141 OUT, 142-251 R.</summary>
		public static string adresa(int a)
		{
			// Examples: 5 gives '5 IN5', 90 gives '90 OUT8' and 150 gives '150 R9'. Values below 1
			// also take the IN branch.
			if (a < 83) return a.ToString()+" IN"+a.ToString();
			if (a < 142) return a.ToString()+" OUT"+(a-82).ToString();
			return a.ToString()+" R"+(a-141).ToString();
		}
		
		/// <summary>
		/// Items of a list of data addresses with their names, item index = address; entry 0 is
		/// the window's own text.
		/// </summary>
		public static object[] seznamadres(string nula)
		{
			// There are 252 entries so that the index equals the address and the highest address,
			// 251, fits. Each name comes from data.nazev at the same index, the numbering
			// vypocetpolesouboru uses for inputs (0-82), outputs (83-141) and names 142 to 251.
			object[] adresy = new object[252];
			adresy[0] = nula;
			for (int a = 1; a < 252; a++)
				adresy[a] = adresa(a)+" "+promene.data.nazev[a];
			return adresy;
		}
		
		/// <summary>The value of a word in the unit's encoding 32768 + 100*value.</summary>
		public static double hodnota(int slovo)
		{
			// Examples: 32768 gives 0, 35268 gives 25 and 30768 gives -20; dividing by 100d keeps
			// the hundredths.
			return (slovo - 32768) / 100d;
		}
		
		/// <summary>A grey caption on okno: text at x, y, sirka wide.</summary>
		public static void popisek(Control okno, string text, int x, int y, int sirka)
		{
			// A borderless TextBox, 13 pixels high, serves as the caption; the only reference to
			// it is held by okno.Controls.
			TextBox popisek1 = new TextBox();
			popisek1.BackColor = System.Drawing.SystemColors.InactiveBorder;
			popisek1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			popisek1.Location = new System.Drawing.Point(x, y);
			popisek1.Size = new System.Drawing.Size(sirka, 13);
			popisek1.Text = text;
			okno.Controls.Add(popisek1);
		}
		
		/// <summary>A number box 0..maximum on okno at x, y, sirka wide; zmena gets its changes.</summary>
		public static NumericUpDown ciselnepole(Control okno, int maximum, int x, int y, int sirka, EventHandler zmena)
		{
			// The handler is attached last, after the range and place are set and the control is
			// added, so only later changes reach zmena. The control is returned so the caller can
			// read and set Value.
			NumericUpDown pole = new NumericUpDown();
			pole.Minimum = 0;
			pole.Maximum = maximum;
			pole.Location = new System.Drawing.Point(x, y);
			pole.Size = new System.Drawing.Size(sirka, 20);
			okno.Controls.Add(pole);
			pole.ValueChanged += zmena;
			return pole;
		}
    }
}
