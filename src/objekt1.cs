using System;

namespace Vyvojove_prostredi_FENVENO
{
	/// <summary>"Spojitý nebo binární výstup" (type 1): the parameters of objekt13.</summary>
	public class objekt1 : objekt13
	{
		public objekt1() : base(1, "Spojitý nebo binární výstup")
		{
		}

		protected override bool prepocti
		{
			get { return promene.obekty.prepoctiobekty1; }
			set { promene.obekty.prepoctiobekty1 = value; }
		}
	}
}
