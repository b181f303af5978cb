/*
 * Holds the program's shared objects: one reusable instance per form, and a single synchronized
 * settings object with four user-scoped values whose defaults come from their attributes. Forms
 * reach the settings through MySettingsProperty.Settings, which always returns the same Default
 * instance.
 */
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsApplication1.My
{
    internal static class MyProject
    {
        /// <summary>
        /// One default instance of each form, made on first use and made again once disposed.
        /// </summary>
        internal static class Forms
        {
            private static Form1 _Form1;
            private static Form2 _Form2;
            private static Form3 _Form3;
            private static Form4 _Form4;
            private static AboutBox1 _AboutBox1;

            /// <summary>
            /// Every getter goes through Create, so a form that was closed and disposed comes back
            /// as a new instance on the next access.
            /// </summary>
            public static Form1 Form1 => Create(ref _Form1);
            public static Form2 Form2 => Create(ref _Form2);
            public static Form3 Form3 => Create(ref _Form3);
            public static Form4 Form4 => Create(ref _Form4);
            public static AboutBox1 AboutBox1 => Create(ref _AboutBox1);

            private static T Create<T>(ref T instance) where T : Form, new()
            {
                // After MyProject.Forms.Form1.Dispose(), the next read of Form1 builds a new
                // Form1, which runs its constructor and Load again.
                if (instance == null || instance.IsDisposed)
                    instance = new T();
                return instance;
            }
        }
    }

    internal sealed class MySettings : ApplicationSettingsBase
    {
        /// <summary>
        /// Built once when the type is first used; Synchronized wraps it so that reads and writes
        /// from several threads are serialized.
        /// </summary>
        public static MySettings Default { get; } = (MySettings)Synchronized(new MySettings());

        /// <summary>
        /// Mono's settings provider writes a setting that still holds its default value as empty,
        /// so each one is set to its own value before saving.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
                this[property.Name] = this[property.Name];
            // The base save runs after the loop, so it stores the values just written back.
            base.Save();
        }

        /// <summary>
        /// The string "0, 0" is converted to the point (0, 0).
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0, 0")]
        public Point MainFormLocation
        {
            get { return (Point)this["MainFormLocation"]; }
            set { this["MainFormLocation"] = value; }
        }

        /// <summary>
        /// The default is a bare file name with no folder.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("password.mdb")]
        public string UserDatabaseLocation
        {
            get { return (string)this["UserDatabaseLocation"]; }
            set { this["UserDatabaseLocation"] = value; }
        }

        /// <summary>
        /// "False" converts to false, so by default no password is asked at start.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("False")]
        public bool Userpassenable
        {
            get { return (bool)this["Userpassenable"]; }
            set { this["Userpassenable"] = value; }
        }

        /// <summary>
        /// The password defaults to empty.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string Userpass
        {
            get { return (string)this["Userpass"]; }
            set { this["Userpass"] = value; }
        }
    }

    internal static class MySettingsProperty
    {
        internal static MySettings Settings => MySettings.Default;
    }
}
