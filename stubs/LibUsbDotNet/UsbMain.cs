// Stands in for the old LibUsbDotNet library (LibUsbDotNet.Usb.Main) and the FENVENO unit.
using System;
using System.Collections.Generic;
using LibUsbDotNet.Info;
using LibUsbDotNet.Main;

namespace LibUsbDotNet.Usb.Main
{
	/// <summary>The attached devices: one simulated unit "FENVENO HW".</summary>
	public class UsbDeviceList : List<UsbDevice>
	{
		internal UsbDeviceList()
		{
			Add(new UsbDevice(new UsbDeviceInfo(0x04d8, 0x0204, "FENVENO HW"), SimulovanaJednotka.Jednotka));
		}
	}

	public class DataReceivedArgs : EventArgs
	{
	}

	public enum ReadEndpoints { Ep02 = 0x82 }

	public enum WriteEndpoints { Ep01 = 0x01 }
}
