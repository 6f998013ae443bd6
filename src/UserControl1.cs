/*
 * Handles clicks on the control's context menu, acting each time on the object whose index is held
 * in promene.obekty.vybranyobjekt. Function items write a numeric code into that object's
 * cisloobektu slot. Odstranit, kopírovat, vyjmout and vložit clear the object, or move its 20
 * parameters, code and name to and from one buffer shared through promene.obekty. Every handler
 * that does something ends by setting zmenaobektu and prepoctiobekty to true in that shared state.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Vyvojove_prostredi_FENVENO
{
	public partial class UserControl1 : UserControl
	{
		/// <summary>
		/// InitializeComponent builds the context menu and attaches each item's Click to the
		/// handlers below; without it none of them run.
		/// </summary>
		public UserControl1()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		void VýstupníFunkceToolStripMenuItemClick(object sender, EventArgs e)
		{
			
		}

		/// <summary>
		/// Writes function code 1 for the selected object; the other function handlers differ only
		/// in the code they write (2 to 13). vybranyobjekt must be a valid index into cisloobektu,
		/// or the write throws IndexOutOfRangeException.
		/// </summary>
		void SpojitýVýstupToolStripMenuItemClick(object sender, EventArgs e)
		{
			promene.obekty.cisloobektu[promene.obekty.vybranyobjekt] = 1;
			promene.obekty.zmenaobektu = true;
			promene.obekty.prepoctiobekty = true;
		}
		
		void BlokaceVýstupůToolStripMenuItemClick(object sender, EventArgs e)
		{
			promene.obekty.cisloobektu[promene.obekty.vybranyobjekt] = 2;
			promene.obekty.zmenaobektu = true;
			promene.obekty.prepoctiobekty = true;
		}
		
		/// <summary>
		/// Sets all 20 parameters and the code to 0, the same values vyjmout leaves behind, but
		/// keeps nazev as it is, so the name survives removal.
		/// </summary>
		void NemáVýznamToolStripMenuItemClick(object sender, EventArgs e)
		{
			for (int i = 0; i < 20; i ++) {
				// anulování parametrů a funkce objektu
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, i] = 0;
			}
			promene.obekty.cisloobektu[promene.obekty.vybranyobjekt] = 0;
			promene.obekty.zmenaobektu = true;
			promene.obekty.prepoctiobekty = true;
		}
		
		void KopírovatToolStripMenuItemClick(object sender, EventArgs e)
		{
			// The bound 20 needs parametryobektu to have at least 20 columns and
			// pamatovaniparamtruobektu at least 20 elements; the cut and paste loops use the same
			// bound.
			for (int i = 0; i < 20; i ++) {
				// uloženi vybraneho objektu do pageti
				promene.obekty.pamatovaniparamtruobektu[i] = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, i];
			}
			// The buffer holds a single object, so a copy replaces whatever an earlier copy or cut
			// stored. The selected object itself is unchanged, yet both flags are still raised.
			promene.obekty.pamatoanicislaobektu = promene.obekty.cisloobektu[promene.obekty.vybranyobjekt];
			promene.obekty.pamatovaninazvu = promene.obekty.nazev[promene.obekty.vybranyobjekt];
			promene.obekty.zmenaobektu = true;
			promene.obekty.prepoctiobekty = true;
		}
		
		/// <summary>
		/// Paste overwrites the selected object's parameters, code and name from the buffer and
		/// leaves the buffer filled, so the same contents can be pasted into several objects.
		/// </summary>
		void VložitToolStripMenuItemClick(object sender, EventArgs e)
		{
			for (int i = 0; i < 20; i ++) {
				// uloženi objektu do  pozice kurzoru
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, i] = promene.obekty.pamatovaniparamtruobektu[i];
			}
			promene.obekty.cisloobektu[promene.obekty.vybranyobjekt] = promene.obekty.pamatoanicislaobektu;
			promene.obekty.nazev[promene.obekty.vybranyobjekt] = promene.obekty.pamatovaninazvu;
			promene.obekty.zmenaobektu = true;
			promene.obekty.prepoctiobekty = true;
		}
		
		void VyjmoutToolStripMenuItemClick(object sender, EventArgs e)
		{
			// Cut is a copy followed by a clear: each value is saved before its slot is reset, and
			// reversing either step would store the cleared value instead.
			for (int i = 0; i < 20; i ++) {
				// uloženi vybraneho objektu do pageti a naslende vymazani povodniho
				promene.obekty.pamatovaniparamtruobektu[i] = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, i];
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, i] = 0;
			}
			promene.obekty.pamatoanicislaobektu = promene.obekty.cisloobektu[promene.obekty.vybranyobjekt];
			promene.obekty.cisloobektu[promene.obekty.vybranyobjekt] = 0;
			promene.obekty.pamatovaninazvu = promene.obekty.nazev[promene.obekty.vybranyobjekt];
			promene.obekty.nazev[promene.obekty.vybranyobjekt] = "";
			promene.obekty.zmenaobektu = true;
			promene.obekty.prepoctiobekty = true;
		}
		
		void RozhodovacíVýrazyToolStripMenuItemClick(object sender, EventArgs e)
		{
			promene.obekty.cisloobektu[promene.obekty.vybranyobjekt] = 3;
			promene.obekty.zmenaobektu = true;
			promene.obekty.prepoctiobekty = true;
		}
		
		void VypočtiStředníHodnotuToolStripMenuItemClick(object sender, EventArgs e)
		{
			promene.obekty.cisloobektu[promene.obekty.vybranyobjekt] = 4;
			promene.obekty.zmenaobektu = true;
			promene.obekty.prepoctiobekty = true;
		}
		
		void ZjistiMaximumToolStripMenuItemClick(object sender, EventArgs e)
		{
			promene.obekty.cisloobektu[promene.obekty.vybranyobjekt] = 5;
			promene.obekty.zmenaobektu = true;
			promene.obekty.prepoctiobekty = true;
		}
		
		void ZjistiMinimumToolStripMenuItemClick(object sender, EventArgs e)
		{
			promene.obekty.cisloobektu[promene.obekty.vybranyobjekt] = 6;
			promene.obekty.zmenaobektu = true;
			promene.obekty.prepoctiobekty = true;
		}
		
		void SčítáníOdečítáníToolStripMenuItemClick(object sender, EventArgs e)
		{
			promene.obekty.cisloobektu[promene.obekty.vybranyobjekt] = 7;
			promene.obekty.zmenaobektu = true;
			promene.obekty.prepoctiobekty = true;
		}
		
		void ProvozníHodinyToolStripMenuItemClick(object sender, EventArgs e)
		{
			promene.obekty.cisloobektu[promene.obekty.vybranyobjekt] = 8;
			promene.obekty.zmenaobektu = true;
			promene.obekty.prepoctiobekty = true;
		}
		
		void KaskádníŘazeníObjektůToolStripMenuItemClick(object sender, EventArgs e)
		{
			promene.obekty.cisloobektu[promene.obekty.vybranyobjekt] = 9;
			promene.obekty.zmenaobektu = true;
			promene.obekty.prepoctiobekty = true;
		}
		
		void VýpočetEkvitermníKřivkyToolStripMenuItemClick(object sender, EventArgs e)
		{
			promene.obekty.cisloobektu[promene.obekty.vybranyobjekt] = 10;
			promene.obekty.zmenaobektu = true;
			promene.obekty.prepoctiobekty = true;
		}
		
		void OdskokNaDalšíObjektToolStripMenuItemClick(object sender, EventArgs e)
		{
			
		}
		
		void TextBox1TextChanged(object sender, EventArgs e)
		{
			
		}
		void Label1Click(object sender, EventArgs e)
		{
			
		}
		
		void KalorimetrToolStripMenuItemClick(object sender, EventArgs e)
		{
			promene.obekty.cisloobektu[promene.obekty.vybranyobjekt] = 11;
			promene.obekty.zmenaobektu = true;
			promene.obekty.prepoctiobekty = true;
		}
		
		/// <summary>
		/// Násobení gets 12 although it follows sčítání (7) in the menu, so codes do not follow
		/// menu order; a new item needs an unused number, not its menu position.
		/// </summary>
		void NásobeníToolStripMenuItemClick(object sender, EventArgs e)
		{
			promene.obekty.cisloobektu[promene.obekty.vybranyobjekt] = 12;
			promene.obekty.zmenaobektu = true;
			promene.obekty.prepoctiobekty = true;
		}
		
		void SpojitýNeboBinárníVýstupSNastavitelnýmiParametryToolStripMenuItemClick(object sender, EventArgs e)
		{
			promene.obekty.cisloobektu[promene.obekty.vybranyobjekt] = 13;
			promene.obekty.zmenaobektu = true;
			promene.obekty.prepoctiobekty = true;
		}
		
		void ContextMenuStrip1Opening(object sender, CancelEventArgs e)
		{
			
		}
	}
}
