// Stands in for the LibUsbDotNet library (LibUsbDotNet.Main) and for the FENVENO unit at the
// other end of the USB link, as the window myUSB speaks to it: no device is needed.
using System;
using System.Globalization;
using System.Text;

namespace LibUsbDotNet.Main
{
	/// <summary>
	/// The simulated unit. Takes the window's 64-byte packets and keeps one reply pending, which
	/// the reader hands out. Start packet: byte 0 = 0, byte 1 = command, answered with (0, command).
	/// Request k: byte 0 = 1 | (k &lt;&lt; 1), answered with the same byte 0 and its payload.
	/// </summary>
	public class SimulovanaJednotka
	{
		/// <summary>The one unit; its state outlives close and reopen of the device.</summary>
		public static readonly SimulovanaJednotka Jednotka = new SimulovanaJednotka();

		/// <summary>Time program as command 2 wrote it; command 1 reads 1402 * 60 bytes.</summary>
		public readonly byte[] CasovyProgram = new byte[1402 * 60];
		/// <summary>Algorithm image as command 3 wrote it.</summary>
		public readonly byte[] Algoritmus = new byte[364 * 60];
		/// <summary>Resets of the operating hours (command 4).</summary>
		public int PocetNulovani;
		/// <summary>Set, the unit gives no reply, as when it stops replying or is unplugged.</summary>
		public bool Neodpovida;

		// One record every 10 minutes, 144 a day.
		private const int KrokMinut = 10;
		private byte[] odpoved;
		private int prikaz, index, pocetPozadavku, zaznam;
		private DateTime od, po;
		// One data block: 17 pieces of 61 bytes (requests 2..18), 1024 of them saved.
		private readonly byte[] blok = new byte[17 * 61];

		internal int Prijmi(byte[] data, int offset, int pocet)
		{
			for (int o = offset; o + 64 <= offset + pocet; o += 64)
			{
				byte[] paket = new byte[64];
				Array.Copy(data, o, paket, 0, 64);
				Paket(paket);
			}
			return pocet;
		}

		/// <summary>Hands out the pending reply at once; 0 and the buffer untouched when none.</summary>
		internal int Odpoved(byte[] buffer)
		{
			if (odpoved == null || Neodpovida) return 0;
			Array.Copy(odpoved, buffer, 64);
			odpoved = null;
			return 64;
		}

		private void Paket(byte[] p)
		{
			int soucet = 0;
			bool nuly = true, jednicky = true;
			for (int i = 0; i < 62; i++)
			{
				soucet += p[i];
				nuly &= p[i] == 0;
				jednicky &= p[i] == 1;
			}
			if (p[62] != (byte)soucet || p[63] != (byte)(soucet + 3)) return;
			// All-zero and all-one packets stop a transfer and are not answered.
			if (nuly || jednicky)
			{
				prikaz = 0;
				return;
			}
			if (p[0] == 0)
			{
				prikaz = p[1];
				index = 0;
				pocetPozadavku = 0;
				zaznam = 0;
				if (prikaz == 5)
				{
					od = new DateTime(2000 + p[2], p[3], p[4]);
					po = new DateTime(2000 + p[5], p[6], p[7]);
				}
				Array.Clear(p, 2, 60);
			}
			else
			{
				Pozadavek(p);
			}
			soucet = 0;
			for (int i = 0; i < 62; i++) soucet += p[i];
			p[62] = (byte)soucet;
			p[63] = (byte)(soucet + 3);
			odpoved = p;
		}

		/// <summary>
		/// A request, echoed with its payload. The window sends some twice: only a new index moves
		/// the unit on. Writes carry data from request 2 on (request 1 still holds the start
		/// packet), 60 bytes each; reads answer request k with the bytes from (k - 1) * 60.
		/// </summary>
		private void Pozadavek(byte[] p)
		{
			int r = p[0] >> 1;
			bool novy = r != index;
			index = r;
			if (novy) pocetPozadavku++;
			int k = pocetPozadavku;
			switch (prikaz)
			{
				case 1:
					if (k * 60 <= CasovyProgram.Length) Array.Copy(CasovyProgram, (k - 1) * 60, p, 1, 60);
					break;
				case 2:
					if (novy && k > 1 && (k - 1) * 60 <= CasovyProgram.Length) Array.Copy(p, 1, CasovyProgram, (k - 2) * 60, 60);
					break;
				case 3:
					if (novy && k > 1 && (k - 1) * 60 <= Algoritmus.Length) Array.Copy(p, 1, Algoritmus, (k - 2) * 60, 60);
					break;
				case 4:
					// The window sends three requests; the third resets the hours.
					if (novy && k == 3) PocetNulovani++;
					break;
				case 5:
					// Request 1 asks for the next block, requests 2..18 fetch its pieces.
					if (novy && r == 1) DalsiBlok();
					if (r >= 2 && r <= 18) Array.Copy(blok, (r - 2) * 61, p, 1, 61);
					break;
			}
		}

		/// <summary>
		/// The next record of the date range, or the end block (bytes 32..509 all 4) after the
		/// last day. Header: folder "yyyy-MM-dd" in bytes 0..10, file "HODINAhh" in 11..18 and
		/// "DAT" in 19..21 (one file per hour), record number big-endian in 22..25, counted from
		/// 1. Data address a (1..251) is the big-endian word at 32 + 2 * (a - 1), encoded as
		/// 32768 + 100 * value, value = a + day of month + the part of the day gone.
		/// </summary>
		private void DalsiBlok()
		{
			Array.Clear(blok, 0, blok.Length);
			DateTime cas = od.AddMinutes(zaznam * KrokMinut);
			if (cas.Date > po)
			{
				for (int i = 32; i < 510; i++) blok[i] = 4;
				return;
			}
			zaznam++;
			Encoding.ASCII.GetBytes(cas.ToString("yyyy-MM-dd 'HODINA'HH'DAT'", CultureInfo.InvariantCulture), 0, 22, blok, 0);
			for (int i = 0; i < 4; i++) blok[22 + i] = (byte)(zaznam >> (24 - 8 * i));
			int minuta = cas.Hour * 60 + cas.Minute;
			for (int a = 1; a <= 251; a++)
			{
				int slovo = 32768 + 100 * (a + cas.Day) + minuta * 100 / 1440;
				blok[32 + 2 * (a - 1)] = (byte)(slovo >> 8);
				blok[33 + 2 * (a - 1)] = (byte)slovo;
			}
		}
	}
}
