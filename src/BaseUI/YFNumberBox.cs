using System.Windows.Forms;

namespace lanvevio.BaseUI
{
    /// <summary>
    /// A text box for a number: it takes digits, a leading minus sign and, when AllowDecimal is
    /// set, one decimal point. Text that is not a number reads as 0.
    /// </summary>
    public class YFNumberBox : TextBox
    {
        public bool AllowDecimal { get; set; }

        public decimal Value
        {
            get
            {
                decimal v;
                return decimal.TryParse(Text, out v) ? v : 0;
            }
            set { Text = value.ToString(); }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            bool ok = char.IsDigit(c) || char.IsControl(c)
                || (c == '-' && SelectionStart == 0 && !Text.Contains("-"))
                || (c == '.' && AllowDecimal && !Text.Contains("."));
            e.Handled = !ok;
            base.OnKeyPress(e);
        }
    }
}
