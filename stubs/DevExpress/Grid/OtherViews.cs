// Stand-in for DevExpress XtraGrid's layout (card) view and the grid namespaces that the program only names in
// using directives, written from this program's callers on top of Windows Forms. A LayoutView shows its rows
// like a GridView (one row a record) in the GridControl's DataGridView.
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    /// <summary>A column of a layout view.</summary>
    public class LayoutViewColumn : GridColumn
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    /// <summary>A view that shows each record as a card (shown as rows here).</summary>
    public class LayoutView : ColumnView
    {
        public LayoutView()
        {
        }

        public LayoutView(GridControl grid) : this()
        {
            GridControl = grid;
        }
    }

    /// <summary>The place of a column's value on a card.</summary>
    public class LayoutViewField
    {
        public string Name { get; set; }
    }

    /// <summary>The card template of a layout view.</summary>
    public class LayoutViewCard
    {
        public string Name { get; set; }
    }
}

// Namespaces named by using directives of the program; nothing in them is used.
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Card { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Card.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Printing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.Handler { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Scrolling { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Blending { internal static class NamespaceMarker { } }
