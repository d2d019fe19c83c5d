using System;
using System.Windows.Forms;

namespace CustomControls.SpecialTextBox
{
    /// <summary>
    /// Text box for a dotted IPv4 address. It takes digits and dots only, and its text keeps its
    /// four parts while the user types; "..." is the empty address.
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

        /// <summary>
        /// Backspace and Delete erase digits only, so the dots stay.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                Erase(e.KeyCode == Keys.Back);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// A digit goes into the current part, a '.' moves the caret to the next part; either
        /// first erases the digits of the selection. The empty address is typed from its first
        /// part.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == '.')
            {
                if (Text == "...")
                    Select(0, 0);
                Edit(SelectionStart, SelectionLength, e.KeyChar == '.' ? "" : e.KeyChar.ToString());
                int dot = Text.IndexOf('.', SelectionStart);
                if (e.KeyChar == '.' && dot >= 0)
                    SelectionStart = dot + 1;
                e.Handled = true;
            }
            else if (!char.IsControl(e.KeyChar))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        /// <summary>
        /// Erases the selection's digits, or the digit before (back) or after the caret; at a dot
        /// the caret only moves past it.
        /// </summary>
        private void Erase(bool back)
        {
            int at = back ? SelectionStart - 1 : SelectionStart;
            if (SelectionLength > 0)
                Edit(SelectionStart, SelectionLength, "");
            else if (at >= 0 && at < Text.Length && Text[at] == '.')
                SelectionStart = back ? at : at + 1;
            else if (at >= 0 && at < Text.Length)
                Edit(at, 1, "");
        }

        /// <summary>
        /// Replaces the digits of a range with the given digits and keeps its dots, so the text
        /// stays four parts; the caret follows the new digits. A part longer than three digits
        /// is refused.
        /// </summary>
        private void Edit(int start, int length, string digits)
        {
            int dots = Text.Substring(start, length).Split('.').Length - 1;
            string text = Text.Substring(0, start) + digits + new string('.', dots) + Text.Substring(start + length);
            if (Array.Exists(text.Split('.'), part => part.Length > 3))
                return;
            if (text != Text)
                Text = text;
            SelectionStart = start + digits.Length;
            SelectionLength = 0;
        }
    }
}
