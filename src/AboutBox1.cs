/*
 * Fills the about dialog from the running assembly's title, version and description when it loads,
 * and closes it on OK.
 */
using System;
using System.Reflection;

namespace WindowsApplication1
{
    public partial class AboutBox1 : System.Windows.Forms.Form
    {
        public AboutBox1()
        {
            // Load is subscribed before InitializeComponent; it first fires when the dialog is
            // shown, when the labels already exist.
            Load += AboutBox1_Load;
            InitializeComponent();
        }

        /// <summary>
        /// The name, version and description are read from the assembly.
        /// </summary>
        private void AboutBox1_Load(object sender, EventArgs e)
        {
            var assembly = typeof(AboutBox1).Assembly;
            // If the assembly has no title attribute, GetCustomAttribute returns null and reading
            // Title throws.
            string title = assembly.GetCustomAttribute<AssemblyTitleAttribute>().Title;
            Text = "About " + title;
            LabelProductName.Text = title;
            LabelVersion.Text = "Version " + assembly.GetName().Version;
            LabelDescription.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>().Description;
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
