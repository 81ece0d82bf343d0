using DevExpress.XtraReports.UI;
using System.Drawing.Design;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

/// <summary>
/// Has no fields and no behaviour beyond its default constructor.
/// </summary>
internal sealed class EmptyMarker
{
	public EmptyMarker()
	{
	}
}
