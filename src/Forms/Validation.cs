/*
 * Declares two mode enums and a required-field rule that sets its error message and fails any
 * value whose text is empty or whitespace.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;

namespace FenviLin.Forms
{
    public enum FormMode
    {
        Insert,
        Edit
    }

    public enum ValidateMode
    {
        all,
        password
    }

    /// <summary>
    /// Zorunlu alan kuralı: boş değerleri reddeder.
    /// </summary>
    public class Validation : ValidationRule
    {
        public override bool Validate(Control control, object value)
        {
            ErrorText = "Bu alan boş bırakılamaz.";
            // A null value gives null text here, so it fails as well.
            return !string.IsNullOrWhiteSpace(value?.ToString());
        }
    }
}
