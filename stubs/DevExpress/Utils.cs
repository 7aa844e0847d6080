// Stands in for DevExpress: shared utilities, skins, splash screen and wait panel (DevExpress.Data, .Utils, .LookAndFeel, .Skins, .XtraSplashScreen, .XtraWaitForm, .XtraRichEdit).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Count }

    /// <summary>Reads bound lists by property name, the way the editors and views bind.</summary>
    internal static class ListHelper
    {
        public static Type ItemType(object source)
        {
            if (source == null || source is string) return null;
            foreach (var i in new[] { source.GetType() }.Concat(source.GetType().GetInterfaces()))
            {
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    return i.GetGenericArguments()[0];
            }
            return (source as IEnumerable)?.Cast<object>().FirstOrDefault()?.GetType();
        }

        public static PropertyDescriptorCollection Props(object source)
        {
            var type = ItemType(source);
            return type == null ? PropertyDescriptorCollection.Empty : TypeDescriptor.GetProperties(type);
        }

        public static List<object> Rows(object source)
        {
            return source is IEnumerable e && !(source is string) ? e.Cast<object>().ToList() : new List<object>();
        }

        public static object Get(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member)) return null;
            return TypeDescriptor.GetProperties(item)[member]?.GetValue(item);
        }

        public static void Set(object item, string member, object value)
        {
            var p = item == null || string.IsNullOrEmpty(member) ? null : TypeDescriptor.GetProperties(item)[member];
            p?.SetValue(item, ConvertTo(value, p.PropertyType));
        }

        public static object ConvertTo(object value, Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            bool nullable = !type.IsValueType || t != type;
            if (value == null || value is DBNull || (value is string s && s.Length == 0 && t != typeof(string)))
                return nullable ? null : Activator.CreateInstance(t);
            if (t.IsInstanceOfType(value)) return value;
            if (t.IsEnum) return value is string es ? Enum.Parse(t, es) : Enum.ToObject(t, value);
            if (t == typeof(string)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
        }

        /// <summary>Equal values, or numbers/enums of equal numeric value (a lookup bound to an enum shows an int value too),
        /// or a number and its text (a text field looked up by a numeric key).</summary>
        public static bool Same(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a is string && IsNumber(b) || b is string && IsNumber(a)) return Convert.ToString(a, CultureInfo.InvariantCulture) == Convert.ToString(b, CultureInfo.InvariantCulture);
            return IsNumber(a) && IsNumber(b) && Convert.ToDecimal(a) == Convert.ToDecimal(b);
        }

        static bool IsNumber(object v)
        {
            return v is Enum || v is int || v is short || v is long || v is byte || v is decimal || v is double || v is float;
        }
    }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric, DateTime }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum Locations { Default, Left }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
    }

    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
    }

    public class ImageOptions
    {
        public Image Image { get; set; }
        public XtraEditors.ImageAlignToText ImageToTextAlignment { get; set; }
    }

    /// <summary>The serialized image list of a form .resx; none ships, so image lists use placeholders.</summary>
    public class ImageCollectionStreamer
    {
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection(IContainer container)
        {
            container?.Add(this);
            Images = new ImageCollectionImages(this);
        }

        public Size ImageSize { get; set; } = new Size(16, 16);
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageCollectionImages Images { get; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ImageCollectionImages
    {
        readonly ImageCollection owner;
        readonly List<Image> images = new List<Image>();
        readonly List<string> keys = new List<string>();

        internal ImageCollectionImages(ImageCollection owner)
        {
            this.owner = owner;
        }

        public Image this[int index] => images[index];
        internal int Count => images.Count;
        internal string KeyOf(int index) => index >= 0 && index < keys.Count ? keys[index] : null;

        /// <summary>Names an image; with no image stream each named slot gets a blank placeholder.</summary>
        public void SetKeyName(int index, string name)
        {
            while (images.Count <= index)
            {
                // Adds blank bitmaps of ImageSize (at least 1×1) until the index exists, so each
                // named slot has an image here. DevExpress loads the images from the form's
                // ImageStream instead.
                images.Add(new Bitmap(Math.Max(1, owner.ImageSize.Width), Math.Max(1, owner.ImageSize.Height)));
                keys.Add("");
            }
            keys[index] = name;
        }
    }
}

namespace DevExpress.Utils.Animation
{
    public enum LineAnimationElementType { Circle, Triangle }
    public enum WaitingAnimatorType { Default, Line }
}

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager(IContainer container)
        {
            container?.Add(this);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.LookAndFeel
{
    public static class DXSkinColors
    {
        public static class ForeColors
        {
            /// <summary>
            /// Always the Windows control-text colour here, whatever skin is set. In DevExpress
            /// this colour follows the active skin.
            /// </summary>
            public static Color ControlText => SystemColors.ControlText;
        }
    }

    /// <summary>Keeps the chosen skin name; the stand-in has no skins to paint.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "Basic";
    }
}

namespace DevExpress.Skins
{
    public class SkinContainer
    {
        internal SkinContainer(string name)
        {
            SkinName = name;
        }

        public string SkinName { get; }
    }

    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();

        /// <summary>
        /// A fixed list of five skin names. DevExpress's SkinManager lists the skins registered in
        /// the running application instead.
        /// </summary>
        public IEnumerable<SkinContainer> Skins { get; } = new[] { "Basic", "Office 2019 Colorful", "Office 2019 Black", "The Bezier", "WXI" }
            .Select(n => new SkinContainer(n)).ToList();
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreen : Form
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    using DevExpress.Utils;
    using DevExpress.Utils.Animation;

    /// <summary>Wait panel: a caption line over a description line.</summary>
    public class ProgressPanel : Control
    {
        string caption = "", description = "";

        public ProgressPanel()
        {
            DoubleBuffered = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LineAnimationElementType LineAnimationElementType { get; set; }
        public WaitingAnimatorType WaitAnimationType { get; set; }
        public string Caption { get => caption; set { caption = value; Invalidate(); } }
        public string Description { get => description; set { description = value; Invalidate(); } }

        /// <summary>
        /// Draws only the two text lines. The animation settings above are stored but never drawn,
        /// whereas the DevExpress panel shows an animated wait indicator.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var fore = Appearance.ForeColor.IsEmpty ? ForeColor : Appearance.ForeColor;
            using (var bold = new Font(Font.FontFamily, Font.Size + 2, FontStyle.Bold))
            using (var brush = new SolidBrush(fore))
            {
                int half = Height / 2;
                var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far };
                e.Graphics.DrawString(caption, bold, brush, new RectangleF(0, 0, Width, half), format);
                format.LineAlignment = StringAlignment.Near;
                e.Graphics.DrawString(description, Font, brush, new RectangleF(0, half + 2, Width, Height - half - 2), format);
            }
        }
    }
}

namespace DevExpress.XtraRichEdit
{
    /// <summary>
    /// An empty RichTextBox subclass, so it offers only the Windows Forms rich text box's members.
    /// The DevExpress control is a separate document editor with its own API.
    /// </summary>
    public class RichEditControl : RichTextBox
    {
    }
}
