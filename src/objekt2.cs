using System;

namespace Vyvojove_prostredi_FENVENO
{
	/// <summary>
	/// Parameters of "Blokace výstupů" (type 2, read by runobjekt2): three conditions in bytes
	/// 0-5, bit 5 of each odd byte inverting it, and seven outputs with their values in bytes
	/// 6-19. Any active condition sets all the outputs.
	/// </summary>
	public class objekt2 : panelobjektu
	{
		public objekt2() : base(2, "Blokace výstupů")
		{
			for (int i = 0; i < 3; i++)
			{
				operand("Podmínka " + (i + 1).ToString(), i * 2, 20 + i * 25);
				volba("negace", i * 2 + 1, 0x20, 480, 20 + i * 25);
			}
			popisek("Hodnota: dvoustavový 0 = vyp, jinak zap; třístavový 0, 1, 2; spojitý 0 - 100 %", 6, 105, 560);
			for (int l = 0; l < 7; l++)
			{
				seznam("Výstup " + (l + 1).ToString(), 6 + l * 2, 4, 130 + l * 25);
				cislo("Hodnota", 7 + l * 2, 360, 130 + l * 25);
			}
		}

		protected override bool prepocti
		{
			get { return promene.obekty.prepoctiobekty2; }
			set { promene.obekty.prepoctiobekty2 = value; }
		}
	}
}
