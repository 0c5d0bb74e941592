// A stand-in for the outside SoftwareLocker licensing library, which no registry serves, written from its callers in src/Main.cs.
// It keeps the trial in force: it counts the runs and the days in a plain record at hideFilePath, and makes and accepts no serial,
// so it never answers registered.
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace SoftwareLocker
{
    public class TrialMaker
    {
        public enum RunTypes { trial, registered, forceClose }

        private String softName;
        private String hideFilePath;
        private String text;
        private int trialDays;
        private int trialRunTimes;

        public byte[] TripleDESKey { get; set; }

        public TrialMaker(String softName, String regFilePath, String hideFilePath, String text, int trialDays, int trialRunTimes, String identifier)
        {
            this.softName = softName;
            this.hideFilePath = hideFilePath;
            this.text = text;
            this.trialDays = trialDays;
            this.trialRunTimes = trialRunTimes;
        }

        public RunTypes ShowDialog()
        {
            // the record: the first run's date, then the runs so far
            DateTime firstRun = DateTime.Today;
            int runs = 0;
            if (File.Exists(hideFilePath))
            {
                String[] record = File.ReadAllLines(hideFilePath);
                firstRun = DateTime.ParseExact(record[0], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                runs = Convert.ToInt32(record[1]);
            }
            runs++;
            File.WriteAllLines(hideFilePath, new String[] { firstRun.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture), runs.ToString() });
            int daysLeft = trialDays - (DateTime.Today - firstRun).Days;
            int runsLeft = trialRunTimes - runs;

            RunTypes result = RunTypes.forceClose;
            Form dialog = new Form();
            dialog.Text = softName;
            dialog.ClientSize = new Size(300, 160);
            dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
            dialog.StartPosition = FormStartPosition.CenterScreen;
            Label info = new Label();
            info.Text = text + "\n\nDays left: " + Math.Max(0, daysLeft) + "\nRuns left: " + Math.Max(0, runsLeft);
            info.SetBounds(10, 10, 280, 80);
            TextBox serial = new TextBox();
            serial.SetBounds(10, 95, 280, 20);
            Button register = new Button();
            register.Text = "Register";
            register.SetBounds(10, 125, 135, 25);
            register.Click += delegate { MessageBox.Show("The serial \"" + serial.Text + "\" is not valid.", softName); };
            Button trial = new Button();
            trial.Text = "Trial";
            trial.SetBounds(155, 125, 135, 25);
            trial.Enabled = daysLeft > 0 && runsLeft >= 0;
            trial.Click += delegate { result = RunTypes.trial; dialog.Close(); };
            dialog.Controls.AddRange(new Control[] { info, serial, register, trial });
            dialog.ShowDialog();
            dialog.Dispose();
            return result;
        }
    }
}
