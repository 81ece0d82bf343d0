// Stand-in for DevExpress XtraEditors (written from this program's callers): EditorContainer, the base of controls
// that edit cells with repository items (a grid); namespace DevExpress.XtraEditors.Container.
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Container
{
    /// <summary>A control whose cells are edited by the repository items it holds.</summary>
    public class EditorContainer : Control
    {
        private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();

        public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    // The namespace is named by using directives of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}
