// Stands in for the old LibUsbDotNet library (LibUsbDotNet.Usb API) and for the FENVENO unit:
// the only device listed is the simulated unit of SimulovanaJednotka.
using System;
using System.Collections.Generic;
using LibUsbDotNet.Info;
using LibUsbDotNet.Main;
using LibUsbDotNet.Usb.Main;

namespace LibUsbDotNet.Usb
{
	/// <summary>The devices attached: the simulated unit only.</summary>
	public static class UsbGlobals
	{
		public static readonly UsbDeviceList DeviceList = new UsbDeviceList();
	}

	/// <summary>One USB device; its packets go to and come from the simulated unit.</summary>
	public class UsbDevice
	{
		public UsbDeviceInfo Info { get; }
		public List<object> ActiveEndpoints { get; } = new List<object>();
		public bool IsOpen { get; private set; }
		internal readonly SimulovanaJednotka Jednotka;

		public UsbDevice(UsbDeviceInfo info, SimulovanaJednotka jednotka)
		{
			Info = info;
			Jednotka = jednotka;
		}

		public void Open() { IsOpen = true; }
		public void Close() { IsOpen = false; }
		public int SetConfiguration(int konfigurace) { return 0; }
		public int ClaimInterface(int rozhrani) { return 0; }
		public int ReleaseInterface(int rozhrani) { return 0; }
		public UsbEndpointReader OpenBulkEndpointReader(ReadEndpoints ep) { return new UsbEndpointReader(Jednotka); }
		public UsbEndpointWriter OpenBulkEndpointWriter(WriteEndpoints ep) { return new UsbEndpointWriter(Jednotka); }
	}

	/// <summary>Endpoint 2: the unit's replies.</summary>
	public class UsbEndpointReader : IDisposable
	{
		private readonly SimulovanaJednotka jednotka;
		public event EventHandler<DataReceivedArgs> DataReceived;
		public bool DataReceivedEnabled { get; set; }

		internal UsbEndpointReader(SimulovanaJednotka jednotka) { this.jednotka = jednotka; }

		/// <summary>Returns at once: the pending reply, or 0 bytes with the buffer untouched.</summary>
		public int Read(byte[] buffer, int timeout) { return jednotka.Odpoved(buffer); }

		public void Dispose() { DataReceived = null; }
	}

	/// <summary>Endpoint 1: packets to the unit.</summary>
	public class UsbEndpointWriter : IDisposable
	{
		private readonly SimulovanaJednotka jednotka;

		internal UsbEndpointWriter(SimulovanaJednotka jednotka) { this.jednotka = jednotka; }

		public int Write(byte[] buffer, int offset, int count, int timeout) { return jednotka.Prijmi(buffer, offset, count); }
		public int Write(byte[] buffer, int timeout) { return Write(buffer, 0, buffer.Length, timeout); }
		public void CancelIO() { }
		public void Dispose() { }
	}
}
