// Stand-in for DevExpress WinForms: panels (DevExpress.XtraEditors.PanelControl, GroupControl,
// SplitContainerControl, SplitGroupPanel), written from this program's callers on top of Windows Forms:
// a PanelControl is a Panel; a GroupControl draws its caption above its content; a SplitContainerControl
// lays out two panels beside or above each other with a draggable splitter.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    /// <summary>A panel with a DevExpress border style and an appearance.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles borderStyle = BorderStyles.Default;

        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnAppearanceChanged();
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; }

        /// <summary>The border: none for NoBorder, sunken for Style3D, a single line otherwise.</summary>
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set
            {
                borderStyle = value;
                switch (value)
                {
                    case BorderStyles.NoBorder: base.BorderStyle = System.Windows.Forms.BorderStyle.None; break;
                    case BorderStyles.Style3D: base.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D; break;
                    default: base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; break;
                }
            }
        }

        protected virtual void OnAppearanceChanged()
        {
            if (Appearance.Options.UseFont)
                Font = Appearance.Font;
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty)
                ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty)
                BackColor = Appearance.BackColor;
            Invalidate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A panel with a caption strip at its top showing its Text.</summary>
    public class GroupControl : PanelControl
    {
        private bool showCaption = true;

        public GroupControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            AppearanceCaption = new AppearanceObject();
            AppearanceCaption.Changed += (s, e) => { UpdatePadding(); Invalidate(); };
            UpdatePadding();
        }

        private AppearanceObject AppearanceCaption { get; }

        internal bool ShowCaption
        {
            get { return showCaption; }
            set { showCaption = value; UpdatePadding(); Invalidate(); }
        }

        private Font CaptionFont { get { return AppearanceCaption.Options.UseFont ? AppearanceCaption.Font : Font; } }

        private int CaptionHeight { get { return showCaption ? CaptionFont.Height + 6 : 0; } }

        /// <summary>Keeps the content below the caption.</summary>
        private void UpdatePadding()
        {
            Padding = new Padding(Padding.Left, CaptionHeight, Padding.Right, Padding.Bottom);
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            UpdatePadding();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption)
                return;
            Rectangle caption = new Rectangle(0, 0, ClientSize.Width, CaptionHeight);
            Color back = BackColor, dark = SystemColors.ControlDark;
            Color strip = Color.FromArgb((back.R * 4 + dark.R) / 5, (back.G * 4 + dark.G) / 5, (back.B * 4 + dark.B) / 5);
            using (Brush brush = new SolidBrush(strip))
                e.Graphics.FillRectangle(brush, caption);
            Color color = AppearanceCaption.Options.UseForeColor && !AppearanceCaption.ForeColor.IsEmpty ? AppearanceCaption.ForeColor : ForeColor;
            TextFormatFlags flags = AppearanceCaption.GetTextFormatFlags(HorzAlignment.Near, VertAlignment.Center, false);
            TextRenderer.DrawText(e.Graphics, Text ?? "", CaptionFont, Rectangle.Inflate(caption, -4, 0), color, flags);
        }
    }

    /// <summary>One of the two panels of a SplitContainerControl (without a caption unless asked).</summary>
    public class SplitGroupPanel : GroupControl
    {
        public SplitGroupPanel()
        {
            ShowCaption = false;
            BorderStyle = BorderStyles.NoBorder;
        }
    }

    /// <summary>Two panels beside (Horizontal) or above each other, divided by a draggable splitter.</summary>
    public class SplitContainerControl : PanelControl
    {
        private const int SplitterWidth = 6;
        private bool horizontal = true;
        private int splitterPosition = 100;
        private SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        private SplitPanelVisibility panelVisibility = SplitPanelVisibility.Both;
        private Size lastSize;
        private bool dragging;

        public SplitContainerControl()
        {
            BorderStyle = BorderStyles.NoBorder;
            Panel1 = new SplitGroupPanel { Name = "Panel1" };
            Panel2 = new SplitGroupPanel { Name = "Panel2" };
            Controls.Add(Panel1);
            Controls.Add(Panel2);
            lastSize = Size;
        }

        public SplitGroupPanel Panel1 { get; }

        public SplitGroupPanel Panel2 { get; }

        /// <summary>True when the panels are side by side (a vertical splitter).</summary>
        public bool Horizontal
        {
            get { return horizontal; }
            set { horizontal = value; PerformLayout(); Invalidate(); }
        }

        /// <summary>The size of the fixed panel (Panel2 when FixedPanel is Panel2, Panel1 otherwise).</summary>
        public int SplitterPosition
        {
            get { return splitterPosition; }
            set
            {
                if (splitterPosition == value)
                    return;
                splitterPosition = value;
                PerformLayout();
            }
        }

        public SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set { fixedPanel = value; PerformLayout(); }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return panelVisibility; }
            set { panelVisibility = value; PerformLayout(); }
        }

        private int Extent(Size size) { return horizontal ? size.Width : size.Height; }

        private Rectangle Area
        {
            get
            {
                Rectangle r = ClientRectangle;
                return new Rectangle(r.X + Padding.Left, r.Y + Padding.Top, Math.Max(0, r.Width - Padding.Horizontal), Math.Max(0, r.Height - Padding.Vertical));
            }
        }

        /// <summary>The extent of Panel1 within the given total extent.</summary>
        private int Panel1Extent(int total)
        {
            int p1 = fixedPanel == SplitFixedPanel.Panel2 ? total - SplitterWidth - splitterPosition : splitterPosition;
            return Math.Max(0, Math.Min(p1, total - SplitterWidth));
        }

        private Rectangle SplitterBounds
        {
            get
            {
                Rectangle a = Area;
                int p1 = Panel1Extent(Extent(a.Size));
                return horizontal ? new Rectangle(a.X + p1, a.Y, SplitterWidth, a.Height) : new Rectangle(a.X, a.Y + p1, a.Width, SplitterWidth);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            // With no fixed panel the splitter keeps its proportion once the control is on screen (sizes set by
            // designer code before that leave the position as given).
            if (fixedPanel == SplitFixedPanel.None && IsHandleCreated && Extent(lastSize) > 0 && Extent(Size) > 0)
                splitterPosition = (int)Math.Round(splitterPosition * (double)Extent(Size) / Extent(lastSize));
            lastSize = Size;
            base.OnSizeChanged(e);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Panel1 == null || Panel2 == null)
                return;
            Rectangle a = Area;
            Panel1.Visible = panelVisibility != SplitPanelVisibility.Panel2;
            Panel2.Visible = panelVisibility != SplitPanelVisibility.Panel1;
            if (panelVisibility == SplitPanelVisibility.Panel1)
            {
                Panel1.Bounds = a;
                return;
            }
            if (panelVisibility == SplitPanelVisibility.Panel2)
            {
                Panel2.Bounds = a;
                return;
            }
            int total = Extent(a.Size);
            int p1 = Panel1Extent(total);
            int p2 = Math.Max(0, total - p1 - SplitterWidth);
            if (horizontal)
            {
                Panel1.Bounds = new Rectangle(a.X, a.Y, p1, a.Height);
                Panel2.Bounds = new Rectangle(a.X + p1 + SplitterWidth, a.Y, p2, a.Height);
            }
            else
            {
                Panel1.Bounds = new Rectangle(a.X, a.Y, a.Width, p1);
                Panel2.Bounds = new Rectangle(a.X, a.Y + p1 + SplitterWidth, a.Width, p2);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left && panelVisibility == SplitPanelVisibility.Both && SplitterBounds.Contains(e.Location))
            {
                dragging = true;
                Capture = true;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragging)
            {
                Rectangle a = Area;
                int total = Extent(a.Size);
                int p1 = horizontal ? e.X - a.X : e.Y - a.Y;
                p1 = Math.Max(0, Math.Min(p1, total - SplitterWidth));
                SplitterPosition = fixedPanel == SplitFixedPanel.Panel2 ? total - SplitterWidth - p1 : p1;
            }
            else if (panelVisibility == SplitPanelVisibility.Both && SplitterBounds.Contains(e.Location))
                Cursor = horizontal ? Cursors.VSplit : Cursors.HSplit;
            else
                Cursor = Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragging)
            {
                dragging = false;
                Capture = false;
            }
        }
    }
}
