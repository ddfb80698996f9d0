using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DatabaseEditor.Tests
{
    /// <summary>
    /// Answers the modal boxes that the editor opens (message boxes and file dialogs), in order,
    /// with the queued replies (OK when none is left), and keeps the text of each message box.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        public readonly List<string> Shown = new List<string>();
        readonly Queue<DialogResult> replies;
        readonly Timer timer = new Timer { Interval = 20 };

        public Dialogs(params DialogResult[] replies)
        {
            this.replies = new Queue<DialogResult>(replies);
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Shown.Add(text != null ? (string)text.GetValue(form) : form.GetType().Name);
                    form.DialogResult = this.replies.Count > 0 ? this.replies.Dequeue() : DialogResult.OK;
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Dispose(); }
    }

    /// <summary>
    /// The main window on a fresh user profile, with the shipped language file, driven through its
    /// own handlers and controls.
    /// </summary>
    class Editor : IDisposable
    {
        public static readonly string Profile = Directory.GetParent(Path.str_LANG_FILE).Parent.FullName;
        public readonly Main Form;

        public Editor(bool withProfile = true)
        {
            NewProfile();
            if (!withProfile) Directory.Delete(Profile, true);
            Form = new Main();
            Form.Show();
            Application.DoEvents();
        }

        public static void NewProfile()
        {
            if (Directory.Exists(Profile)) Directory.Delete(Profile, true);
            Directory.CreateDirectory(Directory.GetParent(Path.str_LANG_FILE).FullName);
            File.Copy(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang.xml"), Path.str_LANG_FILE);
        }

        public T Get<T>(string field)
        {
            return (T)typeof(Main).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public object Call(string handler, params object[] args)
        {
            MethodInfo method = typeof(Main).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            if (args.Length == 0 && method.GetParameters().Length == 2) args = new object[] { Form, EventArgs.Empty };
            try { return method.Invoke(Form, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>File > Open CDB on the profile's Custom.cdb, as its dialog would return it.</summary>
        public void OpenCustomCdb()
        {
            using (new Dialogs(DialogResult.Cancel)) Call("MenuBar_file_OpenCDB_Click");
            OpenCdb(Path.str_PCM_CUSTOMDB_DIRECTORY.Replace('\\', '/') + "Custom.cdb");
        }

        public void OpenCdb(string file)
        {
            Get<OpenFileDialog>("Dialbox_OpenCDB").FileName = file;
            Call("Dialbox_OpenCDB_FileOk", Form, new System.ComponentModel.CancelEventArgs());
        }

        public CyanideDatabase Db { get { return Form.m_DatabaseClient; } }

        public void Dispose()
        {
            Form.Dispose();
            Application.DoEvents();
        }
    }
}
