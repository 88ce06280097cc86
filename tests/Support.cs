/*
 * Shared helpers for the UI tests. Dialogs answers message boxes that pop up while an action runs.
 * Screen reaches into forms and controls through reflection and the message loop. MariaDb runs SQL
 * through the command-line client and hands back the rows. The assembly attribute turns off
 * parallel test runs, because these helpers read the process-wide Application.OpenForms list and
 * share one database.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    /// <summary>Answers the message boxes that an action shows, and records them as "caption: text".</summary>
    internal static class Dialogs
    {
        /// <summary>
        /// The WinForms timer ticks on the thread that runs the action, so it fires only while that
        /// action pumps messages, as a modal message box does. Each box it finds is recorded once
        /// and closed by setting its DialogResult. The list keeps the order in which the boxes were
        /// found and is returned after the timer is disposed.
        /// </summary>
        public static List<string> Answer(DialogResult answer, Action action)
        {
            List<string> shown = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // The forms are copied to an array first, so a box that closes during the loop
                    // leaves the enumeration intact.
                    foreach (Form box in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        // answered.Add returns false for a box already handled, so a box still
                        // visible on a later tick is not recorded or answered twice.
                        if (box.GetType().Name == "MessageBoxForm" && box.Visible && answered.Add(box))
                        {
                            // Mono keeps the message of its MessageBoxForm in this field.
                            object text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                            shown.Add(box.Text + ": " + text);
                            box.DialogResult = answer;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }

        public static List<string> Ok(Action action)
        {
            return Answer(DialogResult.OK, action);
        }
    }

    internal static class Screen
    {
        public static T Find<T>(Control form, string name) where T : Control
        {
            // Searches the whole control tree, and Single throws when the name matches no control
            // or more than one, so a renamed or duplicated control fails the test at once.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object owner, string name)
        {
            // Reads a private instance field by name, looked up on the owner's runtime type.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>Raises a control's event the way its window message would.</summary>
        public static void Raise(Control control, string handler, EventArgs args)
        {
            // The method is looked up on Control itself, so the name must be one that Control
            // declares, such as OnClick; virtual dispatch still runs the control's own override.
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }

        public static void Show(Form form)
        {
            form.Show();
            // Processes pending window messages, so the layout and painting queued by Show have
            // run before the caller goes on.
            Application.DoEvents();
        }
    }

    /// <summary>The private MariaDB behind the SQL Server stand-in (stubs/start-db.sh), read with its own client.</summary>
    internal static class MariaDb
    {
        public static List<string[]> Query(string sql)
        {
            // -N drops the column-name header and -B gives tab-separated output; --raw keeps
            // values unescaped, so the split below sees each field as stored.
            ProcessStartInfo start = new ProcessStartInfo("mariadb", "-h 127.0.0.1 -P 13306 -u root -N -B --raw SecurityDB")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process client = Process.Start(start))
            {
                client.StandardInput.Write(sql);
                // Closing standard input ends the script, which lets the client finish and exit.
                client.StandardInput.Close();
                string output = client.StandardOutput.ReadToEnd();
                string error = client.StandardError.ReadToEnd();
                client.WaitForExit();
                // A nonzero exit fails the test, with the client's error text as the message.
                Assert.True(client.ExitCode == 0, error);
                // Each non-empty line becomes one row split on tabs, so an empty result gives an
                // empty list.
                return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(line => line.Split('\t')).ToList();
            }
        }
    }
}
