/*
 * Keeps the program-wide state in static fields that every window reads and writes directly, with
 * no copies in between. Nested classes group each editor's data with its refresh flags: a flag is
 * set elsewhere, and the owning window's timer clears it after refilling its controls. The arrays
 * are null until inicializace runs, so it must come before any window uses them. The file image is
 * built in polesouboru and read back from polenacitanehosouboru.
 */
using System;

namespace Vyvojove_prostredi_FENVENO
{
	/// <summary>
	/// Shared state of all windows: the configuration data, the images built by metody and the
	/// flags the windows exchange. inicializace resets the configuration data; the window flags
	/// are not configuration and keep their field initialisers.
	/// </summary>
	public static class promene
	{
		/// <summary>
		/// Set by the windows when the user edits configuration; filling a window from the data
		/// leaves it unchanged.
		/// </summary>
		public static bool filechange;
		public static bool aktualizacezobrazeni;
		public static bool vymenadatmeziokny = true;
		public static string Csoubor = "";
		public static string stringsouboru = "";
		/// <summary>
		/// Filled from the configuration by metody.vypocetpolesouboru.
		/// </summary>
		public static byte[] polesouboru;
		public static byte[] USBpolesouboru;
		/// <summary>
		/// Buffer the configuration file is read back from; delkasouboru limits how much of it
		/// metody.nacitanisouboru uses.
		/// </summary>
		public static byte[] polenacitanehosouboru = new byte[60000];
		public static int delkasouboru;
		public static int i;
		/// <summary>
		/// Unsigned, so a serial number with the top bit set, such as 0x81020304, keeps its value.
		/// </summary>
		public static uint EkonomikSerioveCislo;
		
		//okna - true = okno je zavřeno
		public static bool ZavreniOknaMenuNadpisy = true;
		public static bool ZavreniOknaMenuPrvky = true;
		public static bool ZavreniOknaMenuChyby = true;
		public static bool ZavreniOknaMenuSimulace = true;
		public static bool ZavreniOknaPorty = true;
		public static bool ZavreniOknaObekty = true;
		public static bool ZavreniOknaUSB = true;
		public static bool ZavreniOknaSimulace = true;
		public static bool ZavreniOknaPelvovex = true;
		public static bool ZavreniOknaCasovyProgram = true;
		/// <summary>
		/// Set back to true by ZobrazeniMerenychDat.Dispose.
		/// </summary>
		public static bool ZavreniOknaZobrazeniDat = true;
		public static bool ZavreniOknaTerminal = true;
		
		public static class data
		{
			/// <summary>
			/// Indexed by data address 0..251: 1 + 82 inputs + 59 outputs + 110 registers = 252
			/// entries, so address 150 is R9 and 251 is R110.
			/// </summary>
			public static string[] nazev;
			/// <summary>
			/// 83 entries, so input numbers up to 82 index directly.
			/// </summary>
			public static int[] vstupy_konfigurace, vstupy_minimum, vstupy_maximum;
			public static int[] vystupy_konfigurace, vystupy_negace;
			public static string[] ProvozniHodiny;
			public static int pocetmodulu;
			public static bool prepoctidata;
		}
		
		public static class menunadpisy
		{
			/// <summary>
			/// Two texts per row, in columns 0 and 1.
			/// </summary>
			public static string[,] nadpisy;
			public static int[] nadpisyatribut;
			public static bool prepoctimenunadpisy;
		}
		
		public static class menuprvky
		{
			public static string[] prvky;
			public static int[] atributnadpisy, datovaadresa, odrazenikurzoru, typzobrazeni, minimum, maximum;
			public static bool prepoctimenuprvky, dataktualizace;
		}
		
		public static class menuchyby
		{
			public static string[,] textchyby;
			public static int[] datachyby, atributchyby;
			public static bool dataktualizace, prepoctimenuchyby;
		}
		
		public static class menusimulace
		{
			public static bool prepoctimenusimulace;
		}
		
		public static class obekty
		{
			public static byte[,] parametryobektu;
			public static int[] cisloobektu;
			public static string[] nazev;
			public static byte[] pamatovaniparamtruobektu;
			public static int pamatoanicislaobektu;
			public static string pamatovaninazvu;
			public static int vybranyobjekt, stranka, prekreslovaniobektu;
			public static bool zmenaobektu, prepoctiobekty;
			public static bool prepoctiobekty1, prepoctiobekty2, prepoctiobekty3, prepoctiobekty4, prepoctiobekty8;
			public static bool prepoctiobekty9, prepoctiobekty10, prepoctiobekty11, prepoctiobekty13;
		}
		
		public static class simulace
		{
			public static int[] promene;
			public static int[] nastavovanehodnoty;
			public static int[] casovaniobektu;
			public static int[] ProvozniHodiny, Kalorimetr;
			public static bool prepoctisimulaci;
		}
		
		public static class CasovyProgram
		{
			/// <summary>
			/// Indexed by program, day, row and field; the time-program window shows program 5, day
			/// 3, row 9, field 3 from [5, 3, 9, 3]. nastavovanehodnoty drops the field index.
			/// </summary>
			public static byte[,,,] CasovyProgramHodnoty;
			public static int[,,] nastavovanehodnoty;
			public static bool AktualizujPrvky, prepoctiData;
		}
		
