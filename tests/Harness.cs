using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DatabaseEditor.Tests
{
    /// <summary>
    /// Answers the modal boxes that the editor opens (message boxes and file dialogs), in order,
    /// with the replies given (OK when none is left), and keeps the text of each message box.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        public readonly List<string> Shown = new List<string>();
        readonly Queue<DialogResult> replies = new Queue<DialogResult>();
        readonly Timer timer = new Timer { Interval = 20 };

        /// <summary>Forgets the boxes shown so far and queues the replies for the next ones.</summary>
        public void Answer(params DialogResult[] next)
        {
            Shown.Clear();
            replies.Clear();
            foreach (DialogResult reply in next) replies.Enqueue(reply);
        }

        public Dialogs()
        {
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
    public class Editor : IDisposable
    {
        public static readonly string Profile = Directory.GetParent(Path.str_LANG_FILE).Parent.FullName;
        public readonly Main Form;
        public readonly Dialogs Boxes = new Dialogs();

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

        /// <summary>Types the text into the control and leaves it, which validates an up-down box.</summary>
        public void Type(string control, string text)
        {
            Control box = Get<Control>(control);
            box.Text = text;
            MethodInfo validate = box.GetType().GetMethod("ValidateEditText", BindingFlags.Instance | BindingFlags.NonPublic);
            if (validate != null) validate.Invoke(box, null);
        }

        public object Call(string handler, params object[] args)
        {
            MethodInfo method = typeof(Main).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic);
            if (args.Length == 0 && method.GetParameters().Length == 2) args = new object[] { Form, EventArgs.Empty };
            try { return method.Invoke(Form, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        /// <summary>The file dialog returns the file, as Mono's dialogs do, with '/'.</summary>
        public void Choose(string dialog, string file)
        {
            FileDialog box = Get<FileDialog>(dialog);
            box.FileName = file.Replace('\\', '/');
            Call(dialog + "_FileOk", Form, new System.ComponentModel.CancelEventArgs());
        }

        /// <summary>Clicks the row of a picker grid whose column holds the value.</summary>
        public void Pick(string picker, string column, object value)
        {
            DataGridView grid = Get<DataGridView>(picker);
            Assert.True(grid.Visible);
            grid.CurrentCell = grid[column, Enumerable.Range(0, grid.RowCount).First(i => grid[column, i].Value.Equals(value))];
            Call(picker + "_MouseUp", grid, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.False(grid.Visible);
        }

        /// <summary>File > Open CDB on the profile's Custom.cdb.</summary>
        public void OpenCustomCdb()
        {
            Boxes.Answer(DialogResult.Cancel);
            Call("MenuBar_file_OpenCDB_Click");
            Choose("Dialbox_OpenCDB", Path.str_PCM_CUSTOMDB_DIRECTORY + "Custom.cdb");
        }

        public CyanideDatabase Db { get { return Form.m_DatabaseClient; } }

        public void Dispose()
        {
            Form.Dispose();
            Boxes.Dispose();
            Application.DoEvents();
        }
    }

    /// <summary>A tab of the editor, on Custom.cdb opened, and its list.</summary>
    public abstract class TabTests : IDisposable
    {
        protected readonly Editor editor = new Editor();
        protected readonly DataGridView list;
        readonly string key, name;

        protected TabTests(string tab, string grid, string key, string name)
        {
            editor.OpenCustomCdb();
            editor.Get<TabControl>("MainTab").SelectedTab = editor.Get<TabPage>(tab);
            list = editor.Get<DataGridView>(grid);
            this.key = key;
            this.name = name;
        }

        public void Dispose() { editor.Dispose(); }

        protected string Text(string control) { return editor.Get<Control>(control).Text; }

        protected void Select(int id)
        {
            list.CurrentCell = list[name, Enumerable.Range(0, list.RowCount).First(i => list[key, i].Value.Equals(id))];
        }
    }
}
