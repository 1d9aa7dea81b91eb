using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvvaNix
{
    /// <summary>
    /// Debug console: lists the trace entries of PCON.Schedule and adds new ones on a timer while
    /// it is shown. It is created in PCON's static initializer, so it touches no program state when
    /// it is built. Column captions are the ConsoleLine field names (a developer window).
    /// </summary>
    public class PConsole : Form
    {
        private ListView ScheduleView;
        private Timer RefreshTimer;

        public PConsole()
        {
            ScheduleView = new ListView();
            ScheduleView.Name = "ScheduleView";
            ScheduleView.Dock = DockStyle.Fill;
            ScheduleView.View = View.Details;
            ScheduleView.FullRowSelect = true;
            ScheduleView.Columns.Add("TimeStamp", 100);
            ScheduleView.Columns.Add("DiffTime", 70);
            ScheduleView.Columns.Add("Method", 200);
            ScheduleView.Columns.Add("Comment", 400);

            RefreshTimer = new Timer();
            RefreshTimer.Interval = 500;
            RefreshTimer.Tick += new EventHandler(OnRefresh);

            Name = "PConsole";
            Text = "PCON";
            ClientSize = new Size(800, 300);
            StartPosition = FormStartPosition.Manual;
            Location = new Point(0, 0);
            Controls.Add(ScheduleView);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            RefreshTimer.Enabled = Visible;
            if (Visible)
            {
                OnRefresh(null, null);
            }
        }

        /// <summary>
        /// The schedule only grows, so the entries past the listed ones are added.
        /// </summary>
        private void OnRefresh(object sender, EventArgs e)
        {
            int count = PCON.Schedule.Count;
            if (count <= ScheduleView.Items.Count)
            {
                return;
            }

            ScheduleView.BeginUpdate();
            for (int i = ScheduleView.Items.Count; i < count; i++)
            {
                ConsoleLine line = PCON.Schedule[i];
                ScheduleView.Items.Add(new ListViewItem(new string[] { line.TimeStamp, line.DiffTime, line.Method, line.Comment }));
            }
            ScheduleView.EndUpdate();
            ScheduleView.EnsureVisible(count - 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RefreshTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
