using System;
using System.Windows.Forms;
using REPORTERINTERFACESLib;
using AddRemoveListDlgNS;

namespace AddRemoveListDlgExample
{
	/// <summary>
	/// Does the host's part: opens the dialog through IAddRemoveListDlg and prints what it gives back.
	/// </summary>
	class Program
	{
		[STAThread]
		static void Main( string[] args )
		{
			IAddRemoveListDlg dialog = new AddRemoveListDlg();
			dialog.Initialize();

			DialogResult dialogResult;
			dialog.ShowDialog( args.Length > 0 ? args[0] : "Attribute", out dialogResult );

			FormMode formMode;
			object[] listOut;
			dialog.GetInfo( out formMode, out listOut );

			Console.WriteLine( "Result: " + dialogResult );
			Console.WriteLine( "Mode: " + formMode );
			foreach ( object item in listOut )
			{
				Console.WriteLine( "Item: " + item );
			}
		}
	}
}
