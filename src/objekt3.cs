/*
 * Edits one condition object stored in indices 0 to 19 of the row
 * promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, …]. The object holds four
 * comparisons A to D, each of two operands and a comparator, joined by three AND/OR connectives
 * under a chosen bracket layout, plus a result part made of a type, a value and a target number. A
 * timer polls shared state: on every tick it rebuilds the two summary labels, and while
 * promene.obekty.prepoctiobekty3 is true it reloads every combo box from the bytes and then clears
 * that flag. The SelectedIndexChanged handlers write the user's choices back into the same bytes
 * and set promene.filechange, but they return at once while the flag is true, so a reload never
 * writes its own intermediate selections back. When promene.obekty.prekreslovaniobektu is no
 * longer 3, the control stops its timer and disposes itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using LibUsbDotNet;
using LibUsbDotNet.Info;
using LibUsbDotNet.Main;

        

namespace Vyvojove_prostredi_FENVENO
{
    /// <summary>
    /// Column map of the selected row: 0/1 hold A1, 2/3 A2, 4/5 B1, 6/7 B2, 8/9 C1, 10/11 C2, 12/13
    /// D1, 14/15 D2, 16/17 the result value, 18 the result target and 19 the connectives and
    /// bracket layout. In each operand pair the odd byte carries the type in bits 0xC0 (bits 0xE0
    /// for the result) and the even byte the value. Bits 0x18 of bytes 3, 7, 11 and 15 hold the
    /// comparators of A, B, C and D.
    /// </summary>
    public class objekt3 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Hidden text box whose designer text is "abc". Timer1Tick reloads the controls only while
        /// its text still equals that string.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// Shows the condition in Czech words (když, nebo, a). prepoctitextvysledku rewrites it on
        /// every tick.
        /// </summary>
        private System.Windows.Forms.Label label11;
        /// <summary>
        /// comboBox16, 19, 14, 11, 6, 9, 4 and 2 are the value lists of D2, D1, C1, C2, B2, B1, A2
        /// and A1. Their items are rebuilt whenever the matching type changes, so an item's
        /// position depends on the type currently stored.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox16;
        private System.Windows.Forms.ComboBox comboBox19;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Shows the condition as an if( … ) expression with OR/AND. It is rewritten on every tick
        /// together with label11.
        /// </summary>
        private System.Windows.Forms.Label label12;
        /// <summary>
        /// Value list of the result part. Its selection is stored in bytes 16 and 17, and its
        /// contents depend on the type chosen in comboBox25.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox26;
        /// <summary>
        /// Drives all redraw work. The designer sets no Interval, so it ticks at the WinForms
        /// default of 100 ms. It is enabled in the constructor and stopped either in Timer1Tick or
        /// in Dispose.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Result target list. Its selected number goes to byte 18. It is disabled while the result
        /// type is "skok na objekt".
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox27;
        /// <summary>
        /// Result type selector with five items. Its index maps to bits 0xE0 of byte 17 as 0, 0x40,
        /// 0x80, 0xC0 and 0xE0.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox25;
        /// <summary>
        /// Bracket layout selector. Its index 0 to 4 is stored as the low nibble of byte 19 and
        /// matches the cases in prepoctitextvysledku.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox24;
        /// <summary>
        /// comboBox23, 22 and 21 choose the connective between C–D, B–C and A–B. Index 0 (nebo) or
        /// 1 (zároveň) goes into bits 0x20, 0x40 and 0x80 of byte 19.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox23;
        private System.Windows.Forms.ComboBox comboBox22;
        private System.Windows.Forms.ComboBox comboBox21;
        /// <summary>
        /// comboBox20 and 17 are the type selectors of D1 and D2, and comboBox18 is the comparator
        /// of D. Groups C, B and A use 15/12/13, 10/7/8 and 1/5/3 in the same roles.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox20;
        private System.Windows.Forms.ComboBox comboBox18;
        private System.Windows.Forms.ComboBox comboBox17;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox1;
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		public objekt3()
		{
			
			// Toto volání vyžaduje Windows Form návrháře.
			InitializeComponent();
            // Starting the timer here begins polling. The first tick that finds prepoctiobekty3
            // true performs the load of all controls from the stored bytes.
            timer1.Enabled = true;
						
		}
		private void Label1Click(object sender, EventArgs e)
		{
			
		}
		private void TextBox1TextChanged(object sender, EventArgs e)
		{
			
		}
        /// <summary>
        /// Polling step that either shuts the control down, or refreshes the labels and, on
        /// request, reloads the whole editor from the shared parameter row.
        /// </summary>
        private void Timer1Tick(object sender, EventArgs e)
        {
            
            // For any value other than 3 the control shuts itself down. The timer is stopped and
            // disposed first so no further tick reaches a disposed control, then the control
            // disposes itself.
            if (promene.obekty.prekreslovaniobektu != 3)
            {
                timer1.Stop();
                timer1.Dispose();
                Dispose();
                return;
            }
            
            // The labels are rebuilt on every tick, even when nothing is reloaded, so they follow
            // edits that the handlers below write straight into the bytes.
            prepoctitextvysledku();

            // A full reload runs only when the shared flag asks for one. It redraws the result
            // part, the four comparison groups and the connectives from the currently selected
            // row.
            if ((promene.obekty.prepoctiobekty3 == true)&&(textBox1.Text == "abc"))
            {
                prekreslivysledek();
                prekresliA();
                prekresliB();
                prekresliC();
                prekresliD();
                prekreslioperatory();
                
                // Cleared only after all six redraws. If it were cleared earlier, the handlers
                // fired by the redraw would write bytes back; for example, resetting a konstanta
                // value list to its "---" item would overwrite the stored value with index 0
                // before it could be selected.
                promene.obekty.prepoctiobekty3 = false;
            }
            
        }
        /// <summary>
        /// Bracket pieces placed around the comparisons in label12: s1 before A1, s2 after A2, s3
        /// before B1, s4 after B2, s5 before C1, s6 after C2, s7 before D1 and s8 after D2. They
        /// are static, so all instances share them, and a layout value that matches no case keeps
        /// the pieces left by the previous call.
        /// </summary>
        private static string s1 = "";
        private static string s2 = "";
        private static string s3 = "";
        private static string s4 = "";
        private static string s5 = "";
        private static string s6 = "";
        private static string s7 = "";
        private static string s8 = "";

        /// <summary>
        /// Comparator text of A to D, taken from bits 0x18 of bytes 3, 7, 11 and 15. A field value
        /// of 0 matches no case and leaves the previous text in place.
        /// </summary>
        private static string o1 = "";
        private static string o2 = "";
        private static string o3 = "";
        private static string o4 = "";

        /// <summary>
        /// Connective text for label12 between A–B, B–C and C–D, taken from bits 0x80, 0x40 and
        /// 0x20 of byte 19.
        /// </summary>
        private static string oo1 = "";
        private static string oo2 = "";
        private static string oo3 = "";

        /// <summary>
        /// Bracket pieces for label11. Every case sets them to the same strings as s1 to s8, so
        /// both labels share one layout.
        /// </summary>
        private static string qs1 = "";
        private static string qs2 = "";
        private static string qs3 = "";
        private static string qs4 = "";
        private static string qs5 = "";
        private static string qs6 = "";
        private static string qs7 = "";
        private static string qs8 = "";

        /// <summary>
        /// Czech connectives for label11, set together with oo1 to oo3 from the same bits.
        /// </summary>
        private static string qoo1 = "";
        private static string qoo2 = "";
        private static string qoo3= "";
        /// <summary>
        /// Builds both summary labels from the selected row. It decodes four comparators, three
        /// connectives and the bracket layout into the static string fields, then concatenates them
        /// in the fixed order A1 op A2, B1 op B2, C1 op C2, D1 op D2.
        /// </summary>
        private  void prepoctitextvysledku()
        {
            // Masking with 0x18 and shifting right by 3 extracts the two comparator bits. Byte 3 =
            // 0x48 gives 0x08 >> 3 = 1, so o1 becomes "=", while 0x58 gives 3 and ">".
            switch ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0x18) >> 3)
            {
                case 0x01: o1 = "=";
                    break;
                case 0x02: o1 = "<";
                    break;
                case 0x03: o1 = ">";
                    break;
            }
            // Same extraction for comparison B from byte 7; the two switches below do it for C
            // from byte 11 and D from byte 15.
            switch ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 0x18) >> 3)
            {
                case 0x01: o2 = "=";
                    break;
                case 0x02: o2 = "<";
                    break;
                case 0x03: o2 = ">";
                    break;
            }
            switch ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 0x18) >> 3)
            {
                case 0x01: o3 = "=";
                    break;
                case 0x02: o3 = "<";
                    break;
                case 0x03: o3 = ">";
                    break;
            }
            switch ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 0x18) >> 3)
            {
                case 0x01: o4 = "=";
                    break;
                case 0x02: o4 = "<";
                    break;
                case 0x03: o4 = ">";
                    break;
            }

            // Bit 0x80 of byte 19 joins A and B: clear gives OR/nebo and set gives AND/a. Bits
            // 0x40 and 0x20 below do the same for B–C and C–D.
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] & 0x80) == 0)
            {
                oo1 = " OR ";
                qoo1 = " nebo ";
                    
            }
            else
            {
                oo1 = " AND ";
                qoo1 = " a ";
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] & 0x40) == 0)
            {
                oo2 = " OR ";
                qoo2 = " nebo ";

            }
            else
            {
                oo2 = " AND ";
                qoo2 = " a ";
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] & 0x20) == 0)
            {
                oo3 = " OR ";
                qoo3 = " nebo ";

            }
            else
            {
                oo3 = " AND ";
                qoo3 = " a ";
            }
            // The low nibble selects the bracket layout in the order of comboBox24's items. Case 0
            // produces "( ( (A B) C) D)", with the three opening brackets all placed before A1.
            switch (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt,19] & 0x0F)
            {
                case 0:
                    s1 = " ( ( (";
                    s2 = " ";
                    s3 = " ";
                    s4 = ")";
                    s5 = " ";
                    s6 = ")";
                    s7 = " ";
                    s8 = ")";
                    qs1 = " ( ( (";
                    qs2 = " ";
                    qs3 = " ";
                    qs4 = ")";
                    qs5 = " ";
                    qs6 = ")";
                    qs7 = " ";
                    qs8 = ")";

                    break;
                // Layout "(A B) (C D)". For byte 19 = 0xC1 with all comparators "=", label12 reads
                // "Výsledek: if( (A1=A2 AND B1=B2) AND (C1=C2 OR D1=D2) )".
                case 1:
                    s1 = "(";
                    s2 = "";
                    s3 = "";
                    s4 = ")";
                    s5 = "(";
                    s6 = "";
                    s7 = "";
                    s8 = ")";
                    qs1 = "(";
                    qs2 = "";
                    qs3 = "";
                    qs4 = ")";
                    qs5 = "(";
                    qs6 = "";
                    qs7 = "";
                    qs8 = ")";
                   
                    break;
                // Layout "(A) (B C) (D)": A and D get brackets of their own, and s3 to s6 wrap B
                // and C together.
                case 2:
                    s1 = "(";
                    s2 = ")";
                    s3 = "(";
                    s4 = "";
                    s5 = "";
                    s6 = ")";
                    s7 = "(";
                    s8 = ")";
                    qs1 = "(";
                    qs2 = ")";
                    qs3 = "(";
                    qs4 = "";
                    qs5 = "";
                    qs6 = ")";
                    qs7 = "(";
                    qs8 = ")";
                    
                    break;
                // Layout "(A B C) (D)": s1 opens before A1 and s6 closes after C2, then s7 and s8
                // wrap D alone.
                case 3:
                    s1 = "(";
                    s2 = "";
                    s3 = "";
                    s4 = "";
                    s5 = "";
                    s6 = ")";
                    s7 = "(";
                    s8 = ")";
                    qs1 = "(";
                    qs2 = "";
                    qs3 = "";
                    qs4 = "";
                    qs5 = "";
                    qs6 = ")";
                    qs7 = "(";
                    qs8 = ")";
                    
                    break;
                // This case only brackets B through D, giving "A (B C D)", with the opening
                // bracket in s3 before B1 and the closing one in s8 after D2.
                case 4:
                    s1 = "";
                    s2 = "";
                    s3 = "(";
                    s4 = "";
                    s5 = "";
                    s6 = "";
                    s7 = "";
                    s8 = ")";
                    qs1 = "";
                    qs2 = "";
                    qs3 = "(";
                    qs4 = "";
                    qs5 = "";
                    qs6 = "";
                    qs7 = "";
                    qs8 = ")";
                    
                    break;
            }
            // Assembles the if( … ) form. Each comparison appears as operand, comparator and
            // operand with no spaces, for example "A1=A2", and the connectives supply their own
            // surrounding spaces.
            label12.Text = "Výsledek: if( " + s1 + "A1" + o1 + "A2" + s2 + oo1 + s3 + "B1" + o2 + "B2" + s4 + oo2 + s5 +"C1" + o3 + "C2" + s6 + oo3 + s7 + "D1" + o4 + "D2" + s8 + " )";
            // Same assembly for the Czech form, with "když" and the Czech connectives. The
            // comparator strings o1 to o4 are shared with label12.
            label11.Text = "Výsledek: když ( " + qs1 + "A1" + o1 + "A2" + qs2 + qoo1 + qs3 + "B1" + o2 + "B2" + qs4 + qoo2 + qs5 + "C1" + o3 + "C2" + qs6 + qoo3 + qs7 + "D1" + o4 + "D2" + qs8 + " )";
            

        }
        /// <summary>
        /// Loads the result controls from bytes 16 to 18. It fills the target list, selects the
        /// stored target, then sets the type selector and rebuilds and selects the value list
        /// according to bits 0xE0 of byte 17.
        /// </summary>
        private void prekreslivysledek()
        {
            // Target list: the "---" placeholder at index 0, then every configured variable, with
            // each item text starting with the variable number n and a space.
            comboBox27.Items.Clear();
            comboBox27.Items.Add("  ---");
            // Only n from 1 to 251 yields items: 1–82 as IN n when vstupy_konfigurace[n] is
            // nonzero, 83–141 as OUT(n−82) when vystupy_konfigurace[n−83] is nonzero, and 142–251
            // as R(n−141) when nazev[n] is not empty. For example, n = 90 gives "90 OUT8 …" and n
            // = 150 gives "150 R9 …".
            for (int n = 0; n < 256; n++)
            {
                if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox27.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox27.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox27.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
            }
            try
            {
                // FindString matches by prefix and returns the first item whose text starts with
                // the stored number and a space, or -1 if none does. -1 leaves nothing selected.
                // Any exception falls back to the "---" placeholder.
                comboBox27.SelectedIndex = comboBox27.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18].ToString() + " ");
            }
            catch (Exception)
            {
                comboBox27.SelectedIndex = 0;
            }

            // Bits 0xE0 of byte 17 give the result type: 0 none, 0x40 konstanta, 0x80 proměnná,
            // 0xC0 nastavená hodnota, 0xE0 skok na objekt. The five ifs are mutually exclusive,
            // and patterns such as 0x20 match none and leave the result controls unchanged.
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] & 0xE0) == 0)
            {
                comboBox27.Enabled = true;
                comboBox25.SelectedIndex = 0;
                comboBox26.Items.Clear();
                comboBox26.Items.Add("  ---");
                comboBox26.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] & 0xE0) == 0x40)
            {
                comboBox27.Enabled = true;
                comboBox25.SelectedIndex = 1;
                comboBox26.Items.Clear();
                comboBox26.Items.Add("  ---");
                comboBox26.SelectedIndex = 0;
                // Builds 656 items: "---", then 655 entries labelled −327 to 327, with 0 and 1
                // marked OFF and ON. Item i shows i − 328, so index 1 is "-327", index 328 is "0
                // OFF" and index 329 is "1 ON".
                for (int n = 0; n < 655; n++)
                {
                    if (n == 327) comboBox26.Items.Add((n - 327).ToString() + " OFF ");
                    if (n == 328) comboBox26.Items.Add((n - 327).ToString() + " ON ");
                    if ((n != 327) && (n != 328)) comboBox26.Items.Add((n - 327).ToString() + " ");
                }
                // The stored konstanta value is the item index itself, in 10 bits: byte 16 holds
                // the low 8 bits and bits 0x03 of byte 17 the high two. Index 329 is kept as 0x49
                // with byte 17 = 0x41, and 0x49 + (1 << 8) = 329 reads it back. The sum must lie
                // within 0 to 655 or the assignment throws.
                comboBox26.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] & 0x03) << 8);
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] & 0xE0) == 0x80)
            {
                comboBox27.Enabled = true;
                comboBox25.SelectedIndex = 2;
                comboBox26.Items.Clear();
                comboBox26.Items.Add("  ---");
                comboBox26.SelectedIndex = 0;
                // proměnná uses the same variable list as the target combo, so the stored value in
                // byte 16 is a variable number rather than an item index.
                for (int n = 0; n < 256; n++)
                {
                    if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox26.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                    if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox26.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                    if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox26.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
                }
                // Selects by number prefix. A stored 12 searches for "12 ", which cannot match
                // "120 …". If no item matches, FindString returns −1 and nothing is selected.
                comboBox26.SelectedIndex = comboBox26.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] & 0xE0) == 0xC0)
            {
                comboBox27.Enabled = true;
                comboBox25.SelectedIndex = 3;
                comboBox26.Items.Clear();
                comboBox26.Items.Add("  ---");
                comboBox26.SelectedIndex = 0;
                // nastavená hodnota lists only menu entries with atributnadpisy above 0 and
                // datovaadresa 0. Each item text starts with its position plus one, so entry 4
                // appears as "5 …".
                for (int n = 0; n < 200; n++)
                {
                    if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0))
                    {
                        comboBox26.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);
                    }
                }
                // Byte 16 holds that position-plus-one number, which is matched as a text prefix
                // in the same way as variables.
                comboBox26.SelectedIndex = comboBox26.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16].ToString() + " ");
            }
            // skok na objekt disables the target combo and lists all 400 object names
            // unconditionally. Item i is object i, shown as "i name".
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] & 0xE0) == 0xE0)
            {
                comboBox27.Enabled = false;
                comboBox25.SelectedIndex = 4;
                comboBox26.Items.Clear();
                comboBox26.Items.Add("  ---");
                comboBox26.SelectedIndex = 0;
                for (int n = 0; n < 400; n++)
                {
                    comboBox26.Items.Add((n + 1).ToString() + " " + promene.obekty.nazev[n]);
                }
                // Same 10-bit decode as konstanta. Object 300 is stored as byte 16 = 0x2C with
                // bits 0x01 in byte 17, since 0x2C + (1 << 8) = 300.
                comboBox26.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] & 0x03) << 8);
            }
        }
        /// <summary>
        /// Loads group A. comboBox1/2 are A1's type and value (bytes 0/1), comboBox5/4 are A2's
        /// (bytes 2/3), and comboBox3 is the comparator. Each type uses bits 0xC0 and the same list
        /// builders as the result part, without the skok type.
        /// </summary>
        private void prekresliA()
        {
            // With only two type bits, the four ifs together cover every possible value of byte 1.
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 0xC0) == 0)
            {
                comboBox1.SelectedIndex = 0;
                comboBox2.Items.Clear();
                comboBox2.Items.Add("  ---");
                comboBox2.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 0xC0) == 0x40)
            {
                comboBox1.SelectedIndex = 1;
                comboBox2.Items.Clear();
                comboBox2.Items.Add("  ---");
                comboBox2.SelectedIndex = 0;
                for (int n = 0; n < 655; n++)
                {
                    if (n == 327) comboBox2.Items.Add((n - 327).ToString() + " OFF ");
                    if (n == 328) comboBox2.Items.Add((n - 327).ToString() + " ON ");
                    if ((n != 327) && (n != 328)) comboBox2.Items.Add((n - 327).ToString() + " ");
                }
                // Konstanta decode: byte 0 plus bits 0x03 of byte 1 shifted left by 8 gives the
                // item index, which must stay within 0 to 655.
                comboBox2.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 0x03) << 8);
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 0xC0) == 0x80)
            {
                comboBox1.SelectedIndex = 2;
                comboBox2.Items.Clear();
                comboBox2.Items.Add("  ---");
                comboBox2.SelectedIndex = 0;
                for (int n = 0; n < 256; n++)
                {
                    if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox2.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                    if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox2.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                    if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox2.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
                }
                // For a variable, byte 0 holds the variable number, and the item is found through
                // its "number " text prefix.
                comboBox2.SelectedIndex = comboBox2.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 0xC0) == 0xC0)
            {
                comboBox1.SelectedIndex = 3;
                comboBox2.Items.Clear();
                comboBox2.Items.Add("  ---");
                comboBox2.SelectedIndex = 0;
                for (int n = 0; n < 200; n++)
                {
                    if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0))
                    {
                        comboBox2.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);
                    }
                }
                comboBox2.SelectedIndex = comboBox2.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0].ToString() + " ");
            }

            // A2's type shares byte 3 with the comparator bits 0x18. The 0xC0 mask ignores those
            // bits, so any comparator value leaves the type test unaffected.
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0xC0) == 0)
            {
                comboBox5.SelectedIndex = 0;
                comboBox4.Items.Clear();
                comboBox4.Items.Add("  ---");
                comboBox4.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0xC0) == 0x40)
            {
                comboBox5.SelectedIndex = 1;
                comboBox4.Items.Clear();
                comboBox4.Items.Add("  ---");
                comboBox4.SelectedIndex = 0;
                for (int n = 0; n < 655; n++)
                {
                    if (n == 327) comboBox4.Items.Add((n - 327).ToString() + " OFF ");
                    if (n == 328) comboBox4.Items.Add((n - 327).ToString() + " ON ");
                    if ((n != 327) && (n != 328)) comboBox4.Items.Add((n - 327).ToString() + " ");
                }
                comboBox4.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0x03) << 8);
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0xC0) == 0x80)
            {
                comboBox5.SelectedIndex = 2;
                comboBox4.Items.Clear();
                comboBox4.Items.Add("  ---");
                comboBox4.SelectedIndex = 0;
                for (int n = 0; n < 256; n++)
                {
                    if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox4.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                    if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox4.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                    if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox4.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
                }
                // FindString returns −1 when nothing matches, which clears the selection. The
                // catch falls back to the "---" placeholder for any exception.
                try
                {
                    comboBox4.SelectedIndex = comboBox4.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2].ToString() + " ");
                }
                catch (Exception)
                {
                    comboBox4.SelectedIndex = 0;
                }
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0xC0) == 0xC0)
            {
                comboBox5.SelectedIndex = 3;
                comboBox4.Items.Clear();
                comboBox4.Items.Add("  ---");
                comboBox4.SelectedIndex = 0;
                for (int n = 0; n < 200; n++)
                {
                    if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0))
                    {
                        comboBox4.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);
                    }
                }
                try
                {
                    comboBox4.SelectedIndex = comboBox4.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2].ToString() + " ");
                }
                catch (Exception)
                {
                    comboBox4.SelectedIndex = 0;
                }
            }
            // Comparator field 1 to 3 becomes index 0 to 2 ("=", "<", ">"). A field of 0 gives −1,
            // which clears the selection, and any exception falls back to "=".
            try
            {
                comboBox3.SelectedIndex = ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0x18) >> 3) - 1;
            }
            catch (Exception)
            {
                comboBox3.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Same loading as prekresliA for group B: B1 from bytes 4/5 into comboBox10/9, B2 from
        /// bytes 6/7 into comboBox7/6, and the comparator from byte 7 into comboBox8.
        /// </summary>
        private void prekresliB()
        {
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 0xC0) == 0)
            {
                comboBox10.SelectedIndex = 0;
                comboBox9.Items.Clear();
                comboBox9.Items.Add("  ---");
                comboBox9.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 0xC0) == 0x40)
            {
                comboBox10.SelectedIndex = 1;
                comboBox9.Items.Clear();
                comboBox9.Items.Add("  ---");
                comboBox9.SelectedIndex = 0;
                for (int n = 0; n < 655; n++)
                {
                    if (n == 327) comboBox9.Items.Add((n - 327).ToString() + " OFF ");
                    if (n == 328) comboBox9.Items.Add((n - 327).ToString() + " ON ");
                    if ((n != 327) && (n != 328)) comboBox9.Items.Add((n - 327).ToString() + " ");
                }
                comboBox9.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 0x03) << 8);
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 0xC0) == 0x80)
            {
                comboBox10.SelectedIndex = 2;
                comboBox9.Items.Clear();
                comboBox9.Items.Add("  ---");
                comboBox9.SelectedIndex = 0;
                for (int n = 0; n < 256; n++)
                {
                    if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox9.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                    if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox9.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                    if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox9.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
                }
                comboBox9.SelectedIndex = comboBox9.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 0xC0) == 0xC0)
            {
                comboBox10.SelectedIndex = 3;
                comboBox9.Items.Clear();
                comboBox9.Items.Add("  ---");
                comboBox9.SelectedIndex = 0;
                for (int n = 0; n < 200; n++)
                {
                    if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0))
                    {
                        comboBox9.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);
                    }
                }
                comboBox9.SelectedIndex = comboBox9.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4].ToString() + " ");
            }

            // B2's type sits in byte 7 together with B's comparator bits, which the 0xC0 mask
            // skips.
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 0xC0) == 0)
            {
                comboBox7.SelectedIndex = 0;
                comboBox6.Items.Clear();
                comboBox6.Items.Add("  ---");
                comboBox6.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 0xC0) == 0x40)
            {
                comboBox7.SelectedIndex = 1;
                comboBox6.Items.Clear();
                comboBox6.Items.Add("  ---");
                comboBox6.SelectedIndex = 0;
                for (int n = 0; n < 655; n++)
                {
                    if (n == 327) comboBox6.Items.Add((n - 327).ToString() + " OFF ");
                    if (n == 328) comboBox6.Items.Add((n - 327).ToString() + " ON ");
                    if ((n != 327) && (n != 328)) comboBox6.Items.Add((n - 327).ToString() + " ");
                }
                comboBox6.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 0x03) << 8);
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 0xC0) == 0x80)
            {
                comboBox7.SelectedIndex = 2;
                comboBox6.Items.Clear();
                comboBox6.Items.Add("  ---");
                comboBox6.SelectedIndex = 0;
                for (int n = 0; n < 256; n++)
                {
                    if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox6.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                    if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox6.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                    if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox6.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
                }
                comboBox6.SelectedIndex = comboBox6.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 0xC0) == 0xC0)
            {
                comboBox7.SelectedIndex = 3;
                comboBox6.Items.Clear();
                comboBox6.Items.Add("  ---");
                comboBox6.SelectedIndex = 0;
                for (int n = 0; n < 200; n++)
                {
                    if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0))
                    {
                        comboBox6.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);
                    }
                }
                try
                {
                    comboBox6.SelectedIndex = comboBox6.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6].ToString() + " ");
                }
                catch (Exception)
                {
                    comboBox6.SelectedIndex = 0;
                }
            }
            // B's comparator index is the field minus one, as for A: a byte 7 of 0x50 has field 2
            // and selects "<".
            try
            {
                comboBox8.SelectedIndex = ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 0x18) >> 3) - 1;
            }
            catch (Exception)
            {
                comboBox8.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Same loading for group C: C1 from bytes 8/9 into comboBox15/14, C2 from bytes 10/11 into
        /// comboBox12/11, and the comparator from byte 11 into comboBox13.
        /// </summary>
        private void prekresliC()
        {
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] & 0xC0) == 0)
            {
                comboBox15.SelectedIndex = 0;
                comboBox14.Items.Clear();
                comboBox14.Items.Add("  ---");
                comboBox14.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] & 0xC0) == 0x40)
            {
                comboBox15.SelectedIndex = 1;
                comboBox14.Items.Clear();
                comboBox14.Items.Add("  ---");
                comboBox14.SelectedIndex = 0;
                for (int n = 0; n < 655; n++)
                {
                    if (n == 327) comboBox14.Items.Add((n - 327).ToString() + " OFF ");
                    if (n == 328) comboBox14.Items.Add((n - 327).ToString() + " ON ");
                    if ((n != 327) && (n != 328)) comboBox14.Items.Add((n - 327).ToString() + " ");
                }
                comboBox14.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] & 0x03) << 8);
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] & 0xC0) == 0x80)
            {
                comboBox15.SelectedIndex = 2;
                comboBox14.Items.Clear();
                comboBox14.Items.Add("  ---");
                comboBox14.SelectedIndex = 0;
                for (int n = 0; n < 256; n++)
                {
                    if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox14.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                    if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox14.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                    if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox14.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
                }
                comboBox14.SelectedIndex = comboBox14.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] & 0xC0) == 0xC0)
            {
                comboBox15.SelectedIndex = 3;
                comboBox14.Items.Clear();
                comboBox14.Items.Add("  ---");
                comboBox14.SelectedIndex = 0;
                for (int n = 0; n < 200; n++)
                {
                    if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0))
                    {
                        comboBox14.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);
                    }
                }
                comboBox14.SelectedIndex = comboBox14.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8].ToString() + " ");
            }

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 0xC0) == 0)
            {
                comboBox12.SelectedIndex = 0;
                comboBox11.Items.Clear();
                comboBox11.Items.Add("  ---");
                comboBox11.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 0xC0) == 0x40)
            {
                comboBox12.SelectedIndex = 1;
                comboBox11.Items.Clear();
                comboBox11.Items.Add("  ---");
                comboBox11.SelectedIndex = 0;
                for (int n = 0; n < 655; n++)
                {
                    if (n == 327) comboBox11.Items.Add((n - 327).ToString() + " OFF ");
                    if (n == 328) comboBox11.Items.Add((n - 327).ToString() + " ON ");
                    if ((n != 327) && (n != 328)) comboBox11.Items.Add((n - 327).ToString() + " ");
                }
                comboBox11.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 0x03) << 8);
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 0xC0) == 0x80)
            {
                comboBox12.SelectedIndex = 2;
                comboBox11.Items.Clear();
                comboBox11.Items.Add("  ---");
                comboBox11.SelectedIndex = 0;
                for (int n = 0; n < 256; n++)
                {
                    if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox11.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                    if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox11.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                    if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox11.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
                }
                comboBox11.SelectedIndex = comboBox11.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 0xC0) == 0xC0)
            {
                comboBox12.SelectedIndex = 3;
                comboBox11.Items.Clear();
                comboBox11.Items.Add("  ---");
                comboBox11.SelectedIndex = 0;
                for (int n = 0; n < 200; n++)
                {
                    if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0))
                    {
                        comboBox11.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);
                    }
                }
                try
                {
                    comboBox11.SelectedIndex = comboBox11.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10].ToString() + " ");
                }
                catch (Exception)
                {
                    comboBox11.SelectedIndex = 0;
                }
            }
            // C's comparator comes from bits 0x18 of byte 11 and maps to index field − 1.
            try
            {
                comboBox13.SelectedIndex = ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 0x18) >> 3) - 1;
            }
            catch (Exception)
            {
                comboBox13.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Same loading for group D: D1 from bytes 12/13 into comboBox20/19, D2 from bytes 14/15
        /// into comboBox17/16, and the comparator from byte 15 into comboBox18.
        /// </summary>
        private void prekresliD()
        {
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 0xC0) == 0)
            {
                comboBox20.SelectedIndex = 0;
                comboBox19.Items.Clear();
                comboBox19.Items.Add("  ---");
                comboBox19.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 0xC0) == 0x40)
            {
                comboBox20.SelectedIndex = 1;
                comboBox19.Items.Clear();
                comboBox19.Items.Add("  ---");
                comboBox19.SelectedIndex = 0;
                for (int n = 0; n < 655; n++)
                {
                    if (n == 327) comboBox19.Items.Add((n - 327).ToString() + " OFF ");
                    if (n == 328) comboBox19.Items.Add((n - 327).ToString() + " ON ");
                    if ((n != 327) && (n != 328)) comboBox19.Items.Add((n - 327).ToString() + " ");
                }
                comboBox19.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 0x03) << 8);
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 0xC0) == 0x80)
            {
                comboBox20.SelectedIndex = 2;
                comboBox19.Items.Clear();
                comboBox19.Items.Add("  ---");
                comboBox19.SelectedIndex = 0;
                for (int n = 0; n < 256; n++)
                {
                    if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox19.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                    if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox19.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                    if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox19.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
                }
                comboBox19.SelectedIndex = comboBox19.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 0xC0) == 0xC0)
            {
                comboBox20.SelectedIndex = 3;
                comboBox19.Items.Clear();
                comboBox19.Items.Add("  ---");
                comboBox19.SelectedIndex = 0;
                for (int n = 0; n < 200; n++)
                {
                    if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0))
                    {
                        comboBox19.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);
                    }
                }
                comboBox19.SelectedIndex = comboBox19.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12].ToString() + " ");
            }

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 0xC0) == 0)
            {
                comboBox17.SelectedIndex = 0;
                comboBox16.Items.Clear();
                comboBox16.Items.Add("  ---");
                comboBox16.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 0xC0) == 0x40)
            {
                comboBox17.SelectedIndex = 1;
                comboBox16.Items.Clear();
                comboBox16.Items.Add("  ---");
                comboBox16.SelectedIndex = 0;
                for (int n = 0; n < 655; n++)
                {
                    if (n == 327) comboBox16.Items.Add((n - 327).ToString() + " OFF ");
                    if (n == 328) comboBox16.Items.Add((n - 327).ToString() + " ON ");
                    if ((n != 327) && (n != 328)) comboBox16.Items.Add((n - 327).ToString() + " ");
                }
                comboBox16.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 0x03) << 8);
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 0xC0) == 0x80)
            {
                comboBox17.SelectedIndex = 2;
                comboBox16.Items.Clear();
                comboBox16.Items.Add("  ---");
                comboBox16.SelectedIndex = 0;
                for (int n = 0; n < 256; n++)
                {
                    if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox16.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                    if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox16.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                    if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox16.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
                }
                comboBox16.SelectedIndex = comboBox16.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 0xC0) == 0xC0)
            {
                comboBox17.SelectedIndex = 3;
                comboBox16.Items.Clear();
                comboBox16.Items.Add("  ---");
                comboBox16.SelectedIndex = 0;
                for (int n = 0; n < 200; n++)
                {
                    if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0))
                    {
                        comboBox16.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);
                    }
                }
                comboBox16.SelectedIndex = comboBox16.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14].ToString() + " ");
            }
            // D's comparator comes from bits 0x18 of byte 15 and maps to index field − 1.
            try
            {
                comboBox18.SelectedIndex = ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 0x18) >> 3) - 1;
            }
            catch (Exception)
            {
                comboBox18.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// Loads the connectives and the bracket layout from byte 19. For example, 0xA3 selects
        /// zároveň, nebo, zároveň and layout 3 "(A B C) (D)". A nibble above 4 has no item in
        /// comboBox24, and that assignment throws.
        /// </summary>
        private void prekreslioperatory()
        {
            comboBox21.SelectedIndex = (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] & 0x80) >> 7;
            comboBox22.SelectedIndex = (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] & 0x40) >> 6;
            comboBox23.SelectedIndex = (promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] & 0x20) >> 5;
            comboBox24.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] & 0x0F;
        }
        /// <summary>
        /// Returns the integer that starts a list item's text, reading up to the first space. "12
        /// IN12 …" gives 12, and "5 …" gives 5.
        /// </summary>
        public static int vratcislo(string ss)
        {
            char[] znaky = ss.ToCharArray();
            int delka = 0;
            for (int n = 0; n < znaky.Length; n++)
            {
                // The first space ends the number. Text with no space at all is parsed whole.
                if (znaky[n] == ' ') break;
                delka++;
            }
            int cislo = 0;
            // A length of 0 happens for empty text and for "  ---", whose first character is a
            // space, so both give 0. A leading run that is not an integer makes Convert.ToInt32
            // throw.
            if (delka != 0) cislo = Convert.ToInt32(ss.Remove(delka));
            return cislo;
        }
        /// <summary>
        /// A1 type change. It resets A1's value and type bytes to the new type with value 0, then
        /// rebuilds comboBox2 with the list for that type.
        /// </summary>
        private void ComboBox1SelectedIndexChanged(object sender, EventArgs e)
        {
            // During a reload the stored bytes are the source, so nothing is written back.
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            switch (comboBox1.SelectedIndex)
            {
                // Resetting comboBox2 can fire its handler while byte 1 still carries the old
                // type. Zeroing both bytes afterwards leaves A1 empty whatever that handler wrote.
                case 0:
                    comboBox2.Items.Clear();
                    comboBox2.Items.Add("  ---");
                    comboBox2.SelectedIndex = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = 0;
                    break;
                // Bytes are set before the list is rebuilt, so the handler fired by selecting
                // "---" already sees konstanta and writes index 0 with type 0x40, matching what
                // was just stored.
                case 1:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = 0x40;
                    comboBox2.Items.Clear();
                    comboBox2.Items.Add("  ---");
                    comboBox2.SelectedIndex = 0;
                    for (int n = 0; n < 655; n++)
                    {
                        
                        if (n == 327) comboBox2.Items.Add((n - 327).ToString() + " OFF ");
                        if (n == 328) comboBox2.Items.Add((n - 327).ToString() + " ON ");
                        if ((n != 327) && (n != 328)) comboBox2.Items.Add((n - 327).ToString() +" ");
                    }
                    break;
                // Variable type: the value starts at 0 until an item is picked, and the list uses
                // the same numbering as in prekresliA.
                case 2:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = 0x80;
                    comboBox2.Items.Clear();
                    comboBox2.Items.Add("  ---");
                    comboBox2.SelectedIndex = 0;
                    for (int n = 0; n < 256; n++)
                    {
                        
                        if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox2.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                        if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox2.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                        if ((n > 141) && (n < 252) && (promene.data.nazev[n] != ""))  comboBox2.Items.Add(n.ToString() + " R" + (n-141).ToString() + " " + promene.data.nazev[n]);
                    }
                    
                    
                    break;
                // Menu-value type: only entries with atributnadpisy above 0 and datovaadresa 0 are
                // offered, each prefixed with its position plus one.
                case 3:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] = 0xC0;
                    comboBox2.Items.Clear();
                    comboBox2.Items.Add("  ---");
                    comboBox2.SelectedIndex = 0;
                    for (int n = 0; n < 200; n++)
                    {
                        
                        if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0)) 
                        { comboBox2.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);
                        }

                    }
                    break;
            }

        }

        /// <summary>
        /// A1 value change. It stores the selection in byte 0 in the form required by the type held
        /// in byte 1.
        /// </summary>
        private void ComboBox2SelectedIndexChanged(object sender, EventArgs e)
        {
            int svv;
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            // Konstanta stores the item index split over two bytes. Index 329 gives byte 0 = 0x49
            // and byte 1 = 0x40 | 0x01 = 0x41, so the type bits are rewritten together with the
            // high value bits.
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 0xC0) == 0x40)
            {
                
                svv = 0;
                svv = comboBox2.SelectedIndex;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = (byte)(0xff & svv);
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] =(byte)(0x40 | ((0xff00 & svv) >> 8));    
            }

            // Variables store the number parsed from the item text. "12 IN12 …" stores 12, and
            // "---" stores 0.
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 0xC0) == 0x80)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = (byte)vratcislo(comboBox2.Text);

            // Menu values store the leading number of the item, which is the menu position plus
            // one.
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 1] & 0xC0) == 0xC0)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 0] = (byte)vratcislo(comboBox2.Text);
                     

            
           
        }

        /// <summary>
        /// A2 type change. It works like ComboBox1SelectedIndexChanged on bytes 2/3 and comboBox4,
        /// and it also keeps A's comparator, which shares byte 3.
        /// </summary>
        private void ComboBox5SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            
            switch (comboBox5.SelectedIndex)
            {
                case 0:
                    comboBox4.Items.Clear();
                    comboBox4.Items.Add("  ---");
                    comboBox4.SelectedIndex = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = 0;
                    break;
                case 1:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = 0x40;
                    comboBox4.Items.Clear();
                    comboBox4.Items.Add("  ---");
                    comboBox4.SelectedIndex = 0;
                    for (int n = 0; n < 655; n++)
                    {
                        
                        if (n == 327) comboBox4.Items.Add((n - 327).ToString() + " OFF ");
                        if (n == 328) comboBox4.Items.Add((n - 327).ToString() + " ON ");
                        if ((n != 327) && (n != 328)) comboBox4.Items.Add((n - 327).ToString() + " ");
                    }
                    break;
                case 2:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = 0x80;
                    comboBox4.Items.Clear();
                    comboBox4.Items.Add("  ---");
                    comboBox4.SelectedIndex = 0;
                    for (int n = 0; n < 256; n++)
                    {
                        
                        if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox4.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                        if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox4.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                        if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox4.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
                    }
                    
                    
                    break;
                case 3:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = 0xC0;
                    comboBox4.Items.Clear();
                    comboBox4.Items.Add("  ---");
                    comboBox4.SelectedIndex = 0;
                    for (int n = 0; n < 200; n++)
                    {
                        
                        if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0)) 
                        {  
                           comboBox4.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);
                        }
                    }
                    break;
            }
            // The type assignments above overwrite the whole of byte 3, so the comparator from
            // comboBox3 is ORed back in. Index 1 ("<") adds (1 + 1) << 3 = 0x10, and a variable
            // type then gives 0x90. With no comparator selected, the index is −1 and nothing is
            // added.
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] |= (byte)((comboBox3.SelectedIndex + 1) << 3);
            

            
            
        }

        /// <summary>
        /// A2 value change. It works like the A1 handler on bytes 2/3, then restores A's comparator
        /// bits.
        /// </summary>
        private void ComboBox4SelectedIndexChanged(object sender, EventArgs e)
        {
            int svv;
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0xC0) == 0x40)
            {

                svv = 0;
                svv = comboBox4.SelectedIndex;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = (byte)(0xff & svv);
                // This konstanta write replaces all of byte 3, which drops the comparator bits
                // until the line at the end of the method restores them.
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] = (byte)(0x40 | ((0xff00 & svv) >> 8));
            }

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0xC0) == 0x80)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = (byte)vratcislo(comboBox4.Text);

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] & 0xC0) == 0xC0)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 2] = (byte)vratcislo(comboBox4.Text);

            // Restores A's comparator after the value write; for the variable and menu types, byte
            // 3 is unchanged and the OR has no effect.
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] |= (byte)((comboBox3.SelectedIndex + 1) << 3);
            
            
            
        }

        /// <summary>
        /// Comparator change for A: it replaces bits 0x18 of byte 3 and keeps A2's type and high
        /// value bits.
        /// </summary>
        private void ComboBox3SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            // Clearing the old bits first is needed. ORing "=" (0x08) onto a stored "<" (0x10)
            // would otherwise give 0x18, which decodes as ">".
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] &= 0xE7;
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 3] |= (byte)((comboBox3.SelectedIndex + 1) << 3);
        }
        
        /// <summary>
        /// B1 type change on bytes 4/5 and comboBox9. Byte 5 carries no comparator, so nothing is
        /// restored afterwards.
        /// </summary>
        private void ComboBox10SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;

            switch (comboBox10.SelectedIndex)
            {
                case 0:
                    comboBox9.Items.Clear();
                    comboBox9.Items.Add("  ---");
                    comboBox9.SelectedIndex = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = 0;
                    break;
                case 1:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = 0x40;
                    comboBox9.Items.Clear();
                    comboBox9.Items.Add("  ---");
                    comboBox9.SelectedIndex = 0;
                    for (int n = 0; n < 655; n++)
                    {
                        
                        if (n == 327) comboBox9.Items.Add((n - 327).ToString() + " OFF ");
                        if (n == 328) comboBox9.Items.Add((n - 327).ToString() + " ON ");
                        if ((n != 327) && (n != 328)) comboBox9.Items.Add((n - 327).ToString() + " ");
                    }
                    break;
                case 2:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = 0x80;
                    comboBox9.Items.Clear();
                    comboBox9.Items.Add("  ---");
                    comboBox9.SelectedIndex = 0;
                    for (int n = 0; n < 256; n++)
                    {
                        
                        if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox9.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                        if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox9.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                        if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox9.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
                    }
                    
                    
                    break;
                case 3:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = 0xC0;
                    comboBox9.Items.Clear();
                    comboBox9.Items.Add("  ---");
                    comboBox9.SelectedIndex = 0;
                    for (int n = 0; n < 200; n++)
                    {
                        
                        if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0)) 
                            {comboBox9.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);}
                    }
                    break;
            }

        }

        /// <summary>
        /// B1 value change. It stores the selection in bytes 4/5 by the same rules as the A1 value
        /// handler.
        /// </summary>
        private void ComboBox9SelectedIndexChanged(object sender, EventArgs e)
        {
             int svv;
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 0xC0) == 0x40)
            {

                svv = 0;
                svv = comboBox9.SelectedIndex;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = (byte)(0xff & svv);
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] = (byte)(0x40 | ((0xff00 & svv) >> 8));
            }

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 0xC0) == 0x80)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = (byte)vratcislo(comboBox9.Text);

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 5] & 0xC0) == 0xC0)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 4] = (byte)vratcislo(comboBox9.Text);
        }

        /// <summary>
        /// B2 type change on bytes 6/7 and comboBox6. The comparator from comboBox8 is ORed back at
        /// the end.
        /// </summary>
        private void ComboBox7SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
           
            
            switch (comboBox7.SelectedIndex)
            {
                case 0:
                    comboBox6.Items.Clear();
                    comboBox6.Items.Add("  ---");
                    comboBox6.SelectedIndex = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] = 0;
                    break;
                case 1:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] = 0x40;
                    comboBox6.Items.Clear();
                    comboBox6.Items.Add("  ---");
                    comboBox6.SelectedIndex = 0;
                    for (int n = 0; n < 655; n++)
                    {
                        
                        if (n == 327) comboBox6.Items.Add((n - 327).ToString() + " OFF ");
                        if (n == 328) comboBox6.Items.Add((n - 327).ToString() + " ON ");
                        if ((n != 327) && (n != 328)) comboBox6.Items.Add((n - 327).ToString() + " ");
                    }
                    break;
                case 2:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] = 0x80;
                    comboBox6.Items.Clear();
                    comboBox6.Items.Add("  ---");
                    comboBox6.SelectedIndex = 0;
                    for (int n = 0; n < 256; n++)
                    {
                        
                        if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox6.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                        if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox6.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                        if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox6.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
                    }
                    
                    
                    break;
                case 3:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] = 0xC0;
                    
                    
                    
                    comboBox6.Items.Clear();
                    comboBox6.Items.Add("  ---");
                    comboBox6.SelectedIndex = 0;
                    for (int n = 0; n < 200; n++)
                    {
                        
                        if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0)) 
                        {
                            comboBox6.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);
                        }


                    }
                    break;
            }

            // Byte 7 was overwritten by the type assignment, so B's comparator is put back: index
            // 2 (">") adds 3 << 3 = 0x18.
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] |= (byte)((comboBox8.SelectedIndex + 1) << 3);

        }

        /// <summary>
        /// B2 value change on bytes 6/7. A konstanta write replaces byte 7, and the comparator is
        /// restored afterwards.
        /// </summary>
        private void ComboBox6SelectedIndexChanged(object sender, EventArgs e)
        {
            int svv;
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 0xC0) == 0x40)
            {

                svv = 0;
                svv = comboBox6.SelectedIndex;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6] = (byte)(0xff & svv);
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] = (byte)(0x40 | ((0xff00 & svv) >> 8));
            }

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 0xC0) == 0x80)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6] = (byte)vratcislo(comboBox6.Text);

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] & 0xC0) == 0xC0)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 6] = (byte)vratcislo(comboBox6.Text);
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] |= (byte)((comboBox8.SelectedIndex + 1) << 3);
            
            
        }

        /// <summary>
        /// Comparator change for B: it clears bits 0x18 of byte 7 and sets index + 1 shifted left
        /// by 3.
        /// </summary>
        private void ComboBox8SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] &= 0xE7;
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 7] |= (byte)((comboBox8.SelectedIndex + 1) << 3);
        }
        /// <summary>
        /// C1 type change on bytes 8/9 and comboBox14. Byte 9 carries no comparator.
        /// </summary>
        private void ComboBox15SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;

            switch (comboBox15.SelectedIndex)
            {
                case 0:
                    comboBox14.Items.Clear();
                    comboBox14.Items.Add("  ---");
                    comboBox14.SelectedIndex = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = 0;
                    break;
                case 1:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = 0x40;
                    comboBox14.Items.Clear();
                    comboBox14.Items.Add("  ---");
                    comboBox14.SelectedIndex = 0;
                    for (int n = 0; n < 655; n++)
                    {
                        
                        if (n == 327) comboBox14.Items.Add((n - 327).ToString() + " OFF ");
                        if (n == 328) comboBox14.Items.Add((n - 327).ToString() + " ON ");
                        if ((n != 327) && (n != 328)) comboBox14.Items.Add((n - 327).ToString() + " ");
                    }
                    break;
                case 2:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = 0x80;
                    comboBox14.Items.Clear();
                    comboBox14.Items.Add("  ---");
                    comboBox14.SelectedIndex = 0;
                    for (int n = 0; n < 256; n++)
                    {
                        
                        if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox14.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                        if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox14.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                        if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox14.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
                    }
                    
                    
                    break;
                case 3:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = 0xC0;
                    
                    
                    
                    comboBox14.Items.Clear();
                    comboBox14.Items.Add("  ---");
                    comboBox14.SelectedIndex = 0;
                    for (int n = 0; n < 200; n++)
                    {
                        
                        if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0)) 
                        {
                            comboBox14.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);
                        }


                    }
                    break;
            }

           
        }

        /// <summary>
        /// C1 value change. It stores the selection in bytes 8/9 by the same rules as the A1 value
        /// handler.
        /// </summary>
        private void ComboBox14SelectedIndexChanged(object sender, EventArgs e)
        {
            int svv;
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] & 0xC0) == 0x40)
            {

                svv = 0;
                svv = comboBox14.SelectedIndex;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] = (byte)(0xff & svv);
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] = (byte)(0x40 | ((0xff00 & svv) >> 8));
            }

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] & 0xC0) == 0x80)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] = (byte)vratcislo(comboBox14.Text);

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 9] & 0xC0) == 0xC0)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 8] = (byte)vratcislo(comboBox14.Text);
        }

        /// <summary>
        /// C2 type change on bytes 10/11 and comboBox11. The comparator from comboBox13 is ORed
        /// back at the end.
        /// </summary>
        private void ComboBox12SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;

            switch (comboBox12.SelectedIndex)
            {
                case 0:
                    comboBox11.Items.Clear();
                    comboBox11.Items.Add("  ---");
                    comboBox11.SelectedIndex = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = 0;
                    break;
                case 1:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = 0x40;
                    comboBox11.Items.Clear();
                    comboBox11.Items.Add("  ---");
                    comboBox11.SelectedIndex = 0;
                    for (int n = 0; n < 655; n++)
                    {
                        
                        if (n == 327) comboBox11.Items.Add((n - 327).ToString() + " OFF ");
                        if (n == 328) comboBox11.Items.Add((n - 327).ToString() + " ON ");
                        if ((n != 327) && (n != 328)) comboBox11.Items.Add((n - 327).ToString() + " ");
                    }
                    break;
                case 2:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = 0x80;
                    comboBox11.Items.Clear();
                    comboBox11.Items.Add("  ---");
                    comboBox11.SelectedIndex = 0;
                    for (int n = 0; n < 256; n++)
                    {
                        
                        if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox11.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                        if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox11.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                        if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox11.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
                    }
                    
                    break;
                case 3:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = 0xC0;
                    comboBox11.Items.Clear();
                    comboBox11.Items.Add("  ---");
                    comboBox11.SelectedIndex = 0;
                    for (int n = 0; n < 200; n++)
                    {
                        
                        if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0)) 
                        {
                            comboBox11.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);
                        }


                    }
                    break;
            }

               // Restores C's comparator bits in byte 11 after the type assignment replaced the
               // whole byte.
               promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] |= (byte)((comboBox13.SelectedIndex + 1) << 3);
 
        }

        /// <summary>
        /// C2 value change on bytes 10/11. A konstanta write replaces byte 11, and the comparator
        /// is restored afterwards.
        /// </summary>
        private void ComboBox11SelectedIndexChanged(object sender, EventArgs e)
        {
            int svv;
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 0xC0) == 0x40)
            {

                svv = 0;
                svv = comboBox11.SelectedIndex;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = (byte)(0xff & svv);
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] = (byte)(0x40 | ((0xff00 & svv) >> 8));
            }

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 0xC0) == 0x80)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = (byte)vratcislo(comboBox11.Text);

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] & 0xC0) == 0xC0)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 10] = (byte)vratcislo(comboBox11.Text);

            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] |= (byte)((comboBox13.SelectedIndex + 1) << 3);
 
        }

        /// <summary>
        /// Comparator change for C: it clears bits 0x18 of byte 11 before setting the new field.
        /// </summary>
        private void ComboBox13SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] &= 0xE7;
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 11] |= (byte)((comboBox13.SelectedIndex + 1) << 3);
        }

        /// <summary>
        /// D1 type change on bytes 12/13 and comboBox19. Byte 13 carries no comparator.
        /// </summary>
        private void ComboBox20SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;

            switch (comboBox20.SelectedIndex)
            {
                case 0:
                    comboBox19.Items.Clear();
                    comboBox19.Items.Add("  ---");
                    comboBox19.SelectedIndex = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = 0;
                    break;
                case 1:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = 0x40;
                    comboBox19.Items.Clear();
                    comboBox19.Items.Add("  ---");
                    comboBox19.SelectedIndex = 0;
                    for (int n = 0; n < 655; n++)
                    {
                        
                        if (n == 327) comboBox19.Items.Add((n - 327).ToString() + " OFF ");
                        if (n == 328) comboBox19.Items.Add((n - 327).ToString() + " ON ");
                        if ((n != 327) && (n != 328)) comboBox19.Items.Add((n - 327).ToString() + " ");
                    }
                    break;
                case 2:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = 0x80;
                    comboBox19.Items.Clear();
                    comboBox19.Items.Add("  ---");
                    comboBox19.SelectedIndex = 0;
                    for (int n = 0; n < 256; n++)
                    {
                        
                        if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox19.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                        if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox19.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                        if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox19.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
                    }
                    
                    
                    break;
                case 3:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = 0xC0;
                    comboBox19.Items.Clear();
                    comboBox19.Items.Add("  ---");
                    comboBox19.SelectedIndex = 0;
                    for (int n = 0; n < 200; n++)
                    {
                        
                        if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0)) 
                        {
                            comboBox19.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);
                        }


                    }
                    break;
            }

            
        }

        /// <summary>
        /// D1 value change. It stores the selection in bytes 12/13 by the same rules as the A1
        /// value handler.
        /// </summary>
        private void ComboBox19SelectedIndexChanged(object sender, EventArgs e)
        {
            int svv;
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 0xC0) == 0x40)
            {

                svv = 0;
                svv = comboBox19.SelectedIndex;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = (byte)(0xff & svv);
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] = (byte)(0x40 | ((0xff00 & svv) >> 8));
            }

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 0xC0) == 0x80)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = (byte)vratcislo(comboBox19.Text);

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 0xC0) == 0xC0)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = (byte)vratcislo(comboBox19.Text);
        }

        /// <summary>
        /// D2 type change on bytes 14/15 and comboBox16. The comparator from comboBox18 is ORed
        /// back at the end.
        /// </summary>
        private void ComboBox17SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;

            switch (comboBox17.SelectedIndex)
            {
                case 0:
                    comboBox16.Items.Clear();
                    comboBox16.Items.Add("  ---");
                    comboBox16.SelectedIndex = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = 0;
                    break;
                case 1:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = 0x40;
                    comboBox16.Items.Clear();
                    comboBox16.Items.Add("  ---");
                    comboBox16.SelectedIndex = 0;
                    for (int n = 0; n < 655; n++)
                    {
                        
                        if (n == 327) comboBox16.Items.Add((n - 327).ToString() + " OFF ");
                        if (n == 328) comboBox16.Items.Add((n - 327).ToString() + " ON ");
                        if ((n != 327) && (n != 328)) comboBox16.Items.Add((n - 327).ToString() + " ");
                    }
                    break;
                case 2:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = 0x80;
                    comboBox16.Items.Clear();
                    comboBox16.Items.Add("  ---");
                    comboBox16.SelectedIndex = 0;
                    for (int n = 0; n < 256; n++)
                    {
                        
                        if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox16.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                        if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox16.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                        if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox16.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
                    }
                    
                    
                    break;
                case 3:
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = 0xC0;
                    comboBox16.Items.Clear();
                    comboBox16.Items.Add("  ---");
                    comboBox16.SelectedIndex = 0;
                    for (int n = 0; n < 200; n++)
                    {
                        
                        if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0)) 
                        {
                            comboBox16.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);
                        }


                    }
                    break;
            }

            // Restores D's comparator bits in byte 15 after the type assignment replaced the whole
            // byte.
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] |= (byte)((comboBox18.SelectedIndex + 1) << 3);

        }

        /// <summary>
        /// D2 value change on bytes 14/15. A konstanta write replaces byte 15, and the comparator
        /// is restored afterwards.
        /// </summary>
        private void ComboBox16SelectedIndexChanged(object sender, EventArgs e)
        {
            int svv;
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 0xC0) == 0x40)
            {

                svv = 0;
                svv = comboBox16.SelectedIndex;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = (byte)(0xff & svv);
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = (byte)(0x40 | ((0xff00 & svv) >> 8));
            }

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 0xC0) == 0x80)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = (byte)vratcislo(comboBox16.Text);

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 0xC0) == 0xC0)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = (byte)vratcislo(comboBox16.Text);

            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] |= (byte)((comboBox18.SelectedIndex + 1) << 3);
 
        }

        /// <summary>
        /// Comparator change for D: it clears bits 0x18 of byte 15 before setting the new field.
        /// </summary>
        private void ComboBox18SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] &= 0xE7;
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] |= (byte)((comboBox18.SelectedIndex + 1) << 3);
        }
        /// <summary>
        /// Stores the target number parsed from the item text into byte 18. "90 OUT8 …" stores 90,
        /// and "---" stores 0.
        /// </summary>
        private void ComboBox27SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] = (byte)vratcislo(comboBox27.Text);
        }
        /// <summary>
        /// Result type change. It writes type bits 0xE0 of byte 17 with the value cleared, rebuilds
        /// comboBox26 for that type and enables comboBox27 for every type except skok na objekt.
        /// </summary>
        private void ComboBox25SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;

            switch (comboBox25.SelectedIndex)
            {
                case 0:
                    comboBox27.Enabled = true;
                    comboBox26.Items.Clear();
                    comboBox26.Items.Add("  ---");
                    comboBox26.SelectedIndex = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] = 0;
                    break;
                case 1:
                    comboBox27.Enabled = true;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] = 0x40;
                    comboBox26.Items.Clear();
                    comboBox26.Items.Add("  ---");
                    comboBox26.SelectedIndex = 0;
                    for (int n = 0; n < 655; n++)
                    {
                        
                        if (n == 327) comboBox26.Items.Add((n - 327).ToString() + " OFF ");
                        if (n == 328) comboBox26.Items.Add((n - 327).ToString() + " ON ");
                        if ((n != 327) && (n != 328)) comboBox26.Items.Add((n - 327).ToString() + " ");
                    }
                    break;
                case 2:
                    comboBox27.Enabled = true;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] = 0x80;
                    comboBox26.Items.Clear();
                    comboBox26.Items.Add("  ---");
                    comboBox26.SelectedIndex = 0;
                    for (int n = 0; n < 256; n++)
                    {
                        
                        if ((n > 0) && (n < 83) && (promene.data.vstupy_konfigurace[n] != 0x00)) comboBox26.Items.Add(n.ToString() + " IN" + n.ToString() + " " + promene.data.nazev[n]);
                        if ((n > 82) && (n < 142) && (promene.data.vystupy_konfigurace[n - 83] != 0x00)) comboBox26.Items.Add(n.ToString() + " OUT" + (n - 82).ToString() + " " + promene.data.nazev[n]);
                        if ((n > 141) && (n < 252) && (promene.data.nazev[n] != "")) comboBox26.Items.Add(n.ToString() + " R" + (n - 141).ToString() + " " + promene.data.nazev[n]);
                    }
                    
                    
                    break;
                case 3:
                    comboBox27.Enabled = true;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] = 0xC0;
                    comboBox26.Items.Clear();
                    comboBox26.Items.Add("  ---");
                    comboBox26.SelectedIndex = 0;
                    for (int n = 0; n < 200; n++)
                    {
                        
                        if ((promene.menuprvky.atributnadpisy[n] > 0) && (promene.menuprvky.datovaadresa[n] == 0))
                        {
                            comboBox26.Items.Add((n + 1).ToString() + " " + promene.menuprvky.prvky[n]);
                        }


                    }
                    break;
                // skok na objekt sets all three type bits (0xE0) and lists every object. The
                // target combo is disabled, but its stored byte 18 is left unchanged.
                case 4:
                    comboBox27.Enabled = false;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] = 0;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] = 0xE0;
                    comboBox26.Items.Clear();
                    comboBox26.Items.Add("  ---");
                    comboBox26.SelectedIndex = 0;
                    
                    for (int n = 0; n < 400; n++)
                    {
                        comboBox26.Items.Add((n + 1).ToString() + " " + promene.obekty.nazev[n]);
                    }
                break;
                
            }
            
        }

        /// <summary>
        /// Result value change. Unlike the operand handlers, it tests the three-bit type field
        /// 0xE0, so 0xE0 (skok) is told apart from 0xC0.
        /// </summary>
        private void ComboBox26SelectedIndexChanged(object sender, EventArgs e)
        {
            int svv;
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] & 0xE0) == 0x40)
            {

                svv = 0;
                // Konstanta: the item index is split into byte 16 and bits 0x03 of byte 17, with
                // type 0x40 rewritten.
                svv = comboBox26.SelectedIndex;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] = (byte)(0xff & svv);
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] = (byte)(0x40 | ((0xff00 & svv) >> 8));
            }

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] & 0xE0) == 0x80)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] = (byte)vratcislo(comboBox26.Text);

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] & 0xE0) == 0xC0)
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] = (byte)vratcislo(comboBox26.Text);

            // skok na objekt stores the item index, which equals the object number. Object 300
            // (0x12C) gives byte 16 = 0x2C and byte 17 = 0xE0 | 0x01 = 0xE1.
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] & 0xE0) == 0xE0)
            {
                svv = 0;
                svv = comboBox26.SelectedIndex;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] = (byte)((svv & 0x00FF) >> 0);
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] = (byte)(0xE0 | ((0xFF00 & svv) >> 8));
            }
        }


        /// <summary>
        /// Connective A–B: it clears bit 0x80 of byte 19, then sets it from the index (0 nebo, 1
        /// zároveň).
        /// </summary>
        private void ComboBox21SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] &= 0x7F;        
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] |= (byte)(comboBox21.SelectedIndex << 7);
             
        }

        /// <summary>
        /// Connective B–C: it clears bit 0x40 of byte 19 and sets it from comboBox22's index
        /// shifted left by 6.
        /// </summary>
        private void ComboBox22SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] &= 0xBF;        
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] |= (byte)(comboBox22.SelectedIndex << 6);  
        }

        /// <summary>
        /// Connective C–D: it clears bit 0x20 of byte 19 and sets it from comboBox23's index
        /// shifted left by 5.
        /// </summary>
        private void ComboBox23SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] &= 0xDF;        
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] |= (byte)(comboBox23.SelectedIndex << 5);        
        }

        /// <summary>
        /// Bracket layout: it clears the low nibble of byte 19 and ORs in index 0 to 4, keeping the
        /// three connective bits.
        /// </summary>
        private void ComboBox24SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty3 == true) return;
            promene.filechange = true;
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] &= 0xF0;        
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] |= (byte)(comboBox24.SelectedIndex);        
        }
        
        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When the container exists, the timer is stopped and disposed before the container
            // that also owns it. The base class then finishes disposing the control and its child
            // controls.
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
       

        #region Kód generovaný Návrhářem Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label5;
            System.Windows.Forms.Label label6;
            System.Windows.Forms.Label label7;
            System.Windows.Forms.Label label8;
            System.Windows.Forms.Label label9;
            System.Windows.Forms.Label label10;
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.comboBox19 = new System.Windows.Forms.ComboBox();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox26 = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.comboBox17 = new System.Windows.Forms.ComboBox();
            this.comboBox18 = new System.Windows.Forms.ComboBox();
            this.comboBox20 = new System.Windows.Forms.ComboBox();
            this.comboBox21 = new System.Windows.Forms.ComboBox();
            this.comboBox22 = new System.Windows.Forms.ComboBox();
            this.comboBox23 = new System.Windows.Forms.ComboBox();
            this.comboBox24 = new System.Windows.Forms.ComboBox();
            this.comboBox25 = new System.Windows.Forms.ComboBox();
            this.comboBox27 = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(16, 18);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(28, 21);
            label1.TabIndex = 4;
            label1.Text = "A1";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label1.Click += new System.EventHandler(this.Label1Click);
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(16, 45);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(28, 21);
            label2.TabIndex = 8;
            label2.Text = "A2";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(16, 45);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(28, 21);
            label3.TabIndex = 8;
            label3.Text = "B2";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(16, 18);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(28, 21);
            label4.TabIndex = 4;
            label4.Text = "B1";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            label5.Location = new System.Drawing.Point(16, 45);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(28, 21);
            label5.TabIndex = 8;
            label5.Text = "C2";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            label6.Location = new System.Drawing.Point(16, 18);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(28, 21);
            label6.TabIndex = 4;
            label6.Text = "C1";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            label7.Location = new System.Drawing.Point(16, 45);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(28, 21);
            label7.TabIndex = 8;
            label7.Text = "D2";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            label8.Location = new System.Drawing.Point(16, 18);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(28, 21);
            label8.TabIndex = 4;
            label8.Text = "D1";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            label9.Location = new System.Drawing.Point(336, 395);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(99, 21);
            label9.TabIndex = 10;
            label9.Text = "skladba závorek";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            label10.Location = new System.Drawing.Point(0, 362);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(54, 21);
            label10.TabIndex = 10;
            label10.Text = "výsledek";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(13, 448);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(569, 21);
            this.label11.TabIndex = 16;
            this.label11.Text = "výsledek";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox6
            // 
            this.comboBox6.DropDownHeight = 800;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.IntegralHeight = false;
            this.comboBox6.Location = new System.Drawing.Point(228, 46);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(193, 21);
            this.comboBox6.TabIndex = 9;
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.ComboBox6SelectedIndexChanged);
            // 
            // comboBox11
            // 
            this.comboBox11.DropDownHeight = 800;
            this.comboBox11.FormattingEnabled = true;
            this.comboBox11.IntegralHeight = false;
            this.comboBox11.Location = new System.Drawing.Point(228, 46);
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(193, 21);
            this.comboBox11.TabIndex = 9;
            this.comboBox11.SelectedIndexChanged += new System.EventHandler(this.ComboBox11SelectedIndexChanged);
            // 
            // comboBox14
            // 
            this.comboBox14.DropDownHeight = 800;
            this.comboBox14.FormattingEnabled = true;
            this.comboBox14.IntegralHeight = false;
            this.comboBox14.Location = new System.Drawing.Point(228, 18);
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(193, 21);
            this.comboBox14.TabIndex = 5;
            this.comboBox14.SelectedIndexChanged += new System.EventHandler(this.ComboBox14SelectedIndexChanged);
            // 
            // comboBox16
            // 
            this.comboBox16.DropDownHeight = 800;
            this.comboBox16.FormattingEnabled = true;
            this.comboBox16.IntegralHeight = false;
            this.comboBox16.Location = new System.Drawing.Point(228, 46);
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new System.Drawing.Size(193, 21);
            this.comboBox16.TabIndex = 9;
            this.comboBox16.SelectedIndexChanged += new System.EventHandler(this.ComboBox16SelectedIndexChanged);
            // 
            // comboBox19
            // 
            this.comboBox19.DropDownHeight = 800;
            this.comboBox19.FormattingEnabled = true;
            this.comboBox19.IntegralHeight = false;
            this.comboBox19.Location = new System.Drawing.Point(228, 18);
            this.comboBox19.Name = "comboBox19";
            this.comboBox19.Size = new System.Drawing.Size(193, 21);
            this.comboBox19.TabIndex = 5;
            this.comboBox19.SelectedIndexChanged += new System.EventHandler(this.ComboBox19SelectedIndexChanged);
            // 
            // comboBox9
            // 
            this.comboBox9.DropDownHeight = 800;
            this.comboBox9.FormattingEnabled = true;
            this.comboBox9.IntegralHeight = false;
            this.comboBox9.Location = new System.Drawing.Point(228, 18);
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(193, 21);
            this.comboBox9.TabIndex = 5;
            this.comboBox9.SelectedIndexChanged += new System.EventHandler(this.ComboBox9SelectedIndexChanged);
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
            // comboBox26
            // 
            this.comboBox26.DropDownHeight = 800;
            this.comboBox26.FormattingEnabled = true;
            this.comboBox26.IntegralHeight = false;
            this.comboBox26.Location = new System.Drawing.Point(390, 362);
            this.comboBox26.Name = "comboBox26";
            this.comboBox26.Size = new System.Drawing.Size(193, 21);
            this.comboBox26.TabIndex = 10;
            this.comboBox26.SelectedIndexChanged += new System.EventHandler(this.ComboBox26SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(20, 427);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(562, 21);
            this.label12.TabIndex = 17;
            this.label12.Text = "výsledek";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(236, 362);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(19, 21);
            this.label13.TabIndex = 19;
            this.label13.Text = "=";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            // comboBox3
            // 
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] {
            "=",
            "<",
            ">"});
            this.comboBox3.Location = new System.Drawing.Point(427, 33);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(55, 21);
            this.comboBox3.TabIndex = 6;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.ComboBox3SelectedIndexChanged);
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
            this.groupBox1.Controls.Add(this.comboBox4);
            this.groupBox1.Controls.Add(label2);
            this.groupBox1.Controls.Add(this.comboBox5);
            this.groupBox1.Controls.Add(this.comboBox3);
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Location = new System.Drawing.Point(14, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 75);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Výraz A";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBox6);
            this.groupBox2.Controls.Add(label3);
            this.groupBox2.Controls.Add(this.comboBox7);
            this.groupBox2.Controls.Add(this.comboBox8);
            this.groupBox2.Controls.Add(this.comboBox9);
            this.groupBox2.Controls.Add(label4);
            this.groupBox2.Controls.Add(this.comboBox10);
            this.groupBox2.Location = new System.Drawing.Point(14, 108);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(496, 75);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Výraz B";
            // 
            // comboBox7
            // 
            this.comboBox7.FormattingEnabled = true;
            this.comboBox7.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox7.Location = new System.Drawing.Point(50, 46);
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(172, 21);
            this.comboBox7.TabIndex = 7;
            this.comboBox7.SelectedIndexChanged += new System.EventHandler(this.ComboBox7SelectedIndexChanged);
            // 
            // comboBox8
            // 
            this.comboBox8.FormattingEnabled = true;
            this.comboBox8.Items.AddRange(new object[] {
            "=",
            "<",
            ">"});
            this.comboBox8.Location = new System.Drawing.Point(427, 33);
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(55, 21);
            this.comboBox8.TabIndex = 6;
            this.comboBox8.SelectedIndexChanged += new System.EventHandler(this.ComboBox8SelectedIndexChanged);
            // 
            // comboBox10
            // 
            this.comboBox10.FormattingEnabled = true;
            this.comboBox10.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox10.Location = new System.Drawing.Point(50, 19);
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(172, 21);
            this.comboBox10.TabIndex = 3;
            this.comboBox10.SelectedIndexChanged += new System.EventHandler(this.ComboBox10SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBox11);
            this.groupBox3.Controls.Add(label5);
            this.groupBox3.Controls.Add(this.comboBox12);
            this.groupBox3.Controls.Add(this.comboBox13);
            this.groupBox3.Controls.Add(this.comboBox14);
            this.groupBox3.Controls.Add(label6);
            this.groupBox3.Controls.Add(this.comboBox15);
            this.groupBox3.Location = new System.Drawing.Point(14, 189);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(496, 75);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Výraz C";
            // 
            // comboBox12
            // 
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox12.Location = new System.Drawing.Point(50, 46);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(172, 21);
            this.comboBox12.TabIndex = 7;
            this.comboBox12.SelectedIndexChanged += new System.EventHandler(this.ComboBox12SelectedIndexChanged);
            // 
            // comboBox13
            // 
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.Items.AddRange(new object[] {
            "=",
            "<",
            ">"});
            this.comboBox13.Location = new System.Drawing.Point(427, 33);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(55, 21);
            this.comboBox13.TabIndex = 6;
            this.comboBox13.SelectedIndexChanged += new System.EventHandler(this.ComboBox13SelectedIndexChanged);
            // 
            // comboBox15
            // 
            this.comboBox15.FormattingEnabled = true;
            this.comboBox15.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox15.Location = new System.Drawing.Point(50, 19);
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(172, 21);
            this.comboBox15.TabIndex = 3;
            this.comboBox15.SelectedIndexChanged += new System.EventHandler(this.ComboBox15SelectedIndexChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.comboBox16);
            this.groupBox4.Controls.Add(label7);
            this.groupBox4.Controls.Add(this.comboBox17);
            this.groupBox4.Controls.Add(this.comboBox18);
            this.groupBox4.Controls.Add(this.comboBox19);
            this.groupBox4.Controls.Add(label8);
            this.groupBox4.Controls.Add(this.comboBox20);
            this.groupBox4.Location = new System.Drawing.Point(14, 270);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(496, 75);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Výraz D";
            // 
            // comboBox17
            // 
            this.comboBox17.FormattingEnabled = true;
            this.comboBox17.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox17.Location = new System.Drawing.Point(50, 46);
            this.comboBox17.Name = "comboBox17";
            this.comboBox17.Size = new System.Drawing.Size(172, 21);
            this.comboBox17.TabIndex = 7;
            this.comboBox17.SelectedIndexChanged += new System.EventHandler(this.ComboBox17SelectedIndexChanged);
            // 
            // comboBox18
            // 
            this.comboBox18.FormattingEnabled = true;
            this.comboBox18.Items.AddRange(new object[] {
            "=",
            "<",
            ">"});
            this.comboBox18.Location = new System.Drawing.Point(427, 33);
            this.comboBox18.Name = "comboBox18";
            this.comboBox18.Size = new System.Drawing.Size(55, 21);
            this.comboBox18.TabIndex = 6;
            this.comboBox18.SelectedIndexChanged += new System.EventHandler(this.ComboBox18SelectedIndexChanged);
            // 
            // comboBox20
            // 
            this.comboBox20.FormattingEnabled = true;
            this.comboBox20.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox20.Location = new System.Drawing.Point(50, 19);
            this.comboBox20.Name = "comboBox20";
            this.comboBox20.Size = new System.Drawing.Size(172, 21);
            this.comboBox20.TabIndex = 3;
            this.comboBox20.SelectedIndexChanged += new System.EventHandler(this.ComboBox20SelectedIndexChanged);
            // 
            // comboBox21
            // 
            this.comboBox21.FormattingEnabled = true;
            this.comboBox21.Items.AddRange(new object[] {
            "nebo",
            "zároveň"});
            this.comboBox21.Location = new System.Drawing.Point(516, 97);
            this.comboBox21.Name = "comboBox21";
            this.comboBox21.Size = new System.Drawing.Size(67, 21);
            this.comboBox21.TabIndex = 12;
            this.comboBox21.SelectedIndexChanged += new System.EventHandler(this.ComboBox21SelectedIndexChanged);
            // 
            // comboBox22
            // 
            this.comboBox22.FormattingEnabled = true;
            this.comboBox22.Items.AddRange(new object[] {
            "nebo",
            "zároveň"});
            this.comboBox22.Location = new System.Drawing.Point(516, 179);
            this.comboBox22.Name = "comboBox22";
            this.comboBox22.Size = new System.Drawing.Size(67, 21);
            this.comboBox22.TabIndex = 13;
            this.comboBox22.SelectedIndexChanged += new System.EventHandler(this.ComboBox22SelectedIndexChanged);
            // 
            // comboBox23
            // 
            this.comboBox23.FormattingEnabled = true;
            this.comboBox23.Items.AddRange(new object[] {
            "nebo",
            "zároveň"});
            this.comboBox23.Location = new System.Drawing.Point(516, 260);
            this.comboBox23.Name = "comboBox23";
            this.comboBox23.Size = new System.Drawing.Size(67, 21);
            this.comboBox23.TabIndex = 14;
            this.comboBox23.SelectedIndexChanged += new System.EventHandler(this.ComboBox23SelectedIndexChanged);
            // 
            // comboBox24
            // 
            this.comboBox24.FormattingEnabled = true;
            this.comboBox24.Items.AddRange(new object[] {
            "(((A B) C) D)",
            "(A B) (C D)",
            "(A) (B C) (D)",
            "(A B C) (D)",
            "(A) (B C D)"});
            this.comboBox24.Location = new System.Drawing.Point(441, 396);
            this.comboBox24.Name = "comboBox24";
            this.comboBox24.Size = new System.Drawing.Size(142, 21);
            this.comboBox24.TabIndex = 15;
            this.comboBox24.SelectedIndexChanged += new System.EventHandler(this.ComboBox24SelectedIndexChanged);
            // 
            // comboBox25
            // 
            this.comboBox25.FormattingEnabled = true;
            this.comboBox25.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota",
            "skok na objekt"});
            this.comboBox25.Location = new System.Drawing.Point(254, 362);
            this.comboBox25.Name = "comboBox25";
            this.comboBox25.Size = new System.Drawing.Size(130, 21);
            this.comboBox25.TabIndex = 10;
            this.comboBox25.SelectedIndexChanged += new System.EventHandler(this.ComboBox25SelectedIndexChanged);
            // 
            // comboBox27
            // 
            this.comboBox27.DropDownHeight = 800;
            this.comboBox27.FormattingEnabled = true;
            this.comboBox27.IntegralHeight = false;
            this.comboBox27.Location = new System.Drawing.Point(51, 362);
            this.comboBox27.Name = "comboBox27";
            this.comboBox27.Size = new System.Drawing.Size(185, 21);
            this.comboBox27.TabIndex = 18;
            this.comboBox27.SelectedIndexChanged += new System.EventHandler(this.ComboBox27SelectedIndexChanged);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(13, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(70, 20);
            this.textBox1.TabIndex = 20;
            this.textBox1.Text = "abc";
            this.textBox1.Visible = false;
            // 
            // objekt3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.comboBox27);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.comboBox26);
            this.Controls.Add(this.comboBox25);
            this.Controls.Add(this.label11);
            this.Controls.Add(label10);
            this.Controls.Add(label9);
            this.Controls.Add(this.comboBox24);
            this.Controls.Add(this.comboBox23);
            this.Controls.Add(this.comboBox22);
            this.Controls.Add(this.comboBox21);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "objekt3";
            this.Size = new System.Drawing.Size(593, 506);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

       
	

    }
}
