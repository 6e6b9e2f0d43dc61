// Stand-in for the DevExpress WinForms controls (namespace DevExpress.Utils and its sub-namespaces),
// written plainly on System.Windows.Forms from what the desktop's callers use; not the maker's library.
using System;
using System.ComponentModel;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>Format of a displayed value: FormatString applied through string.Format.</summary>
    public static class Guard
    {
        public static void ArgumentNotNull(object value, string name)
        {
            if (value == null) throw new System.ArgumentNullException(name);
        }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = string.Empty;

        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return string.Empty;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
            string f = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            try { return string.Format(f, value); } catch (FormatException) { return Convert.ToString(value); }
        }
    }

    public class TextOptions
    {
        HorzAlignment hAlignment;
        internal event EventHandler Changed;
        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
    }

    /// <summary>Holds the colours, font and text alignment of a control part; the owner reads them when it paints.</summary>
    public class AppearanceObject
    {
        Color backColor = Color.Empty, foreColor = Color.Empty;
        Font font;

        public event EventHandler Changed;

        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        /// <summary>Second colour of a gradient background (kept; the background is drawn in BackColor).</summary>
        public Color BackColor2 { get; set; }
        public Font Font { get { return font; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();

        public AppearanceObject() { TextOptions.Changed += (s, e) => OnChanged(); }

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Image settings of a button; the owner shows Image.</summary>
    public class ImageOptions
    {
        Image image;
        public event EventHandler Changed;
        public Image Image { get { return image; } set { image = value; Changed?.Invoke(this, EventArgs.Empty); } }
        DevExpress.XtraEditors.ImageAlignToText alignment;
        public DevExpress.XtraEditors.ImageAlignToText ImageToTextAlignment { get { return alignment; } set { alignment = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }
}

// Named only in `using` lines of the desktop: an internal marker makes each namespace exist
// (CommonSvgImages is named by a `using static` line, so it is a public, empty class).
namespace DevExpress.Utils.Extensions { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Svg { public static class CommonSvgImages { } }
