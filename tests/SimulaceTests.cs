using System;
using System.Windows.Forms;
using Xunit;
using Vyvojove_prostredi_FENVENO;

namespace Vyvojove_prostredi_FENVENO.Tests
{
	public class SimulaceTests
	{
		// Operand in columns p, p+1: index, source in bits 6-7 (1 constant, 2 variable, 3 set value).
		static void Operand(int objekt, int p, int zdroj, int index)
		{
			promene.obekty.parametryobektu[objekt, p] = (byte)(index & 0xFF);
			promene.obekty.parametryobektu[objekt, p + 1] = (byte)((zdroj << 6) | (index >> 8));
		}

		static void Objekt(int objekt, int typ, int vystup)
		{
			promene.obekty.cisloobektu[objekt] = typ;
			promene.obekty.parametryobektu[objekt, 18] = (byte)vystup;
		}

		[Fact]
		public void KrokSpocitaPrumerMaximumSoucetAEkvitermu()
		{
			Pomocnik.Start();
			promene.menuprvky.atributnadpisy[0] = 1;      // set value 1
			Objekt(0, 4, 142); Operand(0, 0, 2, 1); Operand(0, 2, 2, 2);
			Objekt(1, 5, 143); Operand(1, 0, 2, 1); Operand(1, 2, 2, 2);
			// R2 (written by the object before) + set value 1 - IN1
			Objekt(2, 7, 144); Operand(2, 0, 2, 143); Operand(2, 2, 3, 1); Operand(2, 10, 2, 1);
			// TMAX 80, TE = IN1, TI 20, TOMIN -20, TW1 75, OF 0, N 2, result to R4
			promene.obekty.cisloobektu[3] = 10;
			Operand(3, 0, 1, 408); Operand(3, 2, 2, 1); Operand(3, 4, 1, 348); Operand(3, 9, 1, 308);
			Operand(3, 11, 1, 403); Operand(3, 15, 1, 328); Operand(3, 17, 1, 101);
			promene.obekty.parametryobektu[3, 7] = 145;
			promene.filechange = false;
			using (simulace okno = new simulace())
			{
				okno.Show();
				DataGridView data = Pomocnik.Pole<DataGridView>(okno, "dataGridView1");
				DataGridView hodnoty = Pomocnik.Pole<DataGridView>(okno, "dataGridView2");
				promene.data.nazev[1] = "Venkovní";
				promene.simulace.prepoctisimulaci = true;
				Pomocnik.Zavolej(okno, "Timer1Tick");
				Assert.Equal("Venkovní", data.Rows[0].Cells[1].Value);
				Assert.False(promene.simulace.prepoctisimulaci);
				Assert.False(promene.filechange);

				data.Rows[0].Cells[2].Value = "10";
				data.Rows[1].Cells[2].Value = "20";
				hodnoty.Rows[0].Cells[2].Value = "5";
				Assert.True(promene.filechange);
				Assert.Equal(new[] { 33768, 34768 }, new[] { promene.simulace.promene[1], promene.simulace.promene[2] });
				Assert.Equal(33268, promene.simulace.nastavovanehodnoty[0]);

				promene.menusimulace.prepoctimenusimulace = false;
				Pomocnik.Zavolej(okno, "Button1Click");
				Assert.Equal(new[] { 34268, 34768, 34268, 37518 }, new[] { promene.simulace.promene[142], promene.simulace.promene[143],
					promene.simulace.promene[144], promene.simulace.promene[145] });
				Assert.Equal((47.5).ToString(), data.Rows[144].Cells[2].Value);
				Assert.Equal(4, Pomocnik.Pole<TextBox>(okno, "textBox1").Lines.Length);
				Assert.True(promene.menusimulace.prepoctimenusimulace);
			}
			Assert.True(promene.ZavreniOknaSimulace);
		}

