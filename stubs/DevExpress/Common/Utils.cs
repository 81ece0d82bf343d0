// Stand-in for DevExpress WinForms: image collections, tool-tip icon types, mouse event args, skins
// (DevExpress.Utils, DevExpress.Skins, DevExpress.UserSkins, DevExpress.BonusSkins) and the error-type enum of
// DevExpress.XtraEditors.DXErrorProvider, written from this program's callers on top of Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    /// <summary>Mouse event data that a handler may mark as handled.</summary>
    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta)
            : base(buttons, clicks, x, y, delta)
        {
        }
    }

    /// <summary>The images of an image collection as stored in a resource file.</summary>
    [Serializable]
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer : ISerializable
    {
        private readonly List<Image> images = new List<Image>();

        public ImageCollectionStreamer()
        {
        }

        protected ImageCollectionStreamer(SerializationInfo info, StreamingContext context)
        {
            int count = info.GetInt32("Count");
            for (int i = 0; i < count; i++)
                images.Add((Image)info.GetValue("Image" + i, typeof(Image)));
        }

        internal IList<Image> Images { get { return images; } }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Count", images.Count);
            for (int i = 0; i < images.Count; i++)
                info.AddValue("Image" + i, images[i], typeof(Image));
        }
    }

    /// <summary>Reads an ImageCollectionStreamer from a resource's bytes: no bytes give no images; otherwise the
    /// bytes are one image file (PNG, BMP, ...).</summary>
    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (!(value is byte[] bytes))
                return base.ConvertFrom(context, culture, value);
            ImageCollectionStreamer streamer = new ImageCollectionStreamer();
            if (bytes.Length > 0)
                using (System.IO.MemoryStream stream = new System.IO.MemoryStream(bytes))
                using (Image image = Image.FromStream(stream))
                    streamer.Images.Add(new Bitmap(image));
            return streamer;
        }
    }

    /// <summary>The images of an image collection, with a key name for each.</summary>
    public class ImageCollectionImages
    {
        private readonly List<Image> images = new List<Image>();
        private readonly List<string> keys = new List<string>();

        public int Count { get { return images.Count; } }

        public Image this[int index] { get { return images[index]; } }

        public void Add(Image image) { images.Add(image); }

        public void Insert(int index, Image image)
        {
            images.Insert(index, image);
            if (index < keys.Count)
                keys.Insert(index, null);
        }

        public void Clear() { images.Clear(); keys.Clear(); }

        /// <summary>Names the image at the index (the name is kept even while that image is not loaded).</summary>
        public void SetKeyName(int index, string name)
        {
            while (keys.Count <= index)
                keys.Add(null);
            keys[index] = name;
        }

    }

    /// <summary>A list of images used by buttons, list boxes and grids.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private ImageCollectionStreamer imageStream;

        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public Size ImageSize { get; set; } = new Size(16, 16);

        /// <summary>Loads the images from a resource stream; null leaves the collection empty.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get { return imageStream; }
            set
            {
                imageStream = value;
                Images.Clear();
                if (value != null)
                    foreach (Image image in value.Images)
                        Images.Add(image);
            }
        }

        public void InsertImage(Image image, string name, Type resourceType, int index)
        {
            Images.Insert(index, image);
            Images.SetKeyName(index, name);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.Skins
{
    /// <summary>Skin registry (skins are not drawn here; the calls are kept).</summary>
    public static class SkinManager
    {
        internal static bool FormSkinsEnabled { get; private set; }

        public static void EnableFormSkins() { FormSkinsEnabled = true; }
    }
}

namespace DevExpress.UserSkins
{
    /// <summary>The bonus skin set (skins are not drawn here; registration is recorded).</summary>
    public static class BonusSkins
    {
        internal static bool Registered { get; private set; }

        public static void Register() { Registered = true; }
    }
}

namespace DevExpress.BonusSkins
{
    // The namespace is named by a using directive of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Utils.Drawing
{
    // The namespace is named by using directives of the program; nothing in it is used.
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
}
