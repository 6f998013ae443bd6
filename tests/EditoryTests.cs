/*
 * Tests three editor windows the same way: values at the ends of their arrays are saved and
 * loaded, the refresh flags are raised and Timer1Tick runs. Then the controls are checked, filling
 * must leave promene.filechange false, and a user edit must set it and write back only the edited
 * value. The last test types into the terminal grid's editing control and checks that text which
 * is not a byte is rejected.
 */
using System;
using System.Windows.Forms;
using Xunit;
using Vyvojove_prostredi_FENVENO;

namespace Vyvojove_prostredi_FENVENO.Tests
{
	/// <summary>The windows Pelvovex, Terminál and casovyprogram.</summary>
	public class EditoryTests
	{
		[Fact]
		public void PelvovexPlniOknoAUkladaUpravu()
		{
			Pomocnik.Start();
			promene.menuPelvovex.PolePelvovex[0] = 7;
			// Index 68 is the last of the 69 bytes.
			promene.menuPelvovex.PolePelvovex[68] = 200;
			Pomocnik.UlozANacti();
			using (Pelvovex okno = new Pelvovex())
			{
				okno.Show();
				promene.menuPelvovex.prepoctimenuPelvovex = true;
				Pomocnik.Zavolej(okno, "Timer1Tick");
				NumericUpDown[] hodnota = Pomocnik.Pole<NumericUpDown[]>(okno, "hodnota");
				// Filling box 0 first must not copy the still empty boxes over the data.
				Assert.Equal(new[] { 7m, 200m }, new[] { hodnota[0].Value, hodnota[68].Value });
				Assert.False(promene.filechange);

				// A load that raises no flag for this window: box 0 still shows 7.
				promene.menuPelvovex.PolePelvovex[0] = 5;
				Pomocnik.UlozANacti();
				hodnota[68].Value = 13;
				Assert.True(promene.filechange);
				Pomocnik.UlozANacti();
				// Box 0 still showed 7, yet 5 comes back: editing box 68 wrote only its own byte.
				Assert.Equal(new byte[] { 5, 13 }, new[] { promene.menuPelvovex.PolePelvovex[0], promene.menuPelvovex.PolePelvovex[68] });
			}
			Assert.True(promene.ZavreniOknaPelvovex);
		}

		[Fact]
		public void TerminalPlniOknoAUkladaUpravu()
		{
			Pomocnik.Start();
			promene.menuprvky.prvky[199] = "Čerpadlo ÚT";
			promene.Terminal.Tabulka[199, 19] = 201;
			Pomocnik.UlozANacti();
			using (Terminál okno = new Terminál())
			{
				okno.Show();
				promene.Terminal.prepoctiData = true;
				promene.Terminal.AktualizujPrvky = true;
				Pomocnik.Zavolej(okno, "Timer1Tick");
				DataGridView tabulka = Pomocnik.Pole<DataGridView>(okno, "tabulka");
				// Column 0 joins the 1-based row number with the item name: row 199 shows "200"
				// and prvky[199].
				Assert.Equal("200 Čerpadlo ÚT", tabulka[0, 199].Value);
				// Grid column c shows Tabulka[row, c-1], so column 20 of row 199 holds [199, 19].
				Assert.Equal("201", tabulka[20, 199].Value);
				// The tick clears both flags, and filling is not counted as an edit.
				Assert.False(promene.filechange || promene.Terminal.prepoctiData || promene.Terminal.AktualizujPrvky);

				tabulka[20, 199].Value = "17";
				Assert.True(promene.filechange);
				Pomocnik.UlozANacti();
				// The edited text is parsed back into the int table.
				Assert.Equal(17, promene.Terminal.Tabulka[199, 19]);
			}
			Assert.True(promene.ZavreniOknaTerminal);
		}

