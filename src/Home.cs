/*
 * A bare form titled "Home", the title the startup test expects.
 */
using System.Windows.Forms;

namespace AutoWhatsApp
{
    public class Home : Form
    {
        public Home()
        {
            Text = "Home";
        }
    }
}
