using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrareVex.Tests
{
    /// <summary>
    /// Drives the program's windows as a user does: a test opens them from Startup and clicks
    /// their controls; every window is closed when the test ends.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        protected static void Pump(int milliseconds = 200)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        protected static Startup Start()
        {
            Startup startup = new Startup();
            startup.Show();
            Pump();
            return startup;
        }

        protected static T Window<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        protected static string Label(Form form, string name)
        {
            return form.Controls[name].Text;
        }

        protected static void Click(Control button)
        {
            if (button is RadioButton radio)
            {
                radio.PerformClick();
            }
            else
            {
                ((Button)button).PerformClick();
            }
            Pump();
        }

        protected static void Click(Form form, string name)
        {
            Click(form.Controls[name]);
        }

        /// <summary>
        /// Clicks the button while each message box that it brings up is answered Yes, or else OK,
        /// and returns the messages in order.
        /// </summary>
        protected static List<string> ClickAnswering(Form form, string name)
        {
            return Answering(() => Click(form, name));
        }

        /// <summary>
        /// Runs the action while each message box that it brings up is answered Yes, or else OK,
        /// and returns the messages in order.
        /// </summary>
        protected static List<string> Answering(Action action)
        {
            List<string> messages = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        if (answered.Add(box))
                        {
                            // Mono's message box keeps its text in this field.
                            messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                            box.Controls.OfType<Button>().First(b => b.Text == "Yes" || b.Text == "OK").PerformClick();
                        }
                    }
                };
                timer.Start();
                action();
            }
            return messages;
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
            {
                form.Close();
                Pump(50);
            }
        }
    }
}
