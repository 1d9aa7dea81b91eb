/*
 * Shows progress of a byte-counted operation: a task description, the current activity, a gauge
 * with percent and remaining-size text, a cancel button and a rolling column of digit rows.
 * Callers set MaxProgress, call PushStart, feed Progress values, and finish with PushEnd. The
 * gauge counts in 1024-byte units so large long totals fit its int range, while the percent text
 * uses the raw byte counts. Cancelling by button or Esc invokes the OnTerminate delegate.
 * Cross-thread checks are switched off so a worker thread can update the controls directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Parameterless callback that the cancel handler invokes.
/// </summary>
public delegate void OnTerminateDelegate();

namespace EvvaNix
{
    /// <summary>
    /// This class constitutes the progress indicator dialog.
    /// </summary>
    public class ProgressDialog : Form
    {
        /// <summary>
        /// Current byte count; SetProgress keeps it within 0 to _maxprogress - 1.
        /// </summary>
        private long _progress = 0;
        /// <summary>
        /// SetMaxProgress never lets this drop below 1, so the percent division in SetProgress
        /// cannot divide by zero.
        /// </summary>
        private long _maxprogress = 100;
        /// <summary>
        /// Last percent written to the ProgressBox caption; the caption changes only when a higher
        /// percent arrives.
        /// </summary>
        private long _prevpercent = 0;
        /// <summary>
        /// Starts as an empty lambda, so cancelling with no handler assigned does not throw;
        /// assigning the field replaces any earlier handler.
        /// </summary>
        public OnTerminateDelegate OnTerminate = () => { };
        #region Matrix'ish stuff
        /// <summary>
        /// Time of the last roll; MatrixTimer_Tick rolls again only after more than 100 ms.
        /// </summary>
        private DateTime MatrixTextTickTime = DateTime.Now;
        private Random RAND = new Random();
        /// <summary>
        /// One index into MatrixText per shown row, top to bottom. All start at 0, the blank row,
        /// so the display starts empty and fills from the bottom.
        /// </summary>
        private int[] MatrixIndexStack = new int[8];
        /// <summary>
        /// The random pick in MatrixTimer_Tick yields 1 to Length - 2, so the blank first row and
        /// the last row only appear through the initial zeros.
        /// </summary>
        private string[] MatrixText = {
            "                    ",
            "=======[SCAN]=======",
            "92731319271312986139",
            "01298291779129817129",
            "15040439839120129811",
            "74932128743319129812",
            "40587291872940523292",
            "91200126381626118181",
            "86974924875939212198",
            "40120192812284014289",
            "50680803112842923790",
            "50437291172874879522",
            "04791215625371983682",
            "98209832091176819592",
            "12815489832761787263",
            "57181726386182940122",
            "32879291918273545217",
            "50684763762861327618",
            "49580902916581253852",
            "01912626398141287192",
            "50589109288109237712",
            "49801619279487122515",
            "40921897219230310238",
            "12801923618728639817",
            "19264002816872618712",
            "17789719827217719827",
            "48715129873769182719",
            "43987498279291972983",
            "17928299180641298731",
            "11817809209498373978",
            "00128721987235142673",
            "40398101275517298191",
            "45980462861293312344",
            "09187281257365712731",
            "47868001621862872112",
            "04928798721245118912",
            "99781209812011010298",
            "99812751785391237192",
            "00971982712765314237",
            "87652372376191011928",
            "99182021825376246172",
            "66727219786287237164",
            "84937394793781231211",
            "12876128638113331231",
            "29873873737931823719",
            "20032392187912791111",
            "31297684581276812531",
            "29830129831098312131",
            "21928301209398785546",
            "95094378927863987232",
            "12178299823019831111",
            "43907912879737612511",
            "39831575175151556122",
            "01912739129981271987",
            "45690605886378286212",
            "02098738263486283422",
            "02097379846472652876",
            "23948029834022934792",
            "23081709273981723987",
            "34098230422098304283",
            "09237642841827319084",
            "32498619287319237192",
            "50950312023764827821",
            "09938537217617818236",
            "39285982764927301012",
            "00923978623487254232",
            "63625812638795430221",
            "29739643692309487237",
            "45872979202398837972",
            "45980298023993820983",
            "59850480203983092820",
            "01287937912300489233",
            "29280833838192038012",
            "49580830928039801021",
            "03082199128737373829",
            "29283018023012300132",
            "29045080192802980121",
            "97828763816283115754",
            "12380304953684638222",
            "63987201928380182831",
            "-------[SCAN]-------"
        };
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public ProgressDialog()
        {
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false; // Disable thread synchronization because we do not care what the display is showing exactly
            InitializeLanguage();
        }

        public void InitializeLanguage()
        {
            this.Text = Program.LA.PDCaption;
            DescriptionBox.Text = Program.LA.PDDescriptionBox;
            // Each call subscribes the painter once more, so every call adds one more run per
            // paint.
            DescriptionBox.Paint += PaintBorderlessGroupBox;
            ActivityBox.Text = Program.LA.PDActivityBox;
            ActivityBox.Paint += PaintBorderlessGroupBox;
            ProgressBox.Text = Program.LA.PDProgressBox;
            ProgressBox.Paint += PaintBorderlessGroupBox;
            CancelTransactionButton.Text = Program.LA.PDCancelTransactionButton;
            // This box has no Text, so the painter only clears it to the background colour.
            MatrixDisplayBox.Paint += PaintBorderlessGroupBox;
        }

        /// <summary>
        /// Reset progress gauge.
        /// </summary>
        public void PushStart(){
            _progress = 0;
            _prevpercent = 0;
            ProgressGauge.Value = 0;
            // Uses the current _maxprogress, so MaxProgress must be set first for the total shown
            // here to be right.
            ProgressBox.Text = Program.LA.PDStartProgress + MetaData.ToFormattedSizeString(_maxprogress);
        }

        /// <summary>
        /// Set progress gauge to done
        /// </summary>
        public void PushEnd(){
            // Reaches the full value, which SetProgress never allows because it caps at
            // _maxprogress - 1. A later Progress update refills the cleared matrix display.
            _progress = _maxprogress;
            ProgressGauge.Value = ProgressGauge.Maximum;
            ProgressBox.Text = Program.LA.PDEndProgress;
            MatrixDisplay.Text = "";
        }

        /// <summary>
        /// Disable the cancel button. This should be called before process termination.
        /// </summary>
        public void DisableCancel()
        {
            CancelTransactionButton.Enabled = false;
        }


        /// <summary>
        /// Return Current progress status
        /// </summary>
        public long Progress
        {
            get { return _progress; }
            // Goes through SetProgress, so the value read back may be clamped and differ from the
            // value assigned.
            set { SetProgress(value); }
        }

        /// <summary>
        /// Return the progress count that progress status should be compared to: actual progress is always less than this value
        /// </summary>
        public long MaxProgress
        {
            get { return _maxprogress; }
            set { SetMaxProgress(value); }
        }

        /// <summary>
        /// Return/Change the description (unit name related to the progress counter. E.g. Stack description is "file").
        /// </summary>
        public string Description
        {
            get { return DescriptionLabel.Text; }
            set { DescriptionLabel.Text = value; }
        }

        /// <summary>
        /// Get/set a description of actual operation
        /// </summary>
        public string Activity
        {
            get { return ActivityLabel.Text; }
            set { ActivityLabel.Text = value; }
        }

        /// <summary>
        /// Cancel button event handler
        /// </summary>
        private void OnCancelTransaction(object sender, EventArgs e)
        {
            // Runs on the UI thread from the button Click; a long handler blocks the dialog.
            OnTerminate();
        }

        /// <summary>
        /// GroupBox layouting. The MS group control is a b*tch.
        /// </summary>
        private void PaintBorderlessGroupBox(object sender, PaintEventArgs p)
        {
            // The cast assumes the handler is only attached to GroupBox controls, as
            // InitializeLanguage does.
            GroupBox senderBox = (GroupBox)sender;
            // Clearing the whole surface hides the default group border, and the title is then
            // redrawn at offset 7,2.
            p.Graphics.Clear(SystemColors.InactiveCaption);
            p.Graphics.DrawString(senderBox.Text, senderBox.Font, Brushes.Black, 7, 2);
        }

        /// <summary>
        /// Set max progress
        /// </summary>
        private void SetMaxProgress(long value)
        {
            _maxprogress = value;
            if (_maxprogress <= 0)
            {
                _maxprogress = 1;
            }
            // The gauge counts kilobytes, for example 5,000,000 bytes gives a Maximum of 4882.
            // Totals under 1024 give a Maximum of 0.
            ProgressGauge.Maximum = (int)(_maxprogress / 1024);
        }

        /// <summary>
        /// Set progress counter and recalculate progress and remaining bytes
        /// </summary>
        private void SetProgress(long value)
        {
            _progress = value;

            // Send output to the progress bar - only if value is higher than the previous percentage count.
            const long oneK = 1024;
            // A zero reset lets the percent caption be rewritten from the first real step.
            if (value == 0)
            {
                _prevpercent = 0;
            }
            // Clamping below the maximum means 100 * _progress / _maxprogress tops out at 99 here.
            // Only PushEnd shows completion.
            if (_progress >= _maxprogress)
            {
                _progress = _maxprogress - 1;
            }
            if (_progress <= 0)
            {
                _progress = 0;
            }
            long kprog = _progress;
            // Progress/memory counters must not overflow small decimal-limited variables, thus playing
            // the old kB/MB shifting game here...
            kprog /= oneK;
            // Example: _progress 2,500,000 of 5,000,000 gives percent 50, kprog 2441 and a gauge
            // Maximum of 4882.
            long percent = 100L * _progress / _maxprogress;
            if (_prevpercent < percent)
            {
                // Remaining size is the byte gap between the total and the clamped progress.
                ProgressBox.Text = Program.LA.PDProgress + Convert.ToString(percent) + Program.LA.PDRemaining + MetaData.ToFormattedSizeString(_maxprogress - _progress);
                _prevpercent = percent;
            }
            // kprog is the clamped bytes divided by 1024, so it stays within the Maximum that
            // SetMaxProgress set from the same division.
            ProgressGauge.Value = (int)kprog;
            // Called directly so the digit column rolls with progress updates; the 100 ms check
            // still limits the rate, and both arguments are unused.
            MatrixTimer_Tick(null, null);
        }

        /// <summary>
        /// Process ESC - has same function as clicking.
        /// </summary>
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape key code; the form and the cancel button both route here, so Esc
            // cancels whichever has focus.
            if (e.KeyChar == 27)
            {
                CancelTransactionButton.PerformClick();
            }
        }

        /// <summary>
        /// Activate window immediately after it's shown.
        /// </summary>
        private void ProgressDialog_Shown(object sender, EventArgs e)
        {
            Activate();
        }

        /// <summary>
        /// Roll Matrix on the display.
        /// </summary>
        private void MatrixTimer_Tick(object sender, EventArgs e)
        {

            // Runs only when more than 100 ms have passed, so frequent progress updates don't
            // redraw the text on every call.
            TimeSpan diff = DateTime.Now.Subtract(MatrixTextTickTime);
            if (diff.TotalMilliseconds > 100)
            {
                MatrixTextTickTime = DateTime.Now;
                // Shifts every row up one slot and drops the top row. A new random row then enters
                // at the bottom, so the text scrolls upward.
                MatrixIndexStack[0] = MatrixIndexStack[1];
                MatrixIndexStack[1] = MatrixIndexStack[2];
                MatrixIndexStack[2] = MatrixIndexStack[3];
                MatrixIndexStack[3] = MatrixIndexStack[4];
                MatrixIndexStack[4] = MatrixIndexStack[5];
                MatrixIndexStack[5] = MatrixIndexStack[6];
                MatrixIndexStack[6] = MatrixIndexStack[7];
                MatrixIndexStack[7] = 1 + RAND.Next(MatrixText.Length - 2);
                MatrixDisplay.Text = MatrixText[MatrixIndexStack[0]] + "\r\n" +
                                     MatrixText[MatrixIndexStack[1]] + "\r\n" +
                                     MatrixText[MatrixIndexStack[2]] + "\r\n" +
                                     MatrixText[MatrixIndexStack[3]] + "\r\n" +
                                     MatrixText[MatrixIndexStack[4]] + "\r\n" +
                                     MatrixText[MatrixIndexStack[5]] + "\r\n" +
                                     MatrixText[MatrixIndexStack[6]] + "\r\n" +
                                     MatrixText[MatrixIndexStack[7]];

            }
        }

        #region Windows Form Designer generated code

        private IContainer components = null;
        private TableLayoutPanel MainTable;
        private GroupBox DescriptionBox;
        private GroupBox ActivityBox;
        private GroupBox ProgressBox;
        private Button CancelTransactionButton;
        private Label DescriptionLabel;
        private Label ActivityLabel;
        /// <summary>
        /// Its Maximum and Value are in 1024-byte units, set by SetMaxProgress and SetProgress.
        /// </summary>
        private ProgressBar ProgressGauge;
        private GroupBox MatrixDisplayBox;
        private TextBox MatrixDisplay;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The left column stacks the description, activity and progress boxes over the cancel
        /// button, which spans both columns. The matrix box fills the right column across the first
        /// three rows.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProgressDialog));
            this.MainTable = new TableLayoutPanel();
            this.DescriptionBox = new GroupBox();
            this.DescriptionLabel = new Label();
            this.ActivityBox = new GroupBox();
            this.ActivityLabel = new Label();
            this.ProgressBox = new GroupBox();
            this.ProgressGauge = new ProgressBar();
            this.CancelTransactionButton = new Button();
            this.MatrixDisplayBox = new GroupBox();
            this.MatrixDisplay = new TextBox();
            this.MainTable.SuspendLayout();
            this.DescriptionBox.SuspendLayout();
            this.ActivityBox.SuspendLayout();
            this.ProgressBox.SuspendLayout();
            this.MatrixDisplayBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTable
            // 
            this.MainTable.ColumnCount = 2;
            this.MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 162F));
            this.MainTable.Controls.Add(this.DescriptionBox, 0, 0);
            this.MainTable.Controls.Add(this.ActivityBox, 0, 1);
            this.MainTable.Controls.Add(this.ProgressBox, 0, 2);
            this.MainTable.Controls.Add(this.CancelTransactionButton, 0, 3);
            this.MainTable.Controls.Add(this.MatrixDisplayBox, 1, 0);
            this.MainTable.Dock = DockStyle.Fill;
            this.MainTable.Location = new Point(0, 8);
            this.MainTable.Name = "MainTable";
            this.MainTable.RowCount = 4;
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
            this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this.MainTable.Size = new Size(533, 181);
            this.MainTable.TabIndex = 0;
            // 
            // DescriptionBox
            // 
            this.DescriptionBox.BackColor = SystemColors.InactiveCaption;
            this.DescriptionBox.Controls.Add(this.DescriptionLabel);
            this.DescriptionBox.Dock = DockStyle.Fill;
            this.DescriptionBox.ForeColor = SystemColors.WindowText;
            this.DescriptionBox.Location = new Point(3, 3);
            this.DescriptionBox.Name = "DescriptionBox";
            this.DescriptionBox.Padding = new Padding(6, 3, 3, 3);
            this.DescriptionBox.Size = new Size(365, 42);
            this.DescriptionBox.TabIndex = 0;
            this.DescriptionBox.TabStop = false;
            this.DescriptionBox.Text = "Task description";
            // 
            // DescriptionLabel
            // 
            this.DescriptionLabel.AutoSize = true;
            this.DescriptionLabel.Dock = DockStyle.Fill;
            this.DescriptionLabel.Location = new Point(6, 16);
            this.DescriptionLabel.Name = "DescriptionLabel";
            this.DescriptionLabel.Size = new Size(0, 13);
            this.DescriptionLabel.TabIndex = 1;
            // 
            // ActivityBox
            // 
            this.ActivityBox.Controls.Add(this.ActivityLabel);
            this.ActivityBox.Dock = DockStyle.Fill;
            this.ActivityBox.ForeColor = SystemColors.WindowText;
            this.ActivityBox.Location = new Point(3, 51);
            this.ActivityBox.Name = "ActivityBox";
            this.ActivityBox.Padding = new Padding(6, 3, 3, 3);
            this.ActivityBox.Size = new Size(365, 42);
            this.ActivityBox.TabIndex = 1;
            this.ActivityBox.TabStop = false;
            this.ActivityBox.Text = "Current activity";
            // 
            // ActivityLabel
            // 
            this.ActivityLabel.AutoSize = true;
            this.ActivityLabel.Dock = DockStyle.Fill;
            this.ActivityLabel.Location = new Point(6, 16);
            this.ActivityLabel.Name = "ActivityLabel";
            this.ActivityLabel.Size = new Size(0, 13);
            this.ActivityLabel.TabIndex = 0;
            // 
            // ProgressBox
            // 
            this.ProgressBox.Controls.Add(this.ProgressGauge);
            this.ProgressBox.Dock = DockStyle.Fill;
            this.ProgressBox.ForeColor = SystemColors.WindowText;
            this.ProgressBox.Location = new Point(3, 99);
            this.ProgressBox.Name = "ProgressBox";
            this.ProgressBox.Padding = new Padding(6, 12, 3, 6);
            this.ProgressBox.Size = new Size(365, 42);
            this.ProgressBox.TabIndex = 2;
            this.ProgressBox.TabStop = false;
            this.ProgressBox.Text = "Progress:";
            // 
            // ProgressGauge
            // 
            this.ProgressGauge.Dock = DockStyle.Fill;
            this.ProgressGauge.ForeColor = Color.Orange;
            this.ProgressGauge.Location = new Point(6, 25);
            this.ProgressGauge.MarqueeAnimationSpeed = 0;
            this.ProgressGauge.Name = "ProgressGauge";
            this.ProgressGauge.Size = new Size(356, 11);
            this.ProgressGauge.Step = 1;
            this.ProgressGauge.Style = ProgressBarStyle.Continuous;
            this.ProgressGauge.TabIndex = 1;
            // 
            // CancelTransactionButton
            // 
            this.CancelTransactionButton.BackColor = SystemColors.Control;
            this.MainTable.SetColumnSpan(this.CancelTransactionButton, 2);
            this.CancelTransactionButton.Dock = DockStyle.Fill;
            this.CancelTransactionButton.FlatStyle = FlatStyle.System;
            this.CancelTransactionButton.ForeColor = SystemColors.ControlText;
            this.CancelTransactionButton.Location = new Point(3, 147);
            this.CancelTransactionButton.Name = "CancelTransactionButton";
            this.CancelTransactionButton.Size = new Size(527, 31);
            this.CancelTransactionButton.TabIndex = 3;
            this.CancelTransactionButton.Text = "Cancel";
            this.CancelTransactionButton.UseVisualStyleBackColor = false;
            this.CancelTransactionButton.Click += new EventHandler(this.OnCancelTransaction);
            this.CancelTransactionButton.KeyPress += new KeyPressEventHandler(this.OnKeyPress);
            // 
            // MatrixDisplayBox
            // 
            this.MatrixDisplayBox.Controls.Add(this.MatrixDisplay);
            this.MatrixDisplayBox.Dock = DockStyle.Fill;
            this.MatrixDisplayBox.Location = new Point(374, 3);
            this.MatrixDisplayBox.Name = "MatrixDisplayBox";
            this.MainTable.SetRowSpan(this.MatrixDisplayBox, 3);
            this.MatrixDisplayBox.Size = new Size(156, 138);
            this.MatrixDisplayBox.TabIndex = 4;
            this.MatrixDisplayBox.TabStop = false;
            // 
            // MatrixDisplay
            // 
            this.MatrixDisplay.BackColor = SystemColors.InactiveCaption;
            this.MatrixDisplay.BorderStyle = BorderStyle.None;
            this.MatrixDisplay.Dock = DockStyle.Fill;
            this.MatrixDisplay.Font = new Font("Courier New", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MatrixDisplay.ForeColor = Color.DimGray;
            this.MatrixDisplay.Location = new Point(3, 16);
            this.MatrixDisplay.Multiline = true;
            this.MatrixDisplay.Name = "MatrixDisplay";
            this.MatrixDisplay.ReadOnly = true;
            this.MatrixDisplay.Size = new Size(150, 119);
            this.MatrixDisplay.TabIndex = 0;
            this.MatrixDisplay.TextAlign = HorizontalAlignment.Center;
            this.MatrixDisplay.WordWrap = false;
            // 
            // ProgressDialog
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSize = true;
            this.BackColor = SystemColors.InactiveCaption;
            this.ClientSize = new Size(533, 189);
            this.ControlBox = false;
            this.Controls.Add(this.MainTable);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressDialog";
            this.Padding = new Padding(0, 8, 0, 0);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Protectorion Progress Display";
            this.TopMost = true;
            this.Shown += new EventHandler(this.ProgressDialog_Shown);
            this.KeyPress += new KeyPressEventHandler(this.OnKeyPress);
            this.MainTable.ResumeLayout(false);
            this.DescriptionBox.ResumeLayout(false);
            this.DescriptionBox.PerformLayout();
            this.ActivityBox.ResumeLayout(false);
            this.ActivityBox.PerformLayout();
            this.ProgressBox.ResumeLayout(false);
            this.MatrixDisplayBox.ResumeLayout(false);
            this.MatrixDisplayBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
