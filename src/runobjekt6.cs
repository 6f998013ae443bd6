using System.Windows.Forms;


namespace Vyvojove_prostredi_FENVENO
{
    // Pracovní režim 6 - minimum - nejnižší kladná vstupní hodnota je zapsána na výstupní pin, pokud žádná není, zapíše se 0
    //vstupy jsou uložen jako 2 byte nižší cislo 2001 N17 bit0+1 a typ je uložen v bitech bit 6+7
    public struct runobjekt6
    {
        /// <summary>
        /// Mode 6 writes the smallest positive input to the pin in column 18, or 0 when no input is
        /// positive.
        /// </summary>
        public string rrunobekt6(int i)
        {
            string osw = "";                  //string do konzole
            int[] x = new int[10];             //vstupní data
            int[] typ_aplikace_vstupu = new int[10];

            for (int n = 0; n < 9; n++)
            {
                x[n] = promene.obekty.parametryobektu[i, n * 2] + ((promene.obekty.parametryobektu[i, 1 + n * 2] & 0x03) << 8);        //2 nejnižší bity info.2001 N21      hodnoty v intervalu 0-1099
                typ_aplikace_vstupu[n] = (promene.obekty.parametryobektu[i, 1 + n * 2] & 0xC0) >> 6;      //jaká aplicelog je provedena s daty tohoto pole

                if (x[n] != 0)                 //logika pokud je konstanta nebo uživatelská proměná 0-99 je proměná od 2001-2099 je konstanta 1-99 
                {
                    switch (typ_aplikace_vstupu[n])         //podle aplikace kterou je zaškrtnuto v toolstripu P je provedena zpracování dat
                    {
                        case 0: x[n] = 0; break;                               //nepovolená konstanta např. b je 0 - hodnoty v intervalu 0-1099
                        case 1: x[n] = x[n] * 100 - 32; break;                  //konstanta * (100) +/- allarm konstanta              134*100-32-2001=299 tedy je to 212  - 010 010 111 = 010 0010 1111 => 2/F
                        case 2: x[n] = promene.simulace.promene[x[n]]; break;          //promena je na indexu a je použita jako hodnota              
                        case 3: x[n] = promene.simulace.nastavovanehodnoty[x[n] - 1]; break;    //uživatelská promena index - 2001 = 25 tedy proměná 1026 + vstupní pin                   
                    }
                }
            }

            int vystupni_pin = promene.obekty.parametryobektu[i, 18];
            // 1048575 (2^20 - 1) is the start value and also the marker for no positive input
            // found. An input exactly equal to it would also be reported as 0.
            int effektivni_nejnizsi = 1048575;

            for (int n = 0; n < 9; n++)
            {
                // Zero and negative inputs are skipped, so unused slots never count as the
                // minimum.
                if (x[n] > 0 && x[n]<effektivni_nejnizsi) { effektivni_nejnizsi = x[n]; }
            }

            if (effektivni_nejnizsi == 1048575) effektivni_nejnizsi = 0;

            promene.simulace.promene[vystupni_pin] = effektivni_nejnizsi;
            osw = effektivni_nejnizsi + " ";

            for (int n = 0; n < 9; n++)
            {
                osw += x[n] + " ";
            }

            return osw;
        }
    }
}
