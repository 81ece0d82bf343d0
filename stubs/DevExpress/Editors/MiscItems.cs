// Stand-in for DevExpress XtraEditors (written from this program's callers): repository items of hyperlink and
// progress bar cells, and RepositoryItemCollection.Add by editor name.
using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        private Image image;
        private HorzAlignment imageAlignment = HorzAlignment.Default;

        public override string EditorTypeName { get { return "HyperLinkEdit"; } }
        protected override BaseEdit CreateEditorInstance() { return new ButtonEdit(); }
        public Image Image { get { return image; } set { image = value; OnPropertiesChanged(); } }
        public HorzAlignment ImageAlignment { get { return imageAlignment; } set { imageAlignment = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemBaseProgressBar : RepositoryItem
    {
        private bool showTitle;
        public override string EditorTypeName { get { return "BaseProgressBar"; } }
        public bool ShowTitle { get { return showTitle; } set { showTitle = value; OnPropertiesChanged(); } }
        public bool PercentView { get; set; } = true;
        public Color StartColor { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
    {
        private int minimum, maximum = 100, step = 10;
        public override string EditorTypeName { get { return "ProgressBarControl"; } }
        protected override BaseEdit CreateEditorInstance() { return new ProgressBarControl(); }
        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public int Step { get { return step; } set { step = value; OnPropertiesChanged(); } }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemBaseProgressBar
    {
        private bool stopped, paused;
        private int marqueeAnimationSpeed = 100;
        public override string EditorTypeName { get { return "MarqueeProgressBarControl"; } }
        protected override BaseEdit CreateEditorInstance() { return new MarqueeProgressBarControl(); }
        public bool Stopped { get { return stopped; } set { stopped = value; OnPropertiesChanged(); } }
        public bool Paused { get { return paused; } set { paused = value; OnPropertiesChanged(); } }
        public int MarqueeAnimationSpeed { get { return marqueeAnimationSpeed; } set { marqueeAnimationSpeed = value; OnPropertiesChanged(); } }
    }

    internal static class RepositoryItemFactory
    {
        /// <summary>A new repository item for an editor name such as "TextEdit" or "PictureEdit".</summary>
        public static RepositoryItem Create(string editorName)
        {
            switch (editorName)
            {
                case "TextEdit": return new RepositoryItemTextEdit();
                case "ButtonEdit": return new RepositoryItemButtonEdit();
                case "MemoEdit": return new RepositoryItemMemoEdit();
                case "ComboBoxEdit": return new RepositoryItemComboBox();
                case "LookUpEdit": return new RepositoryItemLookUpEdit();
                case "DateEdit": return new RepositoryItemDateEdit();
                case "TimeEdit": return new RepositoryItemTimeEdit();
                case "SpinEdit": return new RepositoryItemSpinEdit();
                case "CheckEdit": return new RepositoryItemCheckEdit();
                case "RadioGroup": return new RepositoryItemRadioGroup();
                case "PictureEdit": return new RepositoryItemPictureEdit();
                case "HyperLinkEdit": return new RepositoryItemHyperLinkEdit();
                case "ProgressBarControl": return new RepositoryItemProgressBar();
                case "MarqueeProgressBarControl": return new RepositoryItemMarqueeProgressBar();
                default: throw new ArgumentException("Unknown editor: " + editorName, nameof(editorName));
            }
        }
    }
}
