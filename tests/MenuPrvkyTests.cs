/*
 * Tests the item editor window menu_prvky: filling its controls from promene.menuprvky, writing
 * edits back, and not writing while the window is unfilled or waiting for a refill. Otevri clears
 * the closure, update and recompute flags before the form exists and raises recompute only after
 * Show, so the one explicit Timer1Tick does the filling. UlozANacti round-trips through save and
 * load to show the edits persist.
 */
using System;
using System.Windows.Forms;
using Xunit;
using Vyvojove_prostredi_FENVENO;

namespace Vyvojove_prostredi_FENVENO.Tests
{
	public class MenuPrvkyTests
	{
		/// <summary>Opens the window as MainForm does and lets its timer fill it.</summary>
		internal static menu_prvky Otevri()
		{
			// Flags are cleared first, so the constructor and Show cannot start a fill by
			// themselves.
			promene.ZavreniOknaMenuPrvky = false;
			promene.menuprvky.dataktualizace = false;
			promene.menuprvky.prepoctimenuprvky = false;
			menu_prvky okno = new menu_prvky();
			okno.Show();
			promene.menuprvky.prepoctimenuprvky = true;
			Pomocnik.Zavolej(okno, "Timer1Tick");
			return okno;
		}

		[Fact]
		public void MenuPrvkyPlniOknoAUkladaUpravu()
		{
			Pomocnik.Start();
			promene.menunadpisy.nadpisy[3, 0] = "Kotel";
			promene.menuprvky.prvky[7] = "Teplota ÚT";
			promene.menuprvky.atributnadpisy[7] = 4;
			promene.menuprvky.datovaadresa[7] = 150;
			promene.data.nazev[150] = "Počet";
			promene.menuprvky.minimum[7] = 1000;
			// Saves and loads first, so the window starts from a stored configuration and
			// filechange is false.
			Pomocnik.UlozANacti();
			using (menu_prvky okno = Otevri())
			{
				TextBox[] text1 = Pomocnik.Pole<TextBox[]>(okno, "text1");
				ComboBox[] skupina = Pomocnik.Pole<ComboBox[]>(okno, "skupina");
				ComboBox[] adresa = Pomocnik.Pole<ComboBox[]>(okno, "adresa");
				TextBox[] maximum = Pomocnik.Pole<TextBox[]>(okno, "maximum");
				Assert.Equal("Teplota ÚT", text1[7].Text);
				// Group 4 is caption row 3.
				Assert.Equal("4 Kotel ", skupina[7].Text);
				Assert.Equal("150 R9 Počet", adresa[7].Text);
				Assert.Equal("1000", Pomocnik.Pole<TextBox[]>(okno, "minimum")[7].Text);
				Assert.False(promene.filechange);

				// The item text is longer than 24 characters; only the first 24, "Nová položka,
				// delší než ", are kept, as the assert after reloading shows.
				text1[7].Text = "Nová položka, delší než dvacet čtyři";
				// Group 32 and address index 0 replace 4 and 150; minimum is left alone and stays
				// 1000.
				skupina[7].SelectedIndex = 32;
				adresa[7].SelectedIndex = 0;
				maximum[7].Text = "65000";
				Assert.True(promene.filechange);
				Assert.True(promene.simulace.prepoctisimulaci);
			}
			// Disposing the window at the end of the using sets the closure flag.
			Assert.True(promene.ZavreniOknaMenuPrvky);
			Pomocnik.UlozANacti();
			Assert.Equal("Nová položka, delší než ", promene.menuprvky.prvky[7]);
			Assert.Equal(new[] { 32, 0, 1000, 65000 }, new[] { promene.menuprvky.atributnadpisy[7], promene.menuprvky.datovaadresa[7],
				promene.menuprvky.minimum[7], promene.menuprvky.maximum[7] });
		}

		[Fact]
		public void MenuPrvkyNezapisujeCoPlniCasovac()
		{
			Pomocnik.Start();
			promene.menuprvky.minimum[0] = 7;
			using (menu_prvky okno = new menu_prvky())
			{
				okno.Show();
				TextBox[] text1 = Pomocnik.Pole<TextBox[]>(okno, "text1");
				TextBox[] minimum = Pomocnik.Pole<TextBox[]>(okno, "minimum");
				// Not filled yet (MainForm cleared dataktualizace): nothing is written.
				promene.menuprvky.dataktualizace = false;
				text1[0].Text = "a";
				Assert.Equal("", promene.menuprvky.prvky[0]);
				// The tick runs with dataktualizace false, so it fills the window; from then on
				// edits are written.
				promene.menuprvky.prepoctimenuprvky = true;
				Pomocnik.Zavolej(okno, "Timer1Tick");
				// A refill is pending (a caption changed elsewhere): still nothing.
				promene.menunadpisy.nadpisy[0, 0] = "Základní";
				promene.menuprvky.prepoctimenuprvky = true;
				text1[0].Text = "b";
				Assert.Equal("", promene.menuprvky.prvky[0]);
				Assert.False(promene.filechange);
				Pomocnik.Zavolej(okno, "Timer1Tick");
				// The refill puts back the still-empty prvky[0], which wipes the typed "b".
				Assert.Equal("", text1[0].Text);
				Assert.StartsWith("1 Základní", (string)Pomocnik.Pole<ComboBox[]>(okno, "skupina")[0].Items[1]);
				// A number being typed that does not parse keeps the old value.
				minimum[0].Text = "";
				Assert.Equal(7, promene.menuprvky.minimum[0]);
			}
		}
	}
}
