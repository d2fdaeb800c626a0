// Stand-in for DevExpress written for this project (DevExpress is not on any registry here).
// Common settings types: enums, appearance and format objects (stored values), the grid popup menu, and
// empty anchor classes for namespaces the code imports without using a type from them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>Which appearance values are in use (stored only).</summary>
    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Look of a control or an element. Font and colours are handed on to the owning control, if any.</summary>
    public class AppearanceObject
    {
        private readonly Control owner;
        private Font font;
        private Color foreColor, backColor;

        public AppearanceObject() { }
        public AppearanceObject(Control owner) { this.owner = owner; }

        public Font Font { get => font; set { font = value; if (owner != null && value != null) owner.Font = value; } }
        public Color ForeColor { get => foreColor; set { foreColor = value; if (owner != null && !value.IsEmpty) owner.ForeColor = value; } }
        public Color BackColor { get => backColor; set { backColor = value; if (owner != null && !value.IsEmpty) owner.BackColor = value; } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    /// <summary>Display format of a column (format string handed to the grid cells).</summary>
    public class FormatInfo
    {
        internal Action Changed;
        private string formatString = "";
        public string FormatString { get => formatString; set { formatString = value ?? ""; Changed?.Invoke(); } }
        public FormatType FormatType { get; set; }
    }

    /// <summary>Images of a button or bar item (stored; a control owner shows Image).</summary>
    public class ImageOptions
    {
        private readonly Action<Image> onImage;
        private Image image;
        public ImageOptions() { }
        internal ImageOptions(Action<Image> onImage) { this.onImage = onImage; }
        public Image Image { get => image; set { image = value; onImage?.Invoke(value); } }
        public Image LargeImage { get; set; }
        public Icon Icon { get; set; }
    }

    /// <summary>Form icon options: Icon goes to Form.Icon.</summary>
    public class FormIconOptions
    {
        private readonly Form owner;
        private Icon icon;
        internal FormIconOptions(Form owner) { this.owner = owner; }
        public Icon Icon { get => icon; set { icon = value; if (value != null) owner.Icon = value; } }
        public Image Image { get; set; }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>One entry of a popup menu.</summary>
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) { Caption = caption; Click += click; }
        public string Caption { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public event EventHandler Click;
        public void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class DXMenuItemCollection : List<DXMenuItem> { }

    /// <summary>The menu a grid offers on right click; the handler may change its items before it is shown.</summary>
    public class DXPopupMenu : DXMenuItem
    {
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
    }
}

namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Drawing
{
    public enum DXImageFormat { Bmp, Png, Jpeg, Gif, Tiff, Emf, Wmf }
}

// Namespaces imported by the code with no type used from them.
namespace DevExpress.Utils.Drawing { public static class __NsAnchorUtilsDrawing { } }
namespace DevExpress.Data.Linq.Helpers { public static class __NsAnchorLinqHelpers { } }
namespace DevExpress.XtraPrinting.Drawing { public static class __NsAnchorPrintingDrawing { } }
namespace DevExpress.XtraBars.Navigation { public static class __NsAnchorNavigation { } }
namespace DevExpress.XtraBars.Docking2010 { public static class __NsAnchorDocking2010 { } }
namespace DevExpress.XtraGrid.Repository { public static class __NsAnchorGridRepository { } }
namespace DevExpress.XtraGrid.Views.Layout { public static class __NsAnchorLayoutView { } }
namespace DevExpress.XtraGrid.Views.BandedGrid { public static class __NsAnchorBandedGrid { } }
