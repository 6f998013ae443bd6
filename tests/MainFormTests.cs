/*
 * Drives MainForm end to end: startup from the file named in PoziceOken.xml, new configuration,
 * menu items that open and close tool windows, the configuration listing, data exchange between
 * windows, and exit, save and load with their dialogs. Each test first calls Pomocnik.Start and
 * then reads or sets the shared static state in promene. Dialogs and message loops are answered or
 * ended from Application.Idle handlers, because the calls block until the dialog or loop ends.
 * Uzel and NastavUzel read and rewrite PoziceOken.xml in the working directory, so the form and
 * the tests see the same file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using Vyvojove_prostredi_FENVENO;

namespace Vyvojove_prostredi_FENVENO.Tests
{
	public class MainFormTests
	{
		/// <summary>
		/// Loads PoziceOken.xml again on every call, so it sees what the form has just saved; a
		/// path with no matching node throws, because SelectSingleNode returns null.
		/// </summary>
		static string Uzel(string cesta)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load("PoziceOken.xml");
			return doc.DocumentElement.SelectSingleNode(cesta).InnerText;
		}

		/// <summary>
		/// Replaces the text of a node that must already exist and writes the whole document back,
		/// so a later Load by the form picks up the value.
		/// </summary>
		static void NastavUzel(string cesta, string hodnota)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load("PoziceOken.xml");
			doc.DocumentElement.SelectSingleNode(cesta).InnerText = hodnota;
			doc.Save("PoziceOken.xml");
		}

		[Fact]
		public void StartNacteKonfiguraciZPoziceOken()
		{
			Pomocnik.Start();
			promene.menunadpisy.nadpisy[5, 1] = "Ohřev vody";
			promene.obekty.cisloobektu[12] = 8;
			promene.obekty.parametryobektu[12, 16] = 3;
			metody.vypocetpolesouboru();
			// A fresh GUID in the name keeps runs from reusing each other's files.
			string soubor = Path.Combine(Path.GetTempPath(), "start" + Guid.NewGuid().ToString("N") + ".kjk");
			File.WriteAllBytes(soubor, promene.polesouboru);
			// 84000 bytes is 200 programs × 7 days × 10 rows × 6 bytes per record, the same bounds
			// the USB test loops over.
			byte[] tim = new byte[84000];
			// program 2, day 3, row 4: fields 0..3, then the set value 300 low byte first
			int zaznam = ((2 * 7 + 3) * 10 + 4) * 6;
			tim[zaznam] = 0x12; tim[zaznam + 4] = 0x2C; tim[zaznam + 5] = 0x01;
			File.WriteAllBytes(soubor + ".TIM", tim);
			// Startup reads this node, so Main loads the file just written together with its .TIM
			// companion.
			NastavUzel("Soubor/Soubor", soubor);
			promene.inicializace();

			// Closes the main form as soon as Main's message loop runs.
			EventHandler zavri = (s, e) => { foreach (Form f in Application.OpenForms) if (f is MainForm) { f.Close(); break; } };
			Application.Idle += zavri;
			// Main blocks until the form closes; the asserts below then check the values that went
			// into soubor and soubor.TIM.
			try { MainForm.Main(new string[0]); }
			finally { Application.Idle -= zavri; }

			Assert.Equal("Ohřev vody", promene.menunadpisy.nadpisy[5, 1]);
			Assert.Equal(8, promene.obekty.cisloobektu[12]);
			Assert.Equal(3, promene.obekty.parametryobektu[12, 16]);
			Assert.Equal(0x12, promene.CasovyProgram.CasovyProgramHodnoty[2, 3, 4, 0]);
			Assert.Equal(300, promene.CasovyProgram.nastavovanehodnoty[2, 3, 4]);
			Assert.True(promene.menunadpisy.prepoctimenunadpisy);
		}

		[Fact]
		public void NovaKonfiguraceVynulujeANastaviVychoziNazvy()
		{
			Pomocnik.Start();
			promene.obekty.nazev[3] = "Kotel";
			promene.data.nazev[251] = "";
			using (MainForm okno = new MainForm())
			{
				// Runs the menu handler through Pomocnik.Zavolej on a form that is never shown, so
				// only its effect on promene is checked.
				Pomocnik.Zavolej(okno, "NováKonfiguraceToolStripMenuItemClick");
				Assert.Equal("", promene.obekty.nazev[3]);
				Assert.Equal("     Základní       ", promene.menunadpisy.nadpisy[0, 0]);
				Assert.Equal(1, promene.menunadpisy.nadpisyatribut[0]);
				Assert.Equal("Počet kotlů v konfig", promene.data.nazev[251]);
				Assert.Equal("PrumerVenk.T.proEk10", promene.data.nazev[151]);
				Assert.True(promene.menunadpisy.prepoctimenunadpisy);
			}
		}

		/// <summary>Lets the windows handle their messages until the condition holds (at most 2 s).</summary>
		static void Udalosti(Func<bool> podminka)
		{
			// 200 rounds of 10 ms bound the wait at about 2 s; the loop also ends quietly on
			// timeout, so only the following asserts decide the result.
			for (int k = 0; k < 200 && !podminka(); k++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		[Fact]
		public void PolozkaMenuOtevreAZavreOkno()
		{
			Pomocnik.Start();
			using (MainForm okno = new MainForm())
			{
				okno.Show();
				Udalosti(() => okno.Visible);
				// Terminál: caption with a Czech letter, opened and closed through FindWindow and SendMessage
				ToolStripMenuItem polozka = Pomocnik.Pole<ToolStripMenuItem>(okno, "terminálPřiřazeníPrvkůToolStripMenuItem");
				polozka.PerformClick();
				// FindWindow returns 0 while no top-level window has that caption.
				Udalosti(() => MainForm.FindWindow(null, "Terminál") != 0);
				Assert.True(polozka.Checked);
				Assert.False(promene.ZavreniOknaTerminal);
				Assert.NotEqual(0, MainForm.FindWindow(null, "Terminál"));

				polozka.PerformClick();
				Udalosti(() => promene.ZavreniOknaTerminal);
				// The tick brings the menu check mark in line with the closure flag, so Checked is
				// tested only after it has run.
				Pomocnik.Zavolej(okno, "Timer1Tick");
				Assert.False(polozka.Checked);
				Assert.True(promene.ZavreniOknaTerminal);
				Assert.Equal(0, MainForm.FindWindow(null, "Terminál"));

				// A window the user closed himself is opened again by the next click.
				okno.nadpisyMenuToolStripMenuItem.PerformClick();
				Udalosti(() => MainForm.FindWindow(null, "Názvy skupin menu") != 0);
				// Closes the window directly, as a user would, instead of going through the menu
				// item.
				foreach (Form f in Application.OpenForms) if (f is menu_nadpisy) { f.Close(); break; }
				Udalosti(() => promene.ZavreniOknaMenuNadpisy);
				Pomocnik.Zavolej(okno, "Timer1Tick");
				Assert.False(okno.nadpisyMenuToolStripMenuItem.Checked);
				okno.nadpisyMenuToolStripMenuItem.PerformClick();
				Udalosti(() => MainForm.FindWindow(null, "Názvy skupin menu") != 0);
				Assert.True(okno.nadpisyMenuToolStripMenuItem.Checked);
				Assert.NotEqual(0, MainForm.FindWindow(null, "Názvy skupin menu"));
				okno.nadpisyMenuToolStripMenuItem.PerformClick();
				Udalosti(() => promene.ZavreniOknaMenuNadpisy);
				Assert.True(promene.ZavreniOknaMenuNadpisy);
			}
		}

		[Fact]
		public void ZobrazitKonfiguraciUkazeVypisZKonfigurace()
		{
			Pomocnik.Start();
			using (MainForm okno = new MainForm())
			{
				promene.menunadpisy.nadpisy[7, 0] = "Kotel K2";
				Pomocnik.Pole<ToolStripMenuItem>(okno, "zobrazitKonfiguraciToolStripMenuItem").PerformClick();
				zobrazenikonfigurace vypis = null;
				foreach (Form f in Application.OpenForms) if (f is zobrazenikonfigurace) vypis = (zobrazenikonfigurace)f;
				Assert.NotNull(vypis);
				Pomocnik.Zavolej(vypis, "Timer1Tick");
				string text = Pomocnik.Pole<TextBox>(vypis, "textBox1").Text;
				Assert.Contains("konfigurační soubor pro FENVENO", text);
				Assert.Contains("// Kotel K2", text);
				vypis.Close();
			}
		}

		[Fact]
		public void VymenaDatMeziOknyPrenasiUpravuNazvuDoNahleduSimulace()
		{
			Pomocnik.Start();
			// As the program starts: the item is checked. Item 1 is in group 1, so the preview shows its title.
			promene.vymenadatmeziokny = true;
			promene.menuprvky.atributnadpisy[0] = 1;
			using (MainForm okno = new MainForm())
			using (menu_nadpisy nadpisy = new menu_nadpisy())
			using (menu_simulace nahled = new menu_simulace())
			{
				try
				{
					nadpisy.Show(); nahled.Show();
					// Both recompute flags are raised so that the first ticks fill the caption
					// window and the preview.
					promene.menunadpisy.prepoctimenunadpisy = promene.menusimulace.prepoctimenusimulace = true;
					Pomocnik.Zavolej(nadpisy, "Timer4Tick"); Pomocnik.Zavolej(nahled, "Timer1Tick");
					TextBox nazev = Pomocnik.Pole<TextBox[]>(nadpisy, "text1")[0];
					TextBox vypis = Pomocnik.Pole<TextBox>(nahled, "textBox1");
					ToolStripMenuItem vymena = Pomocnik.Pole<ToolStripMenuItem>(okno, "výměnaDatMeziOknyToolStripMenuItem");

					nazev.Text = "Kotelna";
					Pomocnik.Zavolej(nahled, "Timer1Tick");
					Assert.Contains("Kotelna", vypis.Text);

					// Exchange is switched off while Sklad is typed and the preview ticks; the
					// caption still reaches nadpisy[0, 0], but the preview keeps the old text.
					vymena.PerformClick();
					nazev.Text = "Sklad";
					Pomocnik.Zavolej(nahled, "Timer1Tick");
					vymena.PerformClick();
					Assert.Equal("Sklad", promene.menunadpisy.nadpisy[0, 0]);
					Assert.DoesNotContain("Sklad", vypis.Text);
				}
				// Closing MainForm would ask about the unsaved edits.
				finally { promene.filechange = false; }
			}
		}

		/// <summary>Runs akce and presses, in each dialog it opens, the first button with one of the captions.</summary>
		static void Odpovez(Action akce, params string[] tlacitka)
		{
			// Each Idle event presses at most one button, the first match in any modal form in
			// OpenForms; Idle is also raised by a dialog's own loop, which lets this run while
			// akce is blocked.
			EventHandler stiskni = (s, e) =>
			{
				foreach (Form f in Application.OpenForms)
					if (f.Modal)
						foreach (Control c in f.Controls)
							if (c is Button && Array.IndexOf(tlacitka, c.Text) >= 0) { ((Button)c).PerformClick(); return; }
			};
			Application.Idle += stiskni;
			try { akce(); }
			finally { Application.Idle -= stiskni; }
		}

		[Fact]
		public void KonecUloziOknoIRozpracovanouKonfiguraci()
		{
			Pomocnik.Start();
			string soubor = Path.Combine(Path.GetTempPath(), "konec" + Guid.NewGuid().ToString("N") + ".kjk");
			NastavUzel("Soubor/Soubor", soubor);
			// Not disposed: the exit handler closes the form itself.
			MainForm okno = new MainForm();
			// Distinct width, height and position values make each XML node easy to tell apart in
			// the asserts.
			okno.ClientSize = new System.Drawing.Size(612, 345);
			okno.Location = new System.Drawing.Point(33, 44);
			// Marks unsaved edits, so exit asks whether to save; "Yes" is pressed.
			promene.filechange = true;
			Odpovez(() => Pomocnik.Zavolej(okno, "KonecToolStripMenuItemClick"), "Yes");
			Assert.Equal("612", Uzel("HlavniOkno/XSize"));
			Assert.Equal("345", Uzel("HlavniOkno/YSize"));
			Assert.Equal("33", Uzel("HlavniOkno/XPosition"));
			Assert.Equal("44", Uzel("HlavniOkno/YPosition"));
			// Yes saves the whole configuration, as Uložit konfiguraci does.
			Assert.Equal(40267, new FileInfo(soubor).Length);
		}

		[Fact]
		public void ZrusenyDialogUlozeniANahraniNicNezmeni()
		{
			Pomocnik.Start();
			promene.menunadpisy.nadpisy[2, 0] = "Kotel";
			// Stores "Kotel" as the saved state, so the edit below is the only unsaved change.
			Pomocnik.UlozANacti();
			using (MainForm okno = new MainForm())
			{
				try
				{
					promene.menunadpisy.nadpisy[2, 0] = "Kotel K1";
					promene.filechange = true;
					// Cancel in the save dialog must leave the edit marked as unsaved.
					Odpovez(() => Pomocnik.Zavolej(okno, "UložitKonfiguraciToolStripMenuItemClick"), "Cancel");
					Assert.True(promene.filechange);
					// No to saving first goes on to the open dialog; cancelling it keeps the edit.
					Odpovez(() => Pomocnik.Zavolej(okno, "NahrátKonfiguraciToolStripMenuItemClick"), "No", "Cancel");
					Assert.Equal("Kotel K1", promene.menunadpisy.nadpisy[2, 0]);
				}
				// Closing MainForm would ask about the unsaved edits.
				finally { promene.filechange = false; }
			}
		}
	}
}
