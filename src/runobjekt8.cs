using System.Windows.Forms;


namespace Vyvojove_prostredi_FENVENO
{
    //  Pracovní režim 8 - čítač provozních hodín - pomocí uživatelských dat může inkrementovat na pinu svoje provozbní hodiny 
    public struct runobjekt8              
    {
        /// <summary>
        /// Mode 8 decodes four operand pairs the same way as mode 3 and adds one to a separate
        /// operating-hours counter for each pair whose comparison holds.
        /// </summary>
        public string rrunobekt8(int i)
        {
            string o = "";

            int a = promene.obekty.parametryobektu[i, 0] + ((promene.obekty.parametryobektu[i, 1] & 0x03) << 8);        //2 nejnižší bity info.2001 N21      hodnoty v intervalu 0-1099
            int typ_aplikace_a = (promene.obekty.parametryobektu[i, 1] & 0xC0) >> 6;      //jaká aplicelog je provedena s daty tohoto pole

            if (a != 0)                 //logika pokud je konstanta nebo uživatelská proměná 0-99 je proměná od 2001-2099 je konstanta 1-99 
            {
                switch (typ_aplikace_a)         //podle aplikace kterou je zaškrtnuto v toolstripu P je provedena zpracování dat
                {
                    case 0: a = 0; break;                               //nepovolená konstanta např. b je 0 - hodnoty v intervalu 0-1099
                    case 1: a = a * 100 - 32; break;                  //konstanta * (100) +/- allarm konstanta              134*100-32-2001=299 tedy je to 212  - 010 010 111 = 010 0010 1111 => 2/F
                    case 2: a = promene.simulace.promene[a]; break;          //promena je na indexu a je použita jako hodnota              
                    case 3: a = promene.simulace.nastavovanehodnoty[a - 1]; break;    //uživatelská promena index - 2001 = 25 tedy proměná 1026 + vstupní pin                   
                }
            }

            int b = promene.obekty.parametryobektu[i, 2] + ((promene.obekty.parametryobektu[i, 3] & 0x03) << 8);        //2 nejnižší bity info.2001 N21      hodnoty v intervalu 0-1099
            int typ_aplikace_b = (promene.obekty.parametryobektu[i, 3] & 0xC0) >> 6;      //jaká aplicelog je provedena s daty tohoto pole

            if (b != 0)                 //logika pokud je konstanta
            {
                switch (typ_aplikace_b)         //podle aplikace kterou je zaškrtnuto v toolstripu P je provedena zpracování dat
                {
                    case 0: b = 0; break;                               //nepovolená konstanta např. b je 0 - hodnoty v intervalu 0-1099
                    case 1: b = b * 100 - 32; break;                  //konstanta * (100) +/- allarm konstanta              134*100-32-2001=299 tedy je to 212  - 010 010 111 = 010 0010 1111 => 2/F
                    case 2: b = promene.simulace.promene[b]; break;          //promena je na indexu a je použita jako hodnota              
                    case 3: b = promene.simulace.nastavovanehodnoty[b - 1]; break;    //uživatelská promena index - 2001 = 25 tedy proměná 1026 + vstupní pin                   
                }
            }

            int typ_porovnani_ab = (promene.obekty.parametryobektu[i, 3] & 0x18) >> 3;

            int c = promene.obekty.parametryobektu[i, 4] + ((promene.obekty.parametryobektu[i, 5] & 0x03) << 8);        //2 nejnižší bity info.2001 N21      hodnoty v intervalu 0-1099
            int typ_aplikace_c = (promene.obekty.parametryobektu[i, 5] & 0xC0) >> 6;      //jaká aplicelog je provedena s daty tohoto pole

            if (c != 0)                 //logika pokud je konstanta
            {
                switch (typ_aplikace_c)         //podle aplikace kterou je zaškrtnuto v toolstripu P je provedena zpracování dat
                {
                    case 0: c = 0; break;                               //nepovolená konstanta např. b je 0 - hodnoty v intervalu 0-1099
                    case 1: c = c * 100 - 32; break;                  //konstanta * (100) +/- allarm konstanta              134*100-32-2001=299 tedy je to 212  - 010 010 111 = 010 0010 1111 => 2/F
                    case 2: c = promene.simulace.promene[c]; break;          //promena je na indexu a je použita jako hodnota              
                    case 3: c = promene.simulace.nastavovanehodnoty[c - 1]; break;    //uživatelská promena index - 2001 = 25 tedy proměná 1026 + vstupní pin                                 
                }
            }

            int d = promene.obekty.parametryobektu[i, 6] + ((promene.obekty.parametryobektu[i, 7] & 0x03) << 8);
            int typ_aplikace_d = (promene.obekty.parametryobektu[i, 7] & 0xC0) >> 6;   //jaká aplikel

            if (d != 0)                 //logika pokud je konstanta
            {
                switch (typ_aplikace_d)         //podle aplikace kterou je zaškrtnuto v toolstripu P je provedena zpracování dat
                {
                    case 0: d = 0; break;                               //nepovolená konstanta např. b je 0 - hodnoty v intervalu 0-1099
                    case 1: d = d * 100 - 32; break;                  //konstanta * (100) +/- allarm konstanta              134*100-32-2001=299 tedy je to 212  - 010 010 111 = 010 0010 1111 => 2/F
                    case 2: d = promene.simulace.promene[d]; break;          //promena je na indexu a je použita jako hodnota              
                    case 3: d = promene.simulace.nastavovanehodnoty[d - 1]; break;    //uživatelská promena index - 2001 = 25 tedy proměná 1026 + vstupní pin                   
                }
            }

            int typ_porovnani_cd = (promene.obekty.parametryobektu[i, 7] & 0x18) >> 3;

            int e = promene.obekty.parametryobektu[i, 8] + ((promene.obekty.parametryobektu[i, 9] & 0x03) << 8);        //2 nejnižší bity info.2001 N21      hodnoty v intervalu 0-1099
            int typ_aplikace_e = (promene.obekty.parametryobektu[i, 9] & 0xC0) >> 6;      //jaká aplicelog je provedena s daty tohoto pole

            if (e != 0)                 //logika pokud je konstanta
            {
                switch (typ_aplikace_e)         //podle aplikace kterou je zaškrtnuto v toolstripu P je provedena zpracování dat
                {
                    case 0: e = 0; break;                               //nepovolená konstanta např. b je 0 - hodnoty v intervalu 0-1099
                    case 1: e = e * 100 - 32; break;                  //konstanta * (100) +/- allarm konstanta              134*100-32-2001=299 tedy je to 212  - 010 010 111 = 010 0010 1111 => 2/F
                    case 2: e = promene.simulace.promene[e]; break;          //promena je na indexu a je použita jako hodnota              
                    case 3: e = promene.simulace.nastavovanehodnoty[e - 1]; break;    //uživatelská promena index - 2001 = 25 tedy proměná 1026 + vstupní pin                   
                }
            }

            int f = promene.obekty.parametryobektu[i, 10] + ((promene.obekty.parametryobektu[i, 11] & 0x03) << 8);        //2 nejnižší bity info.2001 N21      hodnoty v intervalu 0-1099
            int typ_aplikace_f = (promene.obekty.parametryobektu[i, 11] & 0xC0) >> 6;      //jaká aplicelog je provedena s daty tohoto pole

            if (f != 0)                 //logika pokud je konstanta
            {
                switch (typ_aplikace_f)         //podle aplikace kterou je zaškrtnuto v toolstripu P je provedena zpracování dat
                {
                    case 0: f = 0; break;                               //nepovolená konstanta např. b je 0 - hodnoty v intervalu 0-1099
                    case 1: f = f * 100 - 32; break;                  //konstanta * (100) +/- allarm konstanta              134*100-32-2001=299 tedy je to 212  - 010 010 111 = 010 0010 1111 => 2/F
                    case 2: f = promene.simulace.promene[f]; break;          //promena je na indexu a je použita jako hodnota              
                    case 3: f = promene.simulace.nastavovanehodnoty[f - 1]; break;    //uživatelská promena index - 2001 = 25 tedy proměná 1026 + vstupní pin                                 
                }
            }

            int typ_porovnani_ef = (promene.obekty.parametryobektu[i, 11] & 0x18) >> 3;

            int g = promene.obekty.parametryobektu[i, 12] + ((promene.obekty.parametryobektu[i, 13] & 0x03) << 8);
            int typ_aplikace_g = (promene.obekty.parametryobektu[i, 13] & 0xC0) >> 6;   //jaká aplikel

            if (g != 0)                 //logika pokud je konstanta
            {
                switch (typ_aplikace_g)         //podle aplikace kterou je zaškrtnuto v toolstripu P je provedena zpracování dat
                {
                    case 0: g = 0; break;                               //nepovolená konstanta např. b je 0 - hodnoty v intervalu 0-1099
                    case 1: g = g * 100 - 32; break;                  //konstanta * (100) +/- allarm konstanta              134*100-32-2001=299 tedy je to 212  - 010 010 111 = 010 0010 1111 => 2/F
                    case 2: g = promene.simulace.promene[g]; break;          //promena je na indexu a je použita jako hodnota              
                    case 3: g = promene.simulace.nastavovanehodnoty[g - 1]; break;    //uživatelská promena index - 2001 = 25 tedy proměná 1026 + vstupní pin                   
                }
            }

            // The G/H comparison type comes from bits 3-4 of column 15, like the other pairs, even
            // though it is read before h is decoded.
            int typ_porovnani_gh = (promene.obekty.parametryobektu[i, 15] & 0x18) >> 3;

            int h = promene.obekty.parametryobektu[i, 14] + ((promene.obekty.parametryobektu[i, 15] & 0x03) << 8);        //2 nejnižší bity info.2001 N21      hodnoty v intervalu 0-1099
            int typ_aplikace_h = (promene.obekty.parametryobektu[i, 15] & 0xC0) >> 6;      //jaká aplicelog je provedena s daty tohoto pole

            if (h != 0)                 //logika pokud je konstanta
            {
                switch (typ_aplikace_h)         //podle aplikace kterou je zaškrtnuto v toolstripu P je provedena zpracování dat
                {
                    case 0: h = 0; break;                               //nepovolená konstanta např. b je 0 - hodnoty v intervalu 0-1099
                    case 1: h = h * 100 - 32; break;                  //konstanta * (100) +/- allarm konstanta              134*100-32-2001=299 tedy je to 212  - 010 010 111 = 010 0010 1111 => 2/F
                    case 2: h = promene.simulace.promene[h]; break;          //promena je na indexu a je použita jako hodnota              
                    case 3: h = promene.simulace.nastavovanehodnoty[h - 1]; break;    //uživatelská promena index - 2001 = 25 tedy proměná 1026 + vstupní pin                   
                }
            }

            // Columns 16 to 19 are taken whole as counter indices, one per pair. They are not
            // 10-bit packed values.
            int inckrementovany_pin_1 = promene.obekty.parametryobektu[i, 16];
            int inckrementovany_pin_2 = promene.obekty.parametryobektu[i, 17];
            int inckrementovany_pin_3 = promene.obekty.parametryobektu[i, 18];
            int inckrementovany_pin_4 = promene.obekty.parametryobektu[i, 19];
            //ab
            bool ab = false;
            bool cd = false;
            bool ef = false;
            bool gh = false;

            switch (typ_porovnani_ab)
            {
                // A comparison type of 0 leaves a pair false, so that pair's counter never
                // increases.
                case 1: if (a == b) ab = true; break;
                case 2: if (a < b) ab = true; break;
                case 3: if (a > b) ab = true; break;
            }

            switch (typ_porovnani_cd)
            {
                case 1: if (c == d) cd = true; break;
                case 2: if (c < d) cd = true; break;
                case 3: if (c > d) cd = true; break;
            }

            switch (typ_porovnani_ef)
            {
                case 1: if (e == f) ef = true; break;
                case 2: if (e < f) ef = true; break;
                case 3: if (e > f) ef = true; break;
            }

            switch (typ_porovnani_gh)
            {
                case 1: if (g == h) gh = true; break;
                case 2: if (g < h) gh = true; break;
                case 3: if (g > h) gh = true; break;
            }

            //navržení dat do registru provozních hodin
            if (ab) { promene.simulace.ProvozniHodiny[inckrementovany_pin_1]++; }
            // The pairs are independent. Any subset of the four counters can increase on one call,
            // and two pairs that share an index increase it twice.
            if (cd) { promene.simulace.ProvozniHodiny[inckrementovany_pin_2]++; }
            if (ef) { promene.simulace.ProvozniHodiny[inckrementovany_pin_3]++; }
            if (gh) { promene.simulace.ProvozniHodiny[inckrementovany_pin_4]++; }
            
            o = ab.ToString() +" "+ cd.ToString() +" "+ ef.ToString() +" "+ gh.ToString() +"--"+a + " " + b + " " + typ_porovnani_ab + " " + c + " " + d + " " + typ_porovnani_cd + " " + e + " " + f + " " + typ_porovnani_ef + " " + g + " " + h + " " + typ_porovnani_gh+" ";
            return o;
        }
    }
}
