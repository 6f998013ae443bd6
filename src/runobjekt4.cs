using System.Windows.Forms;


namespace Vyvojove_prostredi_FENVENO
{
    // Pracovní režim 4 - průměr - spočítá průměr kladných vstupních hodnot a zapíše ho na výstupní pin
    public struct runobjekt4
    {
        /// <summary>
        /// Mode 4 writes the integer average of the positive inputs, out of nine, to the pin in
        /// column 18.
        /// </summary>
        public string rrunobekt4(int i)
        {
            string osw ="";                  //string do konzole
            // The arrays hold ten elements, but only indices 0..8 are used. Input n uses columns
            // 2n and 2n+1, so columns 0..17 hold inputs and column 18 holds the output pin.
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
            int soucet_hodn=0;
            int poc_pouzite_hodnoty = 0;

            for (int n = 0; n < 9; n++)
            {
                // Zero and negative values are left out of both the sum and the count, so unused
                // inputs do not pull the average down.
                if (x[n] >0) { poc_pouzite_hodnoty++; soucet_hodn += x[n]; }
            }
            if (poc_pouzite_hodnoty != 0)
            {
                // Integer division truncates, so 5, 6 and 6 give 17/3 = 5.
                soucet_hodn = soucet_hodn / poc_pouzite_hodnoty;
            }
            else
            { 
                // With no positive input, the output is 0 instead of a division by zero.
                soucet_hodn =0;
            }

            promene.simulace.promene[vystupni_pin] = soucet_hodn;
            osw = soucet_hodn+" ";

            for (int n = 0; n < 9; n++)
            {
                osw += x[n] + " ";
            }

            return osw;
        }
    }
}
