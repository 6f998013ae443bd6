/*
 * Checks the configuration file: a full save and load restores a value from every configuration
 * array, and a file cut short loads only what it holds. It also checks that the menu_nadpisy and
 * menu_chyby windows fill from the data without marking a change and write edits back. Vypln
 * supplies the shared data set.
 */
using System;
using System.Windows.Forms;
using Xunit;
using Vyvojove_prostredi_FENVENO;

namespace Vyvojove_prostredi_FENVENO.Tests
{
	public class KonfiguraceTests
	{
		/// <summary>
		/// Puts values at the last index of most arrays, such as object 399, row 199 and series 19,
		/// so that the end of each block is checked. The texts carry Czech letters and leading
		/// spaces.
		/// </summary>
		static void Vypln()
		{
			promene.menunadpisy.nadpisy[3, 0] = "  Teplota kotle č.1";
			promene.menunadpisy.nadpisy[3, 1] = "Ůžasné ÁÉÍ";
			promene.menunadpisy.nadpisyatribut[3] = 2;
			promene.menuprvky.prvky[7] = "Čerpadlo ÚT 20°C";
			promene.menuprvky.atributnadpisy[7] = 4;
			promene.menuprvky.datovaadresa[7] = 150;
			promene.menuprvky.odrazenikurzoru[7] = 3;
			promene.menuprvky.typzobrazeni[7] = 5;
			promene.menuprvky.minimum[7] = 1000;
			promene.menuprvky.maximum[7] = 65000;
			promene.menuchyby.textchyby[29, 0] = "Porucha hořáku";
			promene.menuchyby.textchyby[29, 1] = "ěščřžýáíéúů";
			promene.menuchyby.datachyby[29] = 251;
			promene.menuchyby.atributchyby[29] = 4;
			promene.data.pocetmodulu = 6;
			promene.data.nazev[1] = "Venkovní teplota";
			promene.data.vstupy_konfigurace[82] = 9;
			promene.data.vstupy_minimum[82] = 300;
			promene.data.vstupy_maximum[82] = 40000;
			promene.data.nazev[141] = "Směšovač";
			promene.data.vystupy_konfigurace[58] = 3;
			promene.data.vystupy_negace[58] = 1;
			promene.data.nazev[251] = "Počet kotlů";
			promene.obekty.nazev[399] = "Ekviterm";
			promene.obekty.cisloobektu[399] = 10;
			promene.obekty.parametryobektu[399, 0] = 17;
			promene.obekty.parametryobektu[399, 19] = 255;
			promene.simulace.nastavovanehodnoty[199] = 35268;
			promene.simulace.promene[259] = 30768;
			promene.data.ProvozniHodiny[43] = "Hodiny kotle 2";
			// The top bit is set, so the value survives only if it is handled as unsigned.
			promene.EkonomikSerioveCislo = 0x81020304;
			promene.menuPelvovex.PolePelvovex[68] = 200;
			promene.ZobrazeniMerenychDat.VybraneBarvyGrafu[19] = System.Drawing.Color.Red.ToArgb();
			promene.ZobrazeniMerenychDat.VybraneVelicinyGrafu[19] = 251;
			promene.ZobrazeniMerenychDat.CestaProUkladaniDat = "data\\měření";
			promene.ZobrazeniMerenychDat.AutomatRucne = 1;
			// Raw values in the unit's encoding, not decoded numbers.
			promene.ZobrazeniMerenychDat.Ymin = 20;
			promene.ZobrazeniMerenychDat.Ymax = 900;
			promene.ZobrazeniMerenychDat.Zvyrazneni = 7;
			promene.Terminal.Tabulka[199, 19] = 201;
		}

