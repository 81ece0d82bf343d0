// Stand-in for DevExpress XtraGrid's data layer (namespaces DevExpress.Data and DevExpress.Data.Filtering),
// written from this program's callers on top of the BCL.
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    /// <summary>The selection of a view changed.</summary>
    public class SelectionChangedEventArgs : EventArgs
    {
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.Data.Filtering
{
    // The namespace is named by using directives of the program; nothing in it is used.
    internal static class NamespaceMarker { }
}
