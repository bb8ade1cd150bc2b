using System.Drawing;
using System.Windows.Forms;

namespace GardaRo
{
    /// <summary>
    /// The Update screen that Setting opens. What it holds is not part of this project.
    /// </summary>
    public class Update : Form
    {
        public Update()
        {
            this.ClientSize = new Size(776, 512);
            this.Name = "Update";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Update";
        }
    }
}
