/*
 * Main window for a list of named entries whose notes are kept in the Passwords table of a Jet
 * database opened through ADO. On load it checks that only one copy is running and shows an
 * optional password dialog. It then opens one shared connection and fills the combo box with every
 * entry name. Typing in the combo box narrows the names by substring, and committing a choice
 * loads that entry's notes into the rich text box, where every key release writes them back. All
 * handlers share one connection and one recordset, so each opens and closes the recordset inside
 * its own call, and none of them works until Load has opened the connection.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WindowsApplication1.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1
{
    /// <summary>
    /// Controls are reached through properties whose setters attach the event handlers, so the
    /// designer's assignments in InitializeComponent are what wire the form's events.
    /// </summary>
    [DesignerGenerated]
    public class Form1 : Form
    {
        private IContainer components;

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure the base form is disposed even if disposing the
            // component list throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Each control is assigned through its property, so its handlers are attached here. The
        /// form's Location is bound to the MainFormLocation setting with OnPropertyChanged, so
        /// moving the window updates the setting, which Form1_FormClosing later saves.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(Form1));
            this.ComboBox1 = new System.Windows.Forms.ComboBox();
            this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.RichTextBox1 = new System.Windows.Forms.RichTextBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.LinkLabel1 = new System.Windows.Forms.LinkLabel();
            this.LinkLabel2 = new System.Windows.Forms.LinkLabel();
            this.LinkLabel3 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // ComboBox1
            // 
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new System.Drawing.Point(12, 39);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new System.Drawing.Size(371, 21);
            this.ComboBox1.TabIndex = 0;
            // 
            // OpenFileDialog1
            // 
            this.OpenFileDialog1.FileName = "password.mdb";
            // 
            // RichTextBox1
            // 
            this.RichTextBox1.Location = new System.Drawing.Point(12, 66);
            this.RichTextBox1.Name = "RichTextBox1";
            this.RichTextBox1.Size = new System.Drawing.Size(370, 95);
            this.RichTextBox1.TabIndex = 1;
            this.RichTextBox1.Text = "";
            // 
            // Button1
            // 
            this.Button1.Location = new System.Drawing.Point(12, 10);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(75, 23);
            this.Button1.TabIndex = 2;
            this.Button1.Text = "New";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(93, 10);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(75, 23);
            this.Button2.TabIndex = 3;
            this.Button2.Text = "Delete";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            this.Button3.Location = new System.Drawing.Point(308, 10);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(75, 23);
            this.Button3.TabIndex = 4;
            this.Button3.Text = "Settings";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // LinkLabel1
            // 
            this.LinkLabel1.AutoSize = true;
            this.LinkLabel1.Location = new System.Drawing.Point(12, 168);
            this.LinkLabel1.Name = "LinkLabel1";
            this.LinkLabel1.Size = new System.Drawing.Size(65, 13);
            this.LinkLabel1.TabIndex = 5;
            this.LinkLabel1.TabStop = true;
            this.LinkLabel1.Text = "vendor.example";
            // 
            // LinkLabel2
            // 
            this.LinkLabel2.AutoSize = true;
            this.LinkLabel2.Location = new System.Drawing.Point(83, 168);
            this.LinkLabel2.Name = "LinkLabel2";
            this.LinkLabel2.Size = new System.Drawing.Size(42, 13);
            this.LinkLabel2.TabIndex = 6;
            this.LinkLabel2.TabStop = true;
            this.LinkLabel2.Text = "Donate";
            // 
            // LinkLabel3
            // 
            this.LinkLabel3.AutoSize = true;
            this.LinkLabel3.Location = new System.Drawing.Point(131, 168);
            this.LinkLabel3.Name = "LinkLabel3";
            this.LinkLabel3.Size = new System.Drawing.Size(35, 13);
            this.LinkLabel3.TabIndex = 7;
            this.LinkLabel3.TabStop = true;
            this.LinkLabel3.Text = "About";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 188);
            this.Controls.Add(this.LinkLabel3);
            this.Controls.Add(this.LinkLabel2);
            this.Controls.Add(this.LinkLabel1);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.RichTextBox1);
            this.Controls.Add(this.ComboBox1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Location", global::WindowsApplication1.My.MySettings.Default, "MainFormLocation", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = global::WindowsApplication1.My.MySettings.Default.MainFormLocation;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.Text = "Password Vault";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual ComboBox ComboBox1
        {
            [DebuggerNonUserCode]
            get { return _ComboBox1; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Whichever control was held before is unhooked before the new one is hooked, so a
                // control is never left with two copies of a handler or with handlers pointing at
                // this form after it is replaced.
                EventHandler eventHandler = ComboBox1_SelectionChangeCommitted;
                KeyEventHandler keyEventHandler = ComboBox1_KeyUp;
                if (_ComboBox1 != null)
                {
                    _ComboBox1.SelectionChangeCommitted -= eventHandler;
                    _ComboBox1.KeyUp -= keyEventHandler;
                }
                _ComboBox1 = value;
                if (_ComboBox1 != null)
                {
                    _ComboBox1.SelectionChangeCommitted += eventHandler;
                    _ComboBox1.KeyUp += keyEventHandler;
                }
            }
        }

        internal virtual OpenFileDialog OpenFileDialog1
        {
            [DebuggerNonUserCode]
            get { return _OpenFileDialog1; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set { _OpenFileDialog1 = value; }
        }

        internal virtual RichTextBox RichTextBox1
        {
            [DebuggerNonUserCode]
            get { return _RichTextBox1; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same swap pattern as ComboBox1, wiring only KeyUp, which is the handler that
                // saves notes.
                KeyEventHandler keyEventHandler = RichTextBox1_KeyUp;
                if (_RichTextBox1 != null)
                {
                    _RichTextBox1.KeyUp -= keyEventHandler;
                }
                _RichTextBox1 = value;
                if (_RichTextBox1 != null)
                {
                    _RichTextBox1.KeyUp += keyEventHandler;
                }
            }
        }

        internal virtual Button Button1
        {
            [DebuggerNonUserCode]
            get { return _Button1; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= eventHandler;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += eventHandler;
                }
            }
        }

        internal virtual Button Button2
        {
            [DebuggerNonUserCode]
            get { return _Button2; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= eventHandler;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += eventHandler;
                }
            }
        }

        internal virtual Button Button3
        {
            [DebuggerNonUserCode]
            get { return _Button3; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = Button3_Click;
                if (_Button3 != null)
                {
                    _Button3.Click -= eventHandler;
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += eventHandler;
                }
            }
        }

        internal virtual LinkLabel LinkLabel1
        {
            [DebuggerNonUserCode]
            get { return _LinkLabel1; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                LinkLabelLinkClickedEventHandler linkLabelLinkClickedEventHandler = LinkLabel1_LinkClicked;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked -= linkLabelLinkClickedEventHandler;
                }
                _LinkLabel1 = value;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked += linkLabelLinkClickedEventHandler;
                }
            }
        }

        internal virtual LinkLabel LinkLabel2
        {
            [DebuggerNonUserCode]
            get { return _LinkLabel2; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                LinkLabelLinkClickedEventHandler linkLabelLinkClickedEventHandler = LinkLabel2_LinkClicked;
                if (_LinkLabel2 != null)
                {
                    _LinkLabel2.LinkClicked -= linkLabelLinkClickedEventHandler;
                }
                _LinkLabel2 = value;
                if (_LinkLabel2 != null)
                {
                    _LinkLabel2.LinkClicked += linkLabelLinkClickedEventHandler;
                }
            }
        }

        internal virtual LinkLabel LinkLabel3
        {
            [DebuggerNonUserCode]
            get { return _LinkLabel3; }
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                LinkLabelLinkClickedEventHandler linkLabelLinkClickedEventHandler = LinkLabel3_LinkClicked;
                if (_LinkLabel3 != null)
                {
                    _LinkLabel3.LinkClicked -= linkLabelLinkClickedEventHandler;
                }
                _LinkLabel3 = value;
                if (_LinkLabel3 != null)
                {
                    _LinkLabel3.LinkClicked += linkLabelLinkClickedEventHandler;
                }
            }
        }

        /// <summary>
        /// Backing fields for the control properties; writing to a field directly would skip the
        /// event wiring done in the setters.
        /// </summary>
        [AccessedThroughProperty("ComboBox1")]
        private ComboBox _ComboBox1;

        [AccessedThroughProperty("OpenFileDialog1")]
        private OpenFileDialog _OpenFileDialog1;

        [AccessedThroughProperty("RichTextBox1")]
        private RichTextBox _RichTextBox1;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        [AccessedThroughProperty("Button3")]
        private Button _Button3;

        [AccessedThroughProperty("LinkLabel1")]
        private LinkLabel _LinkLabel1;

        [AccessedThroughProperty("LinkLabel2")]
        private LinkLabel _LinkLabel2;

        [AccessedThroughProperty("LinkLabel3")]
        private LinkLabel _LinkLabel3;

        /// <summary>
        /// The single connection opened in Form1_Load and closed in Form1_FormClosing; every query
        /// in the form runs on it.
        /// </summary>
        private ADODB.Connection Conn;

        /// <summary>
        /// One recordset reused by every handler. Each handler opens it and closes it before
        /// returning, because ADO does not allow a recordset to be opened again while it is still
        /// open.
        /// </summary>
        private ADODB.Recordset Rec;

        public Form1()
        {
            // Handlers are attached and both ADO objects are created before InitializeComponent
            // runs, so they exist before any control event can reach them.
            FormClosing += Form1_FormClosing;
            Load += Form1_Load;
            Conn = new ADODB.ConnectionClass();
            Rec = new ADODB.RecordsetClass();
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a quoted SQL literal, for example
        /// O'Brien becomes O''Brien. A null item, such as no selection, becomes an empty string, so
        /// the query then compares Name with ''.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void CheckInstanceOfApp()
        {
            // Takes the current executable's file name without extension and counts running
            // processes with that name; with a second copy open the count is 2, so the check ends
            // this one.
            string processName = Path.GetFileNameWithoutExtension(Process.GetCurrentProcess().MainModule.ModuleName);
            if (Process.GetProcessesByName(processName).Length > 1)
            {
                MessageBox.Show("This application is already running.", "Password Vault says");
                ProjectData.EndApp();
            }
        }

        /// <summary>
        /// Closes the connection, then saves the settings, including the bound window location,
        /// then ends the whole application, so any other open forms go too.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Conn.Close();
            MySettingsProperty.Settings.Save();
            ProjectData.EndApp();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The duplicate check comes first so that a second copy exits before showing the
            // password dialog or touching the database.
            CheckInstanceOfApp();
            // The password dialog is modal, so the database is only opened after it closes.
            if (MySettingsProperty.Settings.Userpassenable)
            {
                MyProject.Forms.Form4.ShowDialog();
            }

            // When the stored database path does not exist, the user picks a file, that choice is
            // saved as the new location and the connection is opened, but the entry list is left
            // empty in this branch. Cancelling the choice ends the program.
            if (!File.Exists(MySettingsProperty.Settings.UserDatabaseLocation))
            {
                MessageBox.Show("Database not found", "Password Vault says");
                OpenFileDialog1.Title = "Select Data Base Location";
                if (OpenFileDialog1.ShowDialog() != DialogResult.OK)
                    ProjectData.EndApp();
                MySettingsProperty.Settings.UserDatabaseLocation = OpenFileDialog1.FileName;
                MySettingsProperty.Settings.Save();
                Conn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + MySettingsProperty.Settings.UserDatabaseLocation + ";Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER;";
                Conn.Open();
                // Only this branch hides the window from the taskbar.
                ShowInTaskbar = false;
            }
            else
            {
                Conn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data source=" + MySettingsProperty.Settings.UserDatabaseLocation + ";Jet OLEDB:Database Password=DATABASE_PASSWORD_PLACEHOLDER;";
                Conn.Open();
                // Fills the combo box with every entry name in alphabetical order; the notes stay
                // empty until a name is chosen.
                Rec.Open("SELECT * FROM Passwords ORDER by Name", Conn, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic);
                while (!Rec.EOF)
                {
                    ComboBox1.Items.Add(Rec.Fields["Name"].Value);
                    Rec.MoveNext();
                }

                Rec.Close();
            }
        }

        private void ComboBox1_KeyUp(object sender, KeyEventArgs e)
        {
            // Down and Up only open the list, and Enter closes it. Any other key rebuilds the
            // list.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                ComboBox1.DroppedDown = true;
            else if (e.KeyCode == Keys.Enter)
                ComboBox1.DroppedDown = false;
            else
            {
                // The notes box is cleared along with the list, so what the user sees no longer
                // belongs to an entry picked earlier.
                ComboBox1.Items.Clear();
                RichTextBox1.Clear();
                // The typed text is wrapped in % on both sides, so it matches anywhere in a name;
                // typing "ma" matches "Gmail" as well as "Mail".
                Rec.Open("SELECT * FROM Passwords WHERE Name like '%" + SqlText(ComboBox1.Text) + "%' ORDER by Name", Conn, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic);
                while (!Rec.EOF)
                {
                    ComboBox1.Items.Add(Rec.Fields["Name"].Value);
                    Rec.MoveNext();
                }

                Rec.Close();
                // Putting the caret at the end of the typed text lets the user keep typing after
                // the list is rebuilt.
                ComboBox1.SelectionStart = ComboBox1.Text.Length;
                ComboBox1.DroppedDown = true;
            }
        }

        private void ComboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The loop writes each matching row's notes in turn, so when several rows share a name
            // the last one read is shown. When no row matches, the notes box keeps its current
            // text.
            Rec.Open("SELECT * FROM Passwords where Name='" + SqlText(ComboBox1.SelectedItem) + "'", Conn, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic);
            while (!Rec.EOF)
            {
                RichTextBox1.Text = Conversions.ToString(Rec.Fields["Notes"].Value);
                Rec.MoveNext();
            }

            Rec.Close();
        }

        /// <summary>
        /// The whole note is written back on every key release, so edits are saved as the user
        /// types and there is no separate save step. Only the first row with the selected name is
        /// updated, and nothing is written when no entry is picked.
        /// </summary>
        private void RichTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            Rec.Open("SELECT * FROM Passwords where Name='" + SqlText(ComboBox1.SelectedItem) + "'", Conn, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic);
            // Rec.Update commits the changed Notes field through the keyset cursor with optimistic
            // locking, so no UPDATE statement is built.
            if (!Rec.EOF)
            {
                Rec.Fields["Notes"].Value = RichTextBox1.Text;
                Rec.Update();
            }

            Rec.Close();
        }

        /// <summary>
        /// Removes every row whose name equals the selected item. This differs from the notes save,
        /// which touches only the first such row. It then clears the box and text and reloads the
        /// full sorted name list.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            Rec.Open("SELECT * FROM Passwords where Name='" + SqlText(ComboBox1.SelectedItem) + "'", Conn, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic);
            while (!Rec.EOF)
            {
                Rec.Delete(ADODB.AffectEnum.adAffectCurrent);
                Rec.MoveNext();
            }

            Rec.Close();
            ComboBox1.Text = "";
            ComboBox1.Items.Clear();
            RichTextBox1.Clear();
            // The list is rebuilt from the table instead of just removing one item, so it matches
            // the database after any number of deletions.
            Rec.Open("SELECT * FROM Passwords ORDER by Name", Conn, ADODB.CursorTypeEnum.adOpenKeyset, ADODB.LockTypeEnum.adLockOptimistic);
            while (!Rec.EOF)
            {
                ComboBox1.Items.Add(Rec.Fields["Name"].Value);
                Rec.MoveNext();
            }

            Rec.Close();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Opens the new-entry form modally; this handler does not reload the name list
            // afterwards.
            MyProject.Forms.Form2.ShowDialog();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // Shows the settings form modally.
            MyProject.Forms.Form3.ShowDialog();
        }

        private void LinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This opens the donation address in the default browser through xdg-open, which Mono
            // does not call for an address itself. The quotes keep the address one argument.
            Process.Start("xdg-open", "\"https://www.paypal.com/au/cgi-bin/webscr?cmd=_xclick&business=owner@maker.example&item_name=Password Vault Donation&currency_code=AUD&notify_url=http://www.ads.example/appz/ipn.php\"");
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Passes the address to xdg-open as a single argument; no quotes are needed because it
            // has no spaces or special characters.
            Process.Start("xdg-open", "http://vendor.example");
        }

        private void LinkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the about box modally.
            MyProject.Forms.AboutBox1.ShowDialog();
        }
    }
}
