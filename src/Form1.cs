using System.Drawing;
using System.Windows.Forms;

namespace GardaRo
{
    /// <summary>
    /// The OverView screen that Setting opens. What it holds is not part of this project.
    /// </summary>
    public class Form1 : Form
    {
        public Form1()
        {
            this.ClientSize = new Size(776, 512);
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "OverView";
        }
    }
}
