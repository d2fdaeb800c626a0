// Stand-in for DevExpress written for this project (DevExpress is not on any registry here).
// Forms, user controls, buttons, labels, panels, the scrollable panel, the message box and the splash
// screen manager, built on the matching Windows Forms classes. Looks (appearance, border style, image
// placement) are stored values; font and colours are handed on to the control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
    public enum LineLocation { Default, None, Left, Right, Top, Bottom, Center }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject(this);
            IconOptions = new FormIconOptions(this);
        }

        public AppearanceObject Appearance { get; }
        public FormIconOptions IconOptions { get; }

        /// <summary>Designer-stored background image: it is the form's BackgroundImage.</summary>
        public Image BackgroundImageStore { get => BackgroundImage; set => BackgroundImage = value; }
        public ImageLayout BackgroundImageLayoutStore { get => BackgroundImageLayout; set => BackgroundImageLayout = value; }
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
    }

    /// <summary>Push button; it is a real Button, so it can be a form's AcceptButton/CancelButton.</summary>
    public class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject(this);
            ImageOptions = new ImageOptions(img => Image = img);
        }

        public AppearanceObject Appearance { get; }
        public ImageOptions ImageOptions { get; }
        public BorderStyles ButtonStyle { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
    }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            Appearance = new AppearanceObject(this);
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; }
        public LineLocation LineLocation { get; set; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance = new AppearanceObject(this); }
        public AppearanceObject Appearance { get; }
        private BorderStyles borderStyle;
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Panel with a caption at its top.</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl() { Padding = new Padding(2, 20, 2, 2); base.BorderStyle = BorderStyles.Default; }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 3), ForeColor);
        }
    }

    public class XtraScrollEventArgs : EventArgs
    {
        public XtraScrollEventArgs(ScrollEventType type, int oldValue, int newValue) { Type = type; OldValue = oldValue; NewValue = newValue; }
        public ScrollEventType Type { get; }
        public int OldValue { get; }
        public int NewValue { get; }
    }

    public delegate void XtraScrollEventHandler(object sender, XtraScrollEventArgs e);

    /// <summary>Panel that scrolls its children.</summary>
    public class XtraScrollableControl : Panel
    {
        public XtraScrollableControl()
        {
            AutoScroll = true;
            Appearance = new AppearanceObject(this);
            base.Scroll += (s, e) => Scroll?.Invoke(this, new XtraScrollEventArgs(e.Type, e.OldValue, e.NewValue));
        }

        public AppearanceObject Appearance { get; }
        public bool AllowTouchScroll { get; set; }
        public new event XtraScrollEventHandler Scroll;
    }

    /// <summary>Message box with a replaceable responder (for runs without a person at the screen) and a log of what was shown.</summary>
    public static class XtraMessageBox
    {
        /// <summary>When set, it answers instead of showing a window.</summary>
        public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> Responder { get; set; }

        /// <summary>Every message shown, as "caption: text".</summary>
        public static List<string> Log { get; } = new List<string>();

        public static DialogResult Show(string text) => Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption) => Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => Show(text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1);

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            lock (Log) Log.Add(caption + ": " + text);
            var responder = Responder;
            if (responder != null) return responder(text, caption, buttons, icon);
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows one splash form at a time; Default is the manager of the splash shown, or null.</summary>
    public class SplashScreenManager
    {
        private readonly Form form;
        private SplashScreenManager(Form form) { this.form = form; }

        public static SplashScreenManager Default { get; private set; }

        public static void ShowForm(Type formType)
        {
            CloseForm();
            var f = (Form)Activator.CreateInstance(formType);
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Show();
            Default = new SplashScreenManager(f);
        }

        public static void CloseForm()
        {
            var current = Default;
            Default = null;
            if (current != null && !current.form.IsDisposed) current.form.Close();
        }
    }
}
