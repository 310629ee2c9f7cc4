// Replacement for the MetroFramework library, which no registry here serves: only what NBOA calls.
// MetroForm is a Form that draws its Text as a title at the top in the Style colour, and Resizable = false fixes its size.
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework
{
    public enum MetroColorStyle
    {
        Silver
    }
}

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        public bool Resizable
        {
            get { return FormBorderStyle == FormBorderStyle.Sizable; }
            set { FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedSingle; }
        }

        public MetroColorStyle Style { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var font = new Font(Font.FontFamily, 18F))
            using (var brush = new SolidBrush(Color.FromName(Style.ToString())))
            {
                e.Graphics.DrawString(Text, font, brush, 20, 15);
            }
        }
    }
}
