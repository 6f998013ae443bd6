/*
 * Sets up to seven outputs to preset levels whenever any of three input conditions holds. Each
 * condition reads input c, d or e through its mode bits. It then tests whether the input is above
 * 32768, or equals 32768 when bit 5 of that input's second parameter is set. When triggered, each
 * listed output gets a value chosen by its type in vystupy_konfigurace; otherwise the outputs are
 * left as they were. The method returns a debug string of the object index, parameters, decoded
 * inputs and condition flags.
 */
using System;

namespace Vyvojove_prostredi_FENVENO
{
    public struct runobjekt2
    {
        public String rrunobekt2(int a)//a=obj TPLC1-2 vstupy X1,X2,X3 --vystupy Y1,Y2,Y3
        {

            String des = "";
            des += a.ToString();
            int c = promene.obekty.parametryobektu[a, 0];
            // c, d and e use an 8-bit reference. Modes 0 and 1 both give 0, mode 2 reads promene
            // and mode 3 reads nastavovanehodnoty with a 1-based index.
            int ct = (promene.obekty.parametryobektu[a, 1] & 192) >> 6;
            int JAK = (promene.obekty.parametryobektu[a, 1] & 32) >> 5;
            if (c != 0)
            {
                switch (ct)
                {
                    case 0: c = 0; break;//prirazeni konstanty
                    case 1: c = 0; break;//prirazeni cisla vstupu
                    case 2: c = promene.simulace.promene[c]; break;//prirazeni promenne
                    case 3: c = promene.simulace.nastavovanehodnoty[c - 1]; break;//prirazeni nastavovane hodnoty            
                }

            }
            int d = promene.obekty.parametryobektu[a, 2];
            int dt = (promene.obekty.parametryobektu[a, 3] & 192) >> 6;
            int JAK2 = (promene.obekty.parametryobektu[a, 3] & 32) >> 5;
            if (d != 0)
            {
                switch (dt)
                {
                    case 0: d = 0; break;//prirazeni konstanty
                    case 1: d = 0; break;//prirazeni cisla vstupu
                    case 2: d = promene.simulace.promene[d]; break;//prirazeni promenne
                    case 3: d = promene.simulace.nastavovanehodnoty[d - 1]; break;//prirazeni nastavovane hodnoty            
                }


            }
            int e = promene.obekty.parametryobektu[a, 4];
            int et = (promene.obekty.parametryobektu[a, 5] & 192) >> 6;
            int JAK3 = (promene.obekty.parametryobektu[a, 5] & 32) >> 5;
            if (e != 0)
            {
                switch (et)
                {
                    case 0: e = 0; break;//prirazeni konstanty
                    case 1: e = 0; break;//prirazeni cisla vstupu
                    case 2: e = promene.simulace.promene[e]; break;//prirazeni promenne
                    case 3: e = promene.simulace.nastavovanehodnoty[e - 1]; break;//prirazeni nastavovane hodnoty            
                }

            }
            int[] vs = new int[7];
            int[] ct1 = new int[7];
            bool cnt = false;
            des += " a ";
            // Parameters 6 to 19 hold seven pairs: an output variable index at 6+2l and its
            // requested state at 7+2l.
            for (int l = 0; l < 7; l++)
            {
                ct1[l] = promene.obekty.parametryobektu[a, 6 + l * 2];
                vs[l] = promene.obekty.parametryobektu[a, 7 + l * 2];
                des += ct1[l].ToString();
                des += vs[l].ToString();
            }


            // The three conditions are ORed. An input with reference 0 reads 0, so it never
            // triggers either test.
            if ((JAK == 0) && (c > 32768))
                cnt = true;
            if ((JAK != 0) && (c == 32768))
                cnt = true;
            if ((JAK2 == 0) && (d > 32768))
                cnt = true;
            if ((JAK2 != 0) && (d == 32768))
                cnt = true;
            if ((JAK3 == 0) && (e > 32768))
                cnt = true;
            if ((JAK3 != 0) && (e == 32768))
                cnt = true;

            if (cnt == true)
            {
                for (int l = 0; l < 7; l++)
                    if (ct1[l] != 0) //y0
                    {
                        // The output type is read at index ct1[l]-83. Type 1 is on/off: 0 gives
                        // 32768, anything else 42768. Type 2 has three states: 0 gives 37769, 1
                        // gives 37768, larger values give 37767. Type 3 is a percentage capped at
                        // 100, so 45 gives 45*100+32768 = 37268. Other types leave the output
                        // unchanged.
                        switch (promene.data.vystupy_konfigurace[ct1[l] - 83])
                        {
                            case 1: if (vs[l] == 0) promene.simulace.promene[ct1[l]] = 32768;
                                else promene.simulace.promene[ct1[l]] = 42768; break;
                            case 2: if (vs[l] == 0) promene.simulace.promene[ct1[l]] = 37769;
                                if (vs[l] == 1) promene.simulace.promene[ct1[l]] = 37768;
                                if (vs[l] > 1) promene.simulace.promene[ct1[l]] = 37767;
                                break;
                            case 3: if (vs[l] > 100) vs[l] = 100;
                                promene.simulace.promene[ct1[l]] = vs[l] * 100 + 32768; break;


                        }

                    }
            }

            des += " para ";
            des = des + c + " ";
            des = des + d + " ";
            des = des + e + " ";
            des += " akce ";
            des = des + JAK + " ";
            des = des + JAK2 + " ";
            des = des + JAK3 + " ";
            return des;
        }



    }
}
