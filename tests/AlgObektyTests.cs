using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using Vyvojove_prostredi_FENVENO;

namespace Vyvojove_prostredi_FENVENO.Tests
{
	public class AlgObektyTests
	{
		/// <summary>Opens the editor and selects row radek of page 0 as a user would.</summary>
		static alg_obekty Otevri(int radek)
		{
			alg_obekty okno = new alg_obekty();
			okno.Show();
			// As MainForm opens it: the first tick consumes the flags, then rows can be chosen.
			promene.obekty.prepoctiobekty = true;
			promene.obekty.zmenaobektu = true;
			Pomocnik.Zavolej(okno, "Timer3Tick");
			Pomocnik.Pole<RadioButton[]>(okno, "radioButton1")[radek].Checked = true;
			return okno;
		}

		/// <summary>Gives the selected object a type through the object menu; the next tick shows its panel.</summary>
		static Control Typ(alg_obekty okno, string polozka)
		{
			Pomocnik.Zavolej(new UserControl1(), polozka);
			Pomocnik.Zavolej(okno, "Timer3Tick");
			return okno.groupBox1.Controls[0];
		}

		static T Radek<T>(Control panel, string seznam, int i)
		{
			return Pomocnik.Pole<List<T>>(panel, seznam)[i];
		}

		static void Vyber(ComboBox cb, string zacatek)
		{
			cb.SelectedIndex = cb.FindString(zacatek);
		}

		[Fact]
		public void KazdyTypDostaneSvujPanelAStaryPanelZmizi()
		{
			Pomocnik.Start();
			var typy = new Dictionary<string, Type> {
				{ "SpojitýVýstupToolStripMenuItemClick", typeof(objekt1) },
				{ "BlokaceVýstupůToolStripMenuItemClick", typeof(objekt2) },
				{ "RozhodovacíVýrazyToolStripMenuItemClick", typeof(objekt3) },
				{ "VypočtiStředníHodnotuToolStripMenuItemClick", typeof(objekt4) },
				{ "ProvozníHodinyToolStripMenuItemClick", typeof(objekt8) },
				{ "KaskádníŘazeníObjektůToolStripMenuItemClick", typeof(objekt9) },
				{ "VýpočetEkvitermníKřivkyToolStripMenuItemClick", typeof(objekt10) },
				{ "KalorimetrToolStripMenuItemClick", typeof(objekt11) },
				{ "SpojitýNeboBinárníVýstupSNastavitelnýmiParametryToolStripMenuItemClick", typeof(objekt13) } };
			using (alg_obekty okno = Otevri(3))
			{
				Control stary = null;
				foreach (var t in typy)
				{
					Control panel = Typ(okno, t.Key);
					Assert.IsType(t.Value, panel);
					// The tick that shows the new panel disposes the old one, objekt8 included.
					if (stary != null) Assert.True(stary.IsDisposed, stary.GetType().Name);
					stary = panel;
				}
			}
		}

		[Fact]
		public void BlokaceVystupuZapiseCoCteRunobjekt2()
		{
			Pomocnik.Start();
			promene.data.vystupy_konfigurace[0] = 3;
			promene.data.nazev[142] = "Porucha";
			using (alg_obekty okno = Otevri(5))
			{
				Control panel = Typ(okno, "BlokaceVýstupůToolStripMenuItemClick");
				Pomocnik.Zavolej(panel, "Timer1Tick");
				Assert.False(promene.filechange);
				Radek<ComboBox>(panel, "druhy", 1).SelectedIndex = 2;
				Vyber(Radek<ComboBox>(panel, "hodnoty", 1), "142 R1");
				Radek<CheckBox>(panel, "volby", 1).Checked = true;
				Vyber(Radek<ComboBox>(panel, "seznamy", 0), "83 OUT1");
				Radek<NumericUpDown>(panel, "cisla", 0).Value = 50;
			}
			Assert.True(promene.filechange);
			Assert.Equal(new byte[] { 0, 0, 142, 0xa0, 0, 0, 83, 50 }, Parametry(5, 8));
			// Condition 2 inverted: active at exactly 32768; OUT1 is a percentage output.
			promene.simulace.promene[142] = 32768;
			new runobjekt2().rrunobekt2(5);
			Assert.Equal(37768, promene.simulace.promene[83]);
		}