		[Fact]
		public void UlozenaKonfiguraceSeNactePresne()
		{
			Pomocnik.Start();
			Vypln();
			Pomocnik.UlozANacti();

			Assert.Equal("  Teplota kotle č.1", promene.menunadpisy.nadpisy[3, 0]);
			Assert.Equal("Ůžasné ÁÉÍ", promene.menunadpisy.nadpisy[3, 1]);
			Assert.Equal(2, promene.menunadpisy.nadpisyatribut[3]);
			Assert.Equal("Čerpadlo ÚT 20°C", promene.menuprvky.prvky[7]);
			Assert.Equal(new[] { 4, 150, 3, 5, 1000, 65000 }, new[] { promene.menuprvky.atributnadpisy[7], promene.menuprvky.datovaadresa[7],
				promene.menuprvky.odrazenikurzoru[7], promene.menuprvky.typzobrazeni[7], promene.menuprvky.minimum[7], promene.menuprvky.maximum[7] });
			Assert.Equal("Porucha hořáku", promene.menuchyby.textchyby[29, 0]);
			Assert.Equal("ěščřžýáíéúů", promene.menuchyby.textchyby[29, 1]);
			Assert.Equal(251, promene.menuchyby.datachyby[29]);
			Assert.Equal(4, promene.menuchyby.atributchyby[29]);
			Assert.Equal(6, promene.data.pocetmodulu);
			Assert.Equal("Venkovní teplota", promene.data.nazev[1]);
			Assert.Equal(new[] { 9, 300, 40000 }, new[] { promene.data.vstupy_konfigurace[82], promene.data.vstupy_minimum[82], promene.data.vstupy_maximum[82] });
			Assert.Equal("Směšovač", promene.data.nazev[141]);
			Assert.Equal(3, promene.data.vystupy_konfigurace[58]);
			Assert.Equal(1, promene.data.vystupy_negace[58]);
			Assert.Equal("Počet kotlů", promene.data.nazev[251]);
			Assert.Equal("Ekviterm", promene.obekty.nazev[399]);
			Assert.Equal(10, promene.obekty.cisloobektu[399]);
			Assert.Equal(17, promene.obekty.parametryobektu[399, 0]);
			Assert.Equal(255, promene.obekty.parametryobektu[399, 19]);
			Assert.Equal(35268, promene.simulace.nastavovanehodnoty[199]);
			Assert.Equal(30768, promene.simulace.promene[259]);
			Assert.Equal("Hodiny kotle 2", promene.data.ProvozniHodiny[43]);
			Assert.Equal(0x81020304u, promene.EkonomikSerioveCislo);
			Assert.Equal(200, promene.menuPelvovex.PolePelvovex[68]);
			Assert.Equal(System.Drawing.Color.Red.ToArgb(), promene.ZobrazeniMerenychDat.VybraneBarvyGrafu[19]);
			Assert.Equal(251, promene.ZobrazeniMerenychDat.VybraneVelicinyGrafu[19]);
			Assert.Equal("data\\měření", promene.ZobrazeniMerenychDat.CestaProUkladaniDat);
			// Manual mode, the raw limits 20 and 900 and the highlight of series 7 come back as
			// set.
			Assert.Equal(new[] { 1, 20, 900, 7 }, new[] { promene.ZobrazeniMerenychDat.AutomatRucne, promene.ZobrazeniMerenychDat.Ymin,
				promene.ZobrazeniMerenychDat.Ymax, promene.ZobrazeniMerenychDat.Zvyrazneni });
			Assert.Equal(201, promene.Terminal.Tabulka[199, 19]);
		}

