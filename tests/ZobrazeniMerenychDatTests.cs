/*
 * Tests ZobrazeniMerenychDat, the viewer for downloaded measurements. ZapisData writes a temporary
 * day folder holding one file whose records store chosen values at addresses 1 and 251, and the
 * tests point CestaProUkladaniDat at it. One test picks a file and a quantity and checks the
 * series, the automatic and manual y range, and painting; the other checks that the viewer
 * settings mark the configuration as changed and come back after save and load.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using Vyvojove_prostredi_FENVENO;

namespace Vyvojove_prostredi_FENVENO.Tests
{
	public class ZobrazeniMerenychDatTests
	{
		/// <summary>A file as the download saves it: addresses 1 and 251 of record r hold hodnoty[r, 0] and [r, 1]; an end block last.</summary>
		static string ZapisData(double[,] hodnoty)
		{
			string cesta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(cesta, "2024-05-17"));
			byte[] soubor = new byte[1024 * (hodnoty.GetLength(0) + 1)];
			for (int r = 0; r < hodnoty.GetLength(0); r++)
				for (int l = 0; l < 2; l++)
				{
					// Each value v is stored as round(32768 + 100·v) big-endian at 32 + 2·(address
					// − 1); 21.5 gives 34918, bytes 0x88 0x66, and −3.25 gives 32443.
					int slovo = (int)Math.Round(32768 + 100 * hodnoty[r, l]), i = 1024 * r + (l == 0 ? 32 : 32 + 2 * 250);
					soubor[i] = (byte)(slovo >> 8);
					soubor[i + 1] = (byte)slovo;
				}
			// Fills bytes 32 to 509 of the extra last 1024-byte block with 4 to form the end
			// block.
			for (int i = 32; i < 510; i++) soubor[soubor.Length - 1024 + i] = 4;
			File.WriteAllBytes(Path.Combine(cesta, "2024-05-17", "10200000.DAT"), soubor);
			return cesta;
		}

		[Fact]
		public void KresliVybranouVelicinuZeZaznamu()
		{
			Pomocnik.Start();
			promene.ZobrazeniMerenychDat.CestaProUkladaniDat = ZapisData(new double[,] { { 1, 21.5 }, { 2, -3.25 }, { 3, 0 } });
			using (ZobrazeniMerenychDat okno = new ZobrazeniMerenychDat())
			{
				okno.Show();
				promene.ZobrazeniMerenychDat.prepoctiData = true;
				promene.ZobrazeniMerenychDat.AktualizujPrvky = true;
				Pomocnik.Zavolej(okno, "Timer1Tick");
				ListBox soubory = Pomocnik.Pole<ListBox>(okno, "soubory");
				// Files are listed by their path relative to the data folder.
				Assert.Equal(Path.Combine("2024-05-17", "10200000.DAT"), soubory.Items[0]);
				soubory.SelectedIndex = 0;
				// Choosing address 251 for trace 2 loads its values from every record; trace 0 has
				// no quantity, so its series stays null.
				Pomocnik.Pole<ComboBox[]>(okno, "velicina")[2].SelectedIndex = 251;

				Assert.Equal(new double[] { 21.5, -3.25, 0 }, Pomocnik.Pole<double[][]>(okno, "data")[2]);
				Assert.Null(Pomocnik.Pole<double[][]>(okno, "data")[0]);
				Assert.Equal(new[] { -3.25, 21.5 }, new[] { Pomocnik.Pole<double>(okno, "ydolni"), Pomocnik.Pole<double>(okno, "yhorni") });

				// Mode 1 takes the y range from ymin and ymax instead of from the data's minimum
				// and maximum.
				Pomocnik.Pole<ComboBox>(okno, "rezim").SelectedIndex = 1;
				Pomocnik.Pole<NumericUpDown>(okno, "ymin").Value = -10;
				Pomocnik.Pole<NumericUpDown>(okno, "ymax").Value = 50;
				Assert.Equal(new[] { -10.0, 50.0 }, new[] { Pomocnik.Pole<double>(okno, "ydolni"), Pomocnik.Pole<double>(okno, "yhorni") });
				using (System.Drawing.Bitmap obraz = new System.Drawing.Bitmap(300, 200))
				using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(obraz))
					Pomocnik.Zavolej(okno, "GrafPaint", null, new PaintEventArgs(g, new System.Drawing.Rectangle(0, 0, 300, 200)));
			}
			// The temp folder is removed only after the window is disposed.
			Directory.Delete(promene.ZobrazeniMerenychDat.CestaProUkladaniDat, true);
			Assert.True(promene.ZavreniOknaZobrazeniDat);
		}

		[Fact]
		public void NastaveniPrezijeUlozeniANacteni()
		{
			Pomocnik.Start();
			promene.data.nazev[251] = "Počet kotlů";
			using (ZobrazeniMerenychDat okno = new ZobrazeniMerenychDat())
			{
				okno.Show();
				promene.ZobrazeniMerenychDat.AktualizujPrvky = true;
				Pomocnik.Zavolej(okno, "Timer1Tick");
				Assert.False(promene.filechange);
				ComboBox[] velicina = Pomocnik.Pole<ComboBox[]>(okno, "velicina");
				velicina[19].SelectedIndex = 251;
				Pomocnik.Pole<ComboBox>(okno, "zvyrazneni").SelectedIndex = 20;
				Pomocnik.Pole<ComboBox>(okno, "rezim").SelectedIndex = 1;
				Pomocnik.Pole<NumericUpDown>(okno, "ymin").Value = -5.5m;
				Assert.True(promene.filechange);

				// Save and load, then AktualizujPrvky with a tick, must bring back the quantity,
				// highlight, mode and ymin set above.
				Pomocnik.UlozANacti();
				promene.ZobrazeniMerenychDat.AktualizujPrvky = true;
				Pomocnik.Zavolej(okno, "Timer1Tick");
				Assert.Equal("251 R110 Počet kotlů", velicina[19].Text);
				Assert.Equal(new[] { 20, 1 }, new[] { Pomocnik.Pole<ComboBox>(okno, "zvyrazneni").SelectedIndex, Pomocnik.Pole<ComboBox>(okno, "rezim").SelectedIndex });
				Assert.Equal(-5.5m, Pomocnik.Pole<NumericUpDown>(okno, "ymin").Value);
			}
		}
	}
}
