// Stand-in for DevExpress WinForms: progress bars (DevExpress.XtraEditors.ProgressBarControl,
// MarqueeProgressBarControl), written from this program's callers on top of Windows Forms: editors whose value is
// the bar's position, drawn as a filled bar (a moving block for the marquee one, driven by a timer).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>The common part of the progress bars: a bordered bar that is not focusable.</summary>
    public abstract class BaseProgressBarControl : BaseEdit
    {
        protected BaseProgressBarControl()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        protected override Size DefaultSize { get { return new Size(100, 18); } }

        protected Color BarColor
        {
            get
            {
                RepositoryItemBaseProgressBar p = (RepositoryItemBaseProgressBar)base.Properties;
                return p.StartColor.IsEmpty ? SystemColors.Highlight : p.StartColor;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle bounds = ClientRectangle;
            using (Brush back = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(back, bounds);
            ControlPaint.DrawBorder(e.Graphics, bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            PaintBar(e.Graphics, Rectangle.Inflate(bounds, -2, -2));
        }

        /// <summary>Draws the bar inside the border.</summary>
        protected abstract void PaintBar(Graphics g, Rectangle bounds);
    }

    /// <summary>A progress bar showing Position between Properties.Minimum and Properties.Maximum.</summary>
    public class ProgressBarControl : BaseProgressBarControl
    {
        public ProgressBarControl()
        {
            base.EditValue = 0;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }

        /// <summary>The position, kept within Minimum..Maximum; the same number as EditValue.</summary>
        public int Position
        {
            get { return Clamp(ToInt(EditValue)); }
            set { EditValue = Clamp(value); }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value == null || value is DBNull ? (object)Properties.Minimum : Clamp(ToInt(value)); }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            Invalidate();
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            Invalidate();
        }

        private int Clamp(int value)
        {
            int min = Math.Min(Properties.Minimum, Properties.Maximum);
            return Math.Max(min, Math.Min(Properties.Maximum, value));
        }

        private static int ToInt(object value)
        {
            if (value == null || value is DBNull)
                return 0;
            try
            {
                return Convert.ToInt32(value);
            }
            catch (FormatException)
            {
                return 0;
            }
        }

        protected override string GetDisplayText()
        {
            int range = Properties.Maximum - Properties.Minimum;
            int pos = Position;
            if (Properties.PercentView)
                return (range <= 0 ? 0 : (int)((pos - Properties.Minimum) * 100L / range)) + "%";
            return pos.ToString();
        }

        protected override void PaintBar(Graphics g, Rectangle bounds)
        {
            int range = Properties.Maximum - Properties.Minimum;
            int width = range <= 0 ? 0 : (int)((long)bounds.Width * (Position - Properties.Minimum) / range);
            if (width > 0)
                using (Brush brush = new SolidBrush(BarColor))
                    g.FillRectangle(brush, new Rectangle(bounds.X, bounds.Y, width, bounds.Height));
            if (Properties.ShowTitle)
                TextRenderer.DrawText(g, GetDisplayText(), Font, bounds, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>A progress bar whose block moves back and forth while not Stopped or Paused.</summary>
    public class MarqueeProgressBarControl : BaseProgressBarControl
    {
        private readonly Timer timer = new Timer();
        private int offset;

        public MarqueeProgressBarControl()
        {
            timer.Tick += (s, e) =>
            {
                offset = (offset + 4) % Math.Max(1, Width + Width / 4);
                Invalidate();
            };
            UpdateTimer();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMarqueeProgressBar(); }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            UpdateTimer();
            Invalidate();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            UpdateTimer();
        }

        /// <summary>Runs the animation while the bar is visible and neither stopped nor paused.</summary>
        private void UpdateTimer()
        {
            RepositoryItemMarqueeProgressBar p = Properties;
            timer.Interval = Math.Max(10, p.MarqueeAnimationSpeed);
            timer.Enabled = Visible && !IsDisposed && !p.Stopped && !p.Paused;
        }

        protected override void PaintBar(Graphics g, Rectangle bounds)
        {
            if (Properties.Stopped)
                return;
            int block = Math.Max(8, bounds.Width / 4);
            Rectangle bar = Rectangle.Intersect(bounds, new Rectangle(bounds.X + offset - block, bounds.Y, block, bounds.Height));
            if (bar.Width > 0)
                using (Brush brush = new SolidBrush(BarColor))
                    g.FillRectangle(brush, bar);
            if (Properties.ShowTitle)
                TextRenderer.DrawText(g, Text ?? "", Font, bounds, ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
