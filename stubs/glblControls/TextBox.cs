// Stand-in for the outside glblControls library (not available here): a TextBox that only
// accepts the characters its ValidationMode allows. Written from the members the screens set.
using System.Windows.Forms;

namespace glblControls
{
    public class TextBox : ValidatingTextBox
    {
        public enum ValidationModes
        {
            Custom,
            Numeric,
            AsciiStrict,
            AlphabeticAndSpecialCharInList
        }
    }

    // C# lets no member share its type's name, so the TextBox property the screens set lives here.
    public class ValidatingTextBox : System.Windows.Forms.TextBox
    {
        private global::glblControls.TextBox.ValidationModes validationMode = global::glblControls.TextBox.ValidationModes.Custom;
        private string allowedChars;

        public global::glblControls.TextBox.ValidationModes ValidationMode
        {
            get { return validationMode; }
            set { validationMode = value; }
        }

        // The characters a Custom or AlphabeticAndSpecialCharInList box accepts.
        public string TextBox
        {
            get { return allowedChars; }
            set { allowedChars = value; }
        }

        public bool Required { get; set; }

        public bool ShowErrorIcon { get; set; }

        public bool IsAllowed(char c)
        {
            if (char.IsControl(c)) return true;
            switch (validationMode)
            {
                case global::glblControls.TextBox.ValidationModes.Numeric:
                    return char.IsDigit(c);
                case global::glblControls.TextBox.ValidationModes.AsciiStrict:
                    return c < 128 && char.IsLetterOrDigit(c);
                case global::glblControls.TextBox.ValidationModes.AlphabeticAndSpecialCharInList:
                    return char.IsLetter(c) || InList(c);
                default:
                    return allowedChars == null || InList(c);
            }
        }

        private bool InList(char c)
        {
            return allowedChars != null && (allowedChars.IndexOf(c) >= 0 || allowedChars.IndexOf(char.ToUpperInvariant(c)) >= 0);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!IsAllowed(e.KeyChar)) e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
