using System;
using System.Windows.Forms;

namespace The_Belrinex
{
    public partial class StartScreen : Form
    {
        public bool startGame = false;
        public StartScreen()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs its own message loop for a new Form1 and returns only when that form closes.
        /// </summary>
        public static void ThreadProc()
        {
            Application.Run(new Form1());

        }
        private void Start_Click(object sender, EventArgs e)
        {
            Close();
            // A thread created this way is a foreground thread, so the process keeps running while
            // Form1's message loop does, even after this form has closed.
            System.Threading.Thread gameThread = new System.Threading.Thread(ThreadProc);
            gameThread.Start();
            

        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void StartScreen_Load(object sender, EventArgs e)
        {

        }
        private void HelpButton_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed on close; the using block disposes it.
            using(HelpScreen hs = new HelpScreen())
            {

                hs.ShowDialog();
            }
        }
    }
}
class tObject
{
    public tObject()
    {

    }

}
