// Stand-in for DevExpress WinForms: layout control items (DevExpress.XtraLayout: EmptySpaceItem) and the layout
// namespaces named by this program's using directives, written from this program's callers. Item settings are
// stored.
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.XtraLayout
{
    /// <summary>An empty cell of a layout: its position, size and texts are stored.</summary>
    public class EmptySpaceItem : Component, ISupportInitialize
    {
        public bool AllowHotTrack { get; set; } = true;

        public string CustomizationFormText { get; set; } = "";

        public string Name { get; set; } = "";

        public string Text { get; set; } = "";

        public Point Location { get; set; }

        public Size Size { get; set; }

        public Size TextSize { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}

namespace DevExpress.XtraLayout.Utils
{
    // The namespace is named by using directives of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraLayout.Helpers
{
    // The namespace is named by using directives of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraLayout.ViewInfo
{
    // The namespace is named by a using directive of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraLayout.HitInfo
{
    // The namespace is named by a using directive of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraLayout.Localization
{
    // The namespace is named by a using directive of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraLayout.Customization
{
    // The namespace is named by a using directive of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraDataLayout
{
    // The namespace is named by a using directive of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}
