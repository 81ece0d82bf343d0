// Stand-in for DevExpress WinForms: the label control (DevExpress.XtraEditors.LabelControl), written from this
// program's callers on top of Windows Forms: it draws its Text with its appearance's font, colour and alignment
// and sizes itself by its AutoSizeMode.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>The appearance of a label: an appearance with the alignment of its image.</summary>
    public class LabelControlAppearanceObject : AppearanceObject
    {
        private ContentAlignment imageAlign = ContentAlignment.MiddleLeft;
        private Image image;

        public ContentAlignment ImageAlign { get { return imageAlign; } set { imageAlign = value; OnChanged(); } }

        public Image Image { get { return image; } set { image = value; OnChanged(); } }
    }

    /// <summary>A label drawn with its appearance.</summary>
    public class LabelControl : BaseStyleControl
    {
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.Selectable, false);
            BackColor = Color.Transparent;
            TabStop = false;
        }

        protected override AppearanceObject CreateAppearance() { return new LabelControlAppearanceObject(); }

        public new LabelControlAppearanceObject Appearance { get { return (LabelControlAppearanceObject)base.Appearance; } }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AdjustSize(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            AdjustSize();
            Invalidate();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            AdjustSize();
        }

        protected override void OnAppearanceChanged()
        {
            base.OnAppearanceChanged();
            AdjustSize();
        }

        private bool WordWrapInUse { get { return Appearance.GetWordWrap(autoSizeMode == LabelAutoSizeMode.Vertical); } }

        private TextFormatFlags TextFlags
        {
            get { return Appearance.GetTextFormatFlags(HorzAlignment.Near, VertAlignment.Top, autoSizeMode == LabelAutoSizeMode.Vertical); }
        }

        /// <summary>Resizes the label to its text as AutoSizeMode asks.</summary>
        private void AdjustSize()
        {
            if (autoSizeMode != LabelAutoSizeMode.None && !IsDisposed)
                SetBoundsCore(Left, Top, Width, Height, BoundsSpecified.Size);
        }

        /// <summary>Keeps the size given by AutoSizeMode: the text's width and height (Default, Horizontal) or
        /// the wrapped text's height at the given width (Vertical); a docked label keeps its layout size.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (autoSizeMode != LabelAutoSizeMode.None && Dock == DockStyle.None)
            {
                Size imageSize = Appearance.Image != null ? Appearance.Image.Size : Size.Empty;
                if (autoSizeMode == LabelAutoSizeMode.Vertical)
                {
                    int textWidth = Math.Max(1, width - Padding.Horizontal);
                    Size text = TextRenderer.MeasureText(Text ?? "", Font, new Size(textWidth, int.MaxValue), TextFlags | TextFormatFlags.WordBreak);
                    height = Math.Max(text.Height, imageSize.Height) + Padding.Vertical;
                }
                else
                {
                    Size text = TextRenderer.MeasureText(Text ?? "", Font, Size.Empty, TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
                    width = text.Width + imageSize.Width + Padding.Horizontal;
                    height = Math.Max(text.Height, imageSize.Height) + Padding.Vertical;
                }
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bounds = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            Image image = Appearance.Image;
            if (image != null)
            {
                Point at = AlignImage(image.Size, bounds, Appearance.ImageAlign);
                e.Graphics.DrawImage(image, new Rectangle(at, image.Size));
                if (Appearance.ImageAlign == ContentAlignment.MiddleLeft || Appearance.ImageAlign == ContentAlignment.TopLeft
                    || Appearance.ImageAlign == ContentAlignment.BottomLeft)
                {
                    bounds.X += image.Width;
                    bounds.Width -= image.Width;
                }
            }
            Color color = Enabled ? ForeColor : SystemColors.GrayText;
            TextRenderer.DrawText(e.Graphics, Text ?? "", Font, bounds, color, TextFlags);
        }

        private static Point AlignImage(Size size, Rectangle bounds, ContentAlignment align)
        {
            int x = bounds.X, y = bounds.Y;
            if ((align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
                x = bounds.X + (bounds.Width - size.Width) / 2;
            else if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                x = bounds.Right - size.Width;
            if ((align & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
                y = bounds.Y + (bounds.Height - size.Height) / 2;
            else if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
                y = bounds.Bottom - size.Height;
            return new Point(x, y);
        }
    }
}
