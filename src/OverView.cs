using System.Drawing;
using System.Windows.Forms;

namespace GardaRo
{
    /// <summary>
    /// The OverView screen that Setting opens. What it holds is not part of this project.
    /// </summary>
    public class OverView : Form
    {
        public OverView()
        {
            this.ClientSize = new Size(776, 512);
            this.Name = "OverView";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "OverView";
        }
    }
}
