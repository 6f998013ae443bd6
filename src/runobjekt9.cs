/*
 * Runs one step of a controller object. It decodes a setpoint g and a measured value i from the
 * object's parameters. It then collects up to 30 outputs, with their run-hour counters, from the
 * object and any linked records that follow it. Once every perioda calls, the error beyond the
 * hysteresis band becomes a signed step c, which switches or moves one output picked by run-hours,
 * changing shared promene.simulace state. The returned text lists the run-hours.
 */
using System.Windows.Forms;

namespace Vyvojove_prostredi_FENVENO
{
    public struct runobjekt9
    {
        /// <summary>
        /// a is the object's first parameter record; it and promene.i are advanced past each linked
        /// record, so the timing counter used later belongs to the last record read.
        /// </summary>
        public string rrunobekt9(int a)
        {
            string text = "";

            int c = 0;
            // d starts at slot 30, which stays empty, so no output moves until one is chosen.
            int d = 30;

            // e has a 31st slot that always stays 0, so while d is 30 no output is touched.
            uint[] e = new uint[31];
            uint[] f = new uint[30];

            // parametry
            int g = promene.obekty.parametryobektu[a, 12] + ((promene.obekty.parametryobektu[a, 13] & 15) << 8);
            // g is 12 bits: param 12 plus the low four bits of param 13. The top two bits of param
            // 13 set how g is read: 0 gives zero, 1 gives g*100-32, 2 reads a simulation variable
            // and 3 reads a set value at g-1.
            int h = (promene.obekty.parametryobektu[a, 13] & 192) >> 6;
            if (g != 0)
            {
                switch (h)
                {
                    case 0:
                        g = 0;
                        break;
                    case 1:
                        // obekt v sobe
                        g = (g * 100) - 32;
                        break;
                    case 2:
                        // io
                        g = promene.simulace.promene[g];
                        break;
                    case 3:
                        // mereni
                        g = promene.simulace.nastavovanehodnoty[g-1];
                        break;
                }
            }

            // i is decoded the same way from params 14 and 15.
            int i = promene.obekty.parametryobektu[a, 14] + ((promene.obekty.parametryobektu[a, 15] & 15) << 8);
            int j = (promene.obekty.parametryobektu[a, 15] & 192) >> 6;
            if (i != 0)
            {
                switch (j)
                {
                    case 0:
                        i = 0;
                        break;
                    case 1:
                        // obekt v sobe
                        i = (i * 100) - 32;
                        break;
                    case 2:
                        // io
                        i = promene.simulace.promene[i];
                        break;
                    case 3:
                        // mereni
                        i = promene.simulace.nastavovanehodnoty[i-1];
                        break;
                }
            }

            int hystereze = promene.obekty.parametryobektu[a, 16] * 10;
            int zesileni = promene.obekty.parametryobektu[a, 17];
            int perioda = promene.obekty.parametryobektu[a, 18] + (promene.obekty.parametryobektu[a, 19] << 8);

            // Each record gives six output indices (params 0-5) and six run-hour counter indices
            // (params 6-11). Bit 5 of param 13 of the current record links to the next one, for up
            // to five records.
            for (int n = 0; n < 5; n++)
            {
                for (int o = 0; o < 6; o++)
                {
                    f[o + (n * 6)] = (uint)promene.simulace.ProvozniHodiny[promene.obekty.parametryobektu[a, o + 6]];
                    e[o + (n * 6)] = promene.obekty.parametryobektu[a, o];
                }

                if (((promene.obekty.parametryobektu[a,13] & 32) >> 5) != 0)
                {
                    a++;
                    promene.i++;
                }
                else break;
            }

            // The step runs only once the counter reaches perioda; otherwise it just counts up.
            if (promene.simulace.casovaniobektu[a] >= perioda)
            {
                // Resetting to 1 makes the step run every perioda calls; a perioda of 0 or 1 runs
                // it on every call.
                promene.simulace.casovaniobektu[a] = 1;

                // If either value is zero, c stays 0 and nothing is changed.
                if (g != 0 && i != 0)
                {
                    // Only error beyond the dead band counts: with g=1000, i=900, hystereze=50 and zesileni=10, c
                    // = 25*10*100/655 = 38.
                    if ((g - hystereze) > i) c += ((g - i - hystereze) / 2) * zesileni * 100 / 655;
                    // With g=900, i=1000, hystereze=50 and zesileni=10, c = -25*10*100/655,
                    // truncated to -38, which lowers an output.
                    if ((g + hystereze) < i) c += ((g - i + hystereze) / 2) * zesileni * 100 / 655;
                }

                uint z = (c > 0) ? uint.MaxValue : 0;

                // Increasing chooses the output with fewest run-hours still able to rise, z starting
                // above any hours; decreasing chooses the one with most hours that is on, z staying
                // 0 until a candidate is found.
                for (int o = 29; o >= 0; o--)
                {
                    if (c > 0 && e[o] > 0)
                        if (((promene.data.vystupy_konfigurace[e[o] - 83] == 1 && promene.simulace.promene[e[o]] < 0x8001) || (promene.data.vystupy_konfigurace[e[o] - 83] == 3 && promene.simulace.promene[e[o]] < (0x8000 + 10000))) && (f[o] < z))
                        {
                            d = o;
                            z = f[o];
                        }

                    if (c < 0 && e[o] > 0)
                        if (((promene.data.vystupy_konfigurace[e[o] - 83] == 1 && promene.simulace.promene[e[o]] > 0x8000) || (promene.data.vystupy_konfigurace[e[o] - 83] == 3 && promene.simulace.promene[e[o]] > 0x8000)) && (f[o] > z || z == 0))
                        {
                            d = o;
                            z = f[o];
                        }
                }

                // Any type 3 output sitting between off and full overrides that choice, the lowest
                // such slot winning, so a partly open output is adjusted before another is
                // switched.
                if (c != 0)
                    for (int o = 29; o >= 0; o--)
                        if (e[o] > 0)
                            if ((promene.data.vystupy_konfigurace[e[o] - 83] == 3) && (promene.simulace.promene[e[o]] > 0x8000) && (promene.simulace.promene[e[o]] < 0x8000 + 10000))
                                d = o;

                // Type 1 outputs are switched between 0x8000 off and 0x8001 on; type 3 outputs are
                // stepped by c, kept within 0x8000 off to 0x8000 + 10000 full.
                if (c != 0 && e[d] > 82)
                {
                    if(promene.data.vystupy_konfigurace[e[d]-83]==1)
                        if (c > 0) promene.simulace.promene[e[d]] = 0x8001; else promene.simulace.promene[e[d]] = 0x8000;

                    if ((promene.data.vystupy_konfigurace[e[d] - 83] == 3))
                    {
                        promene.simulace.promene[e[d]] += c;
                        if (promene.simulace.promene[e[d]] > 0x8000 + 10000) promene.simulace.promene[e[d]] = 0x8000 + 10000;
                        if (promene.simulace.promene[e[d]] < 0x8000) promene.simulace.promene[e[d]] = 0x8000;
                    }
                }
            }
            else promene.simulace.casovaniobektu[a]++;
            
            text = " " + a.ToString() + "--" + g.ToString() + " " + i.ToString() + " " + c.ToString() + " " + d.ToString() + " " + promene.simulace.promene[e[d]];
            text = "";

            // Each of the 30 slots becomes its run-hours, or a dash if the slot is empty, and each
            // is followed by a comma.
            for (int p = 0; p < 30; p++)
                if (e[p] == 0) text = text + "-,"; else text = text + f[p].ToString() + ",";

            return text;
        }
    }
}
