using System.Windows.Forms;


namespace Vyvojove_prostredi_FENVENO
{
    // Pracovní režim 5 - maximum - nejvyšší vstupní hodnota je zapsána na výstupní pin
    //vstupy jsou uložen jako 2 byte nižší cislo 2001 N17 bit0+1 a typ je uložen v bitech bit 6+7
    public struct runobjekt5
    {
        /// <summary>
        /// Mode 5 writes the largest of the nine resolved inputs to the pin in column 18.
        /// </summary>
        public string rrunobekt5(int i)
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
            // Starting at 0 means negative inputs are ignored, and if every input is 0 or negative
            // the output is 0.
            int effektivni_nejvyssi = 0;           

            for (int n = 0; n < 9; n++)
            {
                if (x[n] > effektivni_nejvyssi ) {effektivni_nejvyssi = x[n];}
            }     
            promene.simulace.promene[vystupni_pin] = effektivni_nejvyssi;
            osw = effektivni_nejvyssi + " ";

            for (int n = 0; n < 9; n++)
            {
                osw += x[n] + " ";
            }

            return osw;
        }
    }
}
