using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FileSplit.Tests
{
    // Works the program as a user would: Main is shown as Program shows it, the trial dialog of its Load is passed by Trial,
    // then the job runs on the window. Each form that comes up over the window after that (a message box, the trial dialog
    // again) gets the next answer, or is closed when none is left. Returns what was shown: a caption and texts a form.
    // Jobs and answers are posted, not run in the timer's tick: Mono's timer does not tick again while its handler runs.
    static class Ui
    {
        public static List<String> Run(Action<Main> job, params Action<Form>[] answers)
        {
            List<String> shown = new List<String>();
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            Main main = new Main();
            Form answered = null;
            Boolean started = false;
            Exception failure = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault();
                if (top != null && top != main && top != answered)
                {
                    answered = top;
                    FieldInfo message = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    shown.Add(top.Text + "|" + (message == null ? "" : message.GetValue(top)) + "|" + String.Join("|", top.Controls.Cast<Control>().Select(c => c.Text)));
                    Action<Form> answer = !started ? (Action<Form>)(f => Click(f, "Trial")) : queue.Count > 0 ? queue.Dequeue() : (f => f.Close());
                    top.BeginInvoke((MethodInvoker)delegate { answer(top); });
                }
                else if (top == main && !started)
                {
                    started = true;
                    main.BeginInvoke((MethodInvoker)delegate
                    {
                        try { job(main); }
                        catch (Exception e) { failure = e; }
                        if (!main.IsDisposed) main.Close();
                    });
                }
            };
            timer.Start();
            Application.Run(main);
            timer.Dispose();
            if (failure != null) throw new Exception("the job failed", failure);
            return shown;
        }

        public static T Find<T>(Control form, String name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static void Click(Control form, String text)
        {
            form.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        public static void Menu(Main main, String menu, String item)
        {
            ((ToolStripMenuItem)main.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == menu)).DropDownItems.Cast<ToolStripItem>().First(i => i.Text == item).PerformClick();
        }

        public static String Status(Main main, String name)
        {
            return Find<StatusStrip>(main, "statusStrip1").Items[name].Text;
        }

        public static String NewFolder()
        {
            String folder = Path.Combine(Path.GetTempPath(), "filesplit-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static String[] Pieces(String folder)
        {
            String[] pieces = Directory.GetFiles(folder, "*.tmp");
            Array.Sort(pieces, StringComparer.Ordinal);
            return pieces;
        }

        public static byte[] Joined(String folder)
        {
            return Pieces(folder).SelectMany(File.ReadAllBytes).ToArray();
        }
    }
}
