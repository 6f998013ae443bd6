using System;


namespace Vyvojove_prostredi_FENVENO
{
    //  Pracovní režim 10 - ekvitermní křivka - z venkovní teploty TE spočítá teplotu otopné vody a zapíše ji do registru
    //  parametry podle panelu objekt10: TMAX 0/1, TE 2/3, TI 4/5, výsledek 7, průměr 8, TOMIN 9/10, TW1 11/12, TW2 13/14, OF 15/16, N 17/18
    public struct runobjekt10
    {
        /// <summary>
        /// Mode 10 evaluates the panel's equitherm curve at the outdoor temperature TE and writes
        /// the result, in the unit's encoding, to the register in column 7.
        /// </summary>
        public string rrunobekt10(int a)
        {
            string osw = "";                  //string do konzole

            // Temperatures in degrees: the encoded value less 32768, divided by 100.
            double TMAX = (hodnota(a, 0) - 32768) / 100d;
            double TE = (hodnota(a, 2) - 32768) / 100d;
            double TI = (hodnota(a, 4) - 32768) / 100d;
            double TEMIN = (hodnota(a, 9) - 32768) / 100d;
            double TW1 = (hodnota(a, 11) - 32768) / 100d;
            double OF = (hodnota(a, 15) - 32768) / 100d;

            // The panel lists N as 1 + (index - 1) / 100 for a constant; other sources are read
            // as a value like the temperatures. TW2 only draws the panel's lower curve.
            int k = promene.obekty.parametryobektu[a, 17] + ((promene.obekty.parametryobektu[a, 18] & 0x03) << 8);
            double N;
            if ((promene.obekty.parametryobektu[a, 18] & 0xC0) == 0x40) N = 1 + (k - 1) / 100d;
            else N = (hodnota(a, 17) - 32768) / 100d;

            int vystupni_pin = promene.obekty.parametryobektu[a, 7];

            // Same curve as the red result line of the panel's graph.
            double PromenlivaYi = (TE - TI) / (TEMIN - TI);
            double PromenlivaI = TI + OF + (TW1 - TI) * objekt10.NtaOdmocnina(PromenlivaYi, N);
            if (TE >= TI) PromenlivaI = TI;
            if (PromenlivaI > TMAX)
                PromenlivaI = TMAX;

            promene.simulace.promene[vystupni_pin] = 32768 + (int)Math.Round(PromenlivaI * 100);

            osw = PromenlivaI + " " + TE + " " + TI + " " + TEMIN + " " + TW1 + " " + OF + " " + N + " " + TMAX + " v" + vystupni_pin;
            return osw;
        }

        // Operand of columns p and p+1: index in the even column plus bits 0-1 of the odd one,
        // source in bits 6-7 (0 none, 1 constant, 2 variable, 3 set value).
        static int hodnota(int a, int p)
        {
            int x = promene.obekty.parametryobektu[a, p] + ((promene.obekty.parametryobektu[a, p + 1] & 0x03) << 8);
            if (x != 0)
            {
                switch ((promene.obekty.parametryobektu[a, p + 1] & 0xC0) >> 6)
                {
                    case 0: x = 0; break;
                    case 1: x = x * 100 - 32; break;
                    case 2: x = promene.simulace.promene[x]; break;
                    case 3: x = promene.simulace.nastavovanehodnoty[x - 1]; break;
                }
            }
            return x;
        }
    }
}