		/// <summary>Selects row radek; the old panel's timer, if still running, ticks before the new one's, then the new panel is returned.</summary>
		static Control Vyber(alg_obekty okno, int radek, Control stary)
		{
			Pomocnik.Pole<RadioButton[]>(okno, "radioButton1")[radek].Checked = true;
			Pomocnik.Zavolej(okno, "Timer3Tick");
			if ((stary != null) && !stary.IsDisposed) Pomocnik.Zavolej(stary, "Timer1Tick");
			Control panel = okno.groupBox1.Controls[0];
			Pomocnik.Zavolej(panel, "Timer1Tick");
			return panel;
		}

		[Fact]
		public void DvaObjektyStejnehoTypuUkazujiKazdySvujParametr()
		{
			Pomocnik.Start();
			// Ekvitermní křivka, TMAX a constant: 80 in object 1 (index 408), 90 in object 2.
			for (int i = 1; i < 3; i++)
			{
				promene.obekty.cisloobektu[i] = 10;
				promene.obekty.parametryobektu[i, 0] = (byte)((398 + 10 * i) & 0xff);
				promene.obekty.parametryobektu[i, 1] = 0x41;
			}
			using (alg_obekty okno = Otevri(0))
			{
				Control panel = null;
				foreach (int radek in new[] { 1, 2, 1 })
				{
					panel = Vyber(okno, radek, panel);
					Assert.Equal((70 + 10 * radek).ToString() + " ", Pomocnik.Pole<ComboBox>(panel, "comboBox2").Text);
				}
			}
		}

		[Fact]
		public void KalorimetrUkazeAZapiseDruhT1()
		{
			Pomocnik.Start();
			promene.data.vstupy_konfigurace[1] = 1;
			promene.obekty.cisloobektu[2] = 11;
			promene.obekty.parametryobektu[2, 0] = 1;
			promene.obekty.parametryobektu[2, 1] = 0x80;
			using (alg_obekty okno = Otevri(0))
			{
				Control panel = Vyber(okno, 2, null);
				ComboBox druh = Pomocnik.Pole<ComboBox>(panel, "comboBox1");
				Assert.Equal("proměnná", druh.Text);
				Assert.StartsWith("1 IN1", Pomocnik.Pole<ComboBox>(panel, "comboBox2").Text);
				druh.SelectedIndex = 1;
			}
			Assert.Equal(new byte[] { 0, 0x40 }, Parametry(2, 2));
		}

		[Fact]
		public void KalorimetrPocitaSKonstantouT2ZPanelu()
		{
			Pomocnik.Start();
			// T1 = IN1 at 60.00, pulses on IN3 (above 32768 samples at once), constant and flow 1, output to R1.
			promene.obekty.cisloobektu[2] = 11;
			promene.obekty.parametryobektu[2, 0] = 1;
			promene.obekty.parametryobektu[2, 1] = 0x80;
			promene.obekty.parametryobektu[2, 4] = 1;
			promene.obekty.parametryobektu[2, 6] = 3;
			promene.obekty.parametryobektu[2, 9] = 1;
			promene.obekty.parametryobektu[2, 10] = 142;
			promene.simulace.promene[1] = 32768 + 6000;
			promene.simulace.promene[3] = 40000;
			using (alg_obekty okno = Otevri(0))
			{
				Control panel = Vyber(okno, 2, null);
				Pomocnik.Pole<ComboBox>(panel, "comboBox5").SelectedIndex = 1;
				Vyber(Pomocnik.Pole<ComboBox>(panel, "comboBox4"), "40 ");
			}
			// 40 is list index 368 (0x170), as in every other panel.
			Assert.Equal(new byte[] { 0x70, 0x41 }, new[] { promene.obekty.parametryobektu[2, 2], promene.obekty.parametryobektu[2, 3] });
			Pomocnik.Krok();
			// (60.00 - 40.00) * 1 * 1 over one tick, in thousandths: 2.
			Assert.Equal(32768 + 2, promene.simulace.promene[142]);
		}

