/*
 * Settings dialog. Load copies the database location, the start-password flag and the password
 * from the shared settings object into its controls, Browse may replace the path, and Save writes
 * all three back, persists them and closes.
 */
using System;
using System.Windows.Forms;
using WindowsApplication1.My;

namespace WindowsApplication1
{
    public partial class Form3 : System.Windows.Forms.Form
    {
        public Form3()
        {
            Load += Form3_Load;
            InitializeComponent();
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            // The values are read at every Load, so a new instance made after a save shows the
            // saved values.
            TextBox1.Text = MySettingsProperty.Settings.UserDatabaseLocation;
            CheckBox1.Checked = MySettingsProperty.Settings.Userpassenable;
            TextBox2.Text = MySettingsProperty.Settings.Userpass;
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog1.Title = "Select Data Base Location";
            // Only OK replaces the path; a cancelled dialog leaves the typed text as it was.
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                TextBox1.Text = OpenFileDialog1.FileName;
        }

        /// <summary>
        /// The new database location is used from the next start.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            MySettingsProperty.Settings.UserDatabaseLocation = TextBox1.Text;
            MySettingsProperty.Settings.Userpassenable = CheckBox1.Checked;
            MySettingsProperty.Settings.Userpass = TextBox2.Text;
            // Persisting happens before Close, so the values are stored even though the form is
            // gone afterwards.
            MySettingsProperty.Settings.Save();
            Close();
        }
    }
}
