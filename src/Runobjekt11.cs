using System;

namespace Vyvojove_prostredi_FENVENO
{
    public struct runobjekt11
    {
        public String rrunobekt11(int a) // kalorimetr //vstupy  q1,q2,t, kp, vyst1,vyst2 ,clidla ,kalorimetr
        {
            String des = "";
            long dif = 0;

            // Each input is a 10-bit reference: low byte from the even parameter, top two bits
            // from the low bits of the next byte, whose top two bits select the source kind.
            int rvstup1 = promene.obekty.parametryobektu[a, 0] + ((promene.obekty.parametryobektu[a, 1] & 3) << 8);
            int typvstup1 = (promene.obekty.parametryobektu[a, 1] & 192) >> 6;
            if (rvstup1 != 0)
                switch (typvstup1)
                {
                    case 0: rvstup1 = 0; break;//prirazeni konstanty
                    // An input-number reference is scaled by 100 and offset by 32, so input 1
                    // gives 68.
                    case 1: rvstup1 = rvstup1 * 100 - 32; break;//prirazeni cisla vstupu
                    case 2: rvstup1 = promene.simulace.promene[rvstup1]; break;//prirazeni promenne
                    // Set values are indexed from 1, so reference 0 stays 0 and never reaches the
                    // array.
                    case 3: rvstup1 = promene.simulace.nastavovanehodnoty[rvstup1 - 1]; break;//prirazeni nastavovane hodnoty            
                }//switch

            int rvstup2 = promene.obekty.parametryobektu[a, 2] + ((promene.obekty.parametryobektu[a, 3] & 3) << 8);
            int typvstup2 = (promene.obekty.parametryobektu[a, 3] & 192) >> 6;
            if (rvstup2 != 0)
                switch (typvstup2)
                { 
                    case 0: rvstup2 = 0; break;//prirazeni konstanty
                    case 1: rvstup2 = rvstup2 * 100 - 32; break;//prirazeni cisla vstupu
                    case 2: rvstup2 = promene.simulace.promene[rvstup2]; break;//prirazeni promenne
                    case 3: rvstup2 = promene.simulace.nastavovanehodnoty[rvstup2 - 1]; break;//prirazeni nastavovane hodnoty            
                }//switch

            int kp = (promene.obekty.parametryobektu[a, 5] << 8) + promene.obekty.parametryobektu[a, 4];
            int TSamp = promene.simulace.promene[promene.obekty.parametryobektu[a, 6]];
            // TSamp becomes either 32768 or 0, matching bit 15 of the object's counter, so the
            // block fires only when that bit differs from the current sampling phase.
            if (TSamp > 32768)
                TSamp = 32768;
            else TSamp = 0;

            int TI = (promene.obekty.parametryobektu[a, 8] << 8) + promene.obekty.parametryobektu[a, 9];
            int vystup = promene.obekty.parametryobektu[a, 10];
            int rkal = promene.obekty.parametryobektu[a, 11];
            // The tick count stops at 32767, so it never carries into the phase bit.
            if ((promene.simulace.casovaniobektu[a] & 32767) < 32767)
                promene.simulace.casovaniobektu[a]++;
            if ((promene.simulace.casovaniobektu[a] & 32768) != TSamp)
            {

                // Energy accumulates as temperature difference times flow times constant, divided
                // by 36, per sample.
                promene.simulace.Kalorimetr[rkal] += (int)(((long)(rvstup1 - rvstup2) * TI * kp) / 36);    // pro perioda =255  a 14ti bitovy kalorimetr
                // The accumulator keeps seven digits; each full 10000000 moves one unit into
                // operating hours and only the remainder stays, e.g. 23456789 adds 2 hours and
                // leaves 3456789.
                if (promene.simulace.Kalorimetr[rkal] > 9999999)
                {
                    promene.simulace.ProvozniHodiny[rkal] += promene.simulace.Kalorimetr[rkal] / 10000000;
                    promene.simulace.Kalorimetr[rkal] -= (promene.simulace.Kalorimetr[rkal] / 10000000) * 10000000;
                }
                // Instantaneous output divides by the ticks counted since the last sample (low 15
                // bits of the counter), at least the one of this call.
                dif = (((long)(rvstup1 - rvstup2) * TI * kp) / (promene.simulace.casovaniobektu[a] & 32767))/1000;

                if (dif > 32767)
                    dif = 32767;
                if (dif < -32768)
                    dif = -32768;
                // Output is offset by 32768 so a zero difference reads 32768, within 0..65535.
                promene.simulace.promene[vystup] = (int)(32768 + dif);
                des = "a1-" + rvstup1 + " " + "a2-" + rvstup2 + " " + "c-" + kp + " " + "v-" + TI + "--" + promene.simulace.promene[vystup] + "--kal" + (promene.simulace.casovaniobektu[a] & 32767) + " " + System.Environment.NewLine;
                // Resetting the counter to TSamp stores the phase bit and clears the tick count
                // for the next period.
                promene.simulace.casovaniobektu[a] = TSamp;
            }
            return des;

        }
    }
}
