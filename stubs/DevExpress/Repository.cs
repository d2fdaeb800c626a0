// Stand-in for DevExpress written for this project (DevExpress is not on any registry here).
// Editor "Properties" objects (repository items), editor buttons, lookup columns, masks and border enums.
// Settings that change what the editor does (MaxLength, PasswordChar, Items, lookup data) are handed to the
// owning control; the rest are stored values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Ellipsis, Combo, DropDown, Close, Clear, Search, OK, Plus, Minus, Delete }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class EditorButtonCollection : List<EditorButton>
    {
        public void AddRange(params EditorButton[] buttons) => base.AddRange(buttons);
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public void AddRange(params LookUpColumnInfo[] columns) => base.AddRange(columns);
    }

    /// <summary>Items of a combo box editor.</summary>
    public class ComboBoxItemCollection : List<object>
    {
        public void AddRange(params object[] items) => base.AddRange(items);
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, RegEx, Simple, Regular }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Base of the editors' settings objects (the designers cast them to ISupportInitialize).</summary>
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        /// <summary>The editor these settings belong to (null for a grid column's editor).</summary>
        protected internal Control OwnerEdit { get; internal set; }
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;

        public MaskProperties Mask { get; } = new MaskProperties();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public string NullText { get; set; } = "";

        public int MaxLength
        {
            get => maxLength;
            set { maxLength = value; if (OwnerEdit is TextBox tb) tb.MaxLength = value > 0 ? value : 32767; }
        }

        public char PasswordChar
        {
            get => passwordChar;
            set { passwordChar = value; if (OwnerEdit is TextBox tb) tb.PasswordChar = value; }
        }

        /// <summary>Raised for keys typed into the editor (a grid column's editor or the owning TextEdit).</summary>
        public event KeyPressEventHandler KeyPress;
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object dataSource;
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public string ValueMember { get; set; } = "";
        public string DisplayMember { get; set; } = "";
        public object DataSource { get => dataSource; set { dataSource = value; (OwnerEdit as LookUpEdit)?.RefreshDisplay(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get => OwnerEdit?.Text ?? caption; set { caption = value; if (OwnerEdit != null) OwnerEdit.Text = value; } }
        private string caption = "";
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public string NullText { get; set; } = "";
    }
}
