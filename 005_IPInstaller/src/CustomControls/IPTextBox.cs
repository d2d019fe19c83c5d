using System;
using System.Windows.Forms;

namespace CustomControls.SpecialTextBox
{
    /// <summary>
    /// Text box for a dotted IPv4 address. It takes digits and dots only; "..." is the empty
    /// address.
    /// </summary>
    public class IPTextBox : TextBox
    {
        public IPTextBox()
        {
            BorderStyle = BorderStyle.None;
            MaxLength = 15;
        }

        /// <summary>
        /// True when the text is four numbers from 0 to 255 separated by dots.
        /// </summary>
        public bool IsValid()
        {
            string[] parts = Text.Split('.');
            if (parts.Length != 4)
                return false;
            foreach (string part in parts)
            {
                int octet;
                if (part.Length == 0 || part.Length > 3 || !int.TryParse(part, out octet) || octet < 0 || octet > 255)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Puts the caret in the box with its text selected; true when the box has the focus.
        /// </summary>
        public bool TextFocus()
        {
            bool focused = Focus();
            SelectAll();
            return focused;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
