/*
 * Exercises the alg_porty window through fields read by name with Pomocnik. After a timer tick it
 * shows the configured names, port settings, module count and operating hours without marking a
 * change. Edits set promene.filechange and survive a save and load. The second test checks that
 * renaming an address raises other windows' refresh flags, and that text typed while a reload is
 * pending is not written back.
 */
using System;
using System.Windows.Forms;
using Xunit;
using Vyvojove_prostredi_FENVENO;

namespace Vyvojove_prostredi_FENVENO.Tests
{
	public class AlgPortyTests
	{
		[Fact]
		public void AlgPortyPlniOknoAUkladaUpravu()
		{
			Pomocnik.Start();
			promene.data.pocetmodulu = 6;
			promene.data.nazev[1] = "Venkovní teplota";
			promene.data.vstupy_konfigurace[82] = 9;
			promene.data.vstupy_maximum[82] = 40000;
			promene.data.nazev[141] = "Směšovač";
			promene.data.vystupy_konfigurace[58] = 3;
			promene.data.vystupy_negace[58] = 1;
			promene.data.nazev[251] = "Počet kotlů";
			promene.data.ProvozniHodiny[43] = "Hodiny kotle 2";
			Pomocnik.UlozANacti();
			// Cleared before opening, so the assertion after the using block shows that closing
			// the window sets it again.
			promene.ZavreniOknaPorty = false;
			using (alg_porty okno = new alg_porty())
			{
				okno.Show();
				Pomocnik.Zavolej(okno, "Timer1Tick");
				TextBox[] nazev = Pomocnik.Pole<TextBox[]>(okno, "nazev");
				TextBox[] konfigurace = Pomocnik.Pole<TextBox[]>(okno, "konfigurace");
				ComboBox[] vystup = Pomocnik.Pole<ComboBox[]>(okno, "vystup");
				CheckBox[] negace = Pomocnik.Pole<CheckBox[]>(okno, "negace");
				TextBox[] hodiny = Pomocnik.Pole<TextBox[]>(okno, "hodiny");
				TextBox moduly = Pomocnik.Pole<TextBox>(okno, "moduly");
				Assert.Equal(new[] { "Venkovní teplota", "Směšovač", "Počet kotlů", "Hodiny kotle 2", "6", "9", "40000" },
					new[] { nazev[1].Text, nazev[141].Text, nazev[251].Text, hodiny[43].Text, moduly.Text, konfigurace[82].Text,
						Pomocnik.Pole<TextBox[]>(okno, "vstupmaximum")[82].Text });
				Assert.Equal(3, vystup[58].SelectedIndex);
				Assert.True(negace[58].Checked);
				// Filling the controls alone must not count as a user edit.
				Assert.False(promene.filechange);

				nazev[251].Text = "Počet hořáků";
				konfigurace[82].Text = "0";
				vystup[58].SelectedIndex = 2;
				hodiny[43].Text = "Kotel 1";
				moduly.Text = "3";
				Assert.True(promene.filechange);
			}
			Assert.True(promene.ZavreniOknaPorty);
			Pomocnik.UlozANacti();
			// Checked after the window is closed and the configuration is saved and loaded again.
			Assert.Equal("Počet hořáků", promene.data.nazev[251]);
			Assert.Equal("Kotel 1", promene.data.ProvozniHodiny[43]);
			// Configuration and negation share one byte in the file; each comes back on its own.
			Assert.Equal(new[] { 0, 2, 1, 3 }, new[] { promene.data.vstupy_konfigurace[82], promene.data.vystupy_konfigurace[58],
				promene.data.vystupy_negace[58], promene.data.pocetmodulu });
		}

		[Fact]
		public void AlgPortyPrejmenovaniObnoviSeznamyAPlneniNezapisuje()
		{
			Pomocnik.Start();
			promene.menuprvky.datovaadresa[7] = 150;
			using (menu_prvky prvky = MenuPrvkyTests.Otevri())
			using (alg_porty okno = new alg_porty())
			{
				okno.Show();
				Pomocnik.Zavolej(okno, "Timer1Tick");
				TextBox[] nazev = Pomocnik.Pole<TextBox[]>(okno, "nazev");
				nazev[150].Text = "Teplota vody";
				// A new name must reach the error menu and the object windows, whose lists show
				// addresses with their names.
				Assert.True(promene.menuchyby.prepoctimenuchyby);
				Assert.True(promene.obekty.zmenaobektu);
				Pomocnik.Zavolej(prvky, "Timer1Tick");
				// Address, register label and new name: 150 - 141 = 9, hence R9.
				Assert.Equal("150 R9 Teplota vody", Pomocnik.Pole<ComboBox[]>(prvky, "adresa")[7].Text);

				// A file was loaded: until the timer refills, events write nothing back.
				promene.filechange = false;
				promene.data.nazev[5] = "Nový";
				promene.data.prepoctidata = true;
				nazev[6].Text = "x";
				Pomocnik.Zavolej(okno, "Timer1Tick");
				Assert.Equal("Nový", nazev[5].Text);
				// The "x" typed before the refilling tick stays out of the data, and the tick
				// itself is not counted as an edit.
				Assert.Equal("", promene.data.nazev[6]);
				Assert.False(promene.filechange);
			}
		}
	}
}
