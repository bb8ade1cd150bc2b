using System.Drawing;
using System.Windows.Forms;

namespace GardaRo
{
    /// <summary>
    /// The Scan screen that Setting opens. What it holds is not part of this project.
    /// </summary>
    public class Scan : Form
    {
        public Scan()
        {
            this.ClientSize = new Size(776, 512);
            this.Name = "Scan";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Scan";
        }
    }
}
