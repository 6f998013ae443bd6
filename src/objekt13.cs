using System;

namespace Vyvojove_prostredi_FENVENO
{
	/// <summary>
	/// Parameters of "Spojitý nebo binární výstup-N" (type 13, read by runobjekt13): the required
	/// and measured values (bytes 0-1, 8-9), the "+" and "-" inputs (2-5, bit 5 inverts), the
	/// forcing input (6-7), outputs 1 and 2 with their options (10-13) and the set values for
	/// dead band, ramp, period and step (14, 15, 16, 18). objekt1 shows the same parameters.
	/// </summary>
	public class objekt13 : panelobjektu
	{
		public objekt13() : this(13, "Spojitý nebo binární výstup-N")
		{
		}

		protected objekt13(int typ, string nadpis) : base(typ, nadpis)
		{
			operand("Požadovaný parametr", 0, 20);
			operand("Měřený parametr", 8, 45);
			operand("Vstup +", 2, 70);
			volba("negace", 3, 0x20, 480, 70);
			operand("Vstup -", 4, 95);
			volba("negace", 5, 0x20, 480, 95);
			// Byte 7: bit 4 forces output 1, bit 5 output 2, bit 3 acts on ON instead of OFF,
			// bit 2 forces ON instead of OFF.
			operand("Vstup vnucení", 6, 120);
			volba("vnutit výstup 1", 7, 0x10, 6, 145);
			volba("vnutit výstup 2", 7, 0x20, 150, 145);
			volba("působí při ZAP", 7, 0x08, 294, 145);
			volba("vnutit ZAP", 7, 0x04, 438, 145);
			for (int v = 0; v < 2; v++)
			{
				int y = 180 + v * 80;
				// Options byte: bit 5 adds the step (else ON/OFF by its sign), bit 4 reverses it,
				// bits 3-0 replace the output by the required or measured value.
				seznam("Výstup " + (v + 1).ToString(), 10 + v * 2, 4, y);
				volba("přírůstkově", 11 + v * 2, 0x20, 6, y + 25);
				volba("obrácený směr", 11 + v * 2, 0x10, 150, y + 25);
				volba("pokles: požadovaný", 11 + v * 2, 0x08, 6, y + 47);
				volba("pokles: měřený", 11 + v * 2, 0x04, 150, y + 47);
				volba("vzrůst: požadovaný", 11 + v * 2, 0x02, 294, y + 47);
				volba("vzrůst: měřený", 11 + v * 2, 0x01, 438, y + 47);
			}
			seznam("Pásmo necitlivosti", 14, 3, 345);
			seznam("Rampa", 15, 3, 370);
			seznam("Perioda", 16, 3, 395);
			seznam("Krok", 18, 3, 420);
		}

		protected override bool prepocti
		{
			get { return promene.obekty.prepoctiobekty13; }
			set { promene.obekty.prepoctiobekty13 = value; }
		}
	}
}
