/*
 * Help dialog that lists the game rules; its OK button closes it.
 */
using System.Windows.Forms;

namespace The_Belrinex
{
    public partial class HelpScreen : Form
    {
        public HelpScreen()
        {
            InitializeComponent();
        }
    }
}
