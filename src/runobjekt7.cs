using System.Windows.Forms;


namespace Vyvojove_prostredi_FENVENO
{
    // Pracovní režim 7 - posun od středu 32768 - vstupy 0..4 přičítají, vstupy 5..8 odečítají, výsledek je omezen na 0..65535
    //vstupy jsou uložen jako 2 byte nižší cislo 2001 N17 bit0+1 a typ je uložen v bitech bit 6+7
    public struct runobjekt7
    {
        /// <summary>
        /// Mode 7 starts at the midpoint 32768. Inputs 0..4 shift it by (x - 32768) and inputs 5..8
        /// by (32768 - x). Each step is clamped to 1..65535.
        /// </summary>
        public string rrunobekt7(int i)
        {
            string osw = "";                  //string do konzole
            int[] x = new int[10];             //vstupní data
            int[] typ_aplikace_vstupu = new int[10];
            int index;

            for (int n = 0; n < 9; n++)
            {
                x[n] = promene.obekty.parametryobektu[i, n * 2] + ((promene.obekty.parametryobektu[i, 1 + n * 2] & 0x03) << 8);        //2 nejnižší bity info.2001 N21      hodnoty v intervalu 0-1099
                typ_aplikace_vstupu[n] = (promene.obekty.parametryobektu[i, 1 + n * 2] & 0xC0) >> 6;      //jaká aplicelog je provedena s daty tohoto pole

                if (x[n] != 0)                 //logika pokud je konstanta nebo uživatelská proměná 0-99 je proměná od 2001-2099 je konstanta 1-99 
                {
                    // The raw index is kept separately because x[n] is overwritten by the lookup.
                    index = x[n];
                    switch (typ_aplikace_vstupu[n])         //podle aplikace kterou je zaškrtnuto v toolstripu P je provedena zpracování dat
                    {
                        case 0: x[n] = 0; break;                               //nepovolená konstanta např. b je 0 - hodnoty v intervalu 0-1099
                        case 1: x[n] = index * 100 - 32; break;                  //konstanta * (100) +/- allarm konstanta              134*100-32-2001=299 tedy je to 212  - 010 010 111 = 010 0010 1111 => 2/F
                        case 2: x[n] = promene.simulace.promene[index]; break;          //promena je na indexu a je použita jako hodnota              
                        case 3: x[n] = promene.simulace.nastavovanehodnoty[index - 1]; break;    //uživatelská promena index - 2001 = 25 tedy proměná 1026 + vstupní pin                   
                    }
                }
            }

            int vystupni_pin = promene.obekty.parametryobektu[i, 18];
            int effektivni_soucet = 32768;

            for (int n = 0; n < 5; n++) // pro prvních +
            {
                if (x[n] > 0) 
                {
                    // For example, starting at 32768 with x = 40000, the value becomes 40000. A
                    // further x = 60000 would exceed the limit and clamp to 65535.
                    if (effektivni_soucet + x[n] - 32768 > 65535) { effektivni_soucet = 65535; }  //max efektivni
                    else if (effektivni_soucet + x[n] - 32768 < 1) { effektivni_soucet = 1; }     //min efektovni
                    else { effektivni_soucet = effektivni_soucet+(x[n] - 32768); }                      
                }
            }

            for (int n = 5; n < 9; n++) // pro druhých 5-
            {
                if (x[n] > 0)
                {
                    // The mirrored step for inputs 5..8 clamps to the same 1..65535.
                    if (effektivni_soucet +32768 - x[n] < 1) { effektivni_soucet = 1; }  //min efektovni
                    else if (effektivni_soucet + 32768 - x[n] > 65535) { effektivni_soucet = 65535; }     //max efektivni
                    else { effektivni_soucet = effektivni_soucet + (32768 - x[n]); }
                }
            }

            // This final clamp repeats the bounds for the whole result, after both loops.
            if (effektivni_soucet < 0 ) effektivni_soucet = 0;
            if (effektivni_soucet > 65535) effektivni_soucet = 65535;

            promene.simulace.promene[vystupni_pin] = effektivni_soucet;

            for (int n = 0; n < 9; n++)
            {
                osw += x[n] + " ";
            }

            // The trace lists the nine inputs and the target pin, but not the computed value.
            osw += "v" + vystupni_pin;

            return osw;
        }
    }
}