		[Fact]
		public void PanelEkvitermyNemeniParametry()
		{
			Pomocnik.Start();
			promene.obekty.cisloobektu[3] = 10;
			// N as a constant 3.00: list index 200, stored as 201.
			promene.obekty.parametryobektu[3, 17] = 201;
			promene.obekty.parametryobektu[3, 18] = 64;
			byte[] pred = Parametry(3, 20);
			using (alg_obekty okno = Otevri(0))
			{
				Pomocnik.Pole<RadioButton[]>(okno, "radioButton1")[3].Checked = true;
				Pomocnik.Zavolej(okno, "Timer3Tick");
				// Showing the object on the panel's own tick must not raise filechange.
				promene.filechange = false;
				Pomocnik.Zavolej(okno.groupBox1.Controls[0], "Timer1Tick");
			}
			Assert.Equal(pred, Parametry(3, 20));
			Assert.False(promene.filechange);
		}

		[Fact]
		public void SpojityVystupZapiseCoCteKrokSimulace()
		{
			Pomocnik.Start();
			promene.data.vystupy_konfigurace[1] = 3;
			promene.data.nazev[142] = "Teplota";
			promene.menuprvky.atributnadpisy[4] = 1;
			promene.menuprvky.prvky[4] = "Krok";
			promene.obekty.parametryobektu[7, 19] = 9;
			using (alg_obekty okno = Otevri(7))
			{
				Control panel = Typ(okno, "SpojitýVýstupToolStripMenuItemClick");
				Pomocnik.Zavolej(panel, "Timer1Tick");
				Radek<ComboBox>(panel, "druhy", 0).SelectedIndex = 1;
				Vyber(Radek<ComboBox>(panel, "hodnoty", 0), "10 ");
				Radek<ComboBox>(panel, "druhy", 2).SelectedIndex = 2;
				Vyber(Radek<ComboBox>(panel, "hodnoty", 2), "142 R1");
				Vyber(Radek<ComboBox>(panel, "seznamy", 0), "84 OUT2");
				Radek<CheckBox>(panel, "volby", 6).Checked = true;
				Vyber(Radek<ComboBox>(panel, "seznamy", 5), "5 Krok");
			}
			// Constant 10 is list index 338 (0x152): 338*100-32 = 32768 + 1000.
			Assert.Equal(new byte[] { 0x52, 0x41, 142, 0x80, 0, 0, 0, 0, 0, 0, 84, 0x20, 0, 0, 0, 0, 0, 0, 5, 9 }, Parametry(7, 20));
			// "+" active adds the step to output 1, which accumulates; the step runs type 1 by type 13's rules.
			promene.simulace.promene[142] = 33768;
			promene.simulace.promene[84] = 32768;
			promene.simulace.nastavovanehodnoty[4] = 32768 + 7;
			Pomocnik.Krok();
			Assert.Equal(32775, promene.simulace.promene[84]);
		}

		[Fact]
		public void KopirovaniVyjmutiVlozeniAOdstraneniPresunouObjekt()
		{
			Pomocnik.Start();
			promene.obekty.nazev[2] = "Kotel";
			promene.obekty.cisloobektu[2] = 2;
			promene.obekty.parametryobektu[2, 6] = 83;
			using (alg_obekty okno = Otevri(2))
			{
				// Each menu item, then the tick that refills the rows.
				foreach (var krok in new[] { "2 Kopírovat", "3 Vložit", "2 Vyjmout", "4 Vložit", "3 NemáVýznam" })
				{
					Pomocnik.Pole<RadioButton[]>(okno, "radioButton1")[krok[0] - '0'].Checked = true;
					Pomocnik.Zavolej(new UserControl1(), krok.Substring(2) + "ToolStripMenuItemClick");
					Pomocnik.Zavolej(okno, "Timer3Tick");
				}
				TextBox[] nazvy = Pomocnik.Pole<TextBox[]>(okno, "textBox1");
				Button[] typy = Pomocnik.Pole<Button[]>(okno, "button1");
				// Cut left row 2 empty; delete keeps the name of row 3.
				Assert.Equal(new[] { "", "Kotel", "Kotel" }, new[] { nazvy[2].Text, nazvy[3].Text, nazvy[4].Text });
				Assert.Equal(new[] { " --- ", " --- ", "Blokace výstupů" }, new[] { typy[2].Text, typy[3].Text, typy[4].Text });
			}
			Assert.Equal(new byte[] { 0, 0, 83 }, new[] { promene.obekty.parametryobektu[2, 6], promene.obekty.parametryobektu[3, 6], promene.obekty.parametryobektu[4, 6] });
		}

