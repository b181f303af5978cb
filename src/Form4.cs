using System;
using System.Windows.Forms;
using WindowsApplication1.My;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
    public partial class Form4 : System.Windows.Forms.Form
    {
        public Form4()
        {
            FormClosing += Form4_FormClosing;
            InitializeComponent();
        }

        /// <summary>
        /// The right password closes the dialog and the start goes on; a wrong one leaves it open
        /// for another try.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (TextBox1.Text == MySettingsProperty.Settings.Userpass)
                DialogResult = DialogResult.OK;
            else
                MessageBox.Show("Wrong password", "Password Vault says");
        }

        /// <summary>
        /// Closing the dialog any other way ends the program before the database is opened.
        /// </summary>
        private void Form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                ProjectData.EndApp();
        }
    }
}
