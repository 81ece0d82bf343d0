// Stand-in for DevExpress WinForms: buttons (DevExpress.XtraEditors.BaseButton, SimpleButton, CheckButton,
// DropDownButton) and the drop-down interface of DevExpress.Utils.Menu, written from this program's callers on
// top of Windows Forms: a clickable, focusable button drawn with ButtonRenderer that sets its form's
// DialogResult like a Windows Forms Button.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.Utils.Menu
{
    /// <summary>Something a menu manager owns (a bar manager).</summary>
    public interface IDXMenuManager
    {
    }

    /// <summary>A popup shown under a drop-down button.</summary>
    public interface IDXDropDownControl
    {
        void Show(IDXMenuManager manager, Control control, Point pos);

        void Hide();
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    /// <summary>A push button: clicks by mouse, Space or Enter, and sets its form's DialogResult.</summary>
    public class BaseButton : BaseStyleControl, IButtonControl
    {
        private DialogResult dialogResult = DialogResult.None;
        private bool pressed;
        private bool hot;
        private bool isDefault;

        public BaseButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.StandardClick, true);
            SetStyle(ControlStyles.StandardDoubleClick, false);
        }

        protected override Size DefaultSize { get { return new Size(75, 23); } }

        public DialogResult DialogResult
        {
            get { return dialogResult; }
            set { dialogResult = value; }
        }

        public void NotifyDefault(bool value)
        {
            isDefault = value;
            Invalidate();
        }

        public void PerformClick()
        {
            if (CanSelect || (Visible && Enabled))
                OnClick(EventArgs.Empty);
        }

        protected override void OnClick(EventArgs e)
        {
            if (dialogResult != DialogResult.None)
            {
                Form form = FindForm();
                if (form != null)
                    form.DialogResult = dialogResult;
            }
            base.OnClick(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                pressed = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            pressed = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hot = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hot = false;
            pressed = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            if (!e.Handled && e.KeyCode == Keys.Space)
            {
                e.Handled = true;
                PerformClick();
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Enter && Focused)
            {
                PerformClick();
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessMnemonic(char charCode)
        {
            if (Enabled && Visible && IsMnemonic(charCode, Text))
            {
                PerformClick();
                return true;
            }
            return base.ProcessMnemonic(charCode);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }

        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        /// <summary>True while the button is drawn pushed in (pressed, or checked for a check button).</summary>
        protected virtual bool DrawPushed { get { return pressed; } }

        protected PushButtonState ButtonState
        {
            get
            {
                if (!Enabled) return PushButtonState.Disabled;
                if (DrawPushed) return PushButtonState.Pressed;
                if (hot) return PushButtonState.Hot;
                return isDefault ? PushButtonState.Default : PushButtonState.Normal;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle bounds = ClientRectangle;
            if (bounds.Width <= 0 || bounds.Height <= 0)
                return;
            ButtonRenderer.DrawParentBackground(e.Graphics, bounds, this);
            ButtonRenderer.DrawButton(e.Graphics, bounds, ButtonState);
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty && Appearance.BackColor.A > 0)
            {
                Rectangle inner = Rectangle.Inflate(bounds, -2, -2);
                using (Brush brush = new SolidBrush(Appearance.BackColor))
                    e.Graphics.FillRectangle(brush, inner);
            }
            PaintContent(e.Graphics, Rectangle.Inflate(bounds, -4, -3));
            if (Focused && ShowFocusCues)
                ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(bounds, -3, -3));
        }

        /// <summary>Draws the image and text inside the given bounds.</summary>
        protected virtual void PaintContent(Graphics g, Rectangle bounds)
        {
            Color color = Enabled ? ForeColor : SystemColors.GrayText;
            TextFormatFlags flags = Appearance.GetTextFormatFlags(HorzAlignment.Center, VertAlignment.Center, false) & ~TextFormatFlags.NoPrefix;
            TextRenderer.DrawText(g, Text ?? "", Font, bounds, color, flags);
        }
    }

    /// <summary>A push button with an optional image.</summary>
    public class SimpleButton : BaseButton
    {
        private Image image;
        private ImageLocation imageLocation = ImageLocation.Default;

        public Image Image { get { return image; } set { image = value; Invalidate(); } }

        public ImageLocation ImageLocation { get { return imageLocation; } set { imageLocation = value; Invalidate(); } }


        protected override void PaintContent(Graphics g, Rectangle bounds)
        {
            Image current = image;
            if (current == null)
            {
                base.PaintContent(g, bounds);
                return;
            }
            string text = Text ?? "";
            Size textSize = text.Length == 0 ? Size.Empty : TextRenderer.MeasureText(text, Font, Size.Empty, TextFormatFlags.SingleLine);
            Size imageSize = current.Size;
            Rectangle imageRect, textRect;
            const int gap = 4;
            switch (imageLocation)
            {
                case ImageLocation.TopCenter:
                case ImageLocation.TopLeft:
                case ImageLocation.TopRight:
                case ImageLocation.BottomCenter:
                case ImageLocation.BottomLeft:
                case ImageLocation.BottomRight:
                {
                    bool top = imageLocation == ImageLocation.TopCenter || imageLocation == ImageLocation.TopLeft || imageLocation == ImageLocation.TopRight;
                    int total = imageSize.Height + (textSize.Height > 0 ? gap + textSize.Height : 0);
                    int y = bounds.Y + (bounds.Height - total) / 2;
                    int x = bounds.X + (bounds.Width - imageSize.Width) / 2;
                    if (imageLocation == ImageLocation.TopLeft || imageLocation == ImageLocation.BottomLeft) x = bounds.X;
                    if (imageLocation == ImageLocation.TopRight || imageLocation == ImageLocation.BottomRight) x = bounds.Right - imageSize.Width;
                    if (top)
                    {
                        imageRect = new Rectangle(new Point(x, y), imageSize);
                        textRect = new Rectangle(bounds.X, imageRect.Bottom + gap, bounds.Width, Math.Max(0, bounds.Bottom - imageRect.Bottom - gap));
                    }
                    else
                    {
                        textRect = new Rectangle(bounds.X, y, bounds.Width, textSize.Height);
                        imageRect = new Rectangle(new Point(x, y + total - imageSize.Height), imageSize);
                    }
                    break;
                }
                case ImageLocation.MiddleCenter:
                    imageRect = new Rectangle(new Point(bounds.X + (bounds.Width - imageSize.Width) / 2, bounds.Y + (bounds.Height - imageSize.Height) / 2), imageSize);
                    textRect = bounds;
                    break;
                case ImageLocation.MiddleRight:
                {
                    int total = imageSize.Width + (textSize.Width > 0 ? gap + textSize.Width : 0);
                    int x = bounds.X + Math.Max(0, (bounds.Width - total) / 2);
                    textRect = new Rectangle(x, bounds.Y, Math.Max(0, total - imageSize.Width), bounds.Height);
                    imageRect = new Rectangle(new Point(x + total - imageSize.Width, bounds.Y + (bounds.Height - imageSize.Height) / 2), imageSize);
                    break;
                }
                default:
                {
                    int total = imageSize.Width + (textSize.Width > 0 ? gap + textSize.Width : 0);
                    int x = bounds.X + Math.Max(0, (bounds.Width - total) / 2);
                    imageRect = new Rectangle(new Point(x, bounds.Y + (bounds.Height - imageSize.Height) / 2), imageSize);
                    textRect = new Rectangle(imageRect.Right + gap, bounds.Y, Math.Max(0, bounds.Right - imageRect.Right - gap), bounds.Height);
                    break;
                }
            }
            if (Enabled)
                g.DrawImage(current, imageRect);
            else
                ControlPaint.DrawImageDisabled(g, current, imageRect.X, imageRect.Y, BackColor);
            if (text.Length > 0)
            {
                Color color = Enabled ? ForeColor : SystemColors.GrayText;
                HorzAlignment h = imageLocation == ImageLocation.MiddleCenter || imageLocation == ImageLocation.Default ? HorzAlignment.Center : HorzAlignment.Near;
                if (imageLocation == ImageLocation.TopCenter || imageLocation == ImageLocation.TopLeft || imageLocation == ImageLocation.TopRight
                    || imageLocation == ImageLocation.BottomCenter || imageLocation == ImageLocation.BottomLeft || imageLocation == ImageLocation.BottomRight)
                    h = HorzAlignment.Center;
                TextRenderer.DrawText(g, text, Font, textRect, color, Appearance.GetTextFormatFlags(h, VertAlignment.Center, false) & ~TextFormatFlags.NoPrefix);
            }
        }
    }

    /// <summary>A button that stays pushed in while Checked; a click toggles it.</summary>
    public class CheckButton : SimpleButton
    {
        private bool isChecked;

        public event EventHandler CheckedChanged;

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value)
                    return;
                isChecked = value;
                Invalidate();
                OnCheckedChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnCheckedChanged(EventArgs e) { CheckedChanged?.Invoke(this, e); }

        protected override bool DrawPushed { get { return isChecked || base.DrawPushed; } }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }
    }

    /// <summary>A button with an arrow part at its right that opens its DropDownControl below itself.</summary>
    public class DropDownButton : SimpleButton
    {
        private const int ArrowWidth = 16;
        private bool arrowClicked;

        public IDXDropDownControl DropDownControl { get; set; }

        public void ShowDropDown()
        {
            DropDownControl?.Show(null, this, new Point(0, Height));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            arrowClicked = DropDownControl != null && e.X >= Width - ArrowWidth;
            base.OnMouseDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (arrowClicked)
            {
                arrowClicked = false;
                ShowDropDown();
                return;
            }
            base.OnClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Down && e.Alt)
            {
                e.Handled = true;
                ShowDropDown();
            }
        }

        protected override void PaintContent(Graphics g, Rectangle bounds)
        {
            Rectangle content = new Rectangle(bounds.X, bounds.Y, Math.Max(0, bounds.Width - ArrowWidth), bounds.Height);
            base.PaintContent(g, content);
            int x = bounds.Right - ArrowWidth / 2, y = bounds.Y + bounds.Height / 2 - 1;
            Color color = Enabled ? ForeColor : SystemColors.GrayText;
            using (Brush brush = new SolidBrush(color))
                g.FillPolygon(brush, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
            using (Pen pen = new Pen(SystemColors.ControlDark))
                g.DrawLine(pen, bounds.Right - ArrowWidth, bounds.Y + 2, bounds.Right - ArrowWidth, bounds.Bottom - 2);
        }
    }
}
