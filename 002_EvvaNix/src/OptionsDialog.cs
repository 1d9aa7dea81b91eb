using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvvaNix
{
  public class OptionsDialog : Form
  {
    private System.ComponentModel.IContainer components;

    private TableLayoutPanel OptionsTable;
    private GroupBox ShowProgressBox;
    private GroupBox StatusUpdateBox;
    private GroupBox DisplayFolderSizeBox;
    private RadioButton ShowProgressDisplaySlowButton;
    private RadioButton ShowProgressDisplayMediumButton;
    private RadioButton ShowProgressDisplayFastButton;
    private RadioButton DisplayFolderSizeNeverButton;
    private RadioButton DisplayFolderSizeManuallyButton;
    private RadioButton DisplayFolderSizeAutomaticallyButton;
    private TableLayoutPanel ShowProgressDisplayTable;
    private TableLayoutPanel DisplayFolderSizeTable;
    private Button OKButton;
    private Button CancelDialogButton;
    private GroupBox TitleBox;
    private TextBox TitleEdit;
    private PictureBox IconBox1;
    private PictureBox IconBox2;
    private PictureBox IconBox3;
    private PictureBox IconBox4;
    private TableLayoutPanel UpdateStatusBarTable;
    private RadioButton UpdateStatusBarManuallyButton;
    private RadioButton UpdateStatusBarAutomaticallyButton;
    
    public OptionsDialog()
    {
      InitializeComponent();
      InitializeLanguage();
    }

    public void InitializeLanguage()
    {
      Text = Program.LA.ODCaption;
      TitleBox.Text = Program.LA.ODTitleBox;
      ShowProgressBox.Text = Program.LA.ODShowProgressBox;
      StatusUpdateBox.Text = Program.LA.ODStatusUpdateBox;
      UpdateStatusBarAutomaticallyButton.Text = Program.LA.ODUpdateStatusBarAutomaticallyButton;
      UpdateStatusBarManuallyButton.Text = Program.LA.ODUpdateStatusBarManuallyButton;
      DisplayFolderSizeBox.Text = Program.LA.ODDisplayFolderSizeBox;
      DisplayFolderSizeAutomaticallyButton.Text = Program.LA.ODDisplayFolderSizeAutomaticallyButton;
      DisplayFolderSizeManuallyButton.Text = Program.LA.ODDisplayFolderSizeManuallyButton;
      DisplayFolderSizeNeverButton.Text = Program.LA.ODDisplayFolderSizeNeverButton;
      CancelDialogButton.Text = Program.LA.ODCancelDialogButton;
      OKButton.Text = Program.LA.ODOKButton;
    }

    private void OnKeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape)
        InvokeOnClick(CancelDialogButton, null);
      if (e.KeyCode == Keys.Return)
        InvokeOnClick(OKButton, null);
    }

    public string WindowTitle
    {
      get{ return TitleEdit.Text; }
      set{ TitleEdit.Text = value; }
    }

    public int ProgressDisplayIndex
    {
      get
      {
        if (ShowProgressDisplayFastButton.Checked)
          return 3;
        if (ShowProgressDisplayMediumButton.Checked)
          return 2;
        else
          return 1;
      }
      set
      {
        if (value == 1)
        {
          ShowProgressDisplayFastButton.Checked = false;
          ShowProgressDisplayMediumButton.Checked = false;
          ShowProgressDisplaySlowButton.Checked = true;
        }
        else if (value == 2)
        {
          ShowProgressDisplayFastButton.Checked = false;
          ShowProgressDisplayMediumButton.Checked = true;
          ShowProgressDisplaySlowButton.Checked = false;
        }
        else
        {
          ShowProgressDisplayFastButton.Checked = true;
          ShowProgressDisplayMediumButton.Checked = false;
          ShowProgressDisplaySlowButton.Checked = false;
        }
      }
    }

    public bool AutoUpdateStatusBar
    {
      get
      {
        if (UpdateStatusBarAutomaticallyButton.Checked)
          return true;
        else
          return false;
      }
      set
      {
        if (value)
        {
          UpdateStatusBarAutomaticallyButton.Checked = true;
          UpdateStatusBarManuallyButton.Checked = false;
        }
        else
        {
          UpdateStatusBarAutomaticallyButton.Checked = false;
          UpdateStatusBarManuallyButton.Checked = true;
        }
      }
    }

    public int DisplayFolderSizeIndex
    {
      get
      {
        if (DisplayFolderSizeAutomaticallyButton.Checked)
          return 1;
        else if (DisplayFolderSizeManuallyButton.Checked)
          return 2;
        else
          return 3;
      }
      set
      {
        if (value == 1)
        {
          DisplayFolderSizeAutomaticallyButton.Checked = true;
          DisplayFolderSizeManuallyButton.Checked = false;
          DisplayFolderSizeNeverButton.Checked = false;
        }
        else if (value == 2)
        {
          DisplayFolderSizeAutomaticallyButton.Checked = false;
          DisplayFolderSizeManuallyButton.Checked = true;
          DisplayFolderSizeNeverButton.Checked = false;
        }
        else
        {
          DisplayFolderSizeAutomaticallyButton.Checked = false;
          DisplayFolderSizeManuallyButton.Checked = false;
          DisplayFolderSizeNeverButton.Checked = true;
        }
      }
    }


    private void OptionsDialog_Shown(object sender, EventArgs e)
    {
      Activate(); // to get the focus
    }    

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDialog));
      OptionsTable = new TableLayoutPanel();
      ShowProgressBox = new GroupBox();
      ShowProgressDisplayTable = new TableLayoutPanel();
      ShowProgressDisplaySlowButton = new RadioButton();
      ShowProgressDisplayFastButton = new RadioButton();
      ShowProgressDisplayMediumButton = new RadioButton();
      StatusUpdateBox = new GroupBox();
      UpdateStatusBarTable = new TableLayoutPanel();
      UpdateStatusBarManuallyButton = new RadioButton();
      UpdateStatusBarAutomaticallyButton = new RadioButton();
      DisplayFolderSizeBox = new GroupBox();
      DisplayFolderSizeTable = new TableLayoutPanel();
      DisplayFolderSizeAutomaticallyButton = new RadioButton();
      DisplayFolderSizeNeverButton = new RadioButton();
      DisplayFolderSizeManuallyButton = new RadioButton();
      OKButton = new Button();
      TitleBox = new GroupBox();
      TitleEdit = new TextBox();
      CancelDialogButton = new Button();
      IconBox1 = new PictureBox();
      IconBox2 = new PictureBox();
      IconBox3 = new PictureBox();
      IconBox4 = new PictureBox();
      OptionsTable.SuspendLayout();
      ShowProgressBox.SuspendLayout();
      ShowProgressDisplayTable.SuspendLayout();
      StatusUpdateBox.SuspendLayout();
      UpdateStatusBarTable.SuspendLayout();
      DisplayFolderSizeBox.SuspendLayout();
      DisplayFolderSizeTable.SuspendLayout();
      TitleBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(IconBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(IconBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(IconBox3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(IconBox4)).BeginInit();
      SuspendLayout();
      // 
      // OptionsTable
      // 
      OptionsTable.ColumnCount = 4;
      OptionsTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24F));
      OptionsTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      OptionsTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
      OptionsTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 40F));
      OptionsTable.Controls.Add(ShowProgressBox, 1, 1);
      OptionsTable.Controls.Add(StatusUpdateBox, 1, 2);
      OptionsTable.Controls.Add(DisplayFolderSizeBox, 1, 3);
      OptionsTable.Controls.Add(OKButton, 2, 4);
      OptionsTable.Controls.Add(TitleBox, 1, 0);
      OptionsTable.Controls.Add(CancelDialogButton, 0, 4);
      OptionsTable.Controls.Add(IconBox1, 0, 0);
      OptionsTable.Controls.Add(IconBox2, 0, 1);
      OptionsTable.Controls.Add(IconBox3, 0, 2);
      OptionsTable.Controls.Add(IconBox4, 0, 3);
      OptionsTable.Dock = DockStyle.Fill;
      OptionsTable.Location = new System.Drawing.Point(0, 0);
      OptionsTable.Name = "OptionsTable";
      OptionsTable.RowCount = 5;
      OptionsTable.RowStyles.Add(new RowStyle(SizeType.Percent, 24.99813F));
      OptionsTable.RowStyles.Add(new RowStyle(SizeType.Percent, 25.00062F));
      OptionsTable.RowStyles.Add(new RowStyle(SizeType.Percent, 25.00062F));
      OptionsTable.RowStyles.Add(new RowStyle(SizeType.Percent, 25.00062F));
      OptionsTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
      OptionsTable.Size = new System.Drawing.Size(524, 252);
      OptionsTable.TabIndex = 0;
      // 
      // ShowProgressBox
      // 
      OptionsTable.SetColumnSpan(ShowProgressBox, 3);
      ShowProgressBox.Controls.Add(ShowProgressDisplayTable);
      ShowProgressBox.Dock = DockStyle.Fill;
      ShowProgressBox.Location = new System.Drawing.Point(27, 57);
      ShowProgressBox.Name = "ShowProgressBox";
      ShowProgressBox.Size = new System.Drawing.Size(494, 49);
      ShowProgressBox.TabIndex = 1;
      ShowProgressBox.TabStop = false;
      ShowProgressBox.Text = "Show progress display for transactions handling more than";
      // 
      // ShowProgressDisplayTable
      // 
      ShowProgressDisplayTable.ColumnCount = 3;
      ShowProgressDisplayTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
      ShowProgressDisplayTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
      ShowProgressDisplayTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
      ShowProgressDisplayTable.Controls.Add(ShowProgressDisplaySlowButton, 2, 0);
      ShowProgressDisplayTable.Controls.Add(ShowProgressDisplayFastButton, 0, 0);
      ShowProgressDisplayTable.Controls.Add(ShowProgressDisplayMediumButton, 1, 0);
      ShowProgressDisplayTable.Dock = DockStyle.Fill;
      ShowProgressDisplayTable.Location = new System.Drawing.Point(3, 16);
      ShowProgressDisplayTable.Margin = new Padding(0);
      ShowProgressDisplayTable.Name = "ShowProgressDisplayTable";
      ShowProgressDisplayTable.RowCount = 1;
      ShowProgressDisplayTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      ShowProgressDisplayTable.Size = new System.Drawing.Size(488, 30);
      ShowProgressDisplayTable.TabIndex = 0;
      // 
      // ShowProgressDisplaySlowButton
      // 
      ShowProgressDisplaySlowButton.AutoSize = true;
      ShowProgressDisplaySlowButton.Dock = DockStyle.Fill;
      ShowProgressDisplaySlowButton.Location = new System.Drawing.Point(327, 3);
      ShowProgressDisplaySlowButton.Name = "ShowProgressDisplaySlowButton";
      ShowProgressDisplaySlowButton.Size = new System.Drawing.Size(158, 24);
      ShowProgressDisplaySlowButton.TabIndex = 2;
      ShowProgressDisplaySlowButton.Text = "30 MB";
      ShowProgressDisplaySlowButton.UseVisualStyleBackColor = true;
      ShowProgressDisplaySlowButton.KeyDown += new KeyEventHandler(OnKeyDown);
      // 
      // ShowProgressDisplayFastButton
      // 
      ShowProgressDisplayFastButton.AutoSize = true;
      ShowProgressDisplayFastButton.Dock = DockStyle.Fill;
      ShowProgressDisplayFastButton.Location = new System.Drawing.Point(3, 3);
      ShowProgressDisplayFastButton.Name = "ShowProgressDisplayFastButton";
      ShowProgressDisplayFastButton.Size = new System.Drawing.Size(156, 24);
      ShowProgressDisplayFastButton.TabIndex = 0;
      ShowProgressDisplayFastButton.Text = "5 MB";
      ShowProgressDisplayFastButton.UseVisualStyleBackColor = true;
      ShowProgressDisplayFastButton.KeyDown += new KeyEventHandler(OnKeyDown);
      // 
      // ShowProgressDisplayMediumButton
      // 
      ShowProgressDisplayMediumButton.AutoSize = true;
      ShowProgressDisplayMediumButton.Checked = true;
      ShowProgressDisplayMediumButton.Dock = DockStyle.Fill;
      ShowProgressDisplayMediumButton.Location = new System.Drawing.Point(165, 3);
      ShowProgressDisplayMediumButton.Name = "ShowProgressDisplayMediumButton";
      ShowProgressDisplayMediumButton.Size = new System.Drawing.Size(156, 24);
      ShowProgressDisplayMediumButton.TabIndex = 1;
      ShowProgressDisplayMediumButton.TabStop = true;
      ShowProgressDisplayMediumButton.Text = "15 MB";
      ShowProgressDisplayMediumButton.UseVisualStyleBackColor = true;
      ShowProgressDisplayMediumButton.KeyDown += new KeyEventHandler(OnKeyDown);
      // 
      // StatusUpdateBox
      // 
      OptionsTable.SetColumnSpan(StatusUpdateBox, 3);
      StatusUpdateBox.Controls.Add(UpdateStatusBarTable);
      StatusUpdateBox.Dock = DockStyle.Fill;
      StatusUpdateBox.Location = new System.Drawing.Point(27, 112);
      StatusUpdateBox.Name = "StatusUpdateBox";
      StatusUpdateBox.Size = new System.Drawing.Size(494, 49);
      StatusUpdateBox.TabIndex = 2;
      StatusUpdateBox.TabStop = false;
      StatusUpdateBox.Text = "Update status bar";
      // 
      // UpdateStatusBarTable
      // 
      UpdateStatusBarTable.ColumnCount = 3;
      UpdateStatusBarTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
      UpdateStatusBarTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
      UpdateStatusBarTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
      UpdateStatusBarTable.Controls.Add(UpdateStatusBarManuallyButton, 1, 0);
      UpdateStatusBarTable.Controls.Add(UpdateStatusBarAutomaticallyButton, 0, 0);
      UpdateStatusBarTable.Dock = DockStyle.Fill;
      UpdateStatusBarTable.Location = new System.Drawing.Point(3, 16);
      UpdateStatusBarTable.Margin = new Padding(0);
      UpdateStatusBarTable.Name = "UpdateStatusBarTable";
      UpdateStatusBarTable.RowCount = 1;
      UpdateStatusBarTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      UpdateStatusBarTable.Size = new System.Drawing.Size(488, 30);
      UpdateStatusBarTable.TabIndex = 0;
      // 
      // UpdateStatusBarManuallyButton
      // 
      UpdateStatusBarManuallyButton.AutoSize = true;
      UpdateStatusBarManuallyButton.Dock = DockStyle.Fill;
      UpdateStatusBarManuallyButton.Location = new System.Drawing.Point(165, 3);
      UpdateStatusBarManuallyButton.Name = "UpdateStatusBarManuallyButton";
      UpdateStatusBarManuallyButton.Size = new System.Drawing.Size(156, 24);
      UpdateStatusBarManuallyButton.TabIndex = 1;
      UpdateStatusBarManuallyButton.Text = "manually (F5)";
      UpdateStatusBarManuallyButton.UseVisualStyleBackColor = true;
      UpdateStatusBarManuallyButton.KeyDown += new KeyEventHandler(OnKeyDown);
      // 
      // UpdateStatusBarAutomaticallyButton
      // 
      UpdateStatusBarAutomaticallyButton.AutoSize = true;
      UpdateStatusBarAutomaticallyButton.Checked = true;
      UpdateStatusBarAutomaticallyButton.Dock = DockStyle.Fill;
      UpdateStatusBarAutomaticallyButton.Location = new System.Drawing.Point(3, 3);
      UpdateStatusBarAutomaticallyButton.Name = "UpdateStatusBarAutomaticallyButton";
      UpdateStatusBarAutomaticallyButton.Size = new System.Drawing.Size(156, 24);
      UpdateStatusBarAutomaticallyButton.TabIndex = 0;
      UpdateStatusBarAutomaticallyButton.TabStop = true;
      UpdateStatusBarAutomaticallyButton.Text = "automatically";
      UpdateStatusBarAutomaticallyButton.UseVisualStyleBackColor = true;
      UpdateStatusBarAutomaticallyButton.KeyDown += new KeyEventHandler(OnKeyDown);
      // 
      // DisplayFolderSizeBox
      // 
      OptionsTable.SetColumnSpan(DisplayFolderSizeBox, 3);
      DisplayFolderSizeBox.Controls.Add(DisplayFolderSizeTable);
      DisplayFolderSizeBox.Dock = DockStyle.Fill;
      DisplayFolderSizeBox.Location = new System.Drawing.Point(27, 167);
      DisplayFolderSizeBox.Name = "DisplayFolderSizeBox";
      DisplayFolderSizeBox.Size = new System.Drawing.Size(494, 49);
      DisplayFolderSizeBox.TabIndex = 3;
      DisplayFolderSizeBox.TabStop = false;
      DisplayFolderSizeBox.Text = "Display folder size and status icons";
      // 
      // DisplayFolderSizeTable
      // 
      DisplayFolderSizeTable.ColumnCount = 3;
      DisplayFolderSizeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
      DisplayFolderSizeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
      DisplayFolderSizeTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
      DisplayFolderSizeTable.Controls.Add(DisplayFolderSizeAutomaticallyButton, 0, 0);
      DisplayFolderSizeTable.Controls.Add(DisplayFolderSizeNeverButton, 2, 0);
      DisplayFolderSizeTable.Controls.Add(DisplayFolderSizeManuallyButton, 1, 0);
      DisplayFolderSizeTable.Dock = DockStyle.Fill;
      DisplayFolderSizeTable.Location = new System.Drawing.Point(3, 16);
      DisplayFolderSizeTable.Margin = new Padding(0);
      DisplayFolderSizeTable.Name = "DisplayFolderSizeTable";
      DisplayFolderSizeTable.RowCount = 1;
      DisplayFolderSizeTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      DisplayFolderSizeTable.Size = new System.Drawing.Size(488, 30);
      DisplayFolderSizeTable.TabIndex = 3;
      // 
      // DisplayFolderSizeAutomaticallyButton
      // 
      DisplayFolderSizeAutomaticallyButton.AutoSize = true;
      DisplayFolderSizeAutomaticallyButton.Checked = true;
      DisplayFolderSizeAutomaticallyButton.Dock = DockStyle.Fill;
      DisplayFolderSizeAutomaticallyButton.Location = new System.Drawing.Point(3, 3);
      DisplayFolderSizeAutomaticallyButton.Name = "DisplayFolderSizeAutomaticallyButton";
      DisplayFolderSizeAutomaticallyButton.Size = new System.Drawing.Size(156, 24);
      DisplayFolderSizeAutomaticallyButton.TabIndex = 0;
      DisplayFolderSizeAutomaticallyButton.TabStop = true;
      DisplayFolderSizeAutomaticallyButton.Text = "automatically";
      DisplayFolderSizeAutomaticallyButton.UseVisualStyleBackColor = true;
      DisplayFolderSizeAutomaticallyButton.KeyDown += new KeyEventHandler(OnKeyDown);
      // 
      // DisplayFolderSizeNeverButton
      // 
      DisplayFolderSizeNeverButton.AutoSize = true;
      DisplayFolderSizeNeverButton.Dock = DockStyle.Fill;
      DisplayFolderSizeNeverButton.Location = new System.Drawing.Point(327, 3);
      DisplayFolderSizeNeverButton.Name = "DisplayFolderSizeNeverButton";
      DisplayFolderSizeNeverButton.Size = new System.Drawing.Size(158, 24);
      DisplayFolderSizeNeverButton.TabIndex = 2;
      DisplayFolderSizeNeverButton.Text = "never";
      DisplayFolderSizeNeverButton.UseVisualStyleBackColor = true;
      DisplayFolderSizeNeverButton.KeyDown += new KeyEventHandler(OnKeyDown);
      // 
      // DisplayFolderSizeManuallyButton
      // 
      DisplayFolderSizeManuallyButton.AutoSize = true;
      DisplayFolderSizeManuallyButton.Dock = DockStyle.Fill;
      DisplayFolderSizeManuallyButton.Location = new System.Drawing.Point(165, 3);
      DisplayFolderSizeManuallyButton.Name = "DisplayFolderSizeManuallyButton";
      DisplayFolderSizeManuallyButton.Size = new System.Drawing.Size(156, 24);
      DisplayFolderSizeManuallyButton.TabIndex = 1;
      DisplayFolderSizeManuallyButton.Text = "manually (F5)";
      DisplayFolderSizeManuallyButton.UseVisualStyleBackColor = true;
      DisplayFolderSizeManuallyButton.KeyDown += new KeyEventHandler(OnKeyDown);
      // 
      // OKButton
      // 
      OptionsTable.SetColumnSpan(OKButton, 2);
      OKButton.DialogResult = DialogResult.OK;
      OKButton.Dock = DockStyle.Fill;
      OKButton.Location = new System.Drawing.Point(257, 222);
      OKButton.Name = "OKButton";
      OKButton.Size = new System.Drawing.Size(264, 27);
      OKButton.TabIndex = 4;
      OKButton.Text = "OK";
      OKButton.UseVisualStyleBackColor = true;
      OKButton.KeyDown += new KeyEventHandler(OnKeyDown);
      // 
      // TitleBox
      // 
      OptionsTable.SetColumnSpan(TitleBox, 3);
      TitleBox.Controls.Add(TitleEdit);
      TitleBox.Dock = DockStyle.Fill;
      TitleBox.Location = new System.Drawing.Point(27, 3);
      TitleBox.Name = "TitleBox";
      TitleBox.Size = new System.Drawing.Size(494, 48);
      TitleBox.TabIndex = 6;
      TitleBox.TabStop = false;
      TitleBox.Text = "Main window title";
      // 
      // TitleEdit
      // 
      TitleEdit.Dock = DockStyle.Fill;
      TitleEdit.Location = new System.Drawing.Point(3, 16);
      TitleEdit.MaxLength = 60;
      TitleEdit.Name = "TitleEdit";
      TitleEdit.Size = new System.Drawing.Size(488, 20);
      TitleEdit.TabIndex = 0;
      TitleEdit.KeyDown += new KeyEventHandler(OnKeyDown);
      // 
      // CancelDialogButton
      // 
      OptionsTable.SetColumnSpan(CancelDialogButton, 2);
      CancelDialogButton.DialogResult = DialogResult.Cancel;
      CancelDialogButton.Dock = DockStyle.Fill;
      CancelDialogButton.Location = new System.Drawing.Point(3, 222);
      CancelDialogButton.Name = "CancelDialogButton";
      CancelDialogButton.Size = new System.Drawing.Size(248, 27);
      CancelDialogButton.TabIndex = 5;
      CancelDialogButton.Text = "Cancel";
      CancelDialogButton.UseVisualStyleBackColor = true;
      CancelDialogButton.KeyDown += new KeyEventHandler(OnKeyDown);
      // 
      // IconBox1
      // 
      IconBox1.BackgroundImage = (System.Drawing.Image)resources.GetObject("IconBox1.BackgroundImage");
      IconBox1.BackgroundImageLayout = ImageLayout.Center;
      IconBox1.Dock = DockStyle.Fill;
      IconBox1.Location = new System.Drawing.Point(0, 5);
      IconBox1.Margin = new Padding(0, 5, 0, 3);
      IconBox1.Name = "IconBox1";
      IconBox1.Size = new System.Drawing.Size(24, 46);
      IconBox1.TabIndex = 7;
      IconBox1.TabStop = false;
      // 
      // IconBox2
      // 
      IconBox2.BackgroundImage = (System.Drawing.Image)resources.GetObject("IconBox2.BackgroundImage");
      IconBox2.BackgroundImageLayout = ImageLayout.Center;
      IconBox2.Dock = DockStyle.Fill;
      IconBox2.Location = new System.Drawing.Point(0, 70);
      IconBox2.Margin = new Padding(0, 16, 0, 3);
      IconBox2.Name = "IconBox2";
      IconBox2.Size = new System.Drawing.Size(24, 36);
      IconBox2.TabIndex = 8;
      IconBox2.TabStop = false;
      // 
      // IconBox3
      // 
      IconBox3.BackgroundImage = (System.Drawing.Image)resources.GetObject("IconBox3.BackgroundImage");
      IconBox3.BackgroundImageLayout = ImageLayout.Center;
      IconBox3.Dock = DockStyle.Fill;
      IconBox3.Location = new System.Drawing.Point(0, 125);
      IconBox3.Margin = new Padding(0, 16, 0, 3);
      IconBox3.Name = "IconBox3";
      IconBox3.Size = new System.Drawing.Size(24, 36);
      IconBox3.TabIndex = 9;
      IconBox3.TabStop = false;
      // 
      // IconBox4
      // 
      IconBox4.BackgroundImage = (System.Drawing.Image)resources.GetObject("IconBox4.BackgroundImage");
      IconBox4.BackgroundImageLayout = ImageLayout.Center;
      IconBox4.Dock = DockStyle.Fill;
      IconBox4.Location = new System.Drawing.Point(0, 180);
      IconBox4.Margin = new Padding(0, 16, 0, 3);
      IconBox4.Name = "IconBox4";
      IconBox4.Size = new System.Drawing.Size(24, 36);
      IconBox4.TabIndex = 10;
      IconBox4.TabStop = false;
      // 
      // OptionsDialog
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      BackColor = System.Drawing.SystemColors.InactiveCaption;
      ClientSize = new System.Drawing.Size(524, 252);
      Controls.Add(OptionsTable);
      Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
      MaximizeBox = false;
      MaximumSize = new System.Drawing.Size(540, 290);
      MinimizeBox = false;
      MinimumSize = new System.Drawing.Size(540, 290);
      Name = "OptionsDialog";
      StartPosition = FormStartPosition.CenterScreen;
      Text = "Options";
      TopMost = true;
      Shown += new System.EventHandler(OptionsDialog_Shown);
      KeyDown += new KeyEventHandler(OnKeyDown);
      OptionsTable.ResumeLayout(false);
      ShowProgressBox.ResumeLayout(false);
      ShowProgressDisplayTable.ResumeLayout(false);
      ShowProgressDisplayTable.PerformLayout();
      StatusUpdateBox.ResumeLayout(false);
      UpdateStatusBarTable.ResumeLayout(false);
      UpdateStatusBarTable.PerformLayout();
      DisplayFolderSizeBox.ResumeLayout(false);
      DisplayFolderSizeTable.ResumeLayout(false);
      DisplayFolderSizeTable.PerformLayout();
      TitleBox.ResumeLayout(false);
      TitleBox.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(IconBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(IconBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(IconBox3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(IconBox4)).EndInit();
      ResumeLayout(false);
    }
    #endregion
  }
}
