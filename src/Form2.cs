/*
 * Adds one entry to the Passwords table of the user's Jet database, then refreshes Form1's name
 * list. Load opens the ADODB connection that Button1_Click reuses for two recordset passes and
 * that FormClosing closes. A click writes one row, rebuilds Form1.ComboBox1 from the table and
 * closes the form.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication1
{
    public partial class Form2 : System.Windows.Forms.Form
    {
        public Form2()
        {
            FormClosing += Form2_FormClosing;
            Load += Form2_Load;
            Conn = new ADODB.ConnectionClass();
            Rec = new ADODB.RecordsetClass();
            InitializeComponent();
        }

        private ADODB.Connection Conn;
        private ADODB.Recordset Rec;
        private string addnote = "";

        private void Form2_FormClosing(object sender, FormClosingEventArgs e)
        {
            Conn.Close();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            MinimizeBox = false;
            MaximizeBox = false;
            // The database path comes from the UserDatabaseLocation setting. Opening the
            // connection here lets the click handler reuse it.
            Conn.ConnectionString = $"Provider=Microsoft.Jet.OLEDB.4.0;Data source={My.MySettingsProperty.Settings.UserDatabaseLocation};Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER;";
            Conn.Open();
            ActiveControl = TextBox1;
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // A dynamic cursor with optimistic locking lets AddNew and Update write a row. The
            // recordset is closed before it is opened again below.
            Rec.Open("SELECT * FROM Passwords", Conn, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic );
            Rec.AddNew();
            Rec.Fields["Name"].Value = TextBox1.Text;
            // Only non-empty fields are labelled and added to Notes. For example, Username "bob"
            // and Notes "x" give "Username: bob", a newline, then "Notes:    x".
            if (TextBox2.Text.Length > 0)
                addnote = addnote + "Username: " + TextBox2.Text + Environment.NewLine;
            if (TextBox3.Text.Length > 0)
                addnote = addnote + "Password: " + TextBox3.Text + Environment.NewLine;
            if (TextBox5.Text.Length > 0)
                addnote = addnote + "Account #:" + TextBox5.Text + Environment.NewLine;
            if (TextBox6.Text.Length > 0)    // Serial number
                addnote = addnote + "Serial #:" + TextBox6.Text + Environment.NewLine;
            if (TextBox4.Text.Length > 0)
                addnote = addnote + "Other:    " + TextBox4.Text + Environment.NewLine;
            if (RichTextBox1.Text.Length > 0)
                addnote = addnote + "Notes:    " + RichTextBox1.Text;
            Rec.Fields["Notes"].Value = addnote;
            Rec.Update();
            Rec.Close();
            // addnote is a field, so it is emptied here to keep its text out of a later save.
            addnote = "";
            TextBox1.Clear();
            TextBox2.Clear();
            TextBox3.Clear();
            TextBox4.Clear();
            TextBox5.Clear();
            TextBox6.Clear();
            RichTextBox1.Clear();
            My.MyProject.Forms.Form1.ComboBox1.Text = "";
            My.MyProject.Forms.Form1.ComboBox1.Items.Clear();
            RichTextBox1.Clear();
            // Form1's list is refilled from every row, sorted by Name, so the new entry shows up
            // in order.
            Rec.Open("SELECT * FROM Passwords ORDER by Name", Conn, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic);
            while (!Rec.EOF)
            {
                My.MyProject.Forms.Form1.ComboBox1.Items.Add(Rec.Fields["Name"].Value);
                Rec.MoveNext();
            }

            Rec.Close();
            // Closing raises FormClosing, which closes Conn.
            Close();
        }
    }
}
