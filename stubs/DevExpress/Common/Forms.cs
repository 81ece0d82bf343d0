// Stand-in for DevExpress WinForms: the form and the scrollable container (DevExpress.XtraEditors.XtraForm,
// XtraScrollableControl), written from this program's callers on top of Windows Forms.
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>A Windows Forms Form.</summary>
    public class XtraForm : Form
    {
    }

    /// <summary>A container that scrolls its controls (AutoScroll on).</summary>
    public class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
        }

        /// <summary>Whether a mouse-wheel turn raises Scroll.</summary>
        public bool FireScrollEventOnMouseWheel { get; set; }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            int old = -AutoScrollPosition.Y;
            base.OnMouseWheel(e);
            if (FireScrollEventOnMouseWheel)
                OnScroll(new ScrollEventArgs(ScrollEventType.ThumbPosition, old, -AutoScrollPosition.Y, ScrollOrientation.VerticalScroll));
        }
    }
}