		[Fact]
		public void SkokAZretezeniPreskociObjekty()
		{
			Pomocnik.Start();
			promene.simulace.promene[1] = 33768;
			// 1 == 1, then jump to object 4
			promene.obekty.cisloobektu[0] = 3;
			Operand(0, 0, 1, 1); Operand(0, 2, 1, 1);
			promene.obekty.parametryobektu[0, 3] |= 0x08;
			promene.obekty.parametryobektu[0, 16] = 4;
			promene.obekty.parametryobektu[0, 17] = 0xE0;
			Objekt(1, 4, 142); Operand(1, 0, 2, 1);
			Objekt(2, 4, 143); Operand(2, 0, 2, 1);
			// object 4 (cascade) chains object 5, which must not run by its own type
			promene.obekty.cisloobektu[3] = 9;
			promene.obekty.parametryobektu[3, 13] = 0x20;
			Objekt(4, 4, 144); Operand(4, 0, 2, 1);
			Objekt(5, 5, 145); Operand(5, 0, 2, 1);
			using (simulace okno = new simulace())
			{
				okno.Show();
				Pomocnik.Zavolej(okno, "Button1Click");
				Assert.Equal(new[] { 0, 0, 0, 33768 }, new[] { promene.simulace.promene[142], promene.simulace.promene[143],
					promene.simulace.promene[144], promene.simulace.promene[145] });
				Assert.Equal(3, Pomocnik.Pole<TextBox>(okno, "textBox1").Lines.Length);
			}
		}

		[Fact]
		public void CitacProvoznichHodinPriKrocichRoste()
		{
			Pomocnik.Start();
			promene.obekty.cisloobektu[0] = 8;
			Operand(0, 0, 1, 1); Operand(0, 2, 1, 1);
			promene.obekty.parametryobektu[0, 3] |= 0x08;
			promene.obekty.parametryobektu[0, 16] = 3;
			using (simulace okno = new simulace())
			{
				okno.Show();
				CheckBox beh = Pomocnik.Pole<CheckBox>(okno, "checkBox1");
				Timer casovac = Pomocnik.Pole<Timer>(okno, "timer2");
				Pomocnik.Zavolej(okno, "Button1Click");
				beh.Checked = true;
				Assert.True(casovac.Enabled);
				Pomocnik.Zavolej(okno, "Timer2Tick");
				Pomocnik.Zavolej(okno, "Timer2Tick");
				beh.Checked = false;
				Assert.False(casovac.Enabled);
				Assert.Equal(3, promene.simulace.ProvozniHodiny[3]);
				Assert.Equal("3", Pomocnik.Pole<DataGridView>(okno, "dataGridView3").Rows[2].Cells[2].Value);
			}
		}

		/// <summary>
		/// A type-3 object 0 with bracket scheme and joins in bajt19, IN1 = in1 and IN2 = 9.00; pair j compares
		/// variable dvojice[2j] with the constant 5 (3 greater, 2 less). Returns R1, which gets the constant 1.
		/// </summary>
		static int Vyraz(int bajt19, int in1, params int[] dvojice)
		{
			Pomocnik.Start();
			promene.simulace.promene[1] = in1;
			promene.simulace.promene[2] = 33668;
			promene.obekty.cisloobektu[0] = 3;
			for (int j = 0; j < dvojice.Length / 2; j++)
			{
				Operand(0, 4 * j, 2, dvojice[2 * j]);
				Operand(0, 4 * j + 2, 1, 333);
				promene.obekty.parametryobektu[0, 4 * j + 3] |= (byte)(dvojice[2 * j + 1] << 3);
			}
			Operand(0, 16, 1, 329);
			promene.obekty.parametryobektu[0, 18] = 142;
			promene.obekty.parametryobektu[0, 19] = (byte)bajt19;
			Pomocnik.Krok();
			return promene.simulace.promene[142];
		}

		[Fact]
		public void ZavorkyRozhodovacichVyrazuBerouKazdouDvojiciJednou()
		{
			Assert.Equal(new[] { 0, 32868, 0 }, new[] {
				// Scheme 3 "(A B C) (D)", A and B, or C: A false, B true, C false; then A true.
				Vyraz(0x83, 32778, 1, 3, 2, 3, 2, 2),
				Vyraz(0x83, 33668, 1, 3, 2, 3, 2, 2),
				// Scheme 4 "(A) (B C D)", A or ((B and C) or D): only C true.
				Vyraz(0x44, 32778, 1, 3, 1, 3, 2, 3, 1, 3) });
		}

