/*
 * Windows form that finds a USB device by its product string, opens its bulk endpoints with
 * LibUsbDotNet and runs five command transfers with it: reading and writing a 200-day time
 * program, sending the bytes of promene.USBpolesouboru, sending zero payloads, and downloading
 * 1024-byte data blocks into files. Each button handler fills the first 64-byte packet with the
 * command number in byte 1, sends it through USBwrite64 and sets prikazUSB. Timer1Tick then polls
 * the reader, checks each reply's two checksum bytes and advances IndexPaketu one packet per
 * echoed reply until the command sets prikazUSB back to 0. All transfer state lives in fields
 * shared by the handlers and the tick, so every step runs on the UI thread in the order that
 * clicks and ticks arrive. Window size, position and the data folder are read from PoziceOken.xml
 * in the constructor and written back in Dispose.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using LibUsbDotNet.Usb;
using LibUsbDotNet.Usb.Main;
using System.Xml;
using System.IO;


namespace Vyvojove_prostredi_FENVENO
{
        /// <summary>
        /// The form holds at most one open device at a time: usb together with mEP1Reader and
        /// mEP1Writer. The buffers and counters below are static, so every instance of the form
        /// shares them.
        /// </summary>
        public class myUSB : System.Windows.Forms.Form
        {
            /// <summary>
            /// Timer1 interval in milliseconds, set once the device confirms commands 1 to 4.
            /// Command 5 uses 10 ms, and both Button12Click and the designer use 30 ms.
            /// </summary>
            private const int TimInterval1 = 20;
            //Inicializace
            private System.Windows.Forms.Button button12;
            private System.Windows.Forms.Button button11;
            private System.Windows.Forms.Timer timer3;
            private System.Windows.Forms.Button button4;
            private System.Windows.Forms.Timer timer2;
            private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
            private System.Windows.Forms.Button button10;
            private System.Windows.Forms.GroupBox groupBox1;
            private System.Windows.Forms.TextBox textBox3;
            private System.Windows.Forms.Button button8;
            private System.Windows.Forms.DateTimePicker dateTimePicker2;
            private System.Windows.Forms.DateTimePicker dateTimePicker1;
            private System.Windows.Forms.Button button3;
            private System.Windows.Forms.Button button2;
            private System.Windows.Forms.ProgressBar progressBar1;
            private System.Windows.Forms.TextBox textBox1;
            private System.Windows.Forms.Timer timer1;
            private System.Windows.Forms.Button button1;
            
            private Thread mthWriteThreadEP1 = null;
            private DateTime mStartTimeEP1 = DateTime.MaxValue;
            private UsbEndpointReader mEP1Reader = null;
            private UsbEndpointWriter mEP1Writer = null;
            private Boolean bWriteThreadEP1Enabled = false;
            /// <summary>
            /// Assembly buffer for a downloaded block. Command 5 fills it 61 bytes at a time, so a
            /// 1024-byte block (17 packets, 1037 bytes) runs 13 bytes past index 1023 into the tail
            /// of the 1040-byte array.
            /// </summary>
            public static byte[] USBdataIn = new byte[1040];
            /// <summary>
            /// Outgoing packet. USBwrite64 sends only bytes 0..63: byte 0 holds the packet index,
            /// bytes 1..61 the payload, and bytes 62 and 63 the checksum. The larger fills of 1024
            /// bytes only clear or mark the buffer.
            /// </summary>
            public static byte[] USBdataOut = new byte[1040];
            /// <summary>
            /// One received 64-byte packet in the same layout as USBdataOut. Timer1Tick reads into
            /// it with a 200 ms timeout.
            /// </summary>
            public static byte[] USBdataInBuf = new byte[64];
            public static byte[] USBdataOutBuf = new byte[64];
            public static bool USBprijemUkoncen = false;
            public static bool zacatekkomunikace = false;
            public static int UkazatelNaZapisDat = 0;
            public static int PocitadloInicializace = 0;
            public static int PocitadloInicializace2 = 0;
            /// <summary>
            /// The running command: 0 idle, 1 read and decode the time program, 2 write it, 3 send
            /// promene.USBpolesouboru, 4 send zero payloads, 5 download data blocks. Timer1Tick
            /// loops only while this is above 0.
            /// </summary>
            public static int prikazUSB = 0;
            /// <summary>
            /// Index of the packet in flight; 0 means the device has not yet confirmed the start
            /// packet. Only its low 7 bits travel, shifted left by one in byte 0 with bit 0 set. So
            /// 130 goes out as 5, and a reply whose byte 0 shifted right gives 2 matches it.
            /// </summary>
            public static int IndexPaketu = 0;
            /// <summary>
            /// Expected number of records for a download, one per minute of the chosen range.
            /// Button3Click computes it, and only the progress display of command 5 reads it.
            /// </summary>
            public static int MnozstviDat = 0;
            public static string privlastek = "";
            public static byte[] USBnacitanySoubor = new byte[1536000];
            public static int USBpocitadloNacitanehoSouboru = 0;
            public static byte krdles = 0;
            /// <summary>
            /// Fill position in USBdataIn while a block is being assembled.
            /// </summary>
            public static int pocet = 0;
            /// <summary>
            /// Number of the last data record saved.
            /// </summary>
            public static int IndexZaznamu = 0;
            /// <summary>
            /// Counts timer2 ticks, one every 500 ms. ChooseDeviceUSB sends its zero packet only
            /// while this is above 0, then resets it.
            /// </summary>
            public static int timtickProPrvniPacket = 0;
            /// <summary>
            /// Time program in the device's byte order. The first 84000 bytes (200 × 7 × 10 slots
            /// of 6 bytes) are encoded by Button4Click and decoded at the end of command 1.
            /// </summary>
            public static byte[] CasProg = new byte[168000];
            public int qq = 0;
            /// <summary>
            /// Running offset shared by the encoder in Button4Click and by command 3, where it
            /// walks promene.USBpolesouboru 60 bytes per packet. The start confirmations of
            /// commands 3 to 5 reset it to 0.
            /// </summary>
            private int ux = 0;
            /// <summary>
            /// Timer1 ticks since the last valid packet or command start. Above 300 the device is
            /// searched for again.
            /// </summary>
            private int pocitadlospatnychpokusu = 0;
            private System.ComponentModel.IContainer components = null; // components

            /// <summary>
            /// Needs PoziceOken.xml in the working directory, with USB/XSize, USB/YSize,
            /// USB/XPosition, USB/YPosition and USB/CestaProUkladaniDat under its root element,
            /// each ending in a text node. A missing file or element makes the constructor throw.
            /// </summary>
            public myUSB()
            {
              
                InitializeComponent();

                //pokus o načtení nastavení pozice okna z *.xml souboru
                string statickacesta = "USB"; ;
                XmlDocument loadxmldoc = new XmlDocument();
                // With no resolver, loading fetches no external DTDs or entities that the file
                // refers to.
                loadxmldoc.XmlResolver = null;
                loadxmldoc.Load("PoziceOken.xml");
                XmlNode nod_cil, nod_loadxmldoc = loadxmldoc.DocumentElement;
                nod_cil = nod_loadxmldoc.SelectSingleNode(statickacesta + "/XSize");
                // LastChild is the element's text node, so <XSize>400</XSize> gives 400.
                int Xsize = System.Convert.ToInt32(nod_cil.LastChild.Value);
                nod_cil = nod_loadxmldoc.SelectSingleNode(statickacesta + "/YSize");
                int Ysize = System.Convert.ToInt32(nod_cil.LastChild.Value);
                nod_cil = nod_loadxmldoc.SelectSingleNode(statickacesta + "/XPosition");
                int XPosition = System.Convert.ToInt32(nod_cil.LastChild.Value);
                nod_cil = nod_loadxmldoc.SelectSingleNode(statickacesta + "/YPosition");
                int YPosition = System.Convert.ToInt32(nod_cil.LastChild.Value);
                // These run after InitializeComponent, so they replace the designer's 669 × 471
                // client size and default position.
                ClientSize = new System.Drawing.Size(Xsize, Ysize);
                Location = new Point(XPosition, YPosition);
                nod_cil = nod_loadxmldoc.SelectSingleNode(statickacesta + "/CestaProUkladaniDat");
                // The folder goes into the shared promene.ZobrazeniMerenychDat, which Timer1Tick
                // copies into textBox3 on every tick.
                promene.ZobrazeniMerenychDat.CestaProUkladaniDat = nod_cil.LastChild.Value;
            }

            /// <summary>
            /// Rescans from a clean state: it closes any open device, resets the counters, then
            /// opens each device whose product string equals the text below and lists it in
            /// textBox1. With several matches each open closes the previous device, so the last
            /// match stays open. An empty textBox1 afterwards means nothing matched.
            /// </summary>
            private void ChooseDeviceUSB()
            {
                closeUSBDevice();
                pocitadlospatnychpokusu = 0;
                UkazatelNaZapisDat = 0;
                // UsbGlobals.DeviceList gives the devices LibUsbDotNet currently sees.
                mDevList = UsbGlobals.DeviceList; //naplnění promenne se všemi dostupnými USB zařízeními
                textBox1.Text = "";
                for (int i = 0; i < mDevList.Count; i++)
                {
                    UsbDevice upy = mDevList[i];
                    // element[i] je aktualni USB device, takze porovnavame
                    if (upy.Info.ProductString == "FENVENO HW")
                    {
                        textBox1.Text = textBox1.Text + "zařízení: " + i.ToString() + " " + "\r\n" + "vendor ID:" + upy.Info.IdVendor.ToString() + " " + "\r\n" + "device ID:" + upy.Info.IdProduct.ToString() + " " + "\r\n" + "name     :" + upy.Info.ProductString + " " + "\r\n" + " USB port otevřen ";
                        openAsTestDevice(upy);
                        // The zero packet goes out only if timer2 has ticked since the last one.
                        // USBwrite64 adds the checksum, which is 0 and 3 for an all-zero payload.
                        if (timtickProPrvniPacket > 0)
                        {
                            timtickProPrvniPacket = 0;
                            for (int ii = 0; ii < 62; ii++)
                            {
                                USBdataOut[ii] = 0;
                            }
                            USBwrite64(); //zapsani nuloveho byte prvniho packetu pokud se najde vnejsi USB klic
                        }

                    }
                }
                if (textBox1.Text == "")
                {
                    textBox1.Text = textBox1.Text + " Nemohu najít FENVENO ......... ";
                }
            }

            /// <summary>
            /// While bWriteThreadEP1Enabled is true, this writes the first 1028 bytes of USBdataOut
            /// every 500 ms.
            /// </summary>
            private void WriteThreadEP1_NoRecv()
            {

                int length;

                while (bWriteThreadEP1Enabled == true)
                {
                    length = mEP1Writer.Write(USBdataOut, 1028);
                    Thread.Sleep(500);
                }
            }

            /// <summary>
            /// Opens the device, selects configuration 1 and claims interface 0, taking a return of
            /// 0 as success. The bulk reader (ReadEndpoints.Ep02) and writer (WriteEndpoints.Ep01)
            /// are created only when both steps succeed. The reader's DataReceived event is then
            /// hooked to mBulkInOut_DataReceived.
            /// </summary>
            private void openAsTestDevice(UsbDevice dev)
            {
                if (usb != null) closeUSBDevice();

                usb = dev;
                usb.Open(); //otevření USB portu pro čtení/zápis


                if (usb.SetConfiguration(1) == 0)
                {
                    if (usb.ClaimInterface(0) == 0)
                    {
                        mEP1Reader = usb.OpenBulkEndpointReader(ReadEndpoints.Ep02);
                        mEP1Writer = usb.OpenBulkEndpointWriter(WriteEndpoints.Ep01);

                        mEP1Reader.DataReceived += new EventHandler<DataReceivedArgs>(mBulkInOut_DataReceived);
                    }
                }
            }

            /// <summary>
            /// Acts only when a write thread is recorded and enabled. Clearing the flag ends the
            /// loop in WriteThreadEP1_NoRecv, and CancelIO aborts its pending write.
            /// </summary>
            private void stopReadWrite()
            {
                if (mthWriteThreadEP1 != null && bWriteThreadEP1Enabled == true)
                {
                    bWriteThreadEP1Enabled = false;
                    mEP1Writer.CancelIO();
                    mthWriteThreadEP1 = null;
                }
            }

            /// <summary>
            /// Tears down in the reverse order of openAsTestDevice: endpoints first, then
            /// interface, configuration and handle. The fields are set to null even when nothing
            /// was open, and usb being null is what makes Timer1Tick search again.
            /// </summary>
            private void closeUSBDevice()
            {
                if (usb != null && usb.IsOpen == true)
                {
                    stopReadWrite();

                    mEP1Reader.Dispose();
                    mEP1Writer.Dispose();
                    usb.ReleaseInterface(0);
                    usb.SetConfiguration(0);
                    usb.ActiveEndpoints.Clear();
                    usb.Close();
                }
                usb = null;
                mEP1Reader = null;
                mEP1Writer = null;
            }

            private void OnDataReceived(object sender, DataReceivedArgs e)
            {
            }

            private delegate void DataRecvDelegate(object sender, DataReceivedArgs e);

            private delegate void SetDataRateDelegate(double dDataRate);

            /// <summary>
            /// Raised on the reader's thread. Invoke moves the call onto the UI thread and waits
            /// for it to finish, so no control is touched from another thread.
            /// </summary>
            private void mBulkInOut_DataReceived(object sender, DataReceivedArgs e)
            {

                if (this.InvokeRequired)
                {
                    DataRecvDelegate del = new DataRecvDelegate(OnDataReceived);
                    this.Invoke(del, new object[] { sender, e });
                }
                else
                {
                    OnDataReceived(sender, e);
                }
            }
            private void ListBox1SelectedIndexChanged(object sender, System.EventArgs e)
            {

            }
            UsbDeviceList mDevList;
            UsbDevice usb;
            /// <summary>
            /// Drives every command from one place: it refreshes textBox3, reconnects when needed,
            /// then reads and handles replies. A reply counts only if its checksum bytes match. An
            /// invalid one is skipped, and the loop reads again within the same tick.
            /// </summary>
            private void Timer1Tick(object sender, System.EventArgs e)
            {
                int Soucet = 0;
                textBox3.Text = promene.ZobrazeniMerenychDat.CestaProUkladaniDat;
                // With no device open, a scan runs on every tick until a device is found.
                if (usb == null) ChooseDeviceUSB(); //vyvolej volbu USB zařízení
                // The counter grows once per tick, idle or not. At the designer's 30 ms interval
                // an idle form therefore rescans about every 9 s (301 ticks), and each rescan
                // closes and reopens the device.
                pocitadlospatnychpokusu++;
                if(pocitadlospatnychpokusu>300 )
                {
                    pocitadlospatnychpokusu = 0;
                    ChooseDeviceUSB();
                }
                // Runs on the UI thread until a command sets prikazUSB to 0 or a Read brings
                // nothing. Each Read waits up to 200 ms. The WinForms timer does not re-enter while
                // this loop runs, so interval changes inside it apply only after it exits.
                while (prikazUSB > 0)
                {


                   
                    // No reply (the unit stopped replying or is unplugged): the tick ends, as after
                    // a failed save, without taking the old packet in USBdataInBuf again, and the
                    // ticks without a valid packet count on.
                    if (usb == null || mEP1Reader.Read(USBdataInBuf, 200) <= 0)
                    {
                        return;
                    }

                    Soucet = 0;
                    for (int i = 0; i < 62; i++)
                    {
                        Soucet = Soucet + USBdataInBuf[i];
                    }


                    // Byte 62 must be the low byte of the sum of bytes 0..61, and byte 63 the low
                    // byte of that sum plus 3. Because + binds tighter than &, the second test is
                    // (Soucet + 3) & 0xff. Example: a sum of 300 needs 44 and 47.
                    if (((Soucet & 0xff) == USBdataInBuf[62]) && ((Soucet + 3 & 0xff) == USBdataInBuf[63]))
                    {
                        // A valid reply pushes the next rescan back.
                        pocitadlospatnychpokusu = 0;


                        // Each case handles one reply. While IndexPaketu is 0 it waits for byte 0
                        // = 0 and byte 1 = the command number, then sets IndexPaketu to 1. After
                        // that it advances only when the reply echoes the current index, and it
                        // resends the packet either way.
                        switch (prikazUSB)
                        {
                            //-----------+
                            //nahraj +----
                            //-----------+
                            case 1:
                                // Each echoed reply carries 60 time-program bytes in bytes 1..60.
                                // The percentage is IndexPaketu / 14, so packet 700 shows 50.0000
                                // %.
                                if (IndexPaketu > 0)
                                {
                                    if ((USBdataInBuf[0] >> 1) == (IndexPaketu & 0x7f))
                                    {
                                        textBox1.Text = "Načítání časového programu z FENVENO";
                                        textBox1.Text += System.Environment.NewLine;
                                        textBox1.Text += "Hotovo: " + (IndexPaketu / 14f).ToString("0.0000") + "%";//procent nahrano
                                        progressBar1.Value = IndexPaketu / 14;//nové zobrazení procent nahráno

                                        IndexPaketu++;
                                        for (int i = 0; i < 10; i++)
                                        {
                                            for (int ii = 0; ii < 6; ii++)
                                            {
                                                // The packet echoed with index n lands at (n - 1) ×
                                                // 60. The increment has made IndexPaketu n + 1, and
                                                // (n + 1 - 1) × 60 - 60 is the same offset, so n = 1
                                                // fills CasProg 0..59.
                                                CasProg[(IndexPaketu - 1) * 60 - 60 + i * 6 + ii] = USBdataInBuf[i * 6 + ii + 1];
                                            }//uložení paketu do pole

                                        }
                                        // The reply echoing index 1402 completes the read.
                                        if (IndexPaketu > 1402) //je pole kompletně načteno?
                                        {
                               
                                            prikazUSB = 0;
                                            IndexPaketu = 0;
                                            pocitadlospatnychpokusu = 0;
                                            textBox1.Text = "Načtení časového programu proběhlo úspěšně.";
                                            for (int ii = 0; ii < 62; ii++)
                                            {

                                             USBdataOut[ii] = 0;

                                            }
                                            // After the last block a zero packet (byte 0 = 0, byte
                                            // 1 = 0) is sent twice.
                                            USBwrite64();
                                            USBwrite64();
                                            ux = 0;
                                            // Decodes CasProg as days × 7 × 10 slots of 6 bytes,
                                            // while ux walks it from 0 to 84000.
                                            for (int dny = 0; dny < 200; dny++)
                                            {
                                                for (int deseti_minuty = 0; deseti_minuty < 7; deseti_minuty++)
                                                {
                                                    for (int minuty = 0; minuty < 10; minuty++)
                                                    {
                                                        for (int ciferblat = 0; ciferblat < 4; ciferblat++)//doba
                                                        {
                                                                                                                                
                                                            // Bytes 0..3 of a slot are two-digit BCD: 0x45
                                                            // becomes 4 × 10 + 5 = 45.
                                                            promene.CasovyProgram.CasovyProgramHodnoty[dny, deseti_minuty, minuty, ciferblat] = (byte)(((CasProg[ux] & 0xf0) >> 4) * 10 + (CasProg[ux] & 0x0f));
                                                            ux++;
                                                        }
                                                        for (int ciferblat = 4; ciferblat < 6; ciferblat++) //teploty
                                                        {
                                                                      
                                                            promene.CasovyProgram.CasovyProgramHodnoty[dny, deseti_minuty, minuty, ciferblat] = (CasProg[ux]);
                                                            ux++;
                                                        }
                                                        // Bytes 4 and 5 form a 16-bit value with byte 4 as
                                                        // the high byte: 0x01 and 0x2C give 300.
                                                        // Button4Click splits it the same way before
                                                        // writing.
                                                        promene.CasovyProgram.nastavovanehodnoty[dny, deseti_minuty, minuty] = (((promene.CasovyProgram.CasovyProgramHodnoty[dny, deseti_minuty, minuty, 5] & 0xff) << 0) | (((promene.CasovyProgram.CasovyProgramHodnoty[dny, deseti_minuty, minuty, 4] & 0xff) << 8)));                
                                                    }
                                                }
                                            }                                   
                                        }

                                    }
                                    // Builds byte 0 from the current index. After a match that is
                                    // the next packet to ask for; otherwise it is the same packet
                                    // again.
                                    USBdataOut[0] = (byte)(1 | ((IndexPaketu << 1) & 0xff));
                                    USBwrite64();
                                }
                                if (IndexPaketu == 0 && USBdataInBuf[0] == 0 && USBdataInBuf[1] == 1) //potvrzení 0. paketu a spuštění přenosu dat
                                {
                                    IndexPaketu = 1;
                                }
                                USBdataOut[0] = (byte)(1 | ((IndexPaketu << 1) & 0xff));

                                USBwrite64();
                                // The faster interval stays in force until Button12Click sets 30
                                // ms again.
                                timer1.Interval = TimInterval1;
                                break;

                            //-----------+
                            //zapis +----
                            //-----------+
                            case 2:
                                // The reply echoing index n makes IndexPaketu n + 1 and loads
                                // CasProg from (n - 1) × 60 into bytes 1..60. So index 2 carries
                                // bytes 0..59.
                                if (IndexPaketu > 0)
                                {
                                    if ((USBdataInBuf[0] >> 1) == (IndexPaketu & 0x7f))
                                    {
                                        textBox1.Text = "Zápis časového programu do FENVENO";
                                        textBox1.Text += System.Environment.NewLine;
                                        textBox1.Text += "Hotovo: " + (IndexPaketu / 14f).ToString("0.0000") + "%";
                                        progressBar1.Value = IndexPaketu / 14;//nové zobrazení procent nahráno


                                        IndexPaketu++;
                                        for (int i = 0; i < 10; i++)
                                        {
                                            for (int ii = 0; ii < 6; ii++)
                                            {
                                                USBdataOut[i * 6 + ii + 1] = CasProg[(IndexPaketu - 1) * 60 - 60 + i * 6 + ii];
                                            }//uložení paketu do nuloveho pole
                                        }
                                        USBdataOut[0] = (byte)(1 | ((IndexPaketu << 1) & 0xff));
                                        // Indexes 2..1401 carry CasProg from (index - 2) * 60,
                                        // which is exactly 1400 * 60 = 84000 bytes, the size
                                        // Button4Click encodes.
                                        if (IndexPaketu > 1401)
                                        {
                                            prikazUSB = 0;
                                            IndexPaketu = 0;
                                            pocitadlospatnychpokusu = 0;
                                            textBox1.Text = "Zápis časového programu proběhl úspěšně.";
                                            for (int ii = 0; ii < 62; ii++)
                                            {

                                                USBdataOut[ii] = 0;

                                            }
                                            USBwrite64();
                                        }
                                    }

                                }
                                // The start confirmation for command 2 has byte 1 = 2. The first
                                // packet then carries index 1, with the command byte from
                                // Button4Click still in byte 1, and the data begins with index 2.
                                if (IndexPaketu == 0 && USBdataInBuf[0] == 0 && USBdataInBuf[1] == 2) //potvrzení 0. paketu a spuštění přenosu dat
                                {
                                    IndexPaketu = 1;
                                    USBdataOut[0] = (byte)(1 | ((IndexPaketu << 1) & 0xff));
                                    timer1.Interval = TimInterval1;
                                }

                                // Sends the current packet. After completion this repeats the zero
                                // packet.
                                USBwrite64();
                                break;

                            //-----------+
                            //zapis algoritmu +----
                            //-----------+
                            case 3:
                                // Sends 60 bytes of promene.USBpolesouboru per packet, continuing
                                // from ux. Indexes 2..364 carry 363 × 60 = 21780 bytes. The bar
                                // shows IndexPaketu × 100 / 364, so index 182 gives 50.
                                if (IndexPaketu > 0)
                                {
                                    if ((USBdataInBuf[0] >> 1) == (IndexPaketu & 0x7f))
                                    {
                                        textBox1.Text = "Zápis algoritmu do FENVENO";
                                        textBox1.Text += System.Environment.NewLine;
                                        textBox1.Text += "Hotovo: " + ((float)(IndexPaketu * 100.0 / 365.0)).ToString("0.00") + "%";
                                        progressBar1.Value = (IndexPaketu * 100) / 364;//nové zobrazení procent nahráno

                                        IndexPaketu++;
                                        for (int i = 0; i < 60; i++)
                                        {
                                            USBdataOut[i + 1] = promene.USBpolesouboru[ux];
                                            ux++;
                                        }//uložení paketu do nuloveho pole

                                        if (IndexPaketu > 364)
                                        {
                                            prikazUSB = 0;
                                            IndexPaketu = 0;
                                            pocitadlospatnychpokusu = 0;
                                            textBox1.Text = "Algoritmus byl správně zapsán.";
                                            for (int ii = 0; ii < 62; ii++)
                                            {

                                                USBdataOut[ii] = 0;

                                            }
                                            USBwrite64();
                                        }
                                    }
                                    USBdataOut[0] = (byte)(1 | ((IndexPaketu << 1) & 0xff));

                                }
                                // This start check has no IndexPaketu == 0 condition, unlike
                                // commands 1 and 2. A reply of 0 and 3 at any point therefore
                                // restarts the transfer at index 1 with ux back at 0.
                                if ((USBdataInBuf[0] == 0) && (USBdataInBuf[1] == 3)) //potvrzení 0. paketu a spuštění přenosu dat
                                {
                                    IndexPaketu = 1;
                                    USBdataOut[0] = (byte)(1 | ((IndexPaketu << 1) & 0xff));
                                    ux = 0;
                                    timer1.Interval = TimInterval1;
                                }
                                USBwrite64();
                                break;

                            //------------------------+
                            //vynulovani prov.hodin +-
                            //------------------------+
                            case 4:
                                // Command 4 sends 60 zero bytes per packet and ends when the reply
                                // echoes 3, after the packets with index 2 and 3. The text divides
                                // by 287, so index 2 shows 0.6969 %, and the bar reaches at most
                                // 1.
                                if (IndexPaketu > 0)
                                {
                                    if ((USBdataInBuf[0] >> 1) == (IndexPaketu & 0x7f))
                                    {
                                        textBox1.Text = "Nulování provozních hodin FENVENO";
                                        textBox1.Text += System.Environment.NewLine;
                                        textBox1.Text += "Hotovo: " + ((float)(IndexPaketu * 100.0 / 287.0)).ToString("0.0000") + "%";
                                        progressBar1.Value = (IndexPaketu * 100) / 287;//nové zobrazení procent nahráno

                                        IndexPaketu++;
                                        for (int i = 0; i < 60; i++)
                                        {
                                            USBdataOut[i + 1] = 0;
                                        }//uložení paketu do nulového pole
                                        if (IndexPaketu > 3)
                                        {
                                            prikazUSB = 0;
                                            IndexPaketu = 0;
                                            pocitadlospatnychpokusu = 0;
                                            textBox1.Text = "Provozní hodiny byly vynulovány.";
                                            for (int ii = 0; ii < 62; ii++)
                                            {

                                                USBdataOut[ii] = 0;

                                            }
                                            USBwrite64();
                                        }
                                    }
                                    USBdataOut[0] = (byte)(1 | ((IndexPaketu << 1) & 0xff));
                                }
                                // As in command 3, a reply of 0 and 4 at any time restarts the
                                // transfer at index 1.
                                if ((USBdataInBuf[0] == 0) && (USBdataInBuf[1] == 4)) //potvrzení 0. paketu a spuštění přenosu dat
                                {
                                    IndexPaketu = 1;
                                    USBdataOut[0] = (byte)(1 | ((IndexPaketu << 1) & 0xff));
                                    ux = 0;
                                    timer1.Interval = TimInterval1;
                                }
                                USBwrite64();
                                break;
                            
                            //--------------------+
                            //ukládání dat       +-
                            //--------------------+
                            case 5:
                                // The device streams 1024-byte blocks, each split into 61-byte
                                // packets in bytes 1..61. A block carries its record number, plus
                                // a date and a time that name the target file.
                                if (IndexPaketu > 0)
                                {
                                    textBox1.Text = "Ukládání dat z MMC FENVENO";
                                    textBox1.Text += System.Environment.NewLine;
                                    // MnozstviDat is the expected number of records and
                                    // IndexZaznamu the last record number saved. Example: 2880 and
                                    // 1440 show 50.0000 %. The bar is updated before the echo is
                                    // checked.
                                    textBox1.Text += "Hotovo: " + (100f - (((float)MnozstviDat - (float)IndexZaznamu) * 100f) / (float)MnozstviDat).ToString("0.0000") + "%";
                                    // Keeps the value within the bar's 0..100 range once more
                                    // records arrive than were estimated. An estimate of 0 (end
                                    // date the day before the start) leaves the bar as it is.
                                    if (MnozstviDat != 0 && (100 - (MnozstviDat - IndexZaznamu) * 100 / MnozstviDat) < 101)//omezeni 100% v tabulce progressbar
                                    {
                                        progressBar1.Value = 100 - (MnozstviDat - IndexZaznamu) * 100 / MnozstviDat;//nové zobrazení procent nahráno
                                    }
                                    if ((USBdataInBuf[0] >> 1) == (IndexPaketu & 0x7f))
                                    {
                                        // The fill position returns to 0 when the reply echoes 2.
                                        // The block is therefore taken from the packets echoed 2
                                        // onward, and the bytes from the packet echoed 1 are
                                        // overwritten.
                                        if (IndexPaketu == 2) pocet=0;
                                        IndexPaketu++;
                                        for (int i = 1; i < 62; i++)
                                        {
                                            USBdataIn[pocet] = USBdataInBuf[i];
                                            pocet++;
                                        }//uložení paketu do pole
                                        // After 17 packets the fill reaches 1037 bytes, past 1023,
                                        // so the block is complete and the next block starts again
                                        // at IndexPaketu 1.
                                        if (pocet > 1023)
                                        {
                                            pocet = 0;
                                            IndexPaketu = 1;

                                            byte konecDat = 1;
                                            // A block whose bytes 32..509 are all 4 marks the end
                                            // of the download.
                                            for (int ie = 32; ie < 510; ie++)
                                            {
                                                if (USBdataIn[ie] != (byte)4) konecDat = 0;
                                            }

                                            if (konecDat == 0) 
                                            {
                                                // The record number is bytes 22..25 read big-endian,
                                                // so 00 00 05 A0 is 1440. Only the record right
                                                // after the last one saved is stored. Any other
                                                // block is dropped, and the download continues.
                                                if ((IndexZaznamu + 1) == ((USBdataIn[22] << 24) | (USBdataIn[23] << 16) | (USBdataIn[24] << 8) | (USBdataIn[25]))) //je prijaty paket ten co se cekal?
                                                {
                                                    IndexZaznamu = (USBdataIn[22] << 24) | (USBdataIn[23] << 16) | (USBdataIn[24] << 8) | (USBdataIn[25]);
                                                    for (int i = 0; i < 31; i++)
                                                    {
                                                        USBdataOut[i] = USBdataIn[i];
                                                    }
                                                    string datum = "", cas = "";
                                                    // Folder name: bytes 0..10 as characters with spaces
                                                    // removed. File name: bytes 11..18 without spaces, a
                                                    // dot, then bytes 19..21 without spaces; the bytes
                                                    // "123000  001" give 123000.001.
                                                    for (byte ia = 0; ia < 11; ia++)
                                                    {
                                                        if (USBdataIn[ia] != 32) datum = datum + (char)USBdataIn[ia];
                                                    }
                                                    for (byte ia = 0; ia < 8; ia++)
                                                    {
                                                        if (USBdataIn[ia + 11] != 32) cas = cas + (char)USBdataIn[ia + 11];
                                                    }
                                                    cas = cas + ".";
                                                    for (byte ia = 8; ia < 11; ia++)
                                                    {
                                                        if (USBdataIn[ia + 11] != 32) cas = cas + (char)USBdataIn[ia + 11];
                                                    }
                                                    textBox3.Text = "Ukládám data do souboru: " + promene.ZobrazeniMerenychDat.CestaProUkladaniDat + "\\" + datum + "\\" + cas + "";
                                                    try
                                                    {
                                                        // The record goes to the full path of the data folder,
                                                        // so the working directory (and the relative
                                                        // "PoziceOken.xml" of every window) stays unchanged.
                                                        string slozka = Path.GetFullPath(promene.ZobrazeniMerenychDat.CestaProUkladaniDat + "\\" + datum);
                                                        System.IO.Directory.CreateDirectory(slozka);
                                                        FileStream zapis;
                                                        zapis = File.OpenWrite(slozka + "\\" + cas);
                                                        // The writer closes the file also when a write throws.
                                                        using (BinaryWriter w = new BinaryWriter(zapis))
                                                        {
                                                            // OpenWrite followed by a seek to the end appends.
                                                            // Records whose headers carry the same date and time
                                                            // therefore collect in one file.
                                                            w.Seek(0, SeekOrigin.End);
                                                            for (int iii = 0; iii < 1024; iii++)
                                                            {
                                                                w.Write(USBdataIn[iii]);
                                                            }
                                                            w.Close();
                                                        }
                                                        zapis.Close();
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        string exe = ex.ToString();
                                                        // The record is not saved: the error is shown, and the
                                                        // count goes back to the last record saved, so the
                                                        // record is taken when it comes again (a new download
                                                        // of the range resumes at it). Leaves Timer1Tick
                                                        // without the acknowledgement at the end of this case.
                                                        // The block state is already reset.
                                                        IndexZaznamu--;
                                                        textBox1.Text = "Chyba při ukládání dat: " + ex.Message;
                                                        return;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // End of download: the state is reset, the bar set
                                                // to 100, and a packet of zeros is sent three times
                                                // to close the transfer.
                                                System.Media.SystemSounds.Hand.Play();
                                                zacatekkomunikace = false;
                                                UkazatelNaZapisDat = 0;
                                                IndexZaznamu = 0;
                                                textBox1.Text = "Data jsou uložena.";
                                                progressBar1.Value = 100;//nové zobrazení procent nahráno
                                                for (int ii = 0; ii < 1024; ii++)
                                                {

                                                    USBdataOut[ii] = 0;

                                                }
                                                zacatekkomunikace = false;
                                                IndexZaznamu = 0;
                                                ux = 0;
                                                prikazUSB = 0;
                                                USBwrite64();
                                                USBwrite64();
                                                USBwrite64();
                                            }
                                        }
                                    }
                                    // Asks for the packet numbered by IndexPaketu. The range dates
                                    // that Button3Click put in bytes 2..7 stay in the packet until
                                    // a saved block overwrites bytes 0..30.
                                    USBdataOut[0] = (byte)(1 | ((IndexPaketu << 1) & 0xff));
                                }
                                if ((USBdataInBuf[0] == 0) && (USBdataInBuf[1] == 5)) //potvrzení 0. paketu a spuštění přenosu dat
                                {
                                       
                                    
                                    IndexPaketu = 1;
                                    USBdataOut[0] = (byte)(1 | ((IndexPaketu << 1) & 0xff));
                                    ux = 0;
                                    // Downloads poll every 10 ms.
                                    timer1.Interval = 10;
                                }
                                USBwrite64();
                                break;
                        }
                         
                    }
                }

            }// nacitani

            /// <summary>
            /// Sends bytes 0..63 of USBdataOut after writing the checksum into bytes 62 and 63, so
            /// callers set only bytes 0..61. CancelIO first drops any write still pending on the
            /// endpoint. The write waits up to 200 ms, and its result is not checked. With no
            /// device open, nothing is sent.
            /// </summary>
            private void USBwrite64()
            {
                int Soucet, ib;
                if (usb != null)
                {
                    mEP1Writer.CancelIO();
                    Soucet = 0;
                    for (ib = 0; ib < 62; ib++)
                    {
                        Soucet = Soucet + USBdataOut[ib];
                    }
                    USBdataOut[62] = (byte)(Soucet & 0xff);
                    USBdataOut[63] = (byte)((Soucet + 3) & 0xff);

                    int length = 0;
                    length = mEP1Writer.Write(USBdataOut, 0, 64, 200);
                }
            }
            
            /// <summary>
            /// Stop for the command transfers: it returns timer1 to 30 ms, ends any command and
            /// sends a zero packet. The bar is cleared even when no device is open.
            /// </summary>
            private void Button12Click(object sender, System.EventArgs e)
            {
                timer1.Interval = 30;
                if (usb != null)
                {
                    zacatekkomunikace = true;
                    prikazUSB = 0;
                    IndexPaketu = 0;
                    pocitadlospatnychpokusu = 0;
                    textBox1.Text = "zastavení komunikace";
                    for (int ii = 0; ii < 62; ii++)
                    {

                        USBdataOut[ii] = 0;

                    }
                    USBwrite64();
                }
                progressBar1.Value = 0;
            }
            /// <summary>
            /// Starts command 1. Byte 0 = 0 marks the start packet and byte 1 names the command;
            /// Timer1Tick takes over once the device confirms.
            /// </summary>
            private void Button11Click(object sender, System.EventArgs e)
            {
                if (usb != null)
                {
                    zacatekkomunikace = true;
                    prikazUSB = 1;
                    IndexPaketu = 0;
                    pocitadlospatnychpokusu = 0;
                   
                    textBox1.Text = "načítám data časového programu z FENVENO";//procent nahrano
                    for (int ii = 0; ii < 62; ii++)
                    {

                        USBdataOut[ii] = 0;

                    }
                    USBdataOut[1] = 1; //načítání časového programu z řídící jednotky
                    USBwrite64();
                }
            }
            /// <summary>
            /// Starts command 2, then encodes the time program into CasProg. The start packet
            /// leaves before the encoding, but Timer1Tick runs on the same UI thread. It cannot
            /// handle the confirmation until this handler returns, so CasProg is complete before
            /// the first data packet is built.
            /// </summary>
            private void Button4Click(object sender, System.EventArgs e)
            {
                int tmp_t = 0;
                if (usb != null)
                {
                    // metody.vypocetpolesouboru() runs before each of commands 2 to 5 starts.
                    metody.vypocetpolesouboru();
                    zacatekkomunikace = true;
                    ux = 0;
                    prikazUSB = 2;
                    IndexPaketu = 0;
                    pocitadlospatnychpokusu = 0;
                    textBox1.Text = "Zapisuji data časového programu do FENVENO";
                    for (int ii = 0; ii < 62; ii++)
                    {

                        USBdataOut[ii] = 0;

                    }
                    USBdataOut[1] = (byte)prikazUSB;
                    USBwrite64();



                    for (int dny = 0; dny < 200; dny++)
                    {
                        for (int deseti_minuty = 0; deseti_minuty < 7; deseti_minuty++)
                        {
                            for (int minuty = 0; minuty < 10; minuty++)
                            {
                                // Splits the 16-bit value back into byte 4 (high) and byte 5 (low)
                                // of the slot, the reverse of the decode in command 1.
                                promene.CasovyProgram.CasovyProgramHodnoty[dny, deseti_minuty, minuty, 5] = (byte)((promene.CasovyProgram.nastavovanehodnoty[dny, deseti_minuty, minuty] & 0xff) >> 0);
                                promene.CasovyProgram.CasovyProgramHodnoty[dny, deseti_minuty, minuty, 4] = (byte)((promene.CasovyProgram.nastavovanehodnoty[dny, deseti_minuty, minuty] & 0xff00) >> 8);
                                for (int ciferblat = 0; ciferblat < 4; ciferblat++) 
                                {
                                    tmp_t = promene.CasovyProgram.CasovyProgramHodnoty[dny, deseti_minuty, minuty, ciferblat];
                                    CasProg[ux] = 0;
                                    // Two-digit BCD: 45 becomes (4 << 4) | 5 = 0x45, and values
                                    // 0..99 give one decimal digit per nibble.
                                    CasProg[ux] = (byte)(((tmp_t / 10) << 4) | (tmp_t - (tmp_t / 10) * 10));
                                    ux++;

                                }//doba
                                for (int ciferblat = 4; ciferblat < 6; ciferblat++)//teploty
                                {
                                    CasProg[ux] = promene.CasovyProgram.CasovyProgramHodnoty[dny, deseti_minuty, minuty, ciferblat];
                                    ux++;
                                }
                            }
                        }
                    }              
                    // ux goes back to 0 so that its next user starts at the beginning.
                    ux = 0;
                }
            }

 
            /// <summary>
            /// Starts command 3. ux is reset to 0 by the device's confirmation in Timer1Tick, not
            /// here.
            /// </summary>
            private void Button1Click(object sender, System.EventArgs e)
            {
                if (usb != null)
                {
                    metody.vypocetpolesouboru();
                    zacatekkomunikace = true;
                    prikazUSB = 3;
                    IndexPaketu = 0;
                    pocitadlospatnychpokusu = 0;
                    textBox1.Text = "Zápis algoritmu do FENVENO";
                    for (int ii = 0; ii < 62; ii++)
                    {

                        USBdataOut[ii] = 0;

                    }
                    USBdataOut[1] = (byte)prikazUSB;
                    USBwrite64();
                }

            }
            /// <summary>
            /// Starts command 4 with a start packet of 0 and 4.
            /// </summary>
            private void Button2Click(object sender, System.EventArgs e)
            {
                if (usb != null)
                {
                    metody.vypocetpolesouboru();
                    zacatekkomunikace = true;
                    prikazUSB = 4;
                    IndexPaketu = 0;
                    pocitadlospatnychpokusu = 0;
                    textBox1.Text = "Nulování provozních hodin FENVENO";
                    for (int ii = 0; ii < 62; ii++)
                    {

                        USBdataOut[ii] = 0;

                    }
                    USBdataOut[1] = (byte)prikazUSB;
                    USBwrite64();
                }

            }
            /// <summary>
            /// Starts command 5 for the range set in the two pickers. Bytes 2..4 hold the start
            /// year − 2000, month and day, and bytes 5..7 hold the end date the same way, so
            /// 2024-03-15 becomes 24, 3, 15.
            /// </summary>
            private void Button3Click(object sender, System.EventArgs e)
            {
                if (usb != null)
                {
                    metody.vypocetpolesouboru();
                    zacatekkomunikace = true;
                    IndexPaketu = 0;
                    ux = 0;
                    prikazUSB = 5;
                    // Estimated records: one per minute of the inclusive day range, counting years
                    // as 365 days. 31 Dec 2023 to 1 Jan 2024 gives 525600 + (1 − 365 + 1) × 1440 =
                    // 2880. An end date one day before the start gives 0.
                    MnozstviDat = ((dateTimePicker2.Value.Year - dateTimePicker1.Value.Year) * 365 * 24 * 60) + ((dateTimePicker2.Value.DayOfYear - dateTimePicker1.Value.DayOfYear + 1) * 60 * 24);
                    PocitadloInicializace2 = 0;
                    UkazatelNaZapisDat = 1;
                    pocitadlospatnychpokusu = 0;
                    USBprijemUkoncen = false;
                    textBox1.Text = "Ukládání dat z MMC";
                    for (int i = 0; i < 62; i++)
                    {
                        USBdataOut[i] = 0;
                    }
                    USBdataOut[2] = (byte)(dateTimePicker1.Value.Year - 2000);
                    USBdataOut[3] = (byte)dateTimePicker1.Value.Month;
                    USBdataOut[4] = (byte)dateTimePicker1.Value.Day;
                    USBdataOut[5] = (byte)(dateTimePicker2.Value.Year - 2000);
                    USBdataOut[6] = (byte)dateTimePicker2.Value.Month;
                    USBdataOut[7] = (byte)dateTimePicker2.Value.Day;
                    USBdataOut[0] = 0;
                    USBdataOut[1] = (byte)prikazUSB;
                    USBwrite64();
                }
            }// archivování důležitých dat do PC



            private void DateTimePicker1ValueChanged(object sender, System.EventArgs e)
            {

            }
            
            
            private void DateTimePicker2ValueChanged(object sender, System.EventArgs e)
            {

            }

            
            private void Button5Click(object sender, System.EventArgs e)
            {
                int length;
                byte[] pole = new Byte[64];
                length = mEP1Reader.Read(pole, 1000);

            }

            private void Button6Click(object sender, System.EventArgs e)
            {
                int length;
                USBdataOut[0]++;
                int Soucet = 0;
                for (int i = 0; i < 62; i++)
                {
                    Soucet = Soucet + USBdataOut[i];
                }
                USBdataOut[62] = (byte)(Soucet & 0xff);
                USBdataOut[63] = (byte)((Soucet + 3) & 0xff);
                length = mEP1Writer.Write(USBdataOut, 0, 64, 100);
            }

            private void Button7Click(object sender, System.EventArgs e)
            {
                int Soucet = 0;

                USBdataOut[0] = 0;
                for (int i = 0; i < 62; i++)
                {
                    Soucet = Soucet + USBdataOut[i];
                }
                USBdataOut[62] = (byte)(Soucet & 0xff);
                USBdataOut[63] = (byte)((Soucet + 3) & 0xff);
                USBprijemUkoncen = false;
                USBwrite64();
                mEP1Reader.DataReceivedEnabled = false;
                timer3.Enabled = true;
            }

            /// <summary>
            /// The chosen folder goes into the shared setting and is written back to PoziceOken.xml
            /// by Dispose. Cancelling the dialog leaves the folder unchanged.
            /// </summary>
            private void Button8Click(object sender, System.EventArgs e)
            {
                DialogResult result = folderBrowserDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    promene.ZobrazeniMerenychDat.CestaProUkladaniDat = folderBrowserDialog1.SelectedPath;
                    textBox3.Text = promene.ZobrazeniMerenychDat.CestaProUkladaniDat;
                }
            }

            private void Button9Click(object sender, System.EventArgs e)
            {
                int length;
                byte[] pole = new Byte[64];
                length = mEP1Reader.Read(pole, 1000);
            }

            /// <summary>
            /// Stop for a download: it fills bytes 0..1023 with 1, ends the command and sends the
            /// packet three times. Only bytes 0..61 are summed, so the checksum bytes are 62 and
            /// 65.
            /// </summary>
            private void Button10Click(object sender, System.EventArgs e)
            {
                for (int i = 0; i < 1024; i++)
                {
                    USBdataOut[i] = 1;
                }

                zacatekkomunikace = false;
                IndexPaketu = 0;
                ux = 0;
                prikazUSB = 0;
                USBwrite64();
                USBwrite64();
                USBwrite64();
            }

            private void TextBox3TextChanged(object sender, System.EventArgs e)
            {
            }
            
            /// <summary>
            /// Counts 500 ms ticks for ChooseDeviceUSB.
            /// </summary>
            private void Timer2Tick(object sender, System.EventArgs e)
            {
                timtickProPrvniPacket++;
            }
            private void MyUSBLoad(object sender, System.EventArgs e)
            {
            }
            /// <summary>
            /// Blocks the UI thread until 16 replies have echoed the byte 0 last sent. Every valid
            /// reply gets the packet sent again, and a matching echo first advances byte 0,
            /// wrapping from 255 to 0.
            /// </summary>
            private void Timer3Tick(object sender, System.EventArgs e)
            {
                int retucet = 0;
                int Soucet;
                do
                {
                    mEP1Reader.Read(USBdataInBuf, 200);
                    Soucet = 0;
                    for (int i = 0; i < 62; i++)
                    {
                        Soucet = Soucet + USBdataInBuf[i];
                    }

                    if (((Soucet & 0xff) == USBdataInBuf[62]) && ((Soucet + 3 & 0xff) == USBdataInBuf[63]))
                    {
                        if (USBdataInBuf[0] == USBdataOut[0])
                        {
                            if (USBdataOut[0] == 255)
                            {
                                USBdataOut[0] = 0;
                            }
                            else
                            {
                                USBdataOut[0]++;
                            }
                            retucet++;
                            
                        }
                        Soucet = 0;
                        for (int i = 0; i < 62; i++)
                        {
                            Soucet = Soucet + USBdataOut[i];
                        }
                        USBdataOut[62] = (byte)(Soucet & 0xff);
                        USBdataOut[63] = (byte)((Soucet + 3) & 0xff);
                        USBwrite64();
                        
                    }
                } while (retucet < 16);
            }
        
            /// <summary>
            /// Closes the device, then writes the window size, position and data folder back into
            /// PoziceOken.xml and sets promene.ZavreniOknaUSB. The file must hold the same elements
            /// the constructor needs.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                closeUSBDevice();


                string statickacesta = "USB"; ;
                XmlDocument loadxmldoc = new XmlDocument();
                loadxmldoc.XmlResolver = null;
                // Relative path, resolved in the working directory, which a data download leaves
                // unchanged.
                loadxmldoc.Load("PoziceOken.xml");
                XmlNode nod_cil, nod_loadxmldoc = loadxmldoc.DocumentElement;
                //Prenos parametru do zmen globalce
                // A minimised window's size and place are not its own: the last ones saved stay.
                if (this.WindowState != FormWindowState.Minimized)
                {
                    nod_cil = nod_loadxmldoc.SelectSingleNode(statickacesta + "/XSize");
                    nod_cil.LastChild.InnerText = (this.ClientSize.Width).ToString();
                    nod_cil = nod_loadxmldoc.SelectSingleNode(statickacesta + "/YSize");
                    nod_cil.LastChild.InnerText = (this.ClientSize.Height).ToString();
                    nod_cil = nod_loadxmldoc.SelectSingleNode(statickacesta + "/XPosition");
                    nod_cil.LastChild.InnerText = (this.Location.X).ToString();
                    nod_cil = nod_loadxmldoc.SelectSingleNode(statickacesta + "/YPosition");
                    nod_cil.LastChild.InnerText = (this.Location.Y).ToString();
                }
                nod_cil = nod_loadxmldoc.SelectSingleNode(statickacesta + "/CestaProUkladaniDat");
                nod_cil.LastChild.InnerText = promene.ZobrazeniMerenychDat.CestaProUkladaniDat;
                // Save rewrites the whole file, including the other windows' entries that were
                // loaded with it.
                loadxmldoc.Save("PoziceOken.xml");
                promene.ZavreniOknaUSB = true;


                if (disposing)
                {
                    if (components != null)
                    {
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }

            #region Windows Form Designer generated code
            /// <summary>
            /// Required method for Designer support - do not modify 
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new System.ComponentModel.Container();
                this.button1 = new System.Windows.Forms.Button();
                this.timer1 = new System.Windows.Forms.Timer(this.components);
                this.textBox1 = new System.Windows.Forms.TextBox();
                this.progressBar1 = new System.Windows.Forms.ProgressBar();
                this.button2 = new System.Windows.Forms.Button();
                this.button3 = new System.Windows.Forms.Button();
                this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
                this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
                this.button8 = new System.Windows.Forms.Button();
                this.textBox3 = new System.Windows.Forms.TextBox();
                this.groupBox1 = new System.Windows.Forms.GroupBox();
                this.button10 = new System.Windows.Forms.Button();
                this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
                this.timer2 = new System.Windows.Forms.Timer(this.components);
                this.button4 = new System.Windows.Forms.Button();
                this.timer3 = new System.Windows.Forms.Timer(this.components);
                this.button11 = new System.Windows.Forms.Button();
                this.button12 = new System.Windows.Forms.Button();
                this.groupBox1.SuspendLayout();
                this.SuspendLayout();
                // 
                // button1
                // 
                this.button1.Location = new System.Drawing.Point(11, 223);
                this.button1.Name = "button1";
                this.button1.Size = new System.Drawing.Size(247, 25);
                this.button1.TabIndex = 0;
                this.button1.Text = "Zápis programu do FENVENO";
                this.button1.UseVisualStyleBackColor = true;
                this.button1.Click += new System.EventHandler(this.Button1Click);
                // 
                // timer1
                // 
                this.timer1.Enabled = true;
                this.timer1.Interval = 30;
                this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
                // 
                // textBox1
                // 
                this.textBox1.Location = new System.Drawing.Point(11, 12);
                this.textBox1.Multiline = true;
                this.textBox1.Name = "textBox1";
                this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                this.textBox1.Size = new System.Drawing.Size(247, 112);
                this.textBox1.TabIndex = 23;
                // 
                // progressBar1
                // 
                this.progressBar1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
                this.progressBar1.Location = new System.Drawing.Point(4, 402);
                this.progressBar1.Name = "progressBar1";
                this.progressBar1.Size = new System.Drawing.Size(262, 16);
                this.progressBar1.TabIndex = 24;
                // 
                // button2
                // 
                this.button2.Location = new System.Drawing.Point(11, 254);
                this.button2.Name = "button2";
                this.button2.Size = new System.Drawing.Size(247, 25);
                this.button2.TabIndex = 25;
                this.button2.Text = "Vymazání provozních hodin FENVENO";
                this.button2.UseVisualStyleBackColor = true;
                this.button2.Click += new System.EventHandler(this.Button2Click);
                // 
                // button3
                // 
                this.button3.Location = new System.Drawing.Point(7, 16);
                this.button3.Name = "button3";
                this.button3.Size = new System.Drawing.Size(80, 25);
                this.button3.TabIndex = 26;
                this.button3.Text = "Nahrát data";
                this.button3.UseVisualStyleBackColor = true;
                this.button3.Click += new System.EventHandler(this.Button3Click);
                // 
                // dateTimePicker1
                // 
                this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
                this.dateTimePicker1.Location = new System.Drawing.Point(93, 19);
                this.dateTimePicker1.MaxDate = new System.DateTime(9998, 12, 10, 0, 0, 0, 0);
                this.dateTimePicker1.Name = "dateTimePicker1";
                this.dateTimePicker1.Size = new System.Drawing.Size(77, 20);
                this.dateTimePicker1.TabIndex = 29;
                this.dateTimePicker1.ValueChanged += new System.EventHandler(this.DateTimePicker1ValueChanged);
                // 
                // dateTimePicker2
                // 
                this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
                this.dateTimePicker2.Location = new System.Drawing.Point(176, 19);
                this.dateTimePicker2.MaxDate = new System.DateTime(9998, 12, 10, 0, 0, 0, 0);
                this.dateTimePicker2.Name = "dateTimePicker2";
                this.dateTimePicker2.Size = new System.Drawing.Size(78, 20);
                this.dateTimePicker2.TabIndex = 30;
                this.dateTimePicker2.ValueChanged += new System.EventHandler(this.DateTimePicker2ValueChanged);
                // 
                // button8
                // 
                this.button8.Location = new System.Drawing.Point(7, 47);
                this.button8.Name = "button8";
                this.button8.Size = new System.Drawing.Size(161, 25);
                this.button8.TabIndex = 36;
                this.button8.Text = "Volba adresáře pro data";
                this.button8.UseVisualStyleBackColor = true;
                this.button8.Click += new System.EventHandler(this.Button8Click);
                // 
                // textBox3
                // 
                this.textBox3.Location = new System.Drawing.Point(7, 78);
                this.textBox3.Name = "textBox3";
                this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
                this.textBox3.Size = new System.Drawing.Size(247, 20);
                this.textBox3.TabIndex = 37;
                this.textBox3.TextChanged += new System.EventHandler(this.TextBox3TextChanged);
                // 
                // groupBox1
                // 
                this.groupBox1.Controls.Add(this.button10);
                this.groupBox1.Controls.Add(this.textBox3);
                this.groupBox1.Controls.Add(this.button8);
                this.groupBox1.Controls.Add(this.dateTimePicker2);
                this.groupBox1.Controls.Add(this.dateTimePicker1);
                this.groupBox1.Controls.Add(this.button3);
                this.groupBox1.Location = new System.Drawing.Point(4, 284);
                this.groupBox1.Name = "groupBox1";
                this.groupBox1.Size = new System.Drawing.Size(262, 112);
                this.groupBox1.TabIndex = 38;
                this.groupBox1.TabStop = false;
                this.groupBox1.Text = "Archivace zaznamenávaných dat";
                // 
                // button10
                // 
                this.button10.Location = new System.Drawing.Point(174, 47);
                this.button10.Name = "button10";
                this.button10.Size = new System.Drawing.Size(80, 25);
                this.button10.TabIndex = 38;
                this.button10.Text = "Stop";
                this.button10.UseVisualStyleBackColor = true;
                this.button10.Click += new System.EventHandler(this.Button10Click);
                // 
                // folderBrowserDialog1
                // 
                this.folderBrowserDialog1.SelectedPath = "C:\\";
                // 
                // timer2
                // 
                this.timer2.Enabled = true;
                this.timer2.Interval = 500;
                this.timer2.Tick += new System.EventHandler(this.Timer2Tick);
                // 
                // button4
                // 
                this.button4.Location = new System.Drawing.Point(11, 192);
                this.button4.Name = "button4";
                this.button4.Size = new System.Drawing.Size(247, 25);
                this.button4.TabIndex = 39;
                this.button4.Text = "Zápis časového programu do FENVENO";
                this.button4.UseVisualStyleBackColor = true;
                this.button4.Click += new System.EventHandler(this.Button4Click);
                // 
                // timer3
                // 
                this.timer3.Interval = 1000;
                this.timer3.Tick += new System.EventHandler(this.Timer3Tick);
                // 
                // button11
                // 
                this.button11.Location = new System.Drawing.Point(11, 161);
                this.button11.Name = "button11";
                this.button11.Size = new System.Drawing.Size(247, 25);
                this.button11.TabIndex = 45;
                this.button11.Text = "Načtení časového programu z FENVENO";
                this.button11.UseVisualStyleBackColor = true;
                this.button11.Click += new System.EventHandler(this.Button11Click);
                // 
                // button12
                // 
                this.button12.Location = new System.Drawing.Point(11, 130);
                this.button12.Name = "button12";
                this.button12.Size = new System.Drawing.Size(247, 25);
                this.button12.TabIndex = 46;
                this.button12.Text = "Stop";
                this.button12.UseVisualStyleBackColor = true;
                this.button12.Click += new System.EventHandler(this.Button12Click);
                // 
                // myUSB
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(669, 471);
                this.Controls.Add(this.button12);
                this.Controls.Add(this.button11);
                this.Controls.Add(this.button4);
                this.Controls.Add(this.groupBox1);
                this.Controls.Add(this.button2);
                this.Controls.Add(this.progressBar1);
                this.Controls.Add(this.textBox1);
                this.Controls.Add(this.button1);
                this.Name = "myUSB";
                this.Text = "USB";
                this.Load += new System.EventHandler(this.MyUSBLoad);
                this.groupBox1.ResumeLayout(false);
                this.groupBox1.PerformLayout();
                this.ResumeLayout(false);
                this.PerformLayout();

            }

            #endregion
        }

}
