// Stand-in for HtmlRenderer (outside HTML panel control, namespaces TheArtOfDev.HtmlRenderer.WinForms,
// HtmlRenderer and HtmlRenderer.WinForms): a scrollable panel that shows the text it is given, with the
// markup tags taken out; no HTML layout or styles.
using System.Drawing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TheArtOfDev.HtmlRenderer.WinForms
{
    public class HtmlPanel : Panel
    {
        private readonly Label label;

        public HtmlPanel()
        {
            label = new Label { AutoSize = true, Location = new Point(0, 0), BackColor = Color.Transparent };
            Controls.Add(label);
        }

        // Stored; the stand-in draws no styles.
        public string BaseStylesheet { get; set; }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                label.MaximumSize = new Size(ClientSize.Width, 0);
                label.Text = ToPlainText(value);
            }
        }

        protected override void OnResize(System.EventArgs eventargs)
        {
            base.OnResize(eventargs);
            if (label != null)
            {
                label.MaximumSize = new Size(ClientSize.Width, 0);
            }
        }

        private static string ToPlainText(string html)
        {
            if (string.IsNullOrEmpty(html))
            {
                return string.Empty;
            }
            string text = Regex.Replace(html, @"<\s*(br|/p|/div|/tr|/li|/h[1-6])\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", string.Empty);
            return WebUtility.HtmlDecode(text);
        }
    }
}

// The older namespaces of the same control; some files name them in a using directive.
namespace HtmlRenderer
{
    public class HtmlPanel : TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel
    {
    }
}

namespace HtmlRenderer.WinForms
{
    public class HtmlPanel : TheArtOfDev.HtmlRenderer.WinForms.HtmlPanel
    {
    }
}