		[Fact]
		public void PanelyUkazujiUlozenouPromennouAZavorkyVyrazu()
		{
			Pomocnik.Start();
			// Variable 14 (IN14, not configured) is stored; R1 = 142 is listed and starts with "14".
			promene.data.nazev[142] = "Teplota";
			int[] typy = { 3, 8, 9 };
			for (int i = 1; i < 4; i++)
			{
				promene.obekty.cisloobektu[i] = typy[i - 1];
				promene.obekty.parametryobektu[i, 0] = 14;
				promene.obekty.parametryobektu[i, 1] = 0x80;
			}
			// Type 3: every comparison "=", joins OR, brackets "(A) (B C) (D)".
			foreach (int b in new[] { 3, 7, 11, 15 })
				promene.obekty.parametryobektu[1, b] = 0x08;
			promene.obekty.parametryobektu[1, 19] = 2;
			using (alg_obekty okno = Otevri(0))
			{
				// Operand A1 of type 3 and 8, output 1 of type 9: 14 is not listed, so nothing is selected.
				Control panel = Vyber(okno, 1, null);
				Assert.Equal(-1, Pomocnik.Pole<ComboBox>(panel, "comboBox2").SelectedIndex);
				Assert.Equal("Výsledek: if( (A1=A2) OR (B1=B2 OR C1=C2) OR (D1=D2) )", Pomocnik.Pole<Label>(panel, "label12").Text);
				panel = Vyber(okno, 2, panel);
				Assert.Equal(-1, Pomocnik.Pole<ComboBox>(panel, "comboBox2").SelectedIndex);
				panel = Vyber(okno, 3, panel);
				Assert.Equal(-1, Pomocnik.Pole<ComboBox[]>(panel, "cb1")[0].SelectedIndex);
			}
		}

		[Fact]
		public void EkvitermaExponentKonstantouSeNeposouva()
		{
			Pomocnik.Start();
			// N as a constant 3.00: list index 201 in comboBox26, 200 in the graph's comboBox24.
			promene.obekty.cisloobektu[1] = 10;
			promene.obekty.parametryobektu[1, 17] = 201;
			promene.obekty.parametryobektu[1, 18] = 0x40;
			using (alg_obekty okno = Otevri(0))
			{
				Control panel = Vyber(okno, 1, null);
				ComboBox graf = Pomocnik.Pole<ComboBox>(panel, "comboBox24");
				ComboBox n = Pomocnik.Pole<ComboBox>(panel, "comboBox26");
				// 3.50 picked in the graph, then the last value 7.54 in the parameter list.
				graf.SelectedIndex = 250;
				Assert.Equal(new[] { 250, 251 }, new[] { graf.SelectedIndex, n.SelectedIndex });
				Assert.Equal(new byte[] { 251, 0x40 }, new[] { promene.obekty.parametryobektu[1, 17], promene.obekty.parametryobektu[1, 18] });
				n.SelectedIndex = 655;
				Assert.Equal(new[] { 654, 655 }, new[] { graf.SelectedIndex, n.SelectedIndex });
			}
			Assert.Equal(new byte[] { 0x8f, 0x42 }, new[] { promene.obekty.parametryobektu[1, 17], promene.obekty.parametryobektu[1, 18] });
		}

		static byte[] Parametry(int objekt, int pocet)
		{
			byte[] p = new byte[pocet];
			for (int i = 0; i < pocet; i++)
				p[i] = promene.obekty.parametryobektu[objekt, i];
			return p;
		}
	}
}
