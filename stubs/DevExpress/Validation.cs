// Stand-in for DevExpress written for this project (DevExpress is not on any registry here).
// Validation provider: editors are registered with a rule; Validate() checks them all, marks the failing
// ones with an error icon and answers whether all passed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ConditionOperator { None, IsNotBlank, IsBlank }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; } = "";
        public abstract bool Validate(Control control, object value);
    }

    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionValidationRule() { }

        public ConditionOperator ConditionOperator { get; set; }

        /// <summary>Blank is null, DBNull or a string that is empty or only white space.</summary>
        internal static bool IsBlank(object value) =>
            value == null || value == DBNull.Value || (value is string s && string.IsNullOrWhiteSpace(s));

        public override bool Validate(Control control, object value)
        {
            switch (ConditionOperator)
            {
                case ConditionOperator.IsNotBlank: return !IsBlank(value);
                case ConditionOperator.IsBlank: return IsBlank(value);
                default: return true;
            }
        }
    }

    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        private readonly List<Control> order = new List<Control>();
        private readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();
        private ErrorProvider icons;

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) { container?.Add(this); }

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (control == null) return;
            if (rule == null) { rules.Remove(control); order.Remove(control); return; }
            if (!rules.ContainsKey(control)) order.Add(control);
            rules[control] = rule;
        }

        /// <summary>The value a rule checks: the editor's EditValue, else its Text.</summary>
        private static object ValueOf(Control c)
        {
            switch (c)
            {
                case TextEdit te: return te.EditValue;
                case CheckEdit ce: return ce.EditValue;
                case PictureEdit pe: return pe.EditValue;
                default: return c.Text;
            }
        }

        /// <summary>Checks every registered editor; true when all pass.</summary>
        public bool Validate()
        {
            bool ok = true;
            foreach (Control c in order) ok &= Validate(c);
            return ok;
        }

        public bool Validate(Control control)
        {
            if (!rules.TryGetValue(control, out var rule)) return true;
            bool ok = rule.Validate(control, ValueOf(control));
            if (ok) errors.Remove(control); else errors[control] = rule.ErrorText;
            try
            {
                if (icons == null) icons = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                icons.SetError(control, ok ? "" : rule.ErrorText);
            }
            catch (Exception) { /* the icon is only a look */ }
            return ok;
        }

        public IList<Control> GetInvalidControls() => new List<Control>(errors.Keys);

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing) icons?.Dispose();
            base.Dispose(disposing);
        }
    }
}
