// Stands in for the LibUsbDotNet library (LibUsbDotNet.Info): the descriptor of the simulated FENVENO unit.
namespace LibUsbDotNet.Info
{
	/// <summary>Vendor, product and product string of a device.</summary>
	public class UsbDeviceInfo
	{
		public ushort IdVendor { get; }
		public ushort IdProduct { get; }
		public string ProductString { get; }

		public UsbDeviceInfo(ushort idVendor, ushort idProduct, string productString)
		{
			IdVendor = idVendor;
			IdProduct = idProduct;
			ProductString = productString;
		}
	}
}