		[Fact]
		public void KaskadaPriNabehuZapneVystupSNejmeneHodinamiAPlneNecha()
		{
			Pomocnik.Start();
			promene.data.vystupy_konfigurace[0] = 1;
			promene.data.vystupy_konfigurace[1] = 1;
			// OUT1 on counter 1 (1 hour), OUT2 on counter 2 (0 hours); required constant 50, measured IN3 = 30.00.
			promene.obekty.cisloobektu[0] = 9;
			promene.obekty.parametryobektu[0, 0] = 83;
			promene.obekty.parametryobektu[0, 1] = 84;
			promene.obekty.parametryobektu[0, 6] = 1;
			promene.obekty.parametryobektu[0, 7] = 2;
			Operand(0, 12, 1, 378); Operand(0, 14, 2, 3);
			promene.obekty.parametryobektu[0, 17] = 1;
			promene.simulace.promene[3] = 35768;
			promene.simulace.promene[83] = promene.simulace.promene[84] = 0x8000;
			promene.simulace.ProvozniHodiny[1] = 1;
			Pomocnik.Krok();
			Assert.Equal(new[] { 0x8000, 0x8001 }, new[] { promene.simulace.promene[83], promene.simulace.promene[84] });
			// OUT1 continuous at 100 %, OUT2 on: none can rise, so neither moves.
			promene.data.vystupy_konfigurace[0] = 3;
			promene.simulace.promene[83] = 0x8000 + 10000;
			Pomocnik.Krok();
			Assert.Equal(new[] { 0x8000 + 10000, 0x8001 }, new[] { promene.simulace.promene[83], promene.simulace.promene[84] });
		}

		[Fact]
		public void KalorimetrPoDlouhePauzeImpulsuPocitaDal()
		{
			Pomocnik.Start();
			// T1 = IN1 at 60.00, T2 the constant 40, constant and flow 1, pulses on IN3, output to R1, kalorimetr 1.
			promene.obekty.cisloobektu[0] = 11;
			Operand(0, 0, 2, 1); Operand(0, 2, 1, 368);
			promene.obekty.parametryobektu[0, 4] = 1;
			promene.obekty.parametryobektu[0, 6] = 3;
			promene.obekty.parametryobektu[0, 9] = 1;
			promene.obekty.parametryobektu[0, 10] = 142;
			promene.obekty.parametryobektu[0, 11] = 1;
			promene.simulace.promene[1] = 32768 + 6000;
			// 32767 steps with the pulse input low, each as the simulation step runs a type-11 object.
			for (int n = 0; n < 32767; n++) new runobjekt11().rrunobekt11(0);
			Pomocnik.Krok();
			Assert.Equal(0, promene.simulace.promene[142]);
			// The pulse rises: 2000 * 1 * 1 / 36 goes into the kalorimetr.
			promene.simulace.promene[3] = 40000;
			Pomocnik.Krok();
			Assert.Equal(new[] { 32768, 55 }, new[] { promene.simulace.promene[142], promene.simulace.Kalorimetr[1] });
		}

		[Fact]
		public void MenuSimulaceUkazujePouziteSkupinySHodnotami()
		{
			Pomocnik.Start();
			promene.menunadpisy.nadpisy[0, 0] = "Základní";
			promene.menunadpisy.nadpisy[2, 0] = "Kotel";
			promene.menunadpisy.nadpisy[2, 1] = "teploty";
			promene.menuprvky.prvky[5] = "Žádaná teplota";
			promene.menuprvky.atributnadpisy[5] = 3;
			promene.simulace.nastavovanehodnoty[5] = 37318;
			promene.menuprvky.prvky[7] = "Nepoužitý";
			promene.menuprvky.prvky[9] = "Venkovní";
			promene.menuprvky.atributnadpisy[9] = 3;
			promene.menuprvky.datovaadresa[9] = 150;
			promene.simulace.promene[150] = 32518;
			using (menu_simulace okno = new menu_simulace())
			{
				okno.Show();
				promene.menusimulace.prepoctimenusimulace = true;
				Pomocnik.Zavolej(okno, "Timer1Tick");
				string[] radky = Pomocnik.Pole<TextBox>(okno, "textBox1").Lines;
				Assert.Equal(new[] { "Kotel", "teploty", "  " + "Žádaná teplota".PadRight(24) + " " + (45.5).ToString(),
					"  " + "Venkovní".PadRight(24) + " " + (-2.5).ToString() }, radky);
				Assert.False(promene.menusimulace.prepoctimenusimulace);
			}
			Assert.True(promene.ZavreniOknaMenuSimulace);
		}
	}
}