		[Fact]
		public void CasovyProgramPlniZvolenyProgramADenAUkladaUpravu()
		{
			Pomocnik.Start();
			promene.menuprvky.prvky[5] = "Ohřev TUV";
			Pomocnik.UlozANacti();
			// The time program comes from the .TIM file, which MainForm reads itself.
			promene.CasovyProgram.CasovyProgramHodnoty[0, 0, 9, 3] = 11;
			promene.CasovyProgram.CasovyProgramHodnoty[5, 3, 9, 0] = 6;
			promene.CasovyProgram.CasovyProgramHodnoty[5, 3, 9, 3] = 30;
			promene.CasovyProgram.nastavovanehodnoty[5, 3, 9] = 35268;
			using (casovyprogram okno = new casovyprogram())
			{
				okno.Show();
				promene.CasovyProgram.prepoctiData = true;
				promene.CasovyProgram.AktualizujPrvky = true;
				Pomocnik.Zavolej(okno, "Timer1Tick");
				ComboBox program = Pomocnik.Pole<ComboBox>(okno, "program");
				ComboBox den = Pomocnik.Pole<ComboBox>(okno, "den");
				NumericUpDown[,] doba = Pomocnik.Pole<NumericUpDown[,]>(okno, "doba");
				NumericUpDown[] hodnota = Pomocnik.Pole<NumericUpDown[]>(okno, "hodnota");
				// The window starts on program 0, day 0, whose row 9, field 3 holds 11.
				Assert.Equal(11m, doba[9, 3].Value);

				program.SelectedIndex = 5;
				// Day 0 of program 5 is still empty.
				Assert.Equal(0m, doba[9, 3].Value);
				den.SelectedIndex = 3;
				// The program list shows the 1-based program number with the item name prvky[5].
				Assert.Equal("6 Ohřev TUV", program.Text);
				Assert.Equal(new[] { 6m, 30m, 35268m }, new[] { doba[9, 0].Value, doba[9, 3].Value, hodnota[9].Value });
				// Switching refills the rows only: nothing is copied into the other program or day.
				Assert.False(promene.filechange);
				// Day 0 of program 5 stays 0 even though the window showed it before day 3 was
				// picked.
				Assert.Equal(0, promene.CasovyProgram.CasovyProgramHodnoty[5, 0, 9, 3]);

				// As Nová konfigurace leaves it while the window still shows 6.
				promene.CasovyProgram.CasovyProgramHodnoty[5, 3, 9, 0] = 0;
				doba[9, 3].Value = 45;
				hodnota[9].Value = 300;
				Assert.True(promene.filechange);
				// Only the edited fields are written: field 0 keeps the 0 set behind the window
				// instead of the 6 on screen, and program 0 keeps its 11.
				Assert.Equal(new[] { 0, 45, 300, 11 }, new[] { promene.CasovyProgram.CasovyProgramHodnoty[5, 3, 9, 0],
					promene.CasovyProgram.CasovyProgramHodnoty[5, 3, 9, 3], promene.CasovyProgram.nastavovanehodnoty[5, 3, 9],
					promene.CasovyProgram.CasovyProgramHodnoty[0, 0, 9, 3] });
			}
			Assert.True(promene.ZavreniOknaCasovyProgram);
		}

		static void Napis(DataGridView tabulka, int sloupec, int radek, string text)
		{
			// The cell must be current because BeginEdit edits the current cell; EndEdit then
			// commits the text as a user leaving the cell would.
			tabulka.CurrentCell = tabulka[sloupec, radek];
			tabulka.BeginEdit(true);
			tabulka.EditingControl.Text = text;
			tabulka.EndEdit();
		}

		[Fact]
		public void TerminalOdmitneCoNeniBajt()
		{
			Pomocnik.Start();
			promene.Terminal.Tabulka[3, 4] = 9;
			using (Terminál okno = new Terminál())
			{
				okno.Show();
				promene.Terminal.AktualizujPrvky = true;
				Pomocnik.Zavolej(okno, "Timer1Tick");
				DataGridView tabulka = Pomocnik.Pole<DataGridView>(okno, "tabulka");
				// Typed in and left, as a user does: a byte of the unit takes 0..255.
				Napis(tabulka, 5, 3, "256");
				Napis(tabulka, 6, 3, "x");
				// Neither rejected entry counts as an edit.
				Assert.False(promene.filechange);
				Napis(tabulka, 5, 4, "77");
				// Rejected cells fall back to the stored values 9 and 0; the valid 77 in column 5
				// of row 4 lands in Tabulka[4, 4].
				Assert.Equal(new object[] { "9", "0", "77" }, new[] { tabulka[5, 3].Value, tabulka[6, 3].Value, tabulka[5, 4].Value });
				Assert.Equal(new[] { 9, 0, 77 }, new[] { promene.Terminal.Tabulka[3, 4], promene.Terminal.Tabulka[3, 5], promene.Terminal.Tabulka[4, 4] });
			}
		}
	}
}
