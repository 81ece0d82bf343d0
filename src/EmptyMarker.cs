using DevExpress.XtraReports.UI;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
/// The audit log writer; its members are in EmptyMarker.Members.cs.
/// </summary>
internal sealed partial class EmptyMarker
{
	public EmptyMarker()
	{
	}
}
