// Stands in for the FENVENO unit at the other end of the USB link (LibUsbDotNet.Main).
using System;

namespace LibUsbDotNet.Main
{
	/// <summary>The simulated unit: takes the window's 64-byte packets and prepares its reply.</summary>
	public class SimulovanaJednotka
	{
		/// <summary>The one unit; its state outlives close and reopen of the device.</summary>
		public static readonly SimulovanaJednotka Jednotka = new SimulovanaJednotka();

		private byte[] odpoved;

		internal int Prijmi(byte[] paket, int offset, int pocet)
		{
			return pocet;
		}

		internal int Odpoved(byte[] buffer)
		{
			if (odpoved == null) return 0;
			Array.Copy(odpoved, buffer, 64);
			odpoved = null;
			return 64;
		}
	}
}
