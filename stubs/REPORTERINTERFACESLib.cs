// Stand-in for the host program's type library REPORTERINTERFACESLib, which cannot be had here.
// It holds only what AddRemoveListDlg implements and uses; the real library can take its place.
using System.Windows.Forms;

namespace REPORTERINTERFACESLib
{
	public enum FormMode
	{
		eInvalid,
		eAddEntries,
		eRemoveEntries
	}

	public interface IAddRemoveListDlg
	{
		void Initialize();
		void ShowDialog( string attributeName, out DialogResult dialogResult );
		void GetInfo( out FormMode formMode, out object[] listOut );
	}
}
