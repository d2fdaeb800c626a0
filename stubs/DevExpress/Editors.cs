// Stand-in for DevExpress written for this project (DevExpress is not on any registry here).
// The data editors, built on the matching Windows Forms controls. EditValue is kept in step with Text,
// Checked, SelectedIndex and lookup values; a ButtonEdit shows a small button that raises ButtonClick, and a
// combo or lookup editor's button opens its list as a popup menu.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Single-line text editor. EditValue and Text stay in step: null clears, other values show ToString().</summary>
    public class TextEdit : TextBox
    {
        private object editValue;
        private bool settingValue;
        internal readonly RepositoryItem item;

        public TextEdit()
        {
            item = CreateRepositoryItem();
            item.OwnerEdit = this;
            Appearance = new AppearanceObject(this);
        }

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();

        public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)item;
        public AppearanceObject Appearance { get; }

        [Bindable(true), DefaultValue(null)]
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                settingValue = true;
                try { base.Text = FormatValue(value); }
                finally { settingValue = false; }
            }
        }

        /// <summary>How a value is shown: null/DBNull empty, otherwise with the display format if one is set.</summary>
        protected virtual string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            string fmt = Properties.DisplayFormat.FormatString;
            if (!string.IsNullOrEmpty(fmt) && value is IFormattable f) return f.ToString(fmt, null);
            return value.ToString();
        }

        /// <summary>Typed text becomes the value.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (!settingValue)
            {
                editValue = TextToValue(base.Text);
            }
            base.OnTextChanged(e);
        }

        protected virtual object TextToValue(string text) => text;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            Properties.RaiseKeyPress(this, e);
            base.OnKeyPress(e);
        }
    }

    /// <summary>Text editor with a button at its right edge that raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly Button button;

        public ButtonEdit()
        {
            button = new Button { Dock = DockStyle.Right, Width = 18, Text = ButtonGlyph, Cursor = Cursors.Default, TabStop = false, Padding = Padding.Empty, Font = new Font(FontFamily.GenericSansSerif, 6.5f) };
            button.Click += (s, e) => PerformButtonClick();
            Controls.Add(button);
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemButtonEdit();
        protected virtual string ButtonGlyph => "...";

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)item;

        public event ButtonPressedEventHandler ButtonClick;

        /// <summary>Raises ButtonClick as if the editor's (first) button were pressed.</summary>
        public virtual void PerformButtonClick()
        {
            EditorButton b = Properties.Buttons.Count > 0 ? Properties.Buttons[0] : new EditorButton();
            ButtonClick?.Invoke(this, new ButtonPressedEventArgs(b));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))) PerformButtonClick();
        }

        private ContextMenuStrip popup;

        /// <summary>Shows a list of captions under the editor; a picked entry is passed to onPick.</summary>
        protected void PickFromList(IList captions, Action<int> onPick)
        {
            var cancel = new CancelEventArgs();
            OnQueryPopUp(cancel);
            if (cancel.Cancel || captions == null || captions.Count == 0) return;
            if (popup == null)
            {
                popup = new ContextMenuStrip();
                popup.Closed += (s, e) => OnQueryCloseUp(new CancelEventArgs());
            }
            popup.Items.Clear();
            for (int i = 0; i < captions.Count; i++)
            {
                int index = i;
                popup.Items.Add(Convert.ToString(captions[i]), null, (s, e) => onPick(index));
            }
            popup.Show(this, new Point(0, Height));
        }

        protected virtual void OnQueryPopUp(CancelEventArgs e) { }
        protected virtual void OnQueryCloseUp(CancelEventArgs e) { }
    }

    /// <summary>Combo box editor: Properties.Items, SelectedIndex, EditValue and Text stay in step.</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        private int selectedIndex = -1;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        protected override string ButtonGlyph => "v";
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)item;

        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        protected override void OnQueryPopUp(CancelEventArgs e) => QueryPopUp?.Invoke(this, e);
        protected override void OnQueryCloseUp(CancelEventArgs e) => QueryCloseUp?.Invoke(this, e);

        public int SelectedIndex
        {
            get => selectedIndex;
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        public override object EditValue
        {
            get => base.EditValue;
            set
            {
                selectedIndex = IndexOf(value);
                base.EditValue = value;
            }
        }

        protected override object TextToValue(string text)
        {
            selectedIndex = IndexOf(text);
            if (selectedIndex >= 0) return Properties.Items[selectedIndex];
            return text.Length == 0 ? null : text;
        }

        private int IndexOf(object value)
        {
            if (value == null || value == DBNull.Value) return -1;
            var items = Properties.Items;
            for (int i = 0; i < items.Count; i++)
                if (Equals(items[i], value)) return i;
            string s = value.ToString();
            for (int i = 0; i < items.Count; i++)
                if (items[i] != null && items[i].ToString() == s) return i;
            return -1;
        }

        public override void PerformButtonClick()
        {
            base.PerformButtonClick();
            PickFromList(Properties.Items, i => SelectedIndex = i);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            ReadOnly = Properties.TextEditStyle != TextEditStyles.Standard;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Properties.TextEditStyle != TextEditStyles.Standard) PerformButtonClick();
        }
    }

    /// <summary>Lookup editor: EditValue holds the ValueMember of a row of Properties.DataSource; the text shows its DisplayMember.</summary>
    public class LookUpEdit : ButtonEdit
    {
        private object value;

        public LookUpEdit() { ReadOnly = true; BackColor = SystemColors.Window; }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        protected override string ButtonGlyph => "v";
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)item;

        public override object EditValue
        {
            get => value;
            set { this.value = value; RefreshDisplay(); }
        }

        protected override object TextToValue(string text) => value;

        private IList Rows => ListBindingHelper.GetList(Properties.DataSource) as IList;

        private static object Field(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            var pd = TypeDescriptor.GetProperties(row).Find(member, true);
            return pd?.GetValue(row);
        }

        internal void RefreshDisplay()
        {
            string text = Properties.NullText ?? "";
            IList rows = Rows;
            if (value != null && value != DBNull.Value && rows != null)
                foreach (object row in rows)
                {
                    object v = Field(row, Properties.ValueMember);
                    if (Equals(v, value) || (v != null && v.ToString() == value.ToString()))
                    {
                        text = Convert.ToString(Field(row, Properties.DisplayMember));
                        break;
                    }
                }
            base.EditValue = text;
        }

        public override void PerformButtonClick()
        {
            base.PerformButtonClick();
            IList rows = Rows;
            if (rows == null) return;
            var captions = new ArrayList();
            foreach (object row in rows) captions.Add(Field(row, Properties.DisplayMember));
            PickFromList(captions, i => EditValue = Field(rows[i], Properties.ValueMember));
        }

        protected override void OnClick(EventArgs e) { base.OnClick(e); PerformButtonClick(); }
    }

    /// <summary>Multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Multiline = true; AcceptsReturn = true; AcceptsTab = true; ScrollBars = ScrollBars.Both; WordWrap = false; }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)item;
    }

    /// <summary>Check box editor: EditValue (bool, null or DBNull) and Checked stay in step.</summary>
    public class CheckEdit : CheckBox
    {
        private readonly RepositoryItemCheckEdit properties = new RepositoryItemCheckEdit();
        public CheckEdit() { properties.OwnerEdit = this; }
        public RepositoryItemCheckEdit Properties => properties;

        [Bindable(true)]
        public object EditValue
        {
            get => Checked;
            set
            {
                bool b = false;
                if (value is bool v) b = v;
                else if (value != null && value != DBNull.Value)
                    try { b = Convert.ToBoolean(value); } catch (FormatException) { b = false; }
                Checked = b;
            }
        }
    }

    /// <summary>Picture editor: EditValue is the Image (or image bytes); null clears it.</summary>
    public class PictureEdit : PictureBox, ISupportInitialize
    {
        private readonly RepositoryItemPictureEdit properties = new RepositoryItemPictureEdit();
        public PictureEdit() { properties.OwnerEdit = this; SizeMode = PictureBoxSizeMode.Zoom; BorderStyle = BorderStyle.FixedSingle; }
        public RepositoryItemPictureEdit Properties => properties;

        public object EditValue
        {
            get => Image;
            set
            {
                if (value is Image img) Image = img;
                else if (value is byte[] bytes && bytes.Length > 0) Image = Image.FromStream(new MemoryStream(bytes));
                else Image = null;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
