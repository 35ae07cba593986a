using System;
using System.Windows.Forms;

namespace WindowsApplication7
{
	/// <summary>
	/// Start: shows the help window modeless and runs the Kernmaße window as the main window, so
	/// closing Kernmaße ends the program and closing the help does not.
	/// </summary>
	public class Program
	{
		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			new Form2().Show();
			Application.Run(new Form3());
		}
	}
}
