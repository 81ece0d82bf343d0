// Stand-in for MRG.Controls.UI.LoadingCircle (outside spinner control): a Control with a Timer that
// draws spokes around a circle and moves the bright spoke on each tick while Active.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MRG.Controls.UI
{
    public class LoadingCircle : Control
    {
        public enum StylePresets
        {
            IE7,
            Custom
        }

        private readonly Timer timer;
        private Color color = Color.DarkGray;
        private int numberSpoke = 12;
        private int spokeThickness = 2;
        private int innerCircleRadius = 5;
        private int outerCircleRadius = 11;
        private int progress;
        private StylePresets stylePreset = StylePresets.Custom;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            timer = new Timer { Interval = 80 };
            timer.Tick += (s, e) =>
            {
                progress = (progress + 1) % Math.Max(1, numberSpoke);
                Invalidate();
            };
        }

        public bool Active
        {
            get { return timer.Enabled; }
            set { timer.Enabled = value; Invalidate(); }
        }

        public Color Color
        {
            get { return color; }
            set { color = value; Invalidate(); }
        }

        public int NumberSpoke
        {
            get { return numberSpoke; }
            set { numberSpoke = Math.Max(1, value); progress %= numberSpoke; Invalidate(); }
        }

        public int SpokeThickness
        {
            get { return spokeThickness; }
            set { spokeThickness = Math.Max(1, value); Invalidate(); }
        }

        public int InnerCircleRadius
        {
            get { return innerCircleRadius; }
            set { innerCircleRadius = value; Invalidate(); }
        }

        public int OuterCircleRadius
        {
            get { return outerCircleRadius; }
            set { outerCircleRadius = value; Invalidate(); }
        }

        // Milliseconds between two steps of the spinner.
        public int RotationSpeed
        {
            get { return timer.Interval; }
            set { if (value > 0) timer.Interval = value; }
        }

        public StylePresets StylePreset
        {
            get { return stylePreset; }
            set
            {
                stylePreset = value;
                if (value == StylePresets.IE7)
                {
                    numberSpoke = 24;
                    spokeThickness = 4;
                    innerCircleRadius = 8;
                    outerCircleRadius = 9;
                    timer.Interval = 100;
                    progress %= numberSpoke;
                }
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            PointF center = new PointF(Width / 2f, Height / 2f);
            for (int i = 0; i < numberSpoke; i++)
            {
                // The spoke at the current position is full colour; those behind it fade out.
                int age = (progress - i + numberSpoke) % numberSpoke;
                int alpha = Math.Max(30, 255 - age * 255 / numberSpoke);
                double angle = 2 * Math.PI * i / numberSpoke;
                PointF inner = new PointF(center.X + (float)(innerCircleRadius * Math.Cos(angle)), center.Y + (float)(innerCircleRadius * Math.Sin(angle)));
                PointF outer = new PointF(center.X + (float)(outerCircleRadius * Math.Cos(angle)), center.Y + (float)(outerCircleRadius * Math.Sin(angle)));
                using (Pen pen = new Pen(Color.FromArgb(alpha, color), spokeThickness))
                {
                    pen.StartCap = LineCap.Round;
                    pen.EndCap = LineCap.Round;
                    e.Graphics.DrawLine(pen, inner, outer);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
