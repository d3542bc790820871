using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EconBaseballSimulation.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would, all on one UI thread. A WinForms timer on that thread closes
    /// each MessageBox (keeping its text in Messages, answering with Answer) and runs the actions queued with
    /// OnDialog once a form of their type is shown, so that modal dialogs don't block a test.
    /// </summary>
    static class UI
    {
        public static readonly List<string> Messages = new List<string>();
        public static DialogResult Answer = DialogResult.OK;
        static readonly List<KeyValuePair<Type, Action<Form>>> dialogActions = new List<KeyValuePair<Type, Action<Form>>>();
        static BlockingCollection<Action> queue;

        public static void Run(Action test)
        {
            if (queue == null)
            {
                queue = new BlockingCollection<Action>();
                Thread thread = new Thread(Loop) { IsBackground = true };
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
            }
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            queue.Add(() =>
            {
                Messages.Clear(); dialogActions.Clear(); Answer = DialogResult.OK;
                try { test(); }
                catch (Exception e) { error = e; }
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose();
                done.Set();
            });
            if (!done.WaitOne(TimeSpan.FromMinutes(5))) throw new TimeoutException("UI test did not finish");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        static void Loop()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += Tick;
            timer.Start();
            foreach (Action action in queue.GetConsumingEnumerable()) action();
        }

        static void Tick(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Field<object>(form, "msgbox_text"));
                    form.DialogResult = Answer;
                    continue;
                }
                int i = dialogActions.FindIndex(a => a.Key.IsInstanceOfType(form));
                if (i < 0 || !form.Visible) continue;
                Action<Form> action = dialogActions[i].Value;
                dialogActions.RemoveAt(i);
                form.BeginInvoke(action, form);
            }
        }

        /// <summary>Runs action on the next shown form of type T (a dialog that a click opens).</summary>
        public static void OnDialog<T>(Action<T> action) where T : Form
        {
            dialogActions.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => action((T)f)));
        }

        /// <summary>A private control or field of a form, by name.</summary>
        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static void Click(Form form, string button)
        {
            Field<Button>(form, button).PerformClick();
        }

        public static void Type(Form form, string box, string text)
        {
            Field<Control>(form, box).Text = text;
        }

        /// <summary>Drafts a whole league through draftLeagueForm, the user always taking the first player listed.</summary>
        public static void DraftAll(int lgID)
        {
            draftLeagueForm form = Open(new draftLeagueForm(lgID));
            while (Field<Button>(form, "addBatter").Enabled) Pick(form, "displayAvailBatters", 0, "addBatter");
            while (Field<Button>(form, "addPitcher").Enabled) Pick(form, "displayAvailPitchers", 0, "addPitcher");
            form.Close();
        }

        /// <summary>Selects row index of a list view, as a mouse click does, and clicks the button.</summary>
        public static void Pick(Form form, string list, int index, string button)
        {
            ListViewItem item = Field<ListView>(form, list).Items[index];
            item.Selected = item.Focused = true;
            Click(form, button);
        }

        /// <summary>The form, shown (its Load runs) as its caller shows it.</summary>
        public static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }
    }
}
