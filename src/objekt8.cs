/*
 * Edits the parameter row of the object selected in promene.obekty.vybranyobjekt as four groups.
 * Each group has two operands, a comparison operator and a target entry, all kept in
 * promene.obekty.parametryobektu. Each operand uses two slots: bits 6–7 of the second slot choose
 * its kind (64 constant, 128 variable, 192 menu item, 0 none) and the remaining bits hold its
 * value. The operator lives in bits 3–4 of the second operand's mode slot, and the targets sit in
 * slots 16–19. The prekresli methods read the row into the combo boxes, and the
 * SelectedIndexChanged handlers write choices back and set promene.filechange;
 * promene.obekty.prepoctiobekty8 decides which direction runs.
 */
using System;
using System.Windows.Forms;

namespace Vyvojove_prostredi_FENVENO
{
	public partial class objekt8 : UserControl
	{
		
		/// <summary>
		/// Wired to label1's Click in InitializeComponent; the body is empty, so clicking the label
		/// does nothing.
		/// </summary>
		private void Label1Click(object sender, EventArgs e)
		{
			
		}
		
		private void TextBox1TextChanged(object sender, EventArgs e)
		{
			
		}
		
		/// <summary>
		/// Builds the controls, fills all four target lists and all four operand groups from the
		/// current parameter row, then starts the timer that handles later redraws.
		/// </summary>
		public objekt8()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			
			textBox1.Text = "abc";
			
			// The target lists (slots 16–19) are filled before the operand groups; the two sets
			// use separate combo boxes and separate slots, so neither depends on the other.
			prekreslivysledekA();
			prekreslivysledekB();
			prekreslivysledekC();
			prekreslivysledekD();
			prekresliA();
			prekresliB();
			prekresliC();
			prekresliD();
			
			textBox1.Text = "wabc";
			// No Interval is set in InitializeComponent, so the Windows Forms timer ticks at its
			// default of 100 ms and polls the redraw flag at that rate.
			timer1.Enabled = true;
		}
		
		/// <summary>
		/// Polls for a pending redraw, for example after another part of the program selects a
		/// different object or changes its parameters and sets promene.obekty.prepoctiobekty8.
		/// </summary>
		private void Timer1Tick(object sender, EventArgs e)
		{
			// The hidden textBox2 keeps the text "abc" from InitializeComponent; the redraw runs
			// only while it still reads that and the shared flag is set.
			if ((promene.obekty.prepoctiobekty8)&&(textBox2.Text == "abc"))
			{
				// The flag stays true for this whole block. The SelectedIndex assignments inside
				// the redraw methods raise SelectedIndexChanged, and each handler checks the flag
				// and skips its write, so the redraw cannot feed back into parametryobektu.
				prekreslivysledekA();
				prekreslivysledekB();
				prekreslivysledekC();
				prekreslivysledekD();
				prekresliA();
				prekresliB();
				prekresliC();
				prekresliD();
				// The flag is cleared only after all eight redraws. Clearing it earlier would let
				// the handlers fired by the redraw rewrite the slots and set promene.filechange.
				promene.obekty.prepoctiobekty8 = false;
			}
		}
		