		[Fact]
		public void KratsiSouborNacteJenCoObsahuje()
		{
			Pomocnik.Start();
			Vypln();
			// Builds the file image in polesouboru from the data just filled.
			metody.vypocetpolesouboru();
			// MainForm.Dispose writes only the first 37600 bytes.
			Array.Copy(promene.polesouboru, promene.polenacitanehosouboru, 37600);
			// Clears the data, so every value asserted below can only come from the shortened
			// file.
			promene.inicializace();
			// A byte just past the given length must not be read.
			promene.polenacitanehosouboru[37600] = 99;
			promene.delkasouboru = 37600;
			metody.nacitanisouboru();

			Assert.Equal("Ekviterm", promene.obekty.nazev[399]);
			Assert.Equal(200, promene.menuPelvovex.PolePelvovex[68]);
			Assert.Equal("data\\měření", promene.ZobrazeniMerenychDat.CestaProUkladaniDat);
			// Data that lie before the cut load normally.
			Assert.Equal(900, promene.ZobrazeniMerenychDat.Ymax);
			// The terminal table starts at 36266: its rows up to byte 37600 load, the rest keeps 0.
			Assert.Equal(0, promene.Terminal.Tabulka[199, 19]);
			// With 20 bytes per row, 36266 + 66*20 + 14 = 37600, so [66, 14] is the cell the
			// planted 99 would reach if the length were ignored.
			Assert.Equal(0, promene.Terminal.Tabulka[66, 14]);
		}

		[Fact]
		public void MenuNadpisyPlniOknoAUkladaUpravu()
		{
			Pomocnik.Start();
			Vypln();
			Pomocnik.UlozANacti();
			// Reset after loading, so only the window can set it.
			promene.filechange = false;
			using (menu_nadpisy okno = new menu_nadpisy())
			{
				okno.Show();
				promene.menunadpisy.prepoctimenunadpisy = true;
				// This window polls with Timer4Tick rather than Timer1Tick.
				Pomocnik.Zavolej(okno, "Timer4Tick");
				TextBox[] text1 = Pomocnik.Pole<TextBox[]>(okno, "text1");
				ComboBox[] atribut = Pomocnik.Pole<ComboBox[]>(okno, "atribut");
				Assert.Equal("  Teplota kotle č.1", text1[3].Text);
				// Attribute 2 appears as list index 1.
				Assert.Equal(1, atribut[3].SelectedIndex);
				Assert.False(promene.filechange);

				text1[3].Text = "Nový nadpis, delší než dvacet čtyři";
				Assert.True(promene.filechange);
				// The stored heading keeps only the first 24 characters of the typed text.
				Assert.Equal("Nový nadpis, delší než d", promene.menunadpisy.nadpisy[3, 0]);
			}
			Assert.True(promene.ZavreniOknaMenuNadpisy);
		}

		[Fact]
		public void MenuChybyPlniOknoAUkladaUpravu()
		{
			Pomocnik.Start();
			Vypln();
			Pomocnik.UlozANacti();
			promene.filechange = false;
			using (menu_chyby okno = new menu_chyby())
			{
				okno.Show();
				promene.menuchyby.prepoctimenuchyby = true;
				Pomocnik.Zavolej(okno, "Timer1Tick");
				TextBox[] text2 = Pomocnik.Pole<TextBox[]>(okno, "text2");
				ComboBox[] atribut1 = Pomocnik.Pole<ComboBox[]>(okno, "atribut1");
				ComboBox[] atribut2 = Pomocnik.Pole<ComboBox[]>(okno, "atribut2");
				Assert.Equal("ěščřžýáíéúů", text2[29].Text);
				Assert.Equal(251, atribut1[29].SelectedIndex);
				// The list index is the data address, and 251 is R110 because 141 + 110 = 251.
				Assert.Equal("251 R110 Počet kotlů", atribut1[29].Text);
				// Unlike the heading attribute, this list index equals the stored value.
				Assert.Equal(4, atribut2[29].SelectedIndex);
				Assert.False(promene.filechange);

				text2[29].Text = "Nízký tlak";
				atribut1[29].SelectedIndex = 1;
				atribut2[29].SelectedIndex = 2;
				Assert.True(promene.filechange);
				// The second text box edits column 1 of textchyby.
				Assert.Equal("Nízký tlak", promene.menuchyby.textchyby[29, 1]);
				Assert.Equal(1, promene.menuchyby.datachyby[29]);
				Assert.Equal(2, promene.menuchyby.atributchyby[29]);
			}
			Assert.True(promene.ZavreniOknaMenuChyby);
		}
	}
}
