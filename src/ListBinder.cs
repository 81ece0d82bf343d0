using DevExpress.XtraReports.UI;
using System.Collections;

internal sealed partial class ListBinder
{
	private DbConnectionHelper connectionHelper;

	private ListBinder.QueryMode queryMode;

	private ArrayList items;

	/// <summary>
	/// The item list always starts empty and non-null. The query mode is fixed for the life of the
	/// binder.
	/// </summary>
	public ListBinder(DbConnectionHelper connectionHelper, ListBinder.QueryMode queryMode)
	{
		this.connectionHelper = connectionHelper;
		this.queryMode = queryMode;
		this.items = new ArrayList();
	}
}