		/// <summary>
		/// Redraws group A. Slots 0 and 1 describe the first operand (comboBox1 kind, comboBox2
		/// value), slots 2 and 3 the second operand (comboBox5 kind, comboBox4 value), and bits 3–4
		/// of slot 3 the operator (comboBox3).
		/// </summary>
		void prekresliA()
		{
			// Masking with 192 keeps bits 6–7 of slot 1, the operand kind. The four ifs test 0,
			// 64, 128 and 192, which are the only results the mask can give, so exactly one branch
			// runs.
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 192)==0)
			{
       			// The kind combo's item order (none, constant, variable, set value) matches the
       			// mode values 0, 64, 128, 192, so index n corresponds to n*64.
       			comboBox1.SelectedIndex = 0;
       			
       			// Every branch first clears the value list and adds the "  ---" placeholder at
       			// index 0. Its leading spaces make vratcislo return 0 for it.
       			comboBox2.Items.Clear();
				comboBox2.Items.Add("  ---");
				comboBox2.SelectedIndex = 0;
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 192)==64)
			{
       			comboBox1.SelectedIndex = 1;
       			
       			
       			comboBox2.Items.Clear();
				comboBox2.Items.Add("  ---");
				comboBox2.SelectedIndex = 0;
       			// Builds 655 constant entries after the placeholder. Loop value i becomes item i+1
       			// with label i-327, so index 1 reads "-327", index 328 reads "0 OFF", index 329
       			// reads "1 ON" and index 655 reads "327".
       			for (int i=0;i<655;i++)
				{
					if (i==327) comboBox2.Items.Add((i-327).ToString()+" OFF ");
           			if (i==328) comboBox2.Items.Add((i-327).ToString()+" ON ");
           			if ((i!=327)&(i!=328)) comboBox2.Items.Add((i-327).ToString()+" ");
				}
				// The constant is kept as a 10-bit combo index: the low byte in slot 0 and the top
				// two bits in bits 0–1 of slot 1. For example, slot 0 = 74 and slot 1 = 65 give 74
				// + (1<<8) = 330, the item labelled "2".
				comboBox2.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1]&3)<<8);
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 192)==128)
			{
       			comboBox1.SelectedIndex = 2;
       			

				comboBox2.Items.Clear();
				comboBox2.Items.Add("  ---");
				comboBox2.SelectedIndex = 0;
       			// The loop runs 0..255, but the three range tests only admit 1..251, and the first
       			// number of each label is i itself. That number is what FindString matches here
       			// and what vratcislo stores when the user picks an entry.
       			for (int i=0;i<256;i++)
				{
					// Numbers 1–82 are listed as IN1..IN82, but only those whose
					// vstupy_konfigurace entry is non-zero.
					if ((i>0)&&(i<83)&&(promene.data.vstupy_konfigurace[i]!=0))
           			{
						comboBox2.Items.Add(i.ToString()+" IN"+i.ToString()+" "+promene.data.nazev[i]);
           			}
           			// Numbers 83–141 are listed as OUT1..OUT59 (i-82) when
           			// vystupy_konfigurace[i-83] is non-zero, so 83 maps to OUT1 with configuration
           			// index 0.
           			if ((i>82)&&(i<142)&&(promene.data.vystupy_konfigurace[i-83]!=0))
           			{
						comboBox2.Items.Add(i.ToString()+" OUT"+(i-82).ToString()+" "+promene.data.nazev[i]);
           			}
           			// Numbers 142–251 are listed as R1..R110 (i-141), but only when they have a
           			// non-empty name in promene.data.nazev.
           			if ((i>141)&&(i<252)&&(promene.data.nazev[i] != ""))
           			{
						comboBox2.Items.Add(i.ToString()+" R"+(i-141).ToString()+" "+promene.data.nazev[i]);
           			}
				}
				// FindString selects the first item whose text begins with the stored number and
				// a space. With no match it returns -1 and the box is left unselected rather than
				// throwing.
				comboBox2.SelectedIndex = comboBox2.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0].ToString() + " ");
			}
			// For kind 192 the list comes from menu items instead of I/O numbers.
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 192)==192)
			{
       			comboBox1.SelectedIndex = 3;
       			
       			
				comboBox2.Items.Clear();
				comboBox2.Items.Add("  ---");
				comboBox2.SelectedIndex = 0;
       			// Items 0..199 are listed when their atributnadpisy is positive and their
       			// datovaadresa is 0. Each label starts with i+1, so the stored value for menu item
       			// 0 is 1.
       			for (int i=0;i<200;i++)
				{
					if ((promene.menuprvky.atributnadpisy[i]>0)&&(promene.menuprvky.datovaadresa[i]==0))
           			{
						comboBox2.Items.Add((i+1).ToString()+" "+promene.menuprvky.prvky[i]);
           			}
				}
				// As in the variable branch, the selection is found by the stored number followed
				// by a space. If the item is no longer listed, the box ends unselected.
				comboBox2.SelectedIndex = comboBox2.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0].ToString() + " ");
			}
			
			
			
			
			// The second operand repeats the first with slots 2 and 3. Slot 3 also carries the
			// operator in bits 3–4, which the 192 mask leaves out, so the operator does not affect
			// which branch runs.
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 192)==0)
			{
       			comboBox5.SelectedIndex = 0;
       			
       			comboBox4.Items.Clear();
				comboBox4.Items.Add("  ---");
				comboBox4.SelectedIndex = 0;
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 192)==64)
			{
       			comboBox5.SelectedIndex = 1;
       			
       			
       			comboBox4.Items.Clear();
				comboBox4.Items.Add("  ---");
				comboBox4.SelectedIndex = 0;
       			for (int i=0;i<655;i++)
				{
					if (i==327) comboBox4.Items.Add((i-327).ToString()+" OFF ");
           			if (i==328) comboBox4.Items.Add((i-327).ToString()+" ON ");
           			if ((i!=327)&(i!=328)) comboBox4.Items.Add((i-327).ToString()+" ");
				}
				// Uses the same 10-bit rebuild as the first operand, from slot 2 plus bits 0–1 of
				// slot 3. Bits 3–4 of slot 3 are excluded by the &3 mask.
				comboBox4.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3]&3)<<8);
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 192)==128)
			{
       			comboBox5.SelectedIndex = 2;
       			

				comboBox4.Items.Clear();
				comboBox4.Items.Add("  ---");
				comboBox4.SelectedIndex = 0;
       			for (int i=0;i<256;i++)
				{
					if ((i>0)&&(i<83)&&(promene.data.vstupy_konfigurace[i]!=0))
           			{
						comboBox4.Items.Add(i.ToString()+" IN"+i.ToString()+" "+promene.data.nazev[i]);
           			}
           			if ((i>82)&&(i<142)&&(promene.data.vystupy_konfigurace[i-83]!=0))
           			{
						comboBox4.Items.Add(i.ToString()+" OUT"+(i-82).ToString()+" "+promene.data.nazev[i]);
           			}
           			if ((i>141)&&(i<252)&&(promene.data.nazev[i] != ""))
           			{
						comboBox4.Items.Add(i.ToString()+" R"+(i-141).ToString()+" "+promene.data.nazev[i]);
           			}
				}
				// The number plus space keeps "1 " from matching "12 ..." or "142 ...".
				comboBox4.SelectedIndex = comboBox4.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2].ToString() + " ");
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 192)==192)
			{
       			comboBox5.SelectedIndex = 3;
       			
       			
				comboBox4.Items.Clear();
				comboBox4.Items.Add("  ---");
				comboBox4.SelectedIndex = 0;
       			for (int i=0;i<200;i++)
				{
					if ((promene.menuprvky.atributnadpisy[i]>0)&&(promene.menuprvky.datovaadresa[i]==0))
           			{
						comboBox4.Items.Add((i+1).ToString()+" "+promene.menuprvky.prvky[i]);
           			}
				}
				comboBox4.SelectedIndex = comboBox4.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2].ToString() + " ");
			}
			
			// The operator field holds 1, 2 or 3 for "=", "<", ">", so subtracting 1 gives the
			// item index. A field of 0 gives -1, which leaves comboBox3 with no selection.
			try
   			{
				comboBox3.SelectedIndex = ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 24)>>3)-1;
   			}
			catch (Exception ex)
		   	{
				// The fallback puts the operator combo on "=", item 0.
				comboBox3.SelectedIndex = 0;
		   	}
			
		}
		
		/// <summary>
		/// Redraws group B the same way as A. Slots 4 and 5 go to comboBox10 (kind) and comboBox9
		/// (value), slots 6 and 7 to comboBox7 and comboBox6, and the operator bits in slot 7 go to
		/// comboBox8.
		/// </summary>
		void prekresliB()
		{
			// Bits 6–7 of slot 5 choose the kind of B's first operand; the four tested values
			// cover every result of the mask.
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 192)==0)
			{
       			comboBox10.SelectedIndex = 0;
       			
       			comboBox9.Items.Clear();
				comboBox9.Items.Add("  ---");
				comboBox9.SelectedIndex = 0;
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 192)==64)
			{
       			comboBox10.SelectedIndex = 1;
       			
       			
       			comboBox9.Items.Clear();
				comboBox9.Items.Add("  ---");
				comboBox9.SelectedIndex = 0;
       			for (int i=0;i<655;i++)
				{
					if (i==327) comboBox9.Items.Add((i-327).ToString()+" OFF ");
           			if (i==328) comboBox9.Items.Add((i-327).ToString()+" ON ");
           			if ((i!=327)&(i!=328)) comboBox9.Items.Add((i-327).ToString()+" ");
				}
				// Rebuilds the constant index from slot 4 plus bits 0–1 of slot 5. For example,
				// 143 + (2<<8) = 655, the last item, labelled "327".
				comboBox9.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5]&3)<<8);
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 192)==128)
			{
       			comboBox10.SelectedIndex = 2;
       			

				comboBox9.Items.Clear();
				comboBox9.Items.Add("  ---");
				comboBox9.SelectedIndex = 0;
       			for (int i=0;i<256;i++)
				{
					if ((i>0)&&(i<83)&&(promene.data.vstupy_konfigurace[i]!=0))
           			{
						comboBox9.Items.Add(i.ToString()+" IN"+i.ToString()+" "+promene.data.nazev[i]);
           			}
           			if ((i>82)&&(i<142)&&(promene.data.vystupy_konfigurace[i-83]!=0))
           			{
						comboBox9.Items.Add(i.ToString()+" OUT"+(i-82).ToString()+" "+promene.data.nazev[i]);
           			}
           			if ((i>141)&&(i<252)&&(promene.data.nazev[i] != ""))
           			{
						comboBox9.Items.Add(i.ToString()+" R"+(i-141).ToString()+" "+promene.data.nazev[i]);
           			}
				}
				// The number of a variable or menu entry is stored whole in slot 4, so only the
				// prefix before the first space has to match.
				comboBox9.SelectedIndex = comboBox9.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4].ToString() + " ");
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 192)==192)
			{
       			comboBox10.SelectedIndex = 3;
       			
       			
				comboBox9.Items.Clear();
				comboBox9.Items.Add("  ---");
				comboBox9.SelectedIndex = 0;
       			for (int i=0;i<200;i++)
				{
					if ((promene.menuprvky.atributnadpisy[i]>0)&&(promene.menuprvky.datovaadresa[i]==0))
           			{
						comboBox9.Items.Add((i+1).ToString()+" "+promene.menuprvky.prvky[i]);
           			}
				}
				comboBox9.SelectedIndex = comboBox9.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4].ToString() + " ");
			}

			// The second operand of B is driven by slot 7. Bits 3–4 of that slot are B's operator
			// and are read separately below.
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 192)==0)
			{
       			comboBox7.SelectedIndex = 0;
       			
       			comboBox6.Items.Clear();
				comboBox6.Items.Add("  ---");
				comboBox6.SelectedIndex = 0;
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 192)==64)
			{
       			comboBox7.SelectedIndex = 1;
       			
       			
       			comboBox6.Items.Clear();
				comboBox6.Items.Add("  ---");
				comboBox6.SelectedIndex = 0;
       			for (int i=0;i<655;i++)
				{
					if (i==327) comboBox6.Items.Add((i-327).ToString()+" OFF ");
           			if (i==328) comboBox6.Items.Add((i-327).ToString()+" ON ");
           			if ((i!=327)&(i!=328)) comboBox6.Items.Add((i-327).ToString()+" ");
				}
				// Rebuilds the constant from slot 6 and the low two bits of slot 7.
				comboBox6.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7]&3)<<8);
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 192)==128)
			{
       			comboBox7.SelectedIndex = 2;
       			

				comboBox6.Items.Clear();
				comboBox6.Items.Add("  ---");
				comboBox6.SelectedIndex = 0;
       			for (int i=0;i<256;i++)
				{
					if ((i>0)&&(i<83)&&(promene.data.vstupy_konfigurace[i]!=0))
           			{
						comboBox6.Items.Add(i.ToString()+" IN"+i.ToString()+" "+promene.data.nazev[i]);
           			}
           			if ((i>82)&&(i<142)&&(promene.data.vystupy_konfigurace[i-83]!=0))
           			{
						comboBox6.Items.Add(i.ToString()+" OUT"+(i-82).ToString()+" "+promene.data.nazev[i]);
           			}
           			if ((i>141)&&(i<252)&&(promene.data.nazev[i] != ""))
           			{
						comboBox6.Items.Add(i.ToString()+" R"+(i-141).ToString()+" "+promene.data.nazev[i]);
           			}
				}
				// If no entry starts with the stored number and a space, FindString returns -1 and
				// comboBox6 stays unselected.
				comboBox6.SelectedIndex = comboBox6.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6].ToString() + " ");
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 192)==192)
			{
       			comboBox7.SelectedIndex = 3;
       			
       			
				comboBox6.Items.Clear();
				comboBox6.Items.Add("  ---");
				comboBox6.SelectedIndex = 0;
       			for (int i=0;i<200;i++)
				{
					if ((promene.menuprvky.atributnadpisy[i]>0)&&(promene.menuprvky.datovaadresa[i]==0))
           			{
						comboBox6.Items.Add((i+1).ToString()+" "+promene.menuprvky.prvky[i]);
           			}
				}
				comboBox6.SelectedIndex = comboBox6.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6].ToString() + " ");
			}
			
			try
   			{
				// Same mapping as group A: a field of 1–3 selects "=", "<" or ">", and 0 gives -1.
				comboBox8.SelectedIndex = ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 24)>>3)-1;
   			}
			catch (Exception ex)
		   	{
				comboBox8.SelectedIndex = 0;
		   	}
			
		}

		/// <summary>
		/// Redraws group C: slots 8 and 9 go to comboBox15 and comboBox14, slots 10 and 11 to
		/// comboBox12 and comboBox11, and the operator from slot 11 goes to comboBox13.
		/// </summary>
		void prekresliC()
		{
			// The kind of C's first operand is read from bits 6–7 of slot 9.
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] & 192)==0)
			{
       			comboBox15.SelectedIndex = 0;
       			
       			comboBox14.Items.Clear();
				comboBox14.Items.Add("  ---");
				comboBox14.SelectedIndex = 0;
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] & 192)==64)
			{
       			comboBox15.SelectedIndex = 1;
       			
       			
       			comboBox14.Items.Clear();
				comboBox14.Items.Add("  ---");
				comboBox14.SelectedIndex = 0;
       			for (int i=0;i<655;i++)
				{
					if (i==327) comboBox14.Items.Add((i-327).ToString()+" OFF ");
           			if (i==328) comboBox14.Items.Add((i-327).ToString()+" ON ");
           			if ((i!=327)&(i!=328)) comboBox14.Items.Add((i-327).ToString()+" ");
				}
				// Rebuilds the constant index from slot 8 (low byte) and slot 9 bits 0–1 (high
				// part).
				comboBox14.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9]&3)<<8);
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] & 192)==128)
			{
       			comboBox15.SelectedIndex = 2;
       			

				comboBox14.Items.Clear();
				comboBox14.Items.Add("  ---");
				comboBox14.SelectedIndex = 0;
       			for (int i=0;i<256;i++)
				{
					if ((i>0)&&(i<83)&&(promene.data.vstupy_konfigurace[i]!=0))
           			{
						comboBox14.Items.Add(i.ToString()+" IN"+i.ToString()+" "+promene.data.nazev[i]);
           			}
           			if ((i>82)&&(i<142)&&(promene.data.vystupy_konfigurace[i-83]!=0))
           			{
						comboBox14.Items.Add(i.ToString()+" OUT"+(i-82).ToString()+" "+promene.data.nazev[i]);
           			}
           			if ((i>141)&&(i<252)&&(promene.data.nazev[i] != ""))
           			{
						comboBox14.Items.Add(i.ToString()+" R"+(i-141).ToString()+" "+promene.data.nazev[i]);
           			}
				}
				comboBox14.SelectedIndex = comboBox14.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8].ToString() + " ");
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] & 192)==192)
			{
       			comboBox15.SelectedIndex = 3;
       			
       			
				comboBox14.Items.Clear();
				comboBox14.Items.Add("  ---");
				comboBox14.SelectedIndex = 0;
       			for (int i=0;i<200;i++)
				{
					if ((promene.menuprvky.atributnadpisy[i]>0)&&(promene.menuprvky.datovaadresa[i]==0))
           			{
						comboBox14.Items.Add((i+1).ToString()+" "+promene.menuprvky.prvky[i]);
           			}
				}
				comboBox14.SelectedIndex = comboBox14.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8].ToString() + " ");
			}


			// The second operand of C uses slot 11, whose bits 3–4 also hold the operator shown in
			// comboBox13.
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 192)==0)
			{
       			comboBox12.SelectedIndex = 0;
       			
       			comboBox11.Items.Clear();
				comboBox11.Items.Add("  ---");
				comboBox11.SelectedIndex = 0;
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 192)==64)
			{
       			comboBox12.SelectedIndex = 1;
       			
       			
       			comboBox11.Items.Clear();
				comboBox11.Items.Add("  ---");
				comboBox11.SelectedIndex = 0;
       			for (int i=0;i<655;i++)
				{
					if (i==327) comboBox11.Items.Add((i-327).ToString()+" OFF ");
           			if (i==328) comboBox11.Items.Add((i-327).ToString()+" ON ");
           			if ((i!=327)&(i!=328)) comboBox11.Items.Add((i-327).ToString()+" ");
				}
				// Rebuilds the constant from slot 10 and slot 11 bits 0–1. A stored index of 0
				// selects the "  ---" placeholder.
				comboBox11.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11]&3)<<8);
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 192)==128)
			{
       			comboBox12.SelectedIndex = 2;
       			

				comboBox11.Items.Clear();
				comboBox11.Items.Add("  ---");
				comboBox11.SelectedIndex = 0;
       			for (int i=0;i<256;i++)
				{
					if ((i>0)&&(i<83)&&(promene.data.vstupy_konfigurace[i]!=0))
           			{
						comboBox11.Items.Add(i.ToString()+" IN"+i.ToString()+" "+promene.data.nazev[i]);
           			}
           			if ((i>82)&&(i<142)&&(promene.data.vystupy_konfigurace[i-83]!=0))
           			{
						comboBox11.Items.Add(i.ToString()+" OUT"+(i-82).ToString()+" "+promene.data.nazev[i]);
           			}
           			if ((i>141)&&(i<252)&&(promene.data.nazev[i] != ""))
           			{
						comboBox11.Items.Add(i.ToString()+" R"+(i-141).ToString()+" "+promene.data.nazev[i]);
           			}
				}
				comboBox11.SelectedIndex = comboBox11.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10].ToString() + " ");
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 192)==192)
			{
       			comboBox12.SelectedIndex = 3;
       			
       			
				comboBox11.Items.Clear();
				comboBox11.Items.Add("  ---");
				comboBox11.SelectedIndex = 0;
       			for (int i=0;i<200;i++)
				{
					if ((promene.menuprvky.atributnadpisy[i]>0)&&(promene.menuprvky.datovaadresa[i]==0))
           			{
						comboBox11.Items.Add((i+1).ToString()+" "+promene.menuprvky.prvky[i]);
           			}
				}
				comboBox11.SelectedIndex = comboBox11.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10].ToString() + " ");
			}
			
			try
   			{
				// Converts C's operator field (bits 3–4 of slot 11) to the comboBox13 index, where
				// 0 gives -1.
				comboBox13.SelectedIndex = ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 24)>>3)-1;
   			}
			catch (Exception ex)
		   	{
				comboBox13.SelectedIndex = 0;
		   	}
			
		}

		/// <summary>
		/// Redraws group D: slots 12 and 13 go to comboBox20 and comboBox19, slots 14 and 15 to
		/// comboBox17 and comboBox16, and the operator from slot 15 goes to comboBox18.
		/// </summary>
		void prekresliD()
		{
			// The kind of D's first operand is read from bits 6–7 of slot 13.
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 192)==0)
			{
       			comboBox20.SelectedIndex = 0;
       			
       			comboBox19.Items.Clear();
				comboBox19.Items.Add("  ---");
				comboBox19.SelectedIndex = 0;
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 192)==64)
			{
       			comboBox20.SelectedIndex = 1;
       			
       			
       			comboBox19.Items.Clear();
				comboBox19.Items.Add("  ---");
				comboBox19.SelectedIndex = 0;
       			for (int i=0;i<655;i++)
				{
					if (i==327) comboBox19.Items.Add((i-327).ToString()+" OFF ");
           			if (i==328) comboBox19.Items.Add((i-327).ToString()+" ON ");
           			if ((i!=327)&(i!=328)) comboBox19.Items.Add((i-327).ToString()+" ");
				}
				// Rebuilds the constant index from slot 12 and bits 0–1 of slot 13.
				comboBox19.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13]&3)<<8);
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 192)==128)
			{
       			comboBox20.SelectedIndex = 2;
       			

				comboBox19.Items.Clear();
				comboBox19.Items.Add("  ---");
				comboBox19.SelectedIndex = 0;
       			for (int i=0;i<256;i++)
				{
					if ((i>0)&&(i<83)&&(promene.data.vstupy_konfigurace[i]!=0))
           			{
						comboBox19.Items.Add(i.ToString()+" IN"+i.ToString()+" "+promene.data.nazev[i]);
           			}
           			if ((i>82)&&(i<142)&&(promene.data.vystupy_konfigurace[i-83]!=0))
           			{
						comboBox19.Items.Add(i.ToString()+" OUT"+(i-82).ToString()+" "+promene.data.nazev[i]);
           			}
           			if ((i>141)&&(i<252)&&(promene.data.nazev[i] != ""))
           			{
						comboBox19.Items.Add(i.ToString()+" R"+(i-141).ToString()+" "+promene.data.nazev[i]);
           			}
				}
				comboBox19.SelectedIndex = comboBox19.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12].ToString() + " ");
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 192)==192)
			{
       			comboBox20.SelectedIndex = 3;
       			
       			
				comboBox19.Items.Clear();
				comboBox19.Items.Add("  ---");
				comboBox19.SelectedIndex = 0;
       			for (int i=0;i<200;i++)
				{
					if ((promene.menuprvky.atributnadpisy[i]>0)&&(promene.menuprvky.datovaadresa[i]==0))
           			{
						comboBox19.Items.Add((i+1).ToString()+" "+promene.menuprvky.prvky[i]);
           			}
				}
				comboBox19.SelectedIndex = comboBox19.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12].ToString() + " ");
			}
			
			// The second operand of D uses slot 15, which also carries D's operator in bits 3–4.
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 192)==0)
			{
       			comboBox17.SelectedIndex = 0;
       			
       			comboBox16.Items.Clear();
				comboBox16.Items.Add("  ---");
				comboBox16.SelectedIndex = 0;
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 192)==64)
			{
       			comboBox17.SelectedIndex = 1;
       			
       			
       			comboBox16.Items.Clear();
				comboBox16.Items.Add("  ---");
				comboBox16.SelectedIndex = 0;
       			for (int i=0;i<655;i++)
				{
					if (i==327) comboBox16.Items.Add((i-327).ToString()+" OFF ");
           			if (i==328) comboBox16.Items.Add((i-327).ToString()+" ON ");
           			if ((i!=327)&(i!=328)) comboBox16.Items.Add((i-327).ToString()+" ");
				}
				// Rebuilds the constant from slot 14 and slot 15 bits 0–1.
				comboBox16.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15]&3)<<8);
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 192)==128)
			{
       			comboBox17.SelectedIndex = 2;
       			

				comboBox16.Items.Clear();
				comboBox16.Items.Add("  ---");
				comboBox16.SelectedIndex = 0;
       			for (int i=0;i<256;i++)
				{
					if ((i>0)&&(i<83)&&(promene.data.vstupy_konfigurace[i]!=0))
           			{
						comboBox16.Items.Add(i.ToString()+" IN"+i.ToString()+" "+promene.data.nazev[i]);
           			}
           			if ((i>82)&&(i<142)&&(promene.data.vystupy_konfigurace[i-83]!=0))
           			{
						comboBox16.Items.Add(i.ToString()+" OUT"+(i-82).ToString()+" "+promene.data.nazev[i]);
           			}
           			if ((i>141)&&(i<252)&&(promene.data.nazev[i] != ""))
           			{
						comboBox16.Items.Add(i.ToString()+" R"+(i-141).ToString()+" "+promene.data.nazev[i]);
           			}
				}
				comboBox16.SelectedIndex = comboBox16.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14].ToString() + " ");
			}
			if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 192)==192)
			{
       			comboBox17.SelectedIndex = 3;
       			
       			
				comboBox16.Items.Clear();
				comboBox16.Items.Add("  ---");
				comboBox16.SelectedIndex = 0;
       			for (int i=0;i<200;i++)
				{
					if ((promene.menuprvky.atributnadpisy[i]>0)&&(promene.menuprvky.datovaadresa[i]==0))
           			{
						comboBox16.Items.Add((i+1).ToString()+" "+promene.menuprvky.prvky[i]);
           			}
				}
				comboBox16.SelectedIndex = comboBox16.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14].ToString() + " ");
			}

			try
   			{
				// Converts D's operator field in slot 15 to the comboBox18 index, falling back to
				// "=" if the assignment throws.
				comboBox18.SelectedIndex = ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 24)>>3)-1;
   			}
			catch (Exception ex)
		   	{
				comboBox18.SelectedIndex = 0;
		   	}		
		}
		
		/// <summary>
		/// Fills group A's target list and selects the entry whose number is stored in slot 16.
		/// Groups B, C and D do the same with slots 17, 18 and 19.
		/// </summary>
		void prekreslivysledekA()
		{			
			comboBox27.Items.Clear();
			comboBox27.Items.Add("  ---");
			
			// Lists 44 entries from promene.data.ProvozniHodiny, numbered 1..44 after the
			// placeholder, so entry n sits at index n.
			for (int i=0;i<44;i++)
			{
            	comboBox27.Items.Add((i+1).ToString()+" "+promene.data.ProvozniHodiny[i]);
			}
			try
   			{
				// Matches "n " against the labels. A stored 0 matches nothing, because the
				// placeholder starts with spaces, so the box is left unselected.
				comboBox27.SelectedIndex = comboBox27.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16].ToString() + " ");
   			}
			catch (Exception ex)
		   	{
				// Falls back to the placeholder.
				comboBox27.SelectedIndex = 0;
		   	}
		}
		
		/// <summary>
		/// Same as the group A version, for group B: comboBox21 and slot 17.
		/// </summary>
		void prekreslivysledekB()
		{
			comboBox21.Items.Clear();
			comboBox21.Items.Add("  ---");
			
			for (int i=0;i<44;i++)
			{
            	comboBox21.Items.Add((i+1).ToString()+" "+promene.data.ProvozniHodiny[i]);
			}
			try
   			{
				// Selects by the number stored in slot 17 followed by a space.
				comboBox21.SelectedIndex = comboBox21.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17].ToString() + " ");
   			}
			catch (Exception ex)
		   	{
				comboBox21.SelectedIndex = 0;
		   	}
		}
		
		/// <summary>
		/// Same as the group A version, for group C: comboBox22 and slot 18.
		/// </summary>
		void prekreslivysledekC()
		{			
			comboBox22.Items.Clear();
			comboBox22.Items.Add("  ---");
			
			for (int i=0;i<44;i++)
			{
            	comboBox22.Items.Add((i+1).ToString()+" "+promene.data.ProvozniHodiny[i]);
			}
			try
   			{
				comboBox22.SelectedIndex = comboBox22.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18].ToString() + " ");
   			}
			catch (Exception ex)
		   	{
				comboBox22.SelectedIndex = 0;
		   	}
		}
		
		/// <summary>
		/// Same as the group A version, for group D: comboBox23 and slot 19.
		/// </summary>
		void prekreslivysledekD()
		{
			comboBox23.Items.Clear();
			comboBox23.Items.Add("  ---");
			
			for (int i=0;i<44;i++)
			{
            	comboBox23.Items.Add((i+1).ToString()+" "+promene.data.ProvozniHodiny[i]);
			}
			try
   			{
				comboBox23.SelectedIndex = comboBox23.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19].ToString() + " ");
   			}
			catch (Exception ex)
		   	{
				comboBox23.SelectedIndex = 0;
		   	}
		}
		
		
		#region vyhledani cisla
		/// <summary>
		/// Returns the integer at the start of a combo label, up to the first space. Handlers use
		/// it to turn the chosen entry back into its number, for example "83 OUT1 pump" gives 83
		/// and "-5 " gives -5.
		/// </summary>
		public int vratcislo(string ss)
		{       
		    char[] c = ss.ToCharArray();
		    int delka = 0;
		    // Counts characters until the first space. If the text has no space, the whole string
		    // is taken.
		    for (int i = 0; i < c.Length; i++)
		    {
		        if (c[i] == ' ') break;
		        delka++;
		    }           
		    // An empty string, or text starting with a space such as the "  ---" placeholder,
		    // leaves delka at 0 and returns 0. A prefix that is not a number makes Convert.ToInt32
		    // throw.
		    int cislo = 0;
		    // Remove(delka) keeps the first delka characters, which is the leading number.
		    if (delka > 0) cislo = Convert.ToInt32(ss.Remove(delka));
		    return cislo;
		}
		#endregion

		/// <summary>
		/// Changes the kind of group A's first operand. It resets slot 0, writes the new mode into
		/// slot 1, and refills comboBox2 with the matching list.
		/// </summary>
		void ComboBox1SelectedIndexChanged(object sender, EventArgs e)
		{
			
			// While the flag is set, the change comes from a redraw that mirrors the stored
			// values, so nothing is written back.
			if (!promene.obekty.prepoctiobekty8)
			{
				// Marks the open file as modified for the rest of the program.
				promene.filechange = true;
				
				switch (comboBox1.SelectedIndex)
				{
						
						// Case 0 ("none"): the placeholder assignment fires
						// ComboBox2SelectedIndexChanged while the old mode is still stored, but
						// the two zero writes that follow overwrite whatever that handler stored.
						case 0 : comboBox2.Items.Clear();
								 comboBox2.Items.Add("  ---");
								 comboBox2.SelectedIndex = 0;
								 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = 0;
								 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = 0;
						break;
						
						case 1 :
						         
						         // The mode byte is written before the list is refilled. The
						         // comboBox2.SelectedIndex = 0 below fires
						         // ComboBox2SelectedIndexChanged, which reads slot 1 and must see
						         // the new kind 64 to store index 0 correctly.
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = 64;
								 comboBox2.Items.Clear();
								 comboBox2.Items.Add("  ---");
								 comboBox2.SelectedIndex = 0;
               					 // Builds the same 655 constant entries as prekresliA, so the
               					 // index-to-value mapping matches on both paths (index 328 is "0
               					 // OFF").
               					 for (int i=0;i<655;i++)
								 {
									if (i==327) comboBox2.Items.Add((i-327).ToString()+" OFF ");
	           						if (i==328) comboBox2.Items.Add((i-327).ToString()+" ON ");
	           						if ((i!=327)&(i!=328)) comboBox2.Items.Add((i-327).ToString()+" ");
								 }
						break;
						
						case 2 :

						         // The variable kind stores 128. The nested handler then stores
						         // vratcislo("  ---") = 0 into slot 0.
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = 128;
								 comboBox2.Items.Clear();
								 comboBox2.Items.Add("  ---");
								 comboBox2.SelectedIndex = 0;
               					 // Uses the same filter and label format as in prekresliA, so
               					 // FindString finds the saved entry after a redraw.
               					 for (int i=0;i<256;i++)
								 {
									if ((i>0)&&(i<83)&&(promene.data.vstupy_konfigurace[i]!=0))
	           						{
										comboBox2.Items.Add(i.ToString()+" IN"+i.ToString()+" "+promene.data.nazev[i]);
	           						}
	           						if ((i>82)&&(i<142)&&(promene.data.vystupy_konfigurace[i-83]!=0))
	           						{
										comboBox2.Items.Add(i.ToString()+" OUT"+(i-82).ToString()+" "+promene.data.nazev[i]);
	           						}
	           						if ((i>141)&&(i<252)&&(promene.data.nazev[i] != ""))
	           						{
										comboBox2.Items.Add(i.ToString()+" R"+(i-141).ToString()+" "+promene.data.nazev[i]);
	           						}
								 }
						break;

						case 3 :
						         
						         // The menu kind stores 192; the list holds only menu items that
						         // pass the atributnadpisy/datovaadresa test.
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = 192;
								 comboBox2.Items.Clear();
								 comboBox2.Items.Add("  ---");
								 comboBox2.SelectedIndex = 0;
               					 for (int i=0;i<200;i++)
								 {
									if ((promene.menuprvky.atributnadpisy[i]>0)&&(promene.menuprvky.datovaadresa[i]==0))
	           						{
										comboBox2.Items.Add((i+1).ToString()+" "+promene.menuprvky.prvky[i]);
	           						}
								 }
						break;						
				}				
			}						
		}
		
		/// <summary>
		/// Stores the chosen value of group A's first operand. How it is stored depends on the kind
		/// already in bits 6–7 of slot 1.
		/// </summary>
		void ComboBox2SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{
				promene.filechange = true;
				// A constant is kept by its combo index, not by its label, since labels such as
				// "-327" or "0 OFF" would not fit a byte.
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 192)==64)
				{
					int vyust;
					vyust = 0;
					// The index is split across two slots. For example, index 330 gives slot 0 =
					// 330 & 255 = 74 and slot 1 = 64 | (330 >> 8) = 65; prekresliA rebuilds 330
					// from these.
					vyust = comboBox2.SelectedIndex;    
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = (byte) (vyust & 255);
           			promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = (byte) (64 | ((vyust & 65280)>>8));
				}
				// A variable is kept by its number (1..251), taken from the label prefix, so it
				// fits a byte.
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 192)==128)
				{
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = (byte) vratcislo(comboBox2.Text);
				}
				// A menu item is kept by its label number (1..200); the placeholder gives 0.
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 192)==192)
				{
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = (byte) vratcislo(comboBox2.Text);
				}
			}			
		}
		
		/// <summary>
		/// Changes the kind of group A's second operand (slots 2 and 3). It differs from the first
		/// operand because slot 3 also holds the operator bits.
		/// </summary>
		void ComboBox5SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{

				promene.filechange = true;
				// Each case overwrites slot 3 with a bare mode value, which also clears the
				// operator bits 3–4. The line after the switch restores them.
				switch (comboBox5.SelectedIndex)
				{
						
						case 0 : comboBox4.Items.Clear();
								 comboBox4.Items.Add("  ---");
								 comboBox4.SelectedIndex = 0;
								 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = 0;
								 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = 0;

						break;
						
						case 1 :
						         
						         // The mode is stored before the list is refilled so that the
						         // nested ComboBox4SelectedIndexChanged, fired by SelectedIndex =
						         // 0, stores index 0 under the new kind.
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = 64;
								 comboBox4.Items.Clear();
								 comboBox4.Items.Add("  ---");
								 comboBox4.SelectedIndex = 0;
               					 for (int i=0;i<655;i++)
								 {
									if (i==327) comboBox4.Items.Add((i-327).ToString()+" OFF ");
	           						if (i==328) comboBox4.Items.Add((i-327).ToString()+" ON ");
	           						if ((i!=327)&(i!=328)) comboBox4.Items.Add((i-327).ToString()+" ");
								 }
						break;
						
						case 2 :

						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = 128;
								 comboBox4.Items.Clear();
								 comboBox4.Items.Add("  ---");
								 comboBox4.SelectedIndex = 0;
               					 for (int i=0;i<256;i++)
								 {
									if ((i>0)&&(i<83)&&(promene.data.vstupy_konfigurace[i]!=0))
	           						{
										comboBox4.Items.Add(i.ToString()+" IN"+i.ToString()+" "+promene.data.nazev[i]);
	           						}
	           						if ((i>82)&&(i<142)&&(promene.data.vystupy_konfigurace[i-83]!=0))
	           						{
										comboBox4.Items.Add(i.ToString()+" OUT"+(i-82).ToString()+" "+promene.data.nazev[i]);
	           						}
	           						if ((i>141)&&(i<252)&&(promene.data.nazev[i] != ""))
	           						{
										comboBox4.Items.Add(i.ToString()+" R"+(i-141).ToString()+" "+promene.data.nazev[i]);
	           						}
								 }
						break;

						case 3 :
						         
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = 192;
								 comboBox4.Items.Clear();
								 comboBox4.Items.Add("  ---");
								 comboBox4.SelectedIndex = 0;
               					 for (int i=0;i<200;i++)
								 {
									if ((promene.menuprvky.atributnadpisy[i]>0)&&(promene.menuprvky.datovaadresa[i]==0))
	           						{
										comboBox4.Items.Add((i+1).ToString()+" "+promene.menuprvky.prvky[i]);
	           						}
								 }
						break;						
				}
				// Restores the operator from comboBox3: index 0..2 becomes 1..3 in bits 3–4, for
				// example "<" (index 1) ORs in 2<<3 = 16. With no selection, -1 + 1 = 0 adds
				// nothing.
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = (byte) (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] | ((comboBox3.SelectedIndex+1) << 3));
			}			
		}
		
		/// <summary>
		/// Stores the chosen value of group A's second operand in slots 2 and 3, then puts the
		/// operator bits back.
		/// </summary>
		void ComboBox4SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{
				promene.filechange = true;
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 192)==64)
				{
					int vyust;
					vyust = 0;
					vyust = comboBox4.SelectedIndex;    
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = (byte) (vyust & 255);
           			// In constant mode slot 3 is rebuilt from 64 and the high index bits, which
           			// drops the operator bits until the final line.
           			promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = (byte) (64 | ((vyust & 65280)>>8));
				}
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 192)==128)
				{
					// For the variable and menu kinds only slot 2 changes, so slot 3 keeps its
					// mode and operator bits.
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = (byte) vratcislo(comboBox4.Text);
				}
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 192)==192)
				{
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = (byte) vratcislo(comboBox4.Text);
				}
				// ORs the comboBox3 operator back into bits 3–4. In the non-constant kinds the
				// bits are already there, so ORing the same value changes nothing.
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = (byte) (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] | ((comboBox3.SelectedIndex+1) << 3));
			}
		}
		
		/// <summary>
		/// Writes group A's operator into bits 3–4 of slot 3 without touching the mode bits or the
		/// constant's high bits.
		/// </summary>
		void ComboBox3SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{
				promene.filechange = true;
				// 231 is every bit except bits 3 and 4, so this clears the old operator. Without
				// it, ORing "<" (16) over a stored ">" (24) would leave 24.
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = (byte) (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 231);
				// Stores comboBox3's index plus 1, so "=", "<" and ">" become 1, 2 and 3; a field
				// of 0 stays reserved for "no operator".
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = (byte) (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] | ((comboBox3.SelectedIndex+1) << 3));
			}
		}

		/// <summary>
		/// Changes the kind of group B's first operand. It resets slot 4, writes the mode into slot
		/// 5, and refills comboBox9.
		/// </summary>
		void ComboBox10SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{

				promene.filechange = true;
				switch (comboBox10.SelectedIndex)
				{
						
						case 0 : comboBox9.Items.Clear();
								 comboBox9.Items.Add("  ---");
								 comboBox9.SelectedIndex = 0;
								 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = 0;
								 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = 0;

						break;
						
						case 1 :
						         
						         // The mode goes into slot 5 before comboBox9.SelectedIndex = 0,
						         // so the nested ComboBox9SelectedIndexChanged stores index 0 as a
						         // constant.
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = 64;
								 comboBox9.Items.Clear();
								 comboBox9.Items.Add("  ---");
								 comboBox9.SelectedIndex = 0;
               					 for (int i=0;i<655;i++)
								 {
									if (i==327) comboBox9.Items.Add((i-327).ToString()+" OFF ");
	           						if (i==328) comboBox9.Items.Add((i-327).ToString()+" ON ");
	           						if ((i!=327)&(i!=328)) comboBox9.Items.Add((i-327).ToString()+" ");
								 }
						break;
						
						case 2 :
						
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = 128;
								 comboBox9.Items.Clear();
								 comboBox9.Items.Add("  ---");
								 comboBox9.SelectedIndex = 0;
               					 for (int i=0;i<256;i++)
								 {
									if ((i>0)&&(i<83)&&(promene.data.vstupy_konfigurace[i]!=0))
	           						{
										comboBox9.Items.Add(i.ToString()+" IN"+i.ToString()+" "+promene.data.nazev[i]);
	           						}
	           						if ((i>82)&&(i<142)&&(promene.data.vystupy_konfigurace[i-83]!=0))
	           						{
										comboBox9.Items.Add(i.ToString()+" OUT"+(i-82).ToString()+" "+promene.data.nazev[i]);
	           						}
	           						if ((i>141)&&(i<252)&&(promene.data.nazev[i] != ""))
	           						{
										comboBox9.Items.Add(i.ToString()+" R"+(i-141).ToString()+" "+promene.data.nazev[i]);
	           						}
								 }
						break;

						case 3 :
						         
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = 192;
								 comboBox9.Items.Clear();
								 comboBox9.Items.Add("  ---");
								 comboBox9.SelectedIndex = 0;
               					 for (int i=0;i<200;i++)
								 {
									if ((promene.menuprvky.atributnadpisy[i]>0)&&(promene.menuprvky.datovaadresa[i]==0))
	           						{
										comboBox9.Items.Add((i+1).ToString()+" "+promene.menuprvky.prvky[i]);
	           						}
								 }
						break;						
				}				
			}						
		}
		
		/// <summary>
		/// Stores group B's first operand from comboBox9, choosing the encoding by the kind in slot
		/// 5 bits 6–7.
		/// </summary>
		void ComboBox9SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{
				promene.filechange = true;
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 192)==64)
				{
					int vyust;
					vyust = 0;
					// Splits the combo index into slot 4 (low byte) and bits 0–1 of slot 5. For
					// example, index 329 ("1 ON") gives slot 4 = 73 and slot 5 = 65.
					vyust = comboBox9.SelectedIndex;    
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = (byte) (vyust & 255);
           			promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = (byte) (64 | ((vyust & 65280)>>8));
				}
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 192)==128)
				{
					// The variable and menu kinds store the label's leading number, read by
					// vratcislo.
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = (byte) vratcislo(comboBox9.Text);
				}
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 192)==192)
				{
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = (byte) vratcislo(comboBox9.Text);
				}
			}			
		}
		
		/// <summary>
		/// Changes the kind of group B's second operand (slots 6 and 7), then puts B's operator
		/// back into slot 7.
		/// </summary>
		void ComboBox7SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{

				promene.filechange = true;
				switch (comboBox7.SelectedIndex)
				{
						
						case 0 : comboBox6.Items.Clear();
								 comboBox6.Items.Add("  ---");
								 comboBox6.SelectedIndex = 0;
								 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6] = 0;
								 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] = 0;
						break;
						
						case 1 :
						         
						         // The mode is set before the list refill so that the nested
						         // ComboBox6SelectedIndexChanged sees the new kind.
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] = 64;
								 comboBox6.Items.Clear();
								 comboBox6.Items.Add("  ---");
								 comboBox6.SelectedIndex = 0;
               					 for (int i=0;i<655;i++)
								 {
									if (i==327) comboBox6.Items.Add((i-327).ToString()+" OFF ");
	           						if (i==328) comboBox6.Items.Add((i-327).ToString()+" ON ");
	           						if ((i!=327)&(i!=328)) comboBox6.Items.Add((i-327).ToString()+" ");
								 }
						break;
						
						case 2 :

						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] = 128;
								 comboBox6.Items.Clear();
								 comboBox6.Items.Add("  ---");
								 comboBox6.SelectedIndex = 0;
               					 for (int i=0;i<256;i++)
								 {
									if ((i>0)&&(i<83)&&(promene.data.vstupy_konfigurace[i]!=0))
	           						{
										comboBox6.Items.Add(i.ToString()+" IN"+i.ToString()+" "+promene.data.nazev[i]);
	           						}
	           						if ((i>82)&&(i<142)&&(promene.data.vystupy_konfigurace[i-83]!=0))
	           						{
										comboBox6.Items.Add(i.ToString()+" OUT"+(i-82).ToString()+" "+promene.data.nazev[i]);
	           						}
	           						if ((i>141)&&(i<252)&&(promene.data.nazev[i] != ""))
	           						{
										comboBox6.Items.Add(i.ToString()+" R"+(i-141).ToString()+" "+promene.data.nazev[i]);
	           						}
								 }
						break;

						case 3 :
						         
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] = 192;
								 comboBox6.Items.Clear();
								 comboBox6.Items.Add("  ---");
								 comboBox6.SelectedIndex = 0;
               					 for (int i=0;i<200;i++)
								 {
									if ((promene.menuprvky.atributnadpisy[i]>0)&&(promene.menuprvky.datovaadresa[i]==0))
	           						{
										comboBox6.Items.Add((i+1).ToString()+" "+promene.menuprvky.prvky[i]);
	           						}
								 }
						break;						
				}
				// Each case left a bare mode in slot 7; this ORs comboBox8's operator (index+1)
				// back into bits 3–4.
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] = (byte) (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] | ((comboBox8.SelectedIndex+1) << 3));
			}			
		}
		
		/// <summary>
		/// Stores group B's second operand from comboBox6 into slots 6 and 7, then restores the
		/// operator from comboBox8.
		/// </summary>
		void ComboBox6SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{
				promene.filechange = true;
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 192)==64)
				{
					int vyust;
					vyust = 0;
					vyust = comboBox6.SelectedIndex;    
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6] = (byte) (vyust & 255);
           			// Rebuilding slot 7 as 64 | high bits drops the operator, which the last
           			// statement restores.
           			promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] = (byte) (64 | ((vyust & 65280)>>8));
				}
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 192)==128)
				{
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6] = (byte) vratcislo(comboBox6.Text);
				}
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 192)==192)
				{
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6] = (byte) vratcislo(comboBox6.Text);
				}
				// The operator must be ORed back after the kind-specific writes; doing it first
				// would be lost in constant mode.
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] = (byte) (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] | ((comboBox8.SelectedIndex+1) << 3));
			}
		}
		
		/// <summary>
		/// Writes group B's operator into slot 7, first clearing bits 3–4 with the 231 mask so that
		/// the new value replaces the old.
		/// </summary>
		void ComboBox8SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{
				promene.filechange = true;
				// Clears only the operator bits, so the mode in bits 6–7 and the constant's high
				// bits in bits 0–1 survive.
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] = (byte) (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 231);
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] = (byte) (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] | ((comboBox8.SelectedIndex+1) << 3));
			}
		}


		/// <summary>
		/// Changes the kind of group C's first operand. It writes slots 8 and 9 and refills
		/// comboBox14.
		/// </summary>
		void ComboBox15SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{

				promene.filechange = true;
				switch (comboBox15.SelectedIndex)
				{
						
						case 0 : comboBox14.Items.Clear();
								 comboBox14.Items.Add("  ---");
								 comboBox14.SelectedIndex = 0;
								 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] = 0;
								 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = 0;

						break;
						
						case 1 :
						         
						         // Slot 9 gets the new mode before comboBox14.SelectedIndex = 0,
						         // which fires ComboBox14SelectedIndexChanged with that mode in
						         // place.
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = 64;
								 comboBox14.Items.Clear();
								 comboBox14.Items.Add("  ---");
								 comboBox14.SelectedIndex = 0;
               					 for (int i=0;i<655;i++)
								 {
									if (i==327) comboBox14.Items.Add((i-327).ToString()+" OFF ");
	           						if (i==328) comboBox14.Items.Add((i-327).ToString()+" ON ");
	           						if ((i!=327)&(i!=328)) comboBox14.Items.Add((i-327).ToString()+" ");
								 }
						break;
						
						case 2 :
						
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = 128;
								 comboBox14.Items.Clear();
								 comboBox14.Items.Add("  ---");
								 comboBox14.SelectedIndex = 0;
               					 for (int i=0;i<256;i++)
								 {
									if ((i>0)&&(i<83)&&(promene.data.vstupy_konfigurace[i]!=0))
	           						{
										comboBox14.Items.Add(i.ToString()+" IN"+i.ToString()+" "+promene.data.nazev[i]);
	           						}
	           						if ((i>82)&&(i<142)&&(promene.data.vystupy_konfigurace[i-83]!=0))
	           						{
										comboBox14.Items.Add(i.ToString()+" OUT"+(i-82).ToString()+" "+promene.data.nazev[i]);
	           						}
	           						if ((i>141)&&(i<252)&&(promene.data.nazev[i] != ""))
	           						{
										comboBox14.Items.Add(i.ToString()+" R"+(i-141).ToString()+" "+promene.data.nazev[i]);
	           						}
								 }
						break;

						case 3 :
						         
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = 192;
								 comboBox14.Items.Clear();
								 comboBox14.Items.Add("  ---");
								 comboBox14.SelectedIndex = 0;
               					 for (int i=0;i<200;i++)
								 {
									if ((promene.menuprvky.atributnadpisy[i]>0)&&(promene.menuprvky.datovaadresa[i]==0))
	           						{
										comboBox14.Items.Add((i+1).ToString()+" "+promene.menuprvky.prvky[i]);
	           						}
								 }
						break;						
				}				
			}						
		}
		
		/// <summary>
		/// Stores group C's first operand from comboBox14 according to the kind in slot 9.
		/// </summary>
		void ComboBox14SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{
				promene.filechange = true;
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] & 192)==64)
				{
					int vyust;
					vyust = 0;
					// Index 0 (the placeholder) stores slot 8 = 0 and slot 9 = 64.
					vyust = comboBox14.SelectedIndex;    
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] = (byte) (vyust & 255);
           			promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = (byte) (64 | ((vyust & 65280)>>8));
				}
				// Only slot 8 changes for the variable and menu kinds.
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] & 192)==128)
				{
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] = (byte) vratcislo(comboBox14.Text);
				}
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] & 192)==192)
				{
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] = (byte) vratcislo(comboBox14.Text);
				}
			}			
		}
		
		/// <summary>
		/// Changes the kind of group C's second operand (slots 10 and 11), then restores C's
		/// operator into slot 11.
		/// </summary>
		void ComboBox12SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{

				promene.filechange = true;
				switch (comboBox12.SelectedIndex)
				{
						
						case 0 : comboBox11.Items.Clear();
								 comboBox11.Items.Add("  ---");
								 comboBox11.SelectedIndex = 0;
								 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = 0;
								 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = 0;
						break;
						
						case 1 :
						         
						         // The mode is written first so that the nested
						         // ComboBox11SelectedIndexChanged encodes under the new kind.
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = 64;
								 comboBox11.Items.Clear();
								 comboBox11.Items.Add("  ---");
								 comboBox11.SelectedIndex = 0;
               					 for (int i=0;i<655;i++)
								 {
									if (i==327) comboBox11.Items.Add((i-327).ToString()+" OFF ");
	           						if (i==328) comboBox11.Items.Add((i-327).ToString()+" ON ");
	           						if ((i!=327)&(i!=328)) comboBox11.Items.Add((i-327).ToString()+" ");
								 }
						break;
						
						case 2 :

						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = 128;
								 comboBox11.Items.Clear();
								 comboBox11.Items.Add("  ---");
								 comboBox11.SelectedIndex = 0;
               					 for (int i=0;i<256;i++)
								 {
									if ((i>0)&&(i<83)&&(promene.data.vstupy_konfigurace[i]!=0))
	           						{
										comboBox11.Items.Add(i.ToString()+" IN"+i.ToString()+" "+promene.data.nazev[i]);
	           						}
	           						if ((i>82)&&(i<142)&&(promene.data.vystupy_konfigurace[i-83]!=0))
	           						{
										comboBox11.Items.Add(i.ToString()+" OUT"+(i-82).ToString()+" "+promene.data.nazev[i]);
	           						}
	           						if ((i>141)&&(i<252)&&(promene.data.nazev[i] != ""))
	           						{
										comboBox11.Items.Add(i.ToString()+" R"+(i-141).ToString()+" "+promene.data.nazev[i]);
	           						}
								 }
						break;

						case 3 :
						         
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = 192;
								 comboBox11.Items.Clear();
								 comboBox11.Items.Add("  ---");
								 comboBox11.SelectedIndex = 0;
               					 for (int i=0;i<200;i++)
								 {
									if ((promene.menuprvky.atributnadpisy[i]>0)&&(promene.menuprvky.datovaadresa[i]==0))
	           						{
										comboBox11.Items.Add((i+1).ToString()+" "+promene.menuprvky.prvky[i]);
	           						}
								 }
						break;						
				}
				// ORs comboBox13's operator, as index+1 shifted to bits 3–4, back into the bare
				// mode the switch left in slot 11.
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = (byte) (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] | ((comboBox13.SelectedIndex+1) << 3));
			}			
		}
		
		/// <summary>
		/// Stores group C's second operand from comboBox11 into slots 10 and 11, with the operator
		/// restored last.
		/// </summary>
		void ComboBox11SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{

				promene.filechange = true;
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 192)==64)
				{
					int vyust;
					vyust = 0;
					vyust = comboBox11.SelectedIndex;    
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = (byte) (vyust & 255);
           			// For example, index 600 gives slot 10 = 88 and slot 11 = 64 | 2 = 66, before
           			// the operator is ORed in.
           			promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = (byte) (64 | ((vyust & 65280)>>8));
				}
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 192)==128)
				{
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = (byte) vratcislo(comboBox11.Text);
				}
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 192)==192)
				{
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = (byte) vratcislo(comboBox11.Text);
				}
				// Puts comboBox13's operator back into bits 3–4 of slot 11.
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = (byte) (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] | ((comboBox13.SelectedIndex+1) << 3));
			}
		}
		
		/// <summary>
		/// Writes group C's operator into slot 11: 231 clears the old operator bits and the OR
		/// stores index+1.
		/// </summary>
		void ComboBox13SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{

				promene.filechange = true;
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = (byte) (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 231);
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = (byte) (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] | ((comboBox13.SelectedIndex+1) << 3));
			}
		}

		/// <summary>
		/// Changes the kind of group D's first operand. It writes slots 12 and 13 and refills
		/// comboBox19.
		/// </summary>
		void ComboBox20SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{

				promene.filechange = true;
				switch (comboBox20.SelectedIndex)
				{
						
						case 0 : comboBox19.Items.Clear();
								 comboBox19.Items.Add("  ---");
								 comboBox19.SelectedIndex = 0;
								 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = 0;
								 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = 0;
						break;
						
						case 1 :
						         
						         // The mode is written into slot 13 before the placeholder is
						         // selected, so the nested ComboBox19SelectedIndexChanged stores
						         // under the new kind.
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = 64;
								 comboBox19.Items.Clear();
								 comboBox19.Items.Add("  ---");
								 comboBox19.SelectedIndex = 0;
               					 for (int i=0;i<655;i++)
								 {
									if (i==327) comboBox19.Items.Add((i-327).ToString()+" OFF ");
	           						if (i==328) comboBox19.Items.Add((i-327).ToString()+" ON ");
	           						if ((i!=327)&(i!=328)) comboBox19.Items.Add((i-327).ToString()+" ");
								 }
						break;
						
						case 2 :

						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = 128;
								 comboBox19.Items.Clear();
								 comboBox19.Items.Add("  ---");
								 comboBox19.SelectedIndex = 0;
               					 for (int i=0;i<256;i++)
								 {
									if ((i>0)&&(i<83)&&(promene.data.vstupy_konfigurace[i]!=0))
	           						{
										comboBox19.Items.Add(i.ToString()+" IN"+i.ToString()+" "+promene.data.nazev[i]);
	           						}
	           						if ((i>82)&&(i<142)&&(promene.data.vystupy_konfigurace[i-83]!=0))
	           						{
										comboBox19.Items.Add(i.ToString()+" OUT"+(i-82).ToString()+" "+promene.data.nazev[i]);
	           						}
	           						if ((i>141)&&(i<252)&&(promene.data.nazev[i] != ""))
	           						{
										comboBox19.Items.Add(i.ToString()+" R"+(i-141).ToString()+" "+promene.data.nazev[i]);
	           						}
								 }
						break;

						case 3 :
						         
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = 192;
								 comboBox19.Items.Clear();
								 comboBox19.Items.Add("  ---");
								 comboBox19.SelectedIndex = 0;
               					 for (int i=0;i<200;i++)
								 {
									if ((promene.menuprvky.atributnadpisy[i]>0)&&(promene.menuprvky.datovaadresa[i]==0))
	           						{
										comboBox19.Items.Add((i+1).ToString()+" "+promene.menuprvky.prvky[i]);
	           						}
								 }
						break;						
				}				
			}						
		}
		
		/// <summary>
		/// Stores group D's first operand from comboBox19, using the kind in slot 13 bits 6–7.
		/// </summary>
		void ComboBox19SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{
				promene.filechange = true;
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 192)==64)
				{
					int vyust;
					vyust = 0;
					// The combo index is split between slot 12 and bits 0–1 of slot 13, the form
					// prekresliD reads back.
					vyust = comboBox19.SelectedIndex;    
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = (byte) (vyust & 255);
           			promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = (byte) (64 | ((vyust & 65280)>>8));
				}
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 192)==128)
				{
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = (byte) vratcislo(comboBox19.Text);
				}
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 192)==192)
				{
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = (byte) vratcislo(comboBox19.Text);
				}
			}			
		}
		
		/// <summary>
		/// Changes the kind of group D's second operand (slots 14 and 15) and then restores D's
		/// operator into slot 15.
		/// </summary>
		void ComboBox17SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{
				promene.filechange = true;
				switch (comboBox17.SelectedIndex)
				{
						
						case 0 : comboBox16.Items.Clear();
								 comboBox16.Items.Add("  ---");
								 comboBox16.SelectedIndex = 0;
								 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = 0;
								 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = 0;

						break;
						
						case 1 :
						         
						         // The mode is stored first because comboBox16.SelectedIndex = 0
						         // fires ComboBox16SelectedIndexChanged, which reads slot 15.
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = 64;
								 comboBox16.Items.Clear();
								 comboBox16.Items.Add("  ---");
								 comboBox16.SelectedIndex = 0;
               					 for (int i=0;i<655;i++)
								 {
									if (i==327) comboBox16.Items.Add((i-327).ToString()+" OFF ");
	           						if (i==328) comboBox16.Items.Add((i-327).ToString()+" ON ");
	           						if ((i!=327)&(i!=328)) comboBox16.Items.Add((i-327).ToString()+" ");
								 }
						break;
						
						case 2 :

						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = 128;
								 comboBox16.Items.Clear();
								 comboBox16.Items.Add("  ---");
								 comboBox16.SelectedIndex = 0;
               					 for (int i=0;i<256;i++)
								 {
									if ((i>0)&&(i<83)&&(promene.data.vstupy_konfigurace[i]!=0))
	           						{
										comboBox16.Items.Add(i.ToString()+" IN"+i.ToString()+" "+promene.data.nazev[i]);
	           						}
	           						if ((i>82)&&(i<142)&&(promene.data.vystupy_konfigurace[i-83]!=0))
	           						{
										comboBox16.Items.Add(i.ToString()+" OUT"+(i-82).ToString()+" "+promene.data.nazev[i]);
	           						}
	           						if ((i>141)&&(i<252)&&(promene.data.nazev[i] != ""))
	           						{
										comboBox16.Items.Add(i.ToString()+" R"+(i-141).ToString()+" "+promene.data.nazev[i]);
	           						}
								 }
						break;

						case 3 :
						         
						         promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = 0;
				                 promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = 192;
								 comboBox16.Items.Clear();
								 comboBox16.Items.Add("  ---");
								 comboBox16.SelectedIndex = 0;
               					 for (int i=0;i<200;i++)
								 {
									if ((promene.menuprvky.atributnadpisy[i]>0)&&(promene.menuprvky.datovaadresa[i]==0))
	           						{
										comboBox16.Items.Add((i+1).ToString()+" "+promene.menuprvky.prvky[i]);
	           						}
								 }
						break;						
				}
				// Re-applies comboBox18's operator to bits 3–4, which the mode assignments in the
				// switch had cleared.
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = (byte) (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] | ((comboBox18.SelectedIndex+1) << 3));
			}						
		}
		
		/// <summary>
		/// Stores group D's second operand from comboBox16 into slots 14 and 15, with the operator
		/// restored last.
		/// </summary>
		void ComboBox16SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{
				promene.filechange = true;
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 192)==64)
				{
					int vyust;
					vyust = 0;
					vyust = comboBox16.SelectedIndex;    
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = (byte) (vyust & 255);
           			// In constant mode slot 15 loses its operator bits here; the last statement
           			// puts them back.
           			promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = (byte) (64 | ((vyust & 65280)>>8));
				}
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 192)==128)
				{
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = (byte) vratcislo(comboBox16.Text);
				}
				if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 192)==192)
				{
					promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = (byte) vratcislo(comboBox16.Text);
				}
				// Restores comboBox18's operator into slot 15.
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = (byte) (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] | ((comboBox18.SelectedIndex+1) << 3));
			}
		}
		
		/// <summary>
		/// Writes group D's operator into bits 3–4 of slot 15 and leaves the other bits as they
		/// are.
		/// </summary>
		void ComboBox18SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{
				promene.filechange = true;
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = (byte) (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 231);
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = (byte) (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] | ((comboBox18.SelectedIndex+1) << 3));
			}			
		}
		
		/// <summary>
		/// Stores group A's target number in slot 16. The placeholder gives 0; entry n of
		/// ProvozniHodiny gives n, in the range 1..44.
		/// </summary>
		void ComboBox27SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{
				promene.filechange = true;	
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] = (byte) vratcislo(comboBox27.Text);
			}
		}
		
		/// <summary>
		/// Stores group B's target number from comboBox21 into slot 17.
		/// </summary>
		void ComboBox21SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{
				promene.filechange = true;	
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] = (byte) vratcislo(comboBox21.Text);
			}
		}
		
		/// <summary>
		/// Stores group C's target number from comboBox22 into slot 18.
		/// </summary>
		void ComboBox22SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{
				promene.filechange = true;	
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] = (byte) vratcislo(comboBox22.Text);
			}
		}
		
		/// <summary>
		/// Stores group D's target number from comboBox23 into slot 19. As for the other groups,
		/// picking the placeholder writes 0.
		/// </summary>
		void ComboBox23SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!promene.obekty.prepoctiobekty8)
			{
				promene.filechange = true;	
				promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] = (byte) vratcislo(comboBox23.Text);
			}
		}
	}
}
