/*
 * Start screen whose button opens a RuleList window, then hides this form instead of closing it.
 */
using System;
using System.Windows.Forms;

namespace IFTTTUI
{
    public partial class start : Form
    {
        public start()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            RuleList ut = new RuleList();
            ut.Show();
            this.Visible = false;
        }
    }
}
