using System.Drawing;
using System.Windows.Forms;

namespace lanvevio.BaseUI
{
    /// <summary>
    /// The caption and value labels that the code-built screens (replenishment, putaway) lay out
    /// in pairs: a value label is bold and blue, a caption plain and black.
    /// </summary>
    public static class FormLabels
    {
        public static Label NewLabel(System.Windows.Forms.Control parent, string name, string text, int x, int y, int width, int height, bool isValue)
        {
            Label label = new Label();
            label.Font = new Font("Tahoma", 10F, isValue ? FontStyle.Bold : FontStyle.Regular);
            label.ForeColor = isValue ? Color.Blue : Color.Black;
            label.Location = new Point(x, y);
            label.Name = name;
            label.Size = new Size(width, height);
            label.Text = text;
            parent.Controls.Add(label);
            return label;
        }
    }
}
