/*
 * Shows the text in promene.Csoubor in a multiline text box, copying it in on a timer tick only
 * while the shared flag promene.aktualizacezobrazeni is set.
 */
using System;
using System.Windows.Forms;

namespace Vyvojove_prostredi_FENVENO
{
	public partial class zobrazenikonfigurace : Form
	{
		public zobrazenikonfigurace()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		void Timer1Tick(object sender, EventArgs e)
		{
			// Clearing the flag first means each raised flag causes one refresh, which replaces
			// anything typed into the box.
			if (promene.aktualizacezobrazeni == true) {
				promene.aktualizacezobrazeni = false;
				textBox1.Text = promene.Csoubor;
			}
			
		}

		void TextBox2TextChanged(object sender, EventArgs e)
		{
		}
		void TextBox1TextChanged(object sender, EventArgs e)
		{
		}
	}
}
