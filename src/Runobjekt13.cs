/*
 * Runs one step of a ramp controller for object a. Each time the object's tick counter reaches the
 * period ff, it builds a step kpul. Two digital requests add or subtract TSamp, and the gap
 * between r1 and r6 adds its excess beyond the dead band kk. The step then drives up to two
 * outputs, r7 and r9. Each output either accumulates the step or is set to 32768 or 42768 by the
 * step's sign. Between periods the call only advances the counter, and afterwards input r5 can
 * force either output to a fixed level.
 */
using System;

namespace Vyvojove_prostredi_FENVENO
{
    public struct runobjekt13
    {
// nastupni sekvence dvouproudoveho motoru vstupy 
        //1.a1, 2. tNS spusteni, 3.tNR nastupni rychlsotni, 4.inkr pro rychlost, 5. Trampa rampy, 6.a3 souradnice, 7.motor, 8.centralac 9. stredacce, 10. pulsvzad, 11. klapka
        public String rrunobjekt13(int a)
        {
            String des = "";
            int kpul = 0;
            // r1 and r6 take a 12-bit reference, with the low four bits of the next parameter as
            // bits 8-11, and in mode 1 become reference*100-32. r2, r3 and r5 take only an 8-bit
            // reference and read as 0 in mode 1.
            int r1 = promene.obekty.parametryobektu[a, 0] + ((promene.obekty.parametryobektu[a, 1] & 15) << 8);
            int m1 = (promene.obekty.parametryobektu[a, 1] & 192) >> 6;
            if (r1 != 0)
            {
                switch (m1)
                {
                    case 0: r1 = 0; break;
                    case 1: r1 = r1 * 100 - 32; break;
                    case 2: r1 = promene.simulace.promene[r1]; break;
                    case 3: r1 = promene.simulace.nastavovanehodnoty[r1 - 1]; break;
                }
            }
            int r2 = promene.obekty.parametryobektu[a, 2];
            int m2 = (promene.obekty.parametryobektu[a, 3] & 192) >> 6;
            // Bit 5 of parameter 3 inverts r2. With ntm 0 the request is active above 32768; with
            // ntm 1 it is active at or below 32768.
            int ntm = (promene.obekty.parametryobektu[a, 3] & 32) >> 5;
            if (r2 != 0)
            {
                switch (m2)
                {
                    case 0: r2 = 0; break;
                    case 1: r2 = 0; break;
                    case 2: r2 = promene.simulace.promene[r2]; break;
                    case 3: r2 = promene.simulace.nastavovanehodnoty[r2 - 1]; break;
                }
            }
            int r3 = promene.obekty.parametryobektu[a, 4];
            int m3 = (promene.obekty.parametryobektu[a, 5] & 192) >> 6;
            // Bit 5 of parameter 5 inverts r3 in the same way.
            int ator = (promene.obekty.parametryobektu[a, 5] & 32) >> 5;
            if (r3 != 0)
            {
                switch (m3)
                {
                    case 0: r3 = 0; break;
                    case 1: r3 = 0; break;
                    case 2: r3 = promene.simulace.promene[r3]; break;
                    case 3: r3 = promene.simulace.nastavovanehodnoty[r3 - 1]; break;
                }
                
            }
            int r5 = promene.obekty.parametryobektu[a, 6];
            int m5 = (promene.obekty.parametryobektu[a, 7] & 192) >> 6;
            // Parameter 7 packs the r5 override. Bit 4 enables forcing r7 and bit 5 enables
            // forcing r9. Bit 3 picks the trigger: 0 means r5 equals 32768 and 1 means r5 is above
            // 32768. Bit 2 picks the forced level: 0 gives 32768 and 1 gives 42768.
            int ovyb = (promene.obekty.parametryobektu[a, 7] & 48) >> 4;
            int otev = (promene.obekty.parametryobektu[a, 7] & 8) >> 3;
            int orez = (promene.obekty.parametryobektu[a, 7] & 4) >> 2;
            if (r5 != 0)
            {
                switch (m5)
                {
                    case 0: r5 = 0; break;
                    case 1: r5 = 0; break;
                    case 2: r5 = promene.simulace.promene[r5]; break;
                    case 3: r5 = promene.simulace.nastavovanehodnoty[r5 - 1]; break;
                }
            }
            int r6 = promene.obekty.parametryobektu[a, 8] + ((promene.obekty.parametryobektu[a, 9] & 15) << 8);
            int m6 = (promene.obekty.parametryobektu[a, 9] & 192) >> 6;
            if (r6 != 0)
            {
                switch (m6)
                {
                    case 0: r6 = 0; break;
                    case 1: r6 = r6 * 100 - 32; break;
                    case 2: r6 = promene.simulace.promene[r6]; break;
                    case 3: r6 = promene.simulace.nastavovanehodnoty[r6 - 1]; break;
                }
            }
            int r7 = promene.obekty.parametryobektu[a, 10];
            // Parameter 11 configures output r7. Bits 5-6 give the mode, where 1 accumulates the
            // step and any other value sets a level by sign. Bit 4 reverses the direction. Bits
            // 0-3 enable the substitutions by r1 or r6 that run after the mode.
            int r8 = (promene.obekty.parametryobektu[a, 11] & 96) >> 5;
            int ocsv = (promene.obekty.parametryobektu[a, 11] & 16) >> 4;
            int ov0 = (promene.obekty.parametryobektu[a, 11] & 8) >> 3;
            int ov100c = (promene.obekty.parametryobektu[a, 11] & 4) >> 2;
            int ov100a = (promene.obekty.parametryobektu[a, 11] & 2) >> 1;
            int oz = promene.obekty.parametryobektu[a, 11] & 1;
            int r9 = promene.obekty.parametryobektu[a, 12];
            // Parameter 13 configures output r9 with the same bit layout as parameter 11.
            int r10 = (promene.obekty.parametryobektu[a, 13] & 96) >> 5;
            int ocsv2 = (promene.obekty.parametryobektu[a, 13] & 16) >> 4;
            int ov02 = (promene.obekty.parametryobektu[a, 13] & 8) >> 3;
            int ov100c2 = (promene.obekty.parametryobektu[a, 13] & 4) >> 2;
            int ov100a2 = (promene.obekty.parametryobektu[a, 13] & 2) >> 1;
            int oz2 = promene.obekty.parametryobektu[a, 13] & 1;

            // Parameters 14, 15, 16 and 18 are 1-based indices into nastavovanehodnoty, and 0
            // means the value 0. Each value is shifted by -32768, and pramp is also divided by
            // 100. For example, a set value of 33768 gives kk 1000 or pramp 10.
            int kk = promene.obekty.parametryobektu[a, 14];
            if (kk != 0)
                kk = promene.simulace.nastavovanehodnoty[kk - 1] - 32768;
            int pramp = promene.obekty.parametryobektu[a, 15];
            if (pramp != 0)
                pramp = (promene.simulace.nastavovanehodnoty[pramp - 1] - 32768) / 100;
            int ff = promene.obekty.parametryobektu[a, 16];
            if (ff != 0)
                ff = (promene.simulace.nastavovanehodnoty[ff - 1] - 32768);
            int TSamp = promene.obekty.parametryobektu[a, 18];
            if (TSamp != 0)
                TSamp = promene.simulace.nastavovanehodnoty[TSamp - 1] - 32768;   // nastaveni perioda
            // When the counter has reached ff, it restarts at 1 and a step is computed; otherwise
            // it only counts up. With ff at 0 or below, a step is computed on every call.
            if (promene.simulace.casovaniobektu[a] >= ff)
            {
                promene.simulace.casovaniobektu[a] = 1;
                
                // An active r2 request adds TSamp and an active r3 request subtracts it, so both
                // active together cancel. A mode of 0 disables a request.
                if (m2 != 0)
                {
                    if ((ntm == 0) && (r2 > 32768))
                        kpul += TSamp;
                    if ((ntm != 0) && (r2 <= 32768))
                        kpul += TSamp;
                }

                if (m3 != 0)
                {
                    if ((ator == 0) && (r3 > 32768))
                        kpul -= TSamp;
                    if ((ator != 0) && (r3 <= 32768))
                        kpul -= TSamp;

                }
                // Only when both r1 and r6 are non-zero does their gap contribute to the step.
                if ((r1 != 0) && (r6 != 0))
                {

                    // The gap contributes only beyond the dead band kk; the excess is halved and
                    // scaled by pramp*100/655. For example, r1 40000, r6 35000, kk 1000 and pramp
                    // 10 give (4000/2)*10*100/655 = 3053.
                    if ((r1 - kk) > r6)
                    {
                        kpul += (((r1 - r6 - kk) / 2) * pramp * 100 / 655);
                    }
                    // Below the band the excess r1-r6+kk is negative, so the step shrinks.
                    if ((r1 + kk) < r6)
                    {
                        kpul += (((r1 - r6 + kk) / 2) * pramp * 100 / 655);
                    }



                }  // konec nastupni sekvence




                // km keeps the unscaled step for r9, because the r7 branch below may divide and
                // cap kpul.
                int km = kpul;

                if (r7 != 0)
                {
                    // If the output type at index r7-83 is 2, the step is divided by 100 and
                    // capped at ff+1. The variable at r7-83 is reset to 37768 when it is above
                    // 37768 and the step is negative, or below 37768 and the step is positive.
                    if (promene.data.vystupy_konfigurace[r7 - 83] == 2)
                    {
                        kpul /= 100;
                        if (kpul > ff)
                            kpul = ff + 1;
                        if ((promene.simulace.promene[r7 - 83] > 37768) && (kpul < 0))
                            promene.simulace.promene[r7 - 83] = 37768;
                        if ((promene.simulace.promene[r7 - 83] < 37768) && (kpul > 0))
                            promene.simulace.promene[r7 - 83] = 37768;
                    }
                    // Mode 1 adds the step to the output, or subtracts it when ocsv is set. Other
                    // modes set 32768 for a negative step and 42768 for a positive one, swapped
                    // when ocsv is set. A zero step leaves the output unchanged.
                    if (r8 == 1)
                    {
                        if (ocsv == 0)
                        {
                            promene.simulace.promene[r7] = promene.simulace.promene[r7] + kpul;
                        }
                        else
                        {
                            promene.simulace.promene[r7] = promene.simulace.promene[r7] - kpul;
                        }
                    }
                    else
                    {
                        if (ocsv == 0)
                        {
                            if (kpul < 0)
                                promene.simulace.promene[r7] = 32768;
                            if (kpul > 0)
                                promene.simulace.promene[r7] = 42768;
                        }
                        else
                        {
                            if (kpul < 0)
                                promene.simulace.promene[r7] = 42768;
                            if (kpul > 0)
                                promene.simulace.promene[r7] = 32768;
                        }
                    }

                    // These substitutions run last, so an enabled one replaces the value just
                    // written. When two apply to the same sign, the later one wins.
                    if ((ov0 == 1) && (kpul < 0))
                        promene.simulace.promene[r7] = r1;
                    if ((ov100c == 1) && (kpul < 0))
                        promene.simulace.promene[r7] = r6;
                    if ((ov100a == 1) && (kpul > 0))
                        promene.simulace.promene[r7] = r1;
                    if ((oz == 1) && (kpul > 0))
                        promene.simulace.promene[r7] = r6;
                }// od vyst 1 
                if (r9 != 0)
                {
                    // For r9 the type-2 scaling happens only inside mode 1, whereas for r7 it
                    // comes before the mode check.
                    if (r10 == 1)
                    {
                        if (promene.data.vystupy_konfigurace[r9 - 83] == 2)
                        {
                            km /= 100;
                            if (km > ff)
                                km = ff + 1;
                            if ((promene.simulace.promene[r9 - 83] > 37768) && (km < 0))
                                promene.simulace.promene[r9 - 83] = 37768;
                            if ((promene.simulace.promene[r9 - 83] < 37768) && (km > 0))
                                promene.simulace.promene[r9 - 83] = 37768;
                        }
                        if (ocsv2 == 0)
                        {
                            promene.simulace.promene[r9] = promene.simulace.promene[r9] + km;
                        }
                        else
                        {
                            promene.simulace.promene[r9] = promene.simulace.promene[r9] - km;
                        }
                    }
                    else
                    {
                        if (ocsv2 == 0)
                        {
                            if (km < 0)
                                promene.simulace.promene[r9] = 32768;
                            if (km > 0)
                                promene.simulace.promene[r9] = 42768;
                        }
                        else
                        {
                            if (km < 0)
                                promene.simulace.promene[r9] = 42768;
                            if (km > 0)
                                promene.simulace.promene[r9] = 32768;
                        }
                    }
                    if ((ov02 == 1) && (km < 0))
                        promene.simulace.promene[r9] = r1;
                    if ((ov100c2 == 1) && (km < 0))
                        promene.simulace.promene[r9] = r6;
                    if ((ov100a2 == 1) && (km > 0))
                        promene.simulace.promene[r9] = r1;
                    if ((oz2 == 1) && (km > 0))
                        promene.simulace.promene[r9] = r6;
                }// od vyst 2
            }//tsamp
            else
                promene.simulace.casovaniobektu[a]++;
            // The r5 override runs on every call, not only on period steps, and comes after any
            // step has been applied. The trigger test against r5 is the same for both outputs.
            if (r5 != 0)
            {
                if ((ovyb & 1) != 0)
                {
                    if (otev == 0)
                        if (r5 == 32768)
                        {
                            if (orez == 0)
                                promene.simulace.promene[r7] = 32768;
                            else promene.simulace.promene[r7] = 42768;

                        }
                    if ((otev != 0) && (r5 > 32768))
                    {
                        if (orez == 0)
                            promene.simulace.promene[r7] = 32768;
                        else promene.simulace.promene[r7] = 42768;
                    }
                }
                if ((ovyb & 2) != 0)
                {

                    if (otev == 0)
                        if (r5 == 32768)
                        {
                            if (orez == 0)
                                promene.simulace.promene[r9] = 32768;
                            else promene.simulace.promene[r9] = 42768;
                        }
                    if ((otev != 0) && (r5 > 32768))
                    {
                        if (orez == 0)
                            promene.simulace.promene[r9] = 32768;
                        else promene.simulace.promene[r9] = 42768;
                    }
                }
                // The clamp to 32768..42768 applies only when r5 is non-zero. Without r5, outputs
                // accumulated in mode 1 are not limited here.
                if (promene.simulace.promene[r7] < 32768)
                    promene.simulace.promene[r7] = 32768;
                if (promene.simulace.promene[r7] > 42768)
                    promene.simulace.promene[r7] = 42768;
                if (promene.simulace.promene[r9] < 32768)
                    promene.simulace.promene[r9] = 32768;
                if (promene.simulace.promene[r9] > 42768)
                    promene.simulace.promene[r9] = 42768;
            }// zde overrid
            des = " *5* " + a + "-" + r1 + " " + r6 + " " + kk + " " + pramp + " " + ff;
            return des;
        }
    }
}
