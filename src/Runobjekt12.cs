/*
 * Multiplies up to nine inputs, decoded from the parameter row of object a, into one product. It
 * converts the product back into the offset-by-32768 encoding with two decimals, clamps it to
 * 0..65535 and writes it to the variable chosen by parameter 18. It returns a debug string that
 * lists the decoded inputs and the output index.
 */
using System;

namespace Vyvojove_prostredi_FENVENO
{
    public struct runobjekt12
    {
        public String rrunobekt12(int a) //vstupy   x1,x2,x3,x4,x5,x6,x7,x8,vyst
        {
            String des = "";
            int[] rnex = new int[10];
            int[] mod = new int[10];
            int t = 0;

            for (int l = 0; l < 9; l++)
            {
                // Each input has a 10-bit reference: parameter 2l is the low byte and the low two
                // bits of parameter 2l+1 are bits 8-9. Its source mode is the top two bits of
                // parameter 2l+1. For example, parameters 5 and 129 give reference 261 in mode 2.
                rnex[l] = promene.obekty.parametryobektu[a, l*2] + ((promene.obekty.parametryobektu[a, 1 + l * 2] & 3) << 8);
                mod[l] = (promene.obekty.parametryobektu[a, l * 2 + 1] & 192) >> 6;
                if (rnex[l] != 0)
                {
                    t=rnex[l];
                    switch (mod[l])
                    {
                        case 0: rnex[l] = 0; break;//prirazeni konstanty
                        case 1: rnex[l] = rnex[l] * 100 - 32; break;//prirazeni cisla vstupu
                        case 2: rnex[l] = promene.simulace.promene[t]; break;//prirazeni promenne
                        case 3: rnex[l] = promene.simulace.nastavovanehodnoty[rnex[l] - 1]; break;//prirazeni nastavovane hodnoty            



                    }//switch
                }
            }//for
            int rozhod = promene.obekty.parametryobektu[a, 18];
            // Inputs carry an offset of 32768 and two decimals, so 33768 reads as 10.0. The first
            // input seeds the product whatever its mode.
            float rod = (rnex[0] - 32768) / 100f;
            for (int l = 1; l < 9; l++)
            {
                // Inputs with mode 0 are left out. When the next product would exceed 65535, the
                // result is pinned at 65535 and no later input is used.
                if (mod[l] > 0)
                    if ((rod * (rnex[l] - 32768) / 100f) > 65535)
                    {
                        rod = 65535;
                        break;
                    }
                    else
                    {if (l<4)
                        rod *= (rnex[l] - 32768) / 100f;
                     else rod *= (rnex[l] - 32768);
                        
                        
                    }


            }
            // A product of 10.0 becomes 10*100+32768 = 33768.
            rod = rod * 100 + 32768;
            if (rod < 0)
                rod = 0;
            if (rod > 65535)
                rod = 65535;
            promene.simulace.promene[rozhod] = (int)rod;
            for (int l = 0; l < 9; l++)
            {
                des = des + rnex[l] + " ";
            }
            des = des + "v" + rozhod;

            return des;
        }
    }
}
