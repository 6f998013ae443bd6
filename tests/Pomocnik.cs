using System;
using System.IO;
using System.Reflection;
using Xunit;
using Vyvojove_prostredi_FENVENO;

// promene is shared by every window: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Vyvojove_prostredi_FENVENO.Tests
{
	/// <summary>Helpers of the tests: the working directory, private handlers, file images.</summary>
	static class Pomocnik
	{
		/// <summary>Resets promene and makes the folder with PoziceOken.xml the working directory.</summary>
		public static void Start()
		{
			Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
			promene.inicializace();
			promene.filechange = false;
		}

		/// <summary>Calls a window's own private handler, as its control or timer does.</summary>
		public static object Zavolej(object okno, string metoda, params object[] argumenty)
		{
			MethodInfo m = okno.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
			try { return m.Invoke(okno, argumenty.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : argumenty); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		/// <summary>Reads a private field of a window (its controls).</summary>
		public static T Pole<T>(object okno, string nazev)
		{
			return (T)okno.GetType().GetField(nazev, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(okno);
		}

		/// <summary>Runs one simulation step as the simulace window's "Krok" does.</summary>
		public static void Krok()
		{
			using (simulace okno = new simulace())
				Zavolej(okno, "Button1Click");
		}

		/// <summary>Saves the configuration as the program does and loads the image back, over a reset.</summary>
		public static void UlozANacti()
		{
			int delka = metody.vypocetpolesouboru();
			Array.Copy(promene.polesouboru, promene.polenacitanehosouboru, delka);
			promene.inicializace();
			promene.delkasouboru = delka;
			metody.nacitanisouboru();
		}
	}
}
