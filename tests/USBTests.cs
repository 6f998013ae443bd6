/*
 * Runs the myUSB window against the SimulovanaJednotka unit, issuing each command as a button
 * handler followed by one Timer1Tick. It covers a time-program round trip, sending the algorithm
 * with an operating-hours reset, hourly data download into day folders, a unit that stops
 * answering, and downloads that are empty or fail part-way.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using LibUsbDotNet.Main;
using Xunit;
using Vyvojove_prostredi_FENVENO;

namespace Vyvojove_prostredi_FENVENO.Tests
{
	/// <summary>The USB window with the simulated unit: each command runs in one Timer1Tick.</summary>
	public class USBTests
	{
		/// <summary>
		/// One unit instance is shared by all tests, so counters such as PocetNulovani are read
		/// before each test and compared as a difference.
		/// </summary>
		static SimulovanaJednotka jednotka = SimulovanaJednotka.Jednotka;

		/// <summary>Opens the window; its first tick finds and opens the unit.</summary>
		static myUSB Otevri()
		{
			myUSB okno = new myUSB();
			okno.Show();
			Pomocnik.Zavolej(okno, "Timer1Tick");
			return okno;
		}

		/// <summary>
		/// The button handler only selects the command; the following tick carries it out.
		/// </summary>
		static void Prikaz(myUSB okno, string tlacitko)
		{
			Pomocnik.Zavolej(okno, tlacitko);
			Pomocnik.Zavolej(okno, "Timer1Tick");
		}

		[Fact]
		public void CasovyProgramZapsanySeNacteStejny()
		{
			Pomocnik.Start();
			byte[,,,] h = promene.CasovyProgram.CasovyProgramHodnoty;
			int[,,] n = promene.CasovyProgram.nastavovanehodnoty;
			for (int p = 0; p < 200; p++)
				for (int d = 0; d < 7; d++)
					for (int r = 0; r < 10; r++)
					{
						// Values modulo 100 fit in a byte and modulo 65536 fit in 16 bits; for
						// example p=199, d=6, r=9 gives 65869+102+9 = 65980, which becomes 444.
						for (int f = 0; f < 4; f++) h[p, d, r, f] = (byte)((p + 3 * d + 7 * r + f) % 100);
						n[p, d, r] = (p * 331 + d * 17 + r) % 65536;
					}
			myUSB okno = Otevri();
			Prikaz(okno, "Button4Click");
			// Copies are taken before the clear because Clear zeroes the same arrays that the
			// read-back fills.
			var hodnoty = (byte[,,,])h.Clone();
			var nastavene = (int[,,])n.Clone();
			Array.Clear(h, 0, h.Length);
			Array.Clear(n, 0, n.Length);
			Prikaz(okno, "Button11Click");
			okno.Dispose();
			Assert.Equal(nastavene, promene.CasovyProgram.nastavovanehodnoty);
			Assert.Equal(hodnoty, promene.CasovyProgram.CasovyProgramHodnoty);
		}

		[Fact]
		public void AlgoritmusAProvozniHodinyJdouDoJednotky()
		{
			Pomocnik.Start();
			promene.menunadpisy.nadpisy[3, 0] = "Teplota kotle";
			promene.Terminal.Tabulka[199, 19] = 201;
			int nulovani = jednotka.PocetNulovani;
			myUSB okno = Otevri();
			Prikaz(okno, "Button1Click");
			Prikaz(okno, "Button2Click");
			okno.Dispose();
			Assert.Equal(promene.USBpolesouboru, jednotka.Algoritmus);
			Assert.Equal(nulovani + 1, jednotka.PocetNulovani);
		}

		[Fact]
		public void StazenaDataJsouVeSlozkachDnu()
		{
			Pomocnik.Start();
			string slozka = Path.GetFullPath("data"), cwd = Directory.GetCurrentDirectory();
			// Deletes old downloads so the file counts reflect this run only.
			if (Directory.Exists(slozka)) Directory.Delete(slozka, true);
			myUSB okno = Otevri();
			Pomocnik.Pole<DateTimePicker>(okno, "dateTimePicker1").Value = new DateTime(2024, 2, 28);
			Pomocnik.Pole<DateTimePicker>(okno, "dateTimePicker2").Value = new DateTime(2024, 2, 29);
			Prikaz(okno, "Button3Click");
			// The download must leave the working directory as it found it.
			Assert.Equal(cwd, Directory.GetCurrentDirectory());
			okno.Dispose();
			// 144 records a day, one file per hour.
			foreach (string den in new[] { "2024-02-28", "2024-02-29" })
			{
				Assert.Equal(24, Directory.GetFiles(Path.Combine(slozka, den)).Length);
				// 144 records a day over 24 hours is 6 records of 1024 bytes per hourly file.
				Assert.Equal(6 * 1024, new FileInfo(Path.Combine(slozka, den, "HODINA23.DAT")).Length);
			}
		}

		[Fact]
		public void TikSkonciKdyzJednotkaNeodpovida()
		{
			Pomocnik.Start();
			myUSB okno = Otevri();
			Pomocnik.Zavolej(okno, "Button4Click");
			jednotka.Neodpovida = true;
			bool zamrzlo = false;
			// Ends a tick that would wait for ever, as the window's Stop button cannot.
			using (new System.Threading.Timer(s => { zamrzlo = true; myUSB.prikazUSB = 0; }, null, 5000, Timeout.Infinite))
				Pomocnik.Zavolej(okno, "Timer1Tick");
			jednotka.Neodpovida = false;
			// The unit answers again, so this command runs normally before the window is disposed.
			Prikaz(okno, "Button12Click");
			okno.Dispose();
			Assert.False(zamrzlo);
		}

		[Fact]
		public void StazeniPrazdnehoRozsahuANeulozenehoZaznamu()
		{
			Pomocnik.Start();
			string den = Path.GetFullPath(Path.Combine("data", "2024-02-28"));
			if (Directory.Exists("data")) Directory.Delete("data", true);
			// The day folder exists before the download, so the file lock below can be taken
			// inside it.
			Directory.CreateDirectory(den);
			myUSB okno = Otevri();
			DateTimePicker od = Pomocnik.Pole<DateTimePicker>(okno, "dateTimePicker1"), po = Pomocnik.Pole<DateTimePicker>(okno, "dateTimePicker2");
			TextBox zprava = Pomocnik.Pole<TextBox>(okno, "textBox1");
			// End date the day before the start: no record.
			od.Value = new DateTime(2024, 2, 29);
			po.Value = new DateTime(2024, 2, 28);
			Prikaz(okno, "Button3Click");
			string prazdny = zprava.Text;
			// The second hour's file is open elsewhere: the download stops at its first record and
			// says so; downloaded again, the range goes on from that record.
			od.Value = po.Value;
			string chyba;
			// FileShare.None keeps the download from opening HODINA01.DAT until the stream is
			// closed.
			using (new FileStream(Path.Combine(den, "HODINA01.DAT"), FileMode.Create, FileAccess.Write, FileShare.None))
			{
				Prikaz(okno, "Button3Click");
				chyba = zprava.Text;
			}
			// The repeated download starts from the failed record and fills the file that had been
			// locked.
			Prikaz(okno, "Button3Click");
			okno.Dispose();
			Assert.Equal("Data jsou uložena.", prazdny);
			Assert.Contains("HODINA01.DAT", chyba);
			foreach (string hodina in new[] { "HODINA00.DAT", "HODINA01.DAT", "HODINA23.DAT" })
				Assert.Equal(6 * 1024, new FileInfo(Path.Combine(den, hodina)).Length);
		}
	}
}
