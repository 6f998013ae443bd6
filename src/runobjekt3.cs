using System.Windows.Forms;


namespace Vyvojove_prostredi_FENVENO
{
    //  Pracovní režim 3 - porovnávač - pomocí uživatelských dat může přepínat svoje plcí výstupy a vyvolávat události
    //  ve svém okolí. Pokud všechny porovnané logické výrazy A,B,C,D vrátí true je provoedna akce x.
    //  A==B úspěšné porovnání pokud jsou si rovny hodnota A a B ... A,B,C,D mohou být uživatelské proměné nebo konstanty
    //  A,B,C,D = 0..2099 znamená že A se vykoná pokud je uživatelská porměná 1001 rovna B tedy 1..100
    public struct runobjekt3              
    {
        public string rrunobekt3(int i)
        {
            string o = "";

            // Each operand is a 10-bit index: the low byte from the even column plus bits 0-1 of
            // the odd column as bits 8-9, so 0..1023. For example, 0x2C with bits 0-1 set to 1
            // gives 44 + 256 = 300.
            int a = promene.obekty.parametryobektu[i, 0] + ((promene.obekty.parametryobektu[i, 1] & 0x03) << 8);        //2 nejnižší bity info.2001 N21      hodnoty v intervalu 0-1099
            // Bits 6-7 of the same odd column select how the index is resolved: 0 forces zero, 1
            // scales a constant, 2 reads a simulated variable, 3 reads a set value.
            int typ_aplikace_a = (promene.obekty.parametryobektu[i, 1] & 0xC0) >> 6;      //jaká aplicelog je provedena s daty tohoto pole

            // A raw index of 0 skips resolution and stays 0 whatever the type bits say, so a zero
            // index always means an unused operand with value 0.
            if (a != 0)                 //logika pokud je konstanta nebo uživatelská proměná 0-99 je proměná od 2001-2099 je konstanta 1-99 
            {
                switch (typ_aplikace_a)         //podle aplikace kterou je zaškrtnuto v toolstripu P je provedena zpracování dat
                {
                    case 0: a = 0; break;                               //nepovolená konstanta např. b je 0 - hodnoty v intervalu 0-1099
                    // Constant mode multiplies by 100 and subtracts 32. For example, a raw 5
                    // becomes 468 and a raw 1 becomes 68.
                    case 1: a = a * 100 - 32; break;                  //konstanta * (100) +/- allarm konstanta              134*100-32-2001=299 tedy je to 212  - 010 010 111 = 010 0010 1111 => 2/F
                    case 2: a = promene.simulace.promene[a]; break;          //promena je na indexu a je použita jako hodnota              
                    // Set values are read one below the index, so raw index 1 reads
                    // nastavovanehodnoty[0]. Index 0 never reaches this line because of the zero
                    // check above.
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

            // The comparison type for pair A/B sits in bits 3-4 of the B type column. Value 0
            // leaves the pair false, and 1, 2 and 3 mean equal, less and greater.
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

            int h = promene.obekty.parametryobektu[i, 14] + ((promene.obekty.parametryobektu[i, 15] & 0x03) << 8);        //2 nejnižší bity info.2001 N21      hodnoty v intervalu 0-1099
            int typ_aplikace_h = (promene.obekty.parametryobektu[i, 15] & 0xC0) >> 6;      //jaká aplicelog je provedena s daty tohoto pole

            if (h != 0)                 //logika pokud je konstanta
            {
                switch (typ_aplikace_h)         //podle aplikace kterou je zaškrtnuto v toolstripu P je provedena zpracování dat
                {
                    case 0: h = 0; break;                               //nepovolená konstanta např. b je 0 - hodnoty v intervalu 0-1099
                    case 1: h = h * 100 - 32; break;                  //konstanta * (100) +/- allarm konstanta
                    case 2: h = promene.simulace.promene[h]; break;          //promena je na indexu a je použita jako hodnota              
                    case 3: h = promene.simulace.nastavovanehodnoty[h - 1]; break;    //uživatelská promena index - 2001 = 25 tedy proměná 1026 + vstupní pin                   
                }
            }

            int typ_porovnani_gh = (promene.obekty.parametryobektu[i, 15] & 0x18) >> 3;

            int vystupni_hodnota = promene.obekty.parametryobektu[i, 16] + ((promene.obekty.parametryobektu[i, 17] & 0x03) << 8);        //2 nejnižší bity info.2001 N21      hodnoty v intervalu 0-1099
            // The output uses three type bits (5-7) instead of two, so its cases are the even
            // values 0, 2, 4 and 6 plus 7. Odd values from 1 to 5 leave the raw index unchanged.
            int typ_aplikace_vystupu = (promene.obekty.parametryobektu[i, 17] & 0xE0) >> 5;      //jaká aplicelog je provedena s daty tohoto pole

            if (vystupni_hodnota != 0)                 //logika pokud je konstanta
            {
                switch (typ_aplikace_vystupu)         //podle aplikace kterou je zaškrtnuto v toolstripu P je provedena zpracování dat
                {
                    case 0: vystupni_hodnota = 0; break;                               //nepovolená konstanta např. b je 0 - hodnoty v intervalu 0-1099
                    case 2: vystupni_hodnota = vystupni_hodnota * 100 - 32; break;                  //konstanta * (100) +/- allarm konstanta              134*100-32-2001=299 tedy je to 212  - 010 010 111 = 010 0010 1111 => 2/F
                    case 4: vystupni_hodnota = promene.simulace.promene[vystupni_hodnota]; break;          //promena je na indexu a je použita jako hodnota              
                    case 6: vystupni_hodnota = promene.simulace.nastavovanehodnoty[vystupni_hodnota - 1]; break;    //uživatelská promena index - 2001 = 25 tedy proměná 1026 + vstupní pin                   
                }
            }

            // Column 18 is the index of the simulated variable written when the condition holds
            // and the output type is not 7.
            int roznasobic = promene.obekty.parametryobektu[i, 18];
            // Bits 7, 6 and 5 of column 19 choose OR (0) or AND (1) when joining the C/D, E/F and
            // G/H results. Bits 0-2 pick the grouping scheme in the switch below.
            int k = (promene.obekty.parametryobektu[i, 19] & 0x80) >> 7;
            int l = (promene.obekty.parametryobektu[i, 19] & 0x40) >> 6;
            int m = (promene.obekty.parametryobektu[i, 19] & 0x20) >> 5;
            int n = promene.obekty.parametryobektu[i, 19] & 0x07;

            //ab
            bool ab = false;
            bool cd = false;
            bool ef = false;
            bool gh = false;

            switch (typ_porovnani_ab)  
            {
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
            
            //porovnej instrukce ab
            bool execute = false;
            // Each scheme combines the four pair results in a different grouping. A pair joins
            // only when both of its operands have a nonzero type, so unused pairs do not force an
            // AND to false. Values 5 to 7 leave execute false.
            switch (n)
            {
                case 0:
                    // Scheme 0 folds left to right: ((AB k CD) l EF) m GH.
                    execute = ab;
                    if (typ_aplikace_c != 0 && typ_aplikace_d != 0) { if (k == 0) { execute |= cd; } else { execute &= cd; } }
                    if (typ_aplikace_e != 0 && typ_aplikace_f != 0) { if (l == 0) { execute |= ef; } else { execute &= ef; } }
                    if (typ_aplikace_g != 0 && typ_aplikace_h != 0) { if (m == 0) { execute |= gh; } else { execute &= gh; } }
                    break;
                case 1:
                    // Scheme 1 groups as (AB k CD) l (EF m GH). If A to D are not all typed,
                    // execute starts false before the second group is applied.
                    if (typ_aplikace_a != 0 && typ_aplikace_b != 0 && typ_aplikace_c != 0 && typ_aplikace_d != 0) { if (k == 0) { execute = ab | cd; } else { execute = ab & cd; } }              
                    if (l == 0) { if (typ_aplikace_e != 0 && typ_aplikace_f != 0 && typ_aplikace_g != 0 && typ_aplikace_h != 0) { if (m == 0) { execute |= ef | gh; } else { execute |= ef & gh; } } }
                    else { if (typ_aplikace_e != 0 && typ_aplikace_f != 0 && typ_aplikace_g != 0 && typ_aplikace_h != 0) { if (m == 0) { execute &= ef | gh; } else { execute &= ef & gh; } } }              
                    break;
                case 2:
                    // Schemes 2 and 4 evaluate CD l EF first and then attach AB with k. The order
                    // matters because a later AND can clear an earlier OR.
                    if (typ_aplikace_c != 0 && typ_aplikace_d != 0 && typ_aplikace_e != 0) { if (typ_aplikace_f != 0) { if (l == 0) { execute = cd | ef; } else { execute = cd & ef; } } }             
                    if (k == 0) { if (typ_aplikace_a != 0 && typ_aplikace_b != 0) { execute |= ab; } }
                    else { if (typ_aplikace_a != 0 && typ_aplikace_b != 0) { execute &= ab; } }                
                    if (typ_aplikace_g != 0 && typ_aplikace_h != 0) { if (m == 0) { execute |= gh; } else { execute &= gh; } }                   
                    break;
                case 3:
                    if (typ_aplikace_a != 0 && typ_aplikace_b != 0 && typ_aplikace_c != 0 && typ_aplikace_d != 0) { if (k == 0) { execute = ab | cd; } else { execute = ab & cd; } }                         
                    if (typ_aplikace_c != 0 && typ_aplikace_d != 0 && typ_aplikace_e != 0) { if (typ_aplikace_f != 0) { if (l == 0) { execute |= ef; } else { execute &= ef; } } }
                    if (typ_aplikace_g != 0 && typ_aplikace_h != 0) { if (m == 0) { execute |= gh; } else { execute &= gh; } }                    
                    break;
                case 4:
                    if (typ_aplikace_c != 0 && typ_aplikace_d != 0 && typ_aplikace_e != 0) { if (typ_aplikace_f != 0) { if (l == 0) { execute = cd | ef; } else { execute = cd & ef; } } }                      
                    if (typ_aplikace_e != 0 && typ_aplikace_f != 0 && typ_aplikace_g != 0 && typ_aplikace_h != 0) { if (m == 0) { execute |= gh; } else { execute &= gh; } }
                    if (typ_aplikace_a != 0 && typ_aplikace_b != 0) { if (k == 0) { execute |= ab; } else { execute &= ab; } }
                    break;
            }

            if (execute)     //provedi instrukci
            {
                // Output type 7 loads the resolved value minus 2 into promene.i instead of writing
                // a variable, which redirects whatever loop uses promene.i. The subtraction
                // offsets the later increments of that index.
                if (typ_aplikace_vystupu == 7)
                {
                    promene.i = vystupni_hodnota-2;      //prepocet pro while typ porovnani 3D je jakoby stale 7
                }
                else  
                { 
                    promene.simulace.promene[roznasobic]=vystupni_hodnota;
                }
            }
            
            // The returned console trace lists the result, the four pair flags, the output,
            // k-l-m-n and the resolved operands with their comparison types, in that order.
            o = execute.ToString() +" x"+ ab.ToString() +" "+ cd.ToString() +" "+ ef.ToString() +" "+ gh.ToString() +" "+vystupni_hodnota+" "+k.ToString()+"-"+l.ToString()+"-"+m.ToString()+"-"+n.ToString() +"----"+ a + " " + b + " " + typ_porovnani_ab + " " + c + " " + d + " " + typ_porovnani_cd + " " + e + " " + f + " " + typ_porovnani_ef + " " + g + " " + h + " " + typ_porovnani_gh+" ";
            return o;
        }
    }
}
