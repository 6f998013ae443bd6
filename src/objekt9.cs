/*
 * Edits one object's parameter bytes in the shared table promene.obekty.parametryobektu, in row
 * promene.obekty.vybranyobjekt. Columns 0–11 come from twelve generated pickers, columns 12–15
 * hold two typed source values, columns 16 and 17 are plain bytes, and columns 18–19 hold a 16-bit
 * delay in seconds. A timer polls shared state, and while promene.obekty.prepoctiobekty9 is true
 * it refills every picker from the table and the shared name lists, then clears the flag. That
 * flag stays true for the whole refill, so each SelectedIndexChanged handler returns without
 * writing back into the table or setting promene.filechange. The control stops its timer and
 * disposes itself once promene.obekty.prekreslovaniobektu is no longer 9.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
namespace Vyvojove_prostredi_FENVENO
{
    /// <summary>
    /// Column 13 is laid out as the handlers use it: bits 7–6 give the kind of the required
    /// parameter (0x00 none, 0x40 constant, 0x80 variable, 0xC0 set value), bit 5 is the Ano/Ne
    /// cascade choice of comboBox3, and bits 1–0 hold the high bits of a constant's list index.
    /// Column 15 uses the same kind bits and low bits for the measured parameter, but has no bit 5.
    /// </summary>
    public class objekt9 : UserControl
    {
        /// <summary>
        /// Container that owns timer1; Dispose stops the timer only when this is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hidden box whose designer text is "abc"; Timer1Tick refills the pickers only while its
        /// text still equals that string.
        /// </summary>
        private TextBox textBox1;
        private ComboBox comboBox3;
        private Label label2;
        private ComboBox comboBox1;
        private Label label1;
        private ComboBox comboBox2;
        private ComboBox comboBox12;
        private ComboBox comboBox13;
        private Label label4;
        private GroupBox groupBox4;
        private Timer timer1;
        private GroupBox groupBox1;
        private Label label9;
        private ComboBox comboBox24;
        private Label label10;
        private ComboBox comboBox25;
        private Label label12;
        private ComboBox comboBox27;
        private ComboBox comboBox28;
        private ComboBox comboBox29;
        private GroupBox groupBox5;
        /// <summary>
        /// Slots 0–5 pick output addresses for table columns 0–5, and slots 6–11 pick
        /// operating-hour numbers for columns 6–11. The constructor fills only these twelve slots,
        /// and every loop here stops at 12.
        /// </summary>
        private ComboBox[] cb1 = new ComboBox[16];
        private Label[] l1 = new Label[16];
        /// <summary>
        /// Delay in seconds, packed into column 18 (low byte) and column 19 (high byte).
        /// prepoctipredlevu can reach at most 17*3600+59*60+59 = 64799, which fits in 16 bits.
        /// </summary>
        private int prodleva=0;
        /// <summary>
        /// True while prekreslipozadovanyparametr or prekreslimerenyparametr reprograms the
        /// parameter pickers; the handlers for comboBox1, 2, 3, 12 and 13 skip their table writes
        /// while it is set.
        /// </summary>
        private bool prekreslixx = false;
        public objekt9()
        {
            // InitializeComponent must run first, because the loops below add controls to
            // groupBox1 and the timer is enabled at the end.
            InitializeComponent();
            // Left column: six label/picker pairs spaced 25 pixels apart from y = 33, so pair a =
            // 5 sits at y = 158.
            for (int a = 0; a < 6;a++)
            {
                l1[a] = new Label();
                l1[a].Location = new Point(3,33+a*25);
                l1[a].Size = new Size(54,21);
                l1[a].Text = "Výstup"+(a+1).ToString();
                l1[a].TextAlign = ContentAlignment.MiddleCenter;
                this.groupBox1.Controls.Add(l1[a]);

                cb1[a] = new ComboBox();
                cb1[a].DropDownHeight = 800;
                cb1[a].FormattingEnabled = true;
                cb1[a].IntegralHeight = false;
                cb1[a].Location = new Point(60, 33+a*25);
                cb1[a].Size = new Size(193, 21);
                this.groupBox1.Controls.Add(cb1[a]);
                // zmena is shared by all twelve pickers and rewrites all twelve columns at once.
                cb1[a].SelectedIndexChanged += new System.EventHandler(this.zmena);
            }

            // The right column, at x = 272 and 352, uses array slots 6–11 for the operating-hour
            // pickers, on the same rows as the outputs.
            for (int a = 0; a < 6; a++)
            {
                l1[a + 6] = new Label();
                l1[a+6].Location = new Point(272, 33 + a * 25);
                l1[a+6].Size = new Size(74, 21);
                l1[a+6].Text = "Provoz.hod." + (a + 1).ToString();
                l1[a+6].TextAlign = ContentAlignment.MiddleCenter;
                this.groupBox1.Controls.Add(l1[a + 6]);

                cb1[a+6] = new ComboBox();
                cb1[a+6].DropDownHeight = 800;
                cb1[a+6].FormattingEnabled = true;
                cb1[a+6].IntegralHeight = false;
                cb1[a+6].Location = new Point(352, 33 + a * 25);
                cb1[a+6].Size = new Size(193, 21);
                this.groupBox1.Controls.Add(cb1[a+6]);
                cb1[a+6].SelectedIndexChanged += new System.EventHandler(this.zmena);
            }
            // Polling starts only after all twelve pickers exist, since the first refill in
            // Timer1Tick touches every cb1 slot.
            timer1.Enabled = true;
        }
        /// <summary>
        /// Rewrites columns 0–11 from the leading number of each picker's text, so "83 OUT1 ..."
        /// stores 83 and "  ---" stores 0. It does nothing during a refill, while prepoctiobekty9
        /// is true.
        /// </summary>
        private void zmena(object sender, EventArgs e)
        {
            if ((promene.obekty.prepoctiobekty9 == false))
            {
                promene.filechange = true;
                for (int a = 0; a < 12; a++)
                {
                    // The cast keeps only the low byte; listed numbers are 1–251 for outputs and
                    // 1–44 for operating hours, so they fit.
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, a] = (byte)vratcislo(cb1[a].Text);
                }
            }
        }
        /// <summary>
        /// Parses the characters before the first space as an int, so "142 R1 name" gives 142. Text
        /// that starts with a space, such as "  ---", and empty text both give 0. A leading token
        /// that is not a number makes Convert.ToInt32 throw a FormatException.
        /// </summary>
        public int vratcislo(string ss)
        {
            char[] cc = ss.ToCharArray();
            int length = 0;
            for (int a = 0; a < cc.Length; a++)
            {
                if (cc[a] != ' ')
                    length++;
                else break;
            }
            int nn = 0;
            if (length != 0)
                nn = Convert.ToInt32(ss.Remove(length));
            return nn;
        }
        /// <summary>
        /// Runs on the UI thread at each timer tick; timer1's Interval is not set, so the Windows
        /// Forms default of 100 ms applies.
        /// </summary>
        private void Timer1Tick(object sender, EventArgs e)
        {
            // Another object kind is now being edited, so the control tears itself down; the
            // return keeps the refill below from touching disposed controls.
            if (promene.obekty.prekreslovaniobektu != 9)
            {
                timer1.Stop();
                timer1.Dispose();
                this.Dispose();
                return;
            }
            // Each refill method sets SelectedIndex, which raises SelectedIndexChanged. The flag
            // stays true until every method has run, so all those handlers return without writing.
            if ((promene.obekty.prepoctiobekty9 == true) && (textBox1.Text == "abc"))
            {
                prekresli();
                prekreslihysterezi();
                prekreslipasmoproporcionality();
                prekreslizpozdeni();
                prekreslipozadovanyparametr();
                prekreslimerenyparametr();
                // Cleared last; from here on, picker changes are treated as edits and written to
                // the table.
                promene.obekty.prepoctiobekty9 = false;
            }
        }
        /// <summary>
        /// Refills the twelve cb1 pickers from the shared name tables, then selects the item whose
        /// number matches the stored column value.
        /// </summary>
        private void prekresli()
        {
            for (int a = 0; a < 12; a++)
            {
                cb1[a].Items.Clear();
                cb1[a].Items.Add("  ---");
                // Selecting the placeholder first leaves a valid selection even if no other item
                // is added.
                cb1[a].SelectedIndex = 0;

                if (a < 6)
                {
                    // Addresses fall into three ranges. 1–82 (0x01–0x52) are inputs INb, shown
                    // when configured; 83–141 (0x53–0x8D) are outputs OUT1–OUT59, so b = 83 gives
                    // "83 OUT1"; 142–251 (0x8E–0xFB) are R1–R110, shown when named. Addresses 0
                    // and 252–255 are never listed.
                    for (int b = 0; b < 256; b++)
                    {
                        if ((b > 0) && (b < 0x53) && (promene.data.vstupy_konfigurace[b] != 0))
                        {
                            cb1[a].Items.Add(b.ToString() + " IN"+b.ToString()+" "+promene.data.nazev[b]);
                        }
                        if ((b > 0x52) && (b < 0x8E) && (promene.data.vystupy_konfigurace[b - 0x53] != 0))
                        {
                            cb1[a].Items.Add(b.ToString() + " OUT" + (b - 0x52).ToString() + " " + promene.data.nazev[b]);
                        }
                        if ((b > 0x8D) && (b < 0xFC)&&(promene.data.nazev[b]!=""))
                        {
                            cb1[a].Items.Add(b.ToString() + " R" + (b - 0x8D).ToString() + " " + promene.data.nazev[b]);
                        }
                    }
                }
                else
                {
                    // Operating-hour items are numbered 1–44 so that FindString and vratcislo see
                    // the number first, while ProvozniHodiny is indexed 0–43.
                    for (int b = 0; b < 44; b++)
                    {
                        cb1[a].Items.Add((b + 1).ToString() + " " + promene.data.ProvozniHodiny[b]);
                    }
                }
                // FindString returns -1 when no item starts with the stored number and a space,
                // which leaves the picker with no selection.
                cb1[a].SelectedIndex = cb1[a].FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, a].ToString() + " ");
            }
        }
        /// <summary>
        /// Shows the required parameter from column 13's kind bits, refilling comboBox2 with the
        /// matching list, and sets comboBox3 from bit 5. The four kind tests are mutually exclusive
        /// because each compares the same two masked bits.
        /// </summary>
        private void prekreslipozadovanyparametr()
        {
            prekreslixx = true;
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 192) == 0x00)
            {
                comboBox1.SelectedIndex = 0;
                comboBox2.Items.Clear();
                comboBox2.Items.Add("  ---");
                comboBox2.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 192) == 0x40)
            {
                comboBox1.SelectedIndex = 1;
                comboBox2.Items.Clear();
                comboBox2.Items.Add("  ---");
                comboBox2.SelectedIndex = 0;

                // For constants, 655 values from −327 to 327 follow the placeholder, so list index
                // i means value i − 328. Index 328 is 0, shown as OFF, and index 329 is 1, shown
                // as ON.
                for (int b = 0; b < 655; b++)
                {

                    if (b == 327) comboBox2.Items.Add((b-327).ToString() + " OFF ");
                    if (b == 328) comboBox2.Items.Add((b-327).ToString() + " ON ");
                    if ((b != 327)&&(b != 328)) comboBox2.Items.Add((b-327).ToString() + " ");
                }
                // Stored as a 10-bit list index: column 12 plus bits 1–0 of column 13 times 256.
                // Index 328 is stored as 0x48 and 1, giving 0x48 + 256 = 328. The combined value
                // is used directly as SelectedIndex, so it must lie in 0–655.
                comboBox2.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12]
                    +((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13]&3)<<8);
            }

            // For variables, comboBox2 gets the same address list as the output pickers in
            // prekresli, and the address stored in column 12 is searched by its number.
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 192) == 0x80)
            {
                comboBox1.SelectedIndex = 2;
                comboBox2.Items.Clear();
                comboBox2.Items.Add("  ---");
                comboBox2.SelectedIndex = 0;
                for (int b = 0; b < 256; b++)
                {
                    if ((b > 0) && (b < 0x53) && (promene.data.vstupy_konfigurace[b] != 0))
                    {
                        comboBox2.Items.Add(b.ToString() + " IN"+b.ToString()+" "+promene.data.nazev[b]);
                    }
                    if ((b > 0x52) && (b < 0x8E) && (promene.data.vystupy_konfigurace[b - 0x53] != 0))
                    {
                        comboBox2.Items.Add(b.ToString() + " OUT" + (b - 0x52).ToString() + " " + promene.data.nazev[b]);
                    }
                    if ((b > 0x8D) && (b < 0xFC ) && (promene.data.nazev[b] != ""))
                    {
                        comboBox2.Items.Add(b.ToString() + " R" + (b - 0x8D).ToString() + " " + promene.data.nazev[b]);
                    }
                }
                // The trailing space in the search key keeps "1 " from matching "12 ...", and a
                // stored 0 finds no item.
                comboBox2.SelectedIndex = comboBox2.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 192) == 0xC0)
            {
                comboBox1.SelectedIndex = 3;
                comboBox2.Items.Clear();
                comboBox2.Items.Add("  ---");
                comboBox2.SelectedIndex = 0;
                // For set values, only menu entries with a nonzero heading attribute and a zero
                // data address are offered, numbered b + 1, so stored values are 1–200.
                for (int b = 0; b < 200; b++)
                {
                    if ((promene.menuprvky.atributnadpisy[b] > 0) && (promene.menuprvky.datovaadresa[b] == 0))
                    {
                        comboBox2.Items.Add((b + 1).ToString() + " " + promene.menuprvky.prvky[b]);
                    }
                }
                comboBox2.SelectedIndex = comboBox2.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12].ToString() + " ");
            }
            // Bit 5 (0x20) is the cascade flag: set selects "Ano", clear selects "Ne".
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 32) != 0x00)
                comboBox3.SelectedIndex = 1;
            else
                comboBox3.SelectedIndex = 0;
            prekreslixx = false;
        }
        /// <summary>
        /// Does the same as prekreslipozadovanyparametr for the measured parameter, with kind bits
        /// in column 15 and the value in column 14, shown in comboBox12 and comboBox13; there is no
        /// cascade bit here.
        /// </summary>
        private void prekreslimerenyparametr()
        {
            prekreslixx = true;

            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 192) == 0x00)
            {
                comboBox12.SelectedIndex = 0;
                comboBox13.Items.Clear();
                comboBox13.Items.Add("  ---");
                comboBox13.SelectedIndex = 0;
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 192) == 0x40)
            {
                comboBox12.SelectedIndex = 1;
                comboBox13.Items.Clear();
                comboBox13.Items.Add("  ---");
                comboBox13.SelectedIndex = 0;

                for (int b = 0; b < 655; b++)
                {

                    if (b == 327) comboBox13.Items.Add((b - 327).ToString() + " OFF ");
                    if (b == 328) comboBox13.Items.Add((b - 327).ToString() + " ON ");
                    if ((b != 327) && (b != 328)) comboBox13.Items.Add((b - 327).ToString() + " ");
                }
                // Uses the same 10-bit index packing as the required parameter, with column 14 as
                // the low byte and bits 1–0 of column 15 as the high bits.
                comboBox13.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14]
                    + ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 3) << 8);
            }

            // Variables use the same address ranges as prekresli, and column 14 holds the address.
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 192) == 0x80)
            {
                comboBox12.SelectedIndex = 2;
                comboBox13.Items.Clear();
                comboBox13.Items.Add("  ---");
                comboBox13.SelectedIndex = 0;
                for (int b = 0; b < 256; b++)
                {
                    if ((b > 0) && (b < 0x53) && (promene.data.vstupy_konfigurace[b] != 0))
                    {
                        comboBox13.Items.Add(b.ToString() + " IN"+b.ToString()+" "+promene.data.nazev[b]);
                    }
                    if ((b > 0x52) && (b < 0x8E) && (promene.data.vystupy_konfigurace[b - 0x53] != 0))
                    {
                        comboBox13.Items.Add(b.ToString() + " OUT" + (b - 0x52).ToString() + " " + promene.data.nazev[b]);
                    }
                    if ((b > 0x8D) && (b < 0xFC ) && (promene.data.nazev[b] != ""))
                    {
                        comboBox13.Items.Add(b.ToString() + " R" + (b - 0x8D).ToString() + " " + promene.data.nazev[b]);
                    }
                }
                comboBox13.SelectedIndex = comboBox13.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14].ToString() + " ");
            }
            if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 192) == 0xC0)
            {
                comboBox12.SelectedIndex = 3;
                comboBox13.Items.Clear();
                comboBox13.Items.Add("  ---");
                comboBox13.SelectedIndex = 0;
                for (int b = 0; b < 200; b++)
                {
                    if ((promene.menuprvky.atributnadpisy[b] > 0) && (promene.menuprvky.datovaadresa[b] == 0))
                    {
                        comboBox13.Items.Add((b + 1).ToString() + " " + promene.menuprvky.prvky[b]);
                    }
                }
                comboBox13.SelectedIndex = comboBox13.FindString(promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14].ToString() + " ");
            }
            prekreslixx = false;
        }
        /// <summary>
        /// Shows the hysteresis byte from column 16 with one decimal place, so item 25 reads "2,5";
        /// every one of the 256 byte values has an item, so the byte is the index.
        /// </summary>
        private void prekreslihysterezi()
        {
            comboBox24.Items.Clear();
            for (int a = 0; a < 256; a++)
            {
                // a - (a/10)*10 is a mod 10, computed with integer division.
                comboBox24.Items.Add((a / 10).ToString()+","+(a - (a / 10) * 10).ToString());
            }
            comboBox24.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16];
        }
        /// <summary>
        /// Shows gain from column 17 as its plain value 0–255, one item per byte value, so the
        /// stored byte is the SelectedIndex.
        /// </summary>
        private void prekreslipasmoproporcionality()
        {
            comboBox25.Items.Clear();
            for (int a = 0; a < 256; a++)
            {
                comboBox25.Items.Add(a.ToString());
            }
            comboBox25.SelectedIndex = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17];
        }
        /// <summary>
        /// Splits the 16-bit delay into hours, minutes and seconds, and selects them in three
        /// pickers whose item index equals the amount.
        /// </summary>
        private void prekreslizpozdeni()
        {
            comboBox27.Items.Clear();
            comboBox28.Items.Clear();
            comboBox29.Items.Clear();
            for (int a = 0; a < 60; a++)
            {
                comboBox27.Items.Add(a.ToString() + "s");
                comboBox28.Items.Add(a.ToString() + "m");
            }
            for (int a = 0; a < 18; a++)
            {
                comboBox29.Items.Add(a.ToString() + "h");
            }
            prodleva = 0;
            // Column 18 is the low byte and column 19 the high byte; << binds tighter than |, so
            // this reads as [18] | ([19] << 8).
            prodleva = promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] |
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] << 8;
            
            int hodiny = 0, minuty = 0, sekundy = 0;
            // Example: 3725 s gives hodiny = 1, minuty = 2, sekundy = 5.
            hodiny = prodleva / 3600;
            minuty = (prodleva - hodiny*3600) / 60;
            sekundy = prodleva - hodiny * 3600 - minuty * 60;
            // Clamping keeps each index inside its list (0–59 s, 0–59 m, 0–17 h), and only the
            // hour limit can actually be reached. The largest stored value, 65535 s, splits into
            // 18 h 12 m 15 s and is shown as 17 h 12 m 15 s.
            if (sekundy > 59) sekundy = 59;
            if (minuty > 59) minuty = 59;
            if (hodiny > 17) hodiny = 17;
            if (sekundy < 0) sekundy = 0;
            if (minuty < 0) minuty = 0;
            if (hodiny < 0) hodiny = 0;
            comboBox27.SelectedIndex = sekundy;
            comboBox28.SelectedIndex = minuty;
            comboBox29.SelectedIndex = hodiny;
        }
        /// <summary>
        /// Changes the kind of the required parameter: column 12 is reset to 0, column 13 keeps
        /// only bit 5 and gets the new kind bits, and comboBox2 is refilled with the list for that
        /// kind.
        /// </summary>
        private void ComboBox1SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((promene.obekty.prepoctiobekty9 == false))
            {
                promene.filechange = true;
                if (prekreslixx == false)
                {
                    // Raising the shared flag makes ComboBox2SelectedIndexChanged ignore the
                    // SelectedIndex = 0 set while comboBox2 is refilled; the flag is lowered again
                    // after the switch.
                    promene.obekty.prepoctiobekty9 = true;
                   
                    switch (comboBox1.SelectedIndex)
                    {
                        case 0:
                            comboBox2.Items.Clear();
                            comboBox2.Items.Add("  ---");
                            comboBox2.SelectedIndex = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = 0;
                            // & 0x20 keeps only the cascade flag, dropping the old kind bits and
                            // the constant's high bits.
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] &= 0x20;
                            break;
                        case 1:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] &= 0x20;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] |= 0x40;
                            comboBox2.Items.Clear();
                            comboBox2.Items.Add("  ---");
                            comboBox2.SelectedIndex = 0;

                            for (int b = 0; b < 655; b++)
                            {

                                if (b == 327) comboBox2.Items.Add((b - 327).ToString() + " OFF ");
                                if (b == 328) comboBox2.Items.Add((b - 327).ToString() + " ON ");
                                if ((b != 327) && (b != 328)) comboBox2.Items.Add((b - 327).ToString() + " ");
                            }
                            break;
                        case 2:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] &= 0x20;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] |= 0x80;
                            comboBox2.Items.Clear();
                            comboBox2.Items.Add("  ---");
                            comboBox2.SelectedIndex = 0;
                            for (int b = 0; b < 256; b++)
                            {
                                if ((b > 0) && (b < 0x53) && (promene.data.vstupy_konfigurace[b] != 0))
                                {
                                    comboBox2.Items.Add(b.ToString() + " IN"+b.ToString()+" "+promene.data.nazev[b]);
                                }
                                if ((b > 0x52) && (b < 0x8E) && (promene.data.vystupy_konfigurace[b - 0x53] != 0))
                                {
                                    comboBox2.Items.Add(b.ToString() + " OUT" + (b - 0x52).ToString() + " " + promene.data.nazev[b]);
                                }
                                if ((b > 0x8D) && (b < 0xFC ) && (promene.data.nazev[b] != ""))
                                {
                                    comboBox2.Items.Add(b.ToString() + " R" + (b - 0x8D).ToString() + " " + promene.data.nazev[b]);
                                }
                            }
                            break;
                        case 3:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] &= 0x20;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] |= 0xC0;
                            comboBox2.Items.Clear();
                            comboBox2.Items.Add("  ---");
                            comboBox2.SelectedIndex = 0;
                            for (int b = 0; b < 200; b++)
                            {
                                if ((promene.menuprvky.atributnadpisy[b] > 0) && (promene.menuprvky.datovaadresa[b] == 0))
                                {
                                    comboBox2.Items.Add((b + 1).ToString() + " " + promene.menuprvky.prvky[b]);
                                }
                            }
                            break;
                    }
                    promene.obekty.prepoctiobekty9 = false;
                }

            }
        }
        /// <summary>
        /// Stores the picked required value. For constants this is the list index itself, split
        /// over column 12 and bits 1–0 of column 13; for variables and set values it is the number
        /// in front of the item text. With kind 0x00, only promene.filechange changes.
        /// </summary>
        private void ComboBox2SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((promene.obekty.prepoctiobekty9 == false))
            {
                // filechange is set even when prekreslixx suppresses the write below.
                promene.filechange = true;
                if (prekreslixx == false)
                {
                    int b = 0;
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 192) == 0x40)
                    {
                        b = comboBox2.SelectedIndex;
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] = (byte)(b & 255);
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] &= 0x20;
                        // Index 655 (value 327) is 0x28F, so column 12 becomes 0x8F and column 13
                        // becomes (old & 0x20) | 0x42.
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] |= (byte)(0x40 | ((b & 0xFF00) >> 8));
                    }

                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 192) == 0x80)
                    {
                        // vratcislo reads the address or menu number before the first space, so
                        // the placeholder "  ---" stores 0.
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] =
                            (byte)vratcislo(comboBox2.Text);
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] & 192) == 0xC0)
                    {
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 12] =
                            (byte)vratcislo(comboBox2.Text);
                    }
                }
            }
        }
        /// <summary>
        /// Writes the cascade choice into bit 5 of column 13 and leaves the other bits untouched:
        /// "Ne" (index 0) clears it, and "Ano" (index 1) sets 0x20.
        /// </summary>
        private void ComboBox3SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((promene.obekty.prepoctiobekty9 == false))
            {
                promene.filechange = true;
                if (prekreslixx == false)
                {
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] &= 0xDF;
                    promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 13] |= (byte)(comboBox3.SelectedIndex << 5);
                }
            }
        }
        /// <summary>
        /// Works like ComboBox1SelectedIndexChanged for the measured parameter, except that column
        /// 15 is overwritten whole with the kind bits and no guard is raised. The SelectedIndex = 0
        /// below therefore runs ComboBox13SelectedIndexChanged, which stores the placeholder as 0
        /// again.
        /// </summary>
        private void ComboBox12SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((promene.obekty.prepoctiobekty9 == false))
            {
                promene.filechange = true;
                if (prekreslixx == false)
                {
                    switch (comboBox12.SelectedIndex)
                    {
                        case 0:
                            comboBox13.Items.Clear();
                            comboBox13.Items.Add("  ---");
                            comboBox13.SelectedIndex = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = 0;
                            break;
                        case 1:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = 0x40;
                            comboBox13.Items.Clear();
                            comboBox13.Items.Add("  ---");
                            comboBox13.SelectedIndex = 0;

                            for (int b = 0; b < 655; b++)
                            {

                                if (b == 327) comboBox13.Items.Add((b - 327).ToString() + " OFF ");
                                if (b == 328) comboBox13.Items.Add((b - 327).ToString() + " ON ");
                                if ((b != 327) && (b != 328)) comboBox13.Items.Add((b - 327).ToString() + " ");
                            }
                            break;
                        case 2:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = 0x80;
                            comboBox13.Items.Clear();
                            comboBox13.Items.Add("  ---");
                            comboBox13.SelectedIndex = 0;
                            for (int b = 0; b < 256; b++)
                            {
                                if ((b > 0) && (b < 0x53) && (promene.data.vstupy_konfigurace[b] != 0))
                                {
                                    comboBox13.Items.Add(b.ToString() + " IN"+b.ToString()+" "+promene.data.nazev[b]);
                                }
                                if ((b > 0x52) && (b < 0x8E) && (promene.data.vystupy_konfigurace[b - 0x53] != 0))
                                {
                                    comboBox13.Items.Add(b.ToString() + " OUT" + (b - 0x52).ToString() + " " + promene.data.nazev[b]);
                                }
                                if ((b > 0x8D) && (b < 0xFC ) && (promene.data.nazev[b] != ""))
                                {
                                    comboBox13.Items.Add(b.ToString() + " R" + (b - 0x8D).ToString() + " " + promene.data.nazev[b]);
                                }
                            }
                            break;
                        case 3:
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = 0;
                            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = 0xC0;
                            comboBox13.Items.Clear();
                            comboBox13.Items.Add("  ---");
                            comboBox13.SelectedIndex = 0;
                            for (int b = 0; b < 200; b++)
                            {
                                if ((promene.menuprvky.atributnadpisy[b] > 0) && (promene.menuprvky.datovaadresa[b] == 0))
                                {
                                    comboBox13.Items.Add((b + 1).ToString() + " " + promene.menuprvky.prvky[b]);
                                }
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Works like ComboBox2SelectedIndexChanged for the measured value. In constant mode,
        /// column 15 is rebuilt as 0x40 plus the two high index bits, since it has no other flag to
        /// keep.
        /// </summary>
        private void ComboBox13SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((promene.obekty.prepoctiobekty9 == false))
            {
                promene.filechange = true;
                if (prekreslixx == false)
                {
                    int b = 0;
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 192) == 0x40)
                    {
                        b = comboBox13.SelectedIndex;
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] = (byte)(b & 255);
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] = (byte)(0x40 | ((b & 0xFF00) >> 8));
                    }

                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 192) == 0x80)
                    {
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] =
                            (byte)vratcislo(comboBox13.Text);
                    }
                    if ((promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 15] & 192) == 0xC0)
                    {
                        promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 14] =
                            (byte)vratcislo(comboBox13.Text);
                    }
                }
            }
        }
        /// <summary>
        /// The hysteresis list has one item per byte value, so the index is the stored byte.
        /// </summary>
        private void ComboBox24SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty9 == false)
            {
                promene.filechange = true;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 16] = (byte)comboBox24.SelectedIndex;
            }
        }
        private void ComboBox25SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty9 == false)
            {
                promene.filechange = true;
                promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 17] = (byte)comboBox25.SelectedIndex;
            }
        }
        /// <summary>
        /// Each of the three delay pickers recomputes the whole delay from all three selections.
        /// </summary>
        private void ComboBox29SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty9 == false)
            {
                promene.filechange = true;
                prepoctipredlevu();
            }
        }
        private void ComboBox28SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty9 == false)
            {
                promene.filechange = true;
                prepoctipredlevu();
            }
        }
        private void ComboBox27SelectedIndexChanged(object sender, EventArgs e)
        {
            if (promene.obekty.prepoctiobekty9 == false)
            {
                promene.filechange = true;
                prepoctipredlevu();
            }
        }
        /// <summary>
        /// Combines seconds, minutes and hours back into seconds and stores the result low byte
        /// first in columns 18–19. 1 h 2 m 5 s gives 3725 = 0x0E8D, so column 18 becomes 0x8D and
        /// column 19 becomes 0x0E.
        /// </summary>
        private void prepoctipredlevu()
        {
            prodleva = comboBox27.SelectedIndex;
            prodleva += comboBox28.SelectedIndex * 60;
            prodleva += comboBox29.SelectedIndex * 3600;

            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 18] = (byte)(prodleva & 255);
            promene.obekty.parametryobektu[promene.obekty.vybranyobjekt, 19] = (byte)((prodleva & 0xFF00) >> 8);
        }
        /// <summary>
        /// Timer1Tick reaches this through Dispose() after stopping the timer. Here the timer is
        /// stopped again and the designer container released before the base control is disposed.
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
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox29 = new System.Windows.Forms.ComboBox();
            this.comboBox28 = new System.Windows.Forms.ComboBox();
            this.comboBox27 = new System.Windows.Forms.ComboBox();
            this.comboBox25 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox24 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.comboBox3);
            this.groupBox5.Controls.Add(this.comboBox29);
            this.groupBox5.Controls.Add(this.comboBox28);
            this.groupBox5.Controls.Add(this.comboBox27);
            this.groupBox5.Controls.Add(this.comboBox25);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.comboBox24);
            this.groupBox5.Controls.Add(this.label9);
            this.groupBox5.Location = new System.Drawing.Point(13, 335);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(563, 82);
            this.groupBox5.TabIndex = 38;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Regulační konstanty";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(6, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(180, 19);
            this.label12.TabIndex = 39;
            this.label12.Text = "Zpoždění mezi regulačními kroky";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(95, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(205, 19);
            this.label2.TabIndex = 38;
            this.label2.Text = "Pokračování kaskády dalším objektem";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownHeight = 800;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.IntegralHeight = false;
            this.comboBox3.Items.AddRange(new object[] {
            "Ne",
            "Ano"});
            this.comboBox3.Location = new System.Drawing.Point(319, 46);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(58, 21);
            this.comboBox3.TabIndex = 37;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.ComboBox3SelectedIndexChanged);
            // 
            // comboBox29
            // 
            this.comboBox29.DropDownHeight = 800;
            this.comboBox29.FormattingEnabled = true;
            this.comboBox29.IntegralHeight = false;
            this.comboBox29.Location = new System.Drawing.Point(191, 19);
            this.comboBox29.Name = "comboBox29";
            this.comboBox29.Size = new System.Drawing.Size(58, 21);
            this.comboBox29.TabIndex = 36;
            this.comboBox29.SelectedIndexChanged += new System.EventHandler(this.ComboBox29SelectedIndexChanged);
            // 
            // comboBox28
            // 
            this.comboBox28.DropDownHeight = 800;
            this.comboBox28.FormattingEnabled = true;
            this.comboBox28.IntegralHeight = false;
            this.comboBox28.Location = new System.Drawing.Point(255, 19);
            this.comboBox28.Name = "comboBox28";
            this.comboBox28.Size = new System.Drawing.Size(58, 21);
            this.comboBox28.TabIndex = 35;
            this.comboBox28.SelectedIndexChanged += new System.EventHandler(this.ComboBox28SelectedIndexChanged);
            // 
            // comboBox27
            // 
            this.comboBox27.DropDownHeight = 800;
            this.comboBox27.FormattingEnabled = true;
            this.comboBox27.IntegralHeight = false;
            this.comboBox27.Location = new System.Drawing.Point(319, 19);
            this.comboBox27.Name = "comboBox27";
            this.comboBox27.Size = new System.Drawing.Size(58, 21);
            this.comboBox27.TabIndex = 34;
            this.comboBox27.SelectedIndexChanged += new System.EventHandler(this.ComboBox27SelectedIndexChanged);
            // 
            // comboBox25
            // 
            this.comboBox25.DropDownHeight = 800;
            this.comboBox25.FormattingEnabled = true;
            this.comboBox25.IntegralHeight = false;
            this.comboBox25.Location = new System.Drawing.Point(482, 46);
            this.comboBox25.Name = "comboBox25";
            this.comboBox25.Size = new System.Drawing.Size(58, 21);
            this.comboBox25.TabIndex = 30;
            this.comboBox25.SelectedIndexChanged += new System.EventHandler(this.ComboBox25SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(419, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 21);
            this.label10.TabIndex = 29;
            this.label10.Text = "Zesílení";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox24
            // 
            this.comboBox24.DropDownHeight = 800;
            this.comboBox24.FormattingEnabled = true;
            this.comboBox24.IntegralHeight = false;
            this.comboBox24.Location = new System.Drawing.Point(482, 19);
            this.comboBox24.Name = "comboBox24";
            this.comboBox24.Size = new System.Drawing.Size(58, 21);
            this.comboBox24.TabIndex = 28;
            this.comboBox24.SelectedIndexChanged += new System.EventHandler(this.ComboBox24SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(413, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 21);
            this.label9.TabIndex = 27;
            this.label9.Text = "Hystereze";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(15, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(563, 198);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Výstupy spínané dle provozních hodin";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.comboBox13);
            this.groupBox4.Controls.Add(this.comboBox12);
            this.groupBox4.Controls.Add(this.comboBox2);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.comboBox1);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox4.Location = new System.Drawing.Point(13, 238);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(563, 83);
            this.groupBox4.TabIndex = 41;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Vstupní parametry";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(58, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 21);
            this.label4.TabIndex = 14;
            this.label4.Text = "Meřený paramter";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox13
            // 
            this.comboBox13.DropDownHeight = 800;
            this.comboBox13.FormattingEnabled = true;
            this.comboBox13.IntegralHeight = false;
            this.comboBox13.Location = new System.Drawing.Point(347, 45);
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(193, 21);
            this.comboBox13.TabIndex = 16;
            this.comboBox13.SelectedIndexChanged += new System.EventHandler(this.ComboBox13SelectedIndexChanged);
            // 
            // comboBox12
            // 
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox12.Location = new System.Drawing.Point(164, 46);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(172, 21);
            this.comboBox12.TabIndex = 15;
            this.comboBox12.SelectedIndexChanged += new System.EventHandler(this.ComboBox12SelectedIndexChanged);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownHeight = 800;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.IntegralHeight = false;
            this.comboBox2.Location = new System.Drawing.Point(347, 18);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(193, 21);
            this.comboBox2.TabIndex = 2;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.ComboBox2SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(37, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "Požadovaný parametr";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "nemá význam",
            "konstanta",
            "proměnná",
            "nastavená hodnota"});
            this.comboBox1.Location = new System.Drawing.Point(164, 19);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(172, 21);
            this.comboBox1.TabIndex = 0;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.ComboBox1SelectedIndexChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(13, 4);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(70, 20);
            this.textBox1.TabIndex = 42;
            this.textBox1.Text = "abc";
            this.textBox1.Visible = false;
            // 
            // objekt9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox5);
            this.Name = "objekt9";
            this.Size = new System.Drawing.Size(593, 506);
            this.groupBox5.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