		public static class ZobrazeniMerenychDat
		{
			/// <summary>
			/// VybraneVelicinyGrafu holds data addresses, 0 for none; VybraneBarvyGrafu holds ARGB
			/// ints, and 0 draws black.
			/// </summary>
			public static int[] VybraneBarvyGrafu, VybraneVelicinyGrafu;
			public static string CestaProUkladaniDat;
			/// <summary>
			/// Ymin and Ymax stay in the unit's encoding; AutomatRucne 1 selects the manual range;
			/// Zvyrazneni is 0 or the 1-based series to highlight.
			/// </summary>
			public static int AutomatRucne, Ymin, Ymax, Zvyrazneni;
			public static bool AktualizujPrvky, prepoctiData;
		}
		
		public static class Terminal
		{
			/// <summary>
			/// 200 rows of 20 byte values; the terminal grid shows [r, c] in row r and column c +
			/// 1.
			/// </summary>
			public static int[,] Tabulka;
			public static bool AktualizujPrvky, prepoctiData;
		}
		
		public static class menuPelvovex
		{
			public static byte[] PolePelvovex;
			public static bool prepoctimenuPelvovex;
		}
		
		/// <summary>
		/// Resets the configuration data: every array allocated anew, every text "" and every
		/// value 0. Called at start and by "Nová konfigurace".
		/// </summary>
		public static void inicializace()
		{
			// Every array is replaced, so a reference taken before this call still points to the
			// old contents; ZobrazeniMerenychDat reads the data through these fields on each use.
			Csoubor = "";
			polesouboru = new byte[40267];
			USBpolesouboru = new byte[21840];
			EkonomikSerioveCislo = 0;
			
			data.nazev = prazdne(252);
			data.vstupy_konfigurace = new int[83];
			data.vstupy_minimum = new int[83];
			data.vstupy_maximum = new int[83];
			data.vystupy_konfigurace = new int[59];
			data.vystupy_negace = new int[59];
			data.ProvozniHodiny = prazdne(44);
			data.pocetmodulu = 0;
			
			menunadpisy.nadpisy = prazdne(32, 2);
			menunadpisy.nadpisyatribut = new int[32];
			
			menuprvky.prvky = prazdne(200);
			menuprvky.atributnadpisy = new int[200];
			menuprvky.datovaadresa = new int[200];
			menuprvky.odrazenikurzoru = new int[200];
			menuprvky.typzobrazeni = new int[200];
			menuprvky.minimum = new int[200];
			menuprvky.maximum = new int[200];
			
			menuchyby.textchyby = prazdne(30, 2);
			menuchyby.datachyby = new int[30];
			menuchyby.atributchyby = new int[30];
			
			obekty.parametryobektu = new byte[400, 20];
			obekty.cisloobektu = new int[400];
			obekty.nazev = prazdne(400);
			obekty.pamatovaniparamtruobektu = new byte[20];
			obekty.pamatoanicislaobektu = 0;
			obekty.pamatovaninazvu = "";
			obekty.vybranyobjekt = 0;
			obekty.stranka = 0;
			obekty.prekreslovaniobektu = 0;
			
			i = 0;
			simulace.promene = new int[260];
			simulace.nastavovanehodnoty = new int[200];
			simulace.casovaniobektu = new int[405];
			simulace.ProvozniHodiny = new int[45];
			simulace.Kalorimetr = new int[45];
			
			CasovyProgram.CasovyProgramHodnoty = new byte[200, 7, 10, 6];
			CasovyProgram.nastavovanehodnoty = new int[200, 7, 10];
			
			// Resets the chart to no series, black, the automatic range and no highlight; Ymin and
			// Ymax become raw 0, which in the unit's encoding is -327.68.
			ZobrazeniMerenychDat.VybraneBarvyGrafu = new int[20];
			ZobrazeniMerenychDat.VybraneVelicinyGrafu = new int[20];
			ZobrazeniMerenychDat.CestaProUkladaniDat = "";
			ZobrazeniMerenychDat.AutomatRucne = 0;
			ZobrazeniMerenychDat.Ymin = 0;
			ZobrazeniMerenychDat.Ymax = 0;
			ZobrazeniMerenychDat.Zvyrazneni = 0;
			
			Terminal.Tabulka = new int[200, 20];
			menuPelvovex.PolePelvovex = new byte[69];
		}
		
		/// <summary>
		/// Fills every slot with "" so code reading names never meets null; the two-column overload
		/// does the same for the paired texts.
		/// </summary>
		static string[] prazdne(int pocet)
		{
			string[] pole = new string[pocet];
			for (int k = 0; k < pocet; k++) pole[k] = "";
			return pole;
		}
		
		static string[,] prazdne(int pocet, int sloupcu)
		{
			string[,] pole = new string[pocet, sloupcu];
			for (int k = 0; k < pocet; k++)
				for (int l = 0; l < sloupcu; l++) pole[k, l] = "";
			return pole;
		}
	}
}
