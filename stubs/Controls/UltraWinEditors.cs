// Stand-in for the commercial control library: text, check, date and numeric editors (Infragistics.Win.UltraWinEditors).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; } = new Appearance();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public Color BackColorInternal { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A text box holding a typed Value: code sets show it formatted, user text is parsed when the
    /// box is validated (bad text is put back); ValueChanged follows every change of Value.
    /// </summary>
    public abstract class ValueEditorBase : TextBox, ISupportInitialize
    {
        private object value;

        public event EventHandler ValueChanged;

        public Appearance Appearance { get; set; } = new Appearance();

        /// <summary>
        /// Only stored in this stub; Infragistics uses it to keep the editor in edit mode even when
        /// it lacks focus.
        /// </summary>
        public bool AlwaysInEditMode { get; set; }

        public object Value
        {
            get { return this.value; }
            set { this.SetValue(value == null || value is DBNull ? null : this.Normalize(value)); }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected abstract object Normalize(object value);

        protected abstract string Format(object value);

        protected abstract bool TryParse(string text, out object value);

        protected override void OnValidated(EventArgs e)
        {
            object parsed;
            if (this.Text != this.Shown(this.value))
            {
                this.SetValue(this.TryParse(this.Text.Trim(), out parsed) ? parsed : this.value);
            }
            base.OnValidated(e);
        }

        private string Shown(object value)
        {
            return value == null ? string.Empty : this.Format(value);
        }

        private void SetValue(object newValue)
        {
            bool changed = !Equals(newValue, this.value);
            this.value = newValue;
            this.Text = this.Shown(newValue);
            if (changed)
            {
                this.ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    /// <summary>Date editor: Value is null or a DateTime, shown as a short date.</summary>
    public class UltraDateTimeEditor : ValueEditorBase
    {
        /// <summary>
        /// Only stored in this stub; Infragistics uses it to complete a partly typed date.
        /// </summary>
        public Infragistics.Win.UltraWinMaskedEdit.AutoFillDate AutoFillDate { get; set; }

        public DateTime DateTime
        {
            get { return this.Value is DateTime ? (DateTime)this.Value : DateTime.MinValue; }
            set { this.Value = value; }
        }

        protected override object Normalize(object value)
        {
            return Convert.ToDateTime(value, CultureInfo.CurrentCulture);
        }

        protected override string Format(object value)
        {
            return ((DateTime)value).ToShortDateString();
        }

        protected override bool TryParse(string text, out object value)
        {
            DateTime date;
            bool ok = DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date);
            value = ok ? (object)date.Date : null;
            return ok || text.Length == 0;
        }
    }

    /// <summary>Numeric editor: Value is null, an int (whole numbers) or a decimal.</summary>
    public class UltraNumericEditor : ValueEditorBase
    {
        /// <summary>
        /// MaskInput and PromptChar are only stored in this stub, which takes free text;
        /// Infragistics masks the input with them.
        /// </summary>
        public string MaskInput { get; set; }

        public char PromptChar { get; set; }

        public bool Nullable { get; set; }

        protected override object Normalize(object value)
        {
            return value;
        }

        protected override string Format(object value)
        {
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        protected override bool TryParse(string text, out object value)
        {
            decimal number;
            if (text.Length == 0)
            {
                value = this.Nullable ? null : (object)0;
                return true;
            }
            bool ok = decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number);
            value = number == decimal.Truncate(number) && number >= int.MinValue && number <= int.MaxValue ? (object)(int)number : number;
            return ok;
        }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum AutoFillDate
    {
        None,
        Date,
        Year
    }
}
