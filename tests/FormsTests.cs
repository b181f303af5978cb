/*
 * xUnit tests that seed a temporary copy of password.mdb with six entries through ADODB, point the
 * settings at it, then drive Form1 and its dialogs by calling the controls' protected
 * event-raising methods through reflection. Modal dialogs are worked from inside their own message
 * loop with a timer. The forms and settings are static shared objects, so parallel runs are off
 * and each test disposes Form1, making the next access build a fresh one.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsApplication1.My;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsApplication1.Tests
{
    /// <summary>
    /// Drives the forms through their own controls, as the program joins them, each test on a copy
    /// of the database in a temporary folder.
    /// </summary>
    public class FormsTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so each test gets its own randomly named
        /// folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly string database;

        public FormsTests()
        {
            Directory.CreateDirectory(folder);
            database = Path.Combine(folder, "password.mdb");
            // The template database is copied from the test output folder; the copy fails if it is
            // not there.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "password.mdb"), database);
            var conn = new ADODB.ConnectionClass { ConnectionString = "Data source=" + database };
            conn.Open();
            var rec = new ADODB.RecordsetClass();
            rec.Open("SELECT * FROM Passwords", conn, ADODB.CursorTypeEnum.adOpenDynamic, ADODB.LockTypeEnum.adLockOptimistic);
            // "gmail" appears twice to test duplicates; the mixed case and the apostrophe exercise
            // case-insensitive search and names holding a quote.
            foreach (var entry in new[] { "Zeta", "gmail", "Alpha", "mail server", "O'Brien", "gmail" })
            {
                rec.AddNew();
                rec.Fields["Name"].Value = entry;
                rec.Fields["Notes"].Value = "notes of " + entry;
                rec.Update();
            }
            rec.Close();
            conn.Close();
            // Set in memory only, without Save, so the forms open the copy.
            MySettingsProperty.Settings.UserDatabaseLocation = database;
            // With the flag off, Start shows Form1 without first asking for the password in Form4.
            MySettingsProperty.Settings.Userpassenable = false;
        }

        public void Dispose()
        {
            // Disposing the shared Form1 makes the next test's Start build a new one; the folder
            // and the database copy are deleted recursively.
            MyProject.Forms.Form1.Dispose();
            Directory.Delete(folder, true);
        }

        private static Form1 Start()
        {
            var form = MyProject.Forms.Form1;
            // Show raises Load, which fills the form before it is returned.
            form.Show();
            return form;
        }

        /// <summary>
        /// Raises a control's event through its protected On… method.
        /// </summary>
        private static void Raise(object control, string method, EventArgs e)
        {
            // NonPublic is needed to find protected methods such as OnClick; e is passed as their
            // single argument.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Runs inDialog from the message loop of the modal dialog that open shows.
        /// </summary>
        private static void Modal(Action open, Action inDialog)
        {
            // The timer ticks through whatever message loop is running, so while open blocks in
            // ShowDialog, the tick runs inside the dialog's loop.
            using (var timer = new Timer { Interval = 50 })
            {
                // The timer stops first so inDialog runs only once; when inDialog closes the
                // dialog, open returns and the timer is disposed.
                timer.Tick += (s, e) => { timer.Stop(); inDialog(); };
                timer.Start();
                open();
            }
        }

        private static void Type(Form1 form, string text, Keys key)
        {
            form.ComboBox1.Text = text;
            // Setting the text and then raising key up acts as if the user had typed the last key.
            Raise(form.ComboBox1, "OnKeyUp", new KeyEventArgs(key));
        }

        private static void Pick(Form1 form, string name)
        {
            form.ComboBox1.SelectedItem = name;
            // Setting SelectedItem in code does not raise SelectionChangeCommitted, so it is
            // raised here.
            Raise(form.ComboBox1, "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        private static string[] Names(Form1 form)
        {
            // Cast throws if an item is not a string.
            return form.ComboBox1.Items.Cast<string>().ToArray();
        }

        [Fact]
        public void StartListsTheNamesInAlphabeticalOrder()
        {
            // The order ignores case ("gmail" comes before "mail server", "O'Brien" before
            // "Zeta"), and both duplicates stay.
            Assert.Equal(new[] { "Alpha", "gmail", "gmail", "mail server", "O'Brien", "Zeta" }, Names(Start()));
        }

        [Fact]
        public void SearchListsTheNamesHoldingTheTextWhateverItsCase()
        {
            var form = Start();
            // "MAIL" matches "gmail" twice and "mail server", so the case of the search text does
            // not matter.
            Type(form, "MAIL", Keys.L);
            Assert.Equal(new[] { "gmail", "gmail", "mail server" }, Names(form));
            Assert.True(form.ComboBox1.DroppedDown);
            Type(form, "o'b", Keys.B);
            Assert.Equal(new[] { "O'Brien" }, Names(form));
            // Enter closes the drop-down, and Down opens it again without changing the list.
            Raise(form.ComboBox1, "OnKeyUp", new KeyEventArgs(Keys.Enter));
            Assert.False(form.ComboBox1.DroppedDown);
            Raise(form.ComboBox1, "OnKeyUp", new KeyEventArgs(Keys.Down));
            Assert.Equal(new[] { "O'Brien" }, Names(form));
            Assert.True(form.ComboBox1.DroppedDown);
        }

        [Fact]
        public void PickingANameShowsItsNotes()
        {
            var form = Start();
            Pick(form, "O'Brien");
            Assert.Equal("notes of O'Brien", form.RichTextBox1.Text);
        }

        [Fact]
        public void EditedNotesAreSavedAtEachKeyRelease()
        {
            var form = Start();
            form.RichTextBox1.Text = "no entry picked";
            // A key release with no entry picked stores nothing; Zeta still shows its seeded notes
            // afterwards.
            Raise(form.RichTextBox1, "OnKeyUp", new KeyEventArgs(Keys.D));
            Pick(form, "Zeta");
            Assert.Equal("notes of Zeta", form.RichTextBox1.Text);
            form.RichTextBox1.Text = "changed";
            Raise(form.RichTextBox1, "OnKeyUp", new KeyEventArgs(Keys.D));
            form.Dispose();
            // A new Form1 reads from the database again, so "changed" being shown proves it was
            // saved.
            form = Start();
            Pick(form, "Zeta");
            Assert.Equal("changed", form.RichTextBox1.Text);
        }

        [Fact]
        public void DeleteRemovesEveryEntryWithThePickedNameAndReloads()
        {
            var form = Start();
            Pick(form, "gmail");
            // Button2 deletes both "gmail" rows, not only the one picked.
            Raise(form.Button2, "OnClick", EventArgs.Empty);
            Assert.Equal(new[] { "Alpha", "mail server", "O'Brien", "Zeta" }, Names(form));
            form.Dispose();
            Assert.Equal(new[] { "Alpha", "mail server", "O'Brien", "Zeta" }, Names(Start()));
        }

        [Fact]
        public void AddNewAddsOneEntryEachTimeWithTheFilledFields()
        {
            var form = Start();
            Modal(() => Raise(form.Button1, "OnClick", EventArgs.Empty), () =>
            {
                MyProject.Forms.Form2.TextBox1.Text = "Only a name";
                Raise(MyProject.Forms.Form2.Button1, "OnClick", EventArgs.Empty);
            });
            Modal(() => Raise(form.Button1, "OnClick", EventArgs.Empty), () =>
            {
                var add = MyProject.Forms.Form2;
                add.TextBox1.Text = "Bank";
                add.TextBox3.Text = "s3cret";
                add.RichTextBox1.Text = "call first";
                Raise(add.Button1, "OnClick", EventArgs.Empty);
            });
            Assert.Equal(new[] { "Alpha", "Bank", "gmail", "gmail", "mail server", "O'Brien", "Only a name", "Zeta" }, Names(form));
            Pick(form, "Bank");
            // A password and notes are shown as two labelled lines; an entry with only a name
            // shows empty text.
            Assert.Equal("Password: s3cret" + Environment.NewLine + "Notes:    call first", form.RichTextBox1.Text);
            Pick(form, "Only a name");
            Assert.Equal("", form.RichTextBox1.Text);
        }

        [Fact]
        public void SettingsShowsAndSavesTheSettings()
        {
            var form = Start();
            string shown = null;
            Modal(() => Raise(form.Button3, "OnClick", EventArgs.Empty), () =>
            {
                var settings = MyProject.Forms.Form3;
                shown = settings.TextBox1.Text;
                settings.TextBox1.Text = "other.mdb";
                settings.CheckBox1.Checked = true;
                settings.TextBox2.Text = "pw";
                Raise(settings.Button2, "OnClick", EventArgs.Empty);
            });
            // Reload drops the in-memory values and reads the stored ones, proving that Save wrote
            // them.
            MySettingsProperty.Settings.Reload();
            // The dialog showed the location set in the constructor.
            Assert.Equal(database, shown);
            Assert.Equal("other.mdb", MySettingsProperty.Settings.UserDatabaseLocation);
            Assert.True(MySettingsProperty.Settings.Userpassenable);
            Assert.Equal("pw", MySettingsProperty.Settings.Userpass);
        }

        [Fact]
        public void TheRightStartupPasswordLetsTheStartGoOn()
        {
            MySettingsProperty.Settings.Userpassenable = true;
            MySettingsProperty.Settings.Userpass = "pw";
            Form1 form = null;
            // With the flag on, Show blocks in the Form4 password dialog, so the password is typed
            // from inside its loop.
            Modal(() => form = Start(), () =>
            {
                MyProject.Forms.Form4.TextBox1.Text = "pw";
                Raise(MyProject.Forms.Form4.Button1, "OnClick", EventArgs.Empty);
            });
            // All six seeded entries are listed, so loading went on after the right password.
            Assert.Equal(6, form.ComboBox1.Items.Count);
        }

        [Fact]
        public void AboutShowsTheAssemblyVersion()
        {
            var form = Start();
            string version = null;
            // LinkLabel3 opens AboutBox1 as a modal dialog.
            Modal(() => Raise(form.LinkLabel3, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null)), () =>
            {
                version = MyProject.Forms.AboutBox1.LabelVersion.Text;
                Raise(MyProject.Forms.AboutBox1.OKButton, "OnClick", EventArgs.Empty);
            });
            // Contains is used because the label puts "Version " before the number.
            Assert.Contains(typeof(Form1).Assembly.GetName().Version.ToString(), version);
        }
    }
}
