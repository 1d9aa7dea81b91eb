using System.Drawing;
using System.Windows.Forms;

namespace EvvaNix
{
	partial class PasswordSafeDialog
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PasswordSafeDialog));
			this.MainTable = new TableLayoutPanel();
			this.PWMainSplitter = new SplitContainer();
			this.TreeBox = new GroupBox();
			this.PasswordTreeView = new TreeView();
			this.MainContextMenu = new ContextMenuStrip(this.components);
			this.NewGroupContextMenuItem = new ToolStripMenuItem();
			this.RenameGroupContextMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator5 = new ToolStripSeparator();
			this.CreatePasswordContextMenuItem = new ToolStripMenuItem();
			this.UnlockPasswordContextMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator6 = new ToolStripSeparator();
			this.DeleteContextMenuItem = new ToolStripMenuItem();
			this.TreeViewImageList = new ImageList(this.components);
			this.RecordBox = new GroupBox();
			this.RecordTable = new TableLayoutPanel();
			this.PasswordTitleBox = new GroupBox();
			this.PasswordTitleEdit = new TextBox();
			this.EMailBox = new GroupBox();
			this.EMailAddressEdit = new TextBox();
			this.Password1Box = new GroupBox();
			this.Password1Table = new TableLayoutPanel();
			this.Password1Edit = new TextBox();
			this.ExposePasswordButton1 = new Button();
			this.UserNameBox = new GroupBox();
			this.UserNameEdit = new TextBox();
			this.UserNameButton = new Button();
			this.Password1Button = new Button();
			this.EMailButton = new Button();
			this.ButtonTable = new TableLayoutPanel();
			this.SaveButton = new Button();
			this.DontSaveButton = new Button();
			this.PrintButton = new Button();
			this.RecordTabControl = new TabControl();
			this.NotesTab = new TabPage();
			this.NotesEdit = new TextBox();
			this.HistoryTab = new TabPage();
			this.HistoryEdit = new TextBox();
			this.AccessCodeSecurityBox = new GroupBox();
			this.SecurityIndexPanel = new Panel();
			this.InternetAddressBox = new GroupBox();
			this.InternetAddressEdit = new TextBox();
			this.InternetAddressButton = new Button();
			this.Password2Box = new GroupBox();
			this.Password2Table = new TableLayoutPanel();
			this.ExposePasswordButton2 = new Button();
			this.Password2Edit = new TextBox();
			this.Password2Button = new Button();
			this.PWStatusStrip = new StatusStrip();
			this.SeparatorLabel = new ToolStripStatusLabel();
			this.NumGroupsLabel = new ToolStripStatusLabel();
			this.NumPasswordsLabel = new ToolStripStatusLabel();
			this.PrintBrowser = new WebBrowser();
			this.RibbonTable = new TableLayoutPanel();
			this.PWButtonStrip1 = new ToolStrip();
			this.NewPasswordButton = new ToolStripButton();
			this.NewGroupButton = new ToolStripButton();
			this.DeleteButton = new ToolStripButton();
			this.ButtonMenu = new ToolStrip();
			this.MaximizedLayoutButton = new ToolStripButton();
			this.TopRightLayoutButton = new ToolStripButton();
			this.TopLeftLayoutButton = new ToolStripButton();
			this.SeparatorPanel1 = new Panel();
			this.MainMenu = new ToolStrip();
			this.PasswordMenuButton = new ToolStripDropDownButton();
			this.NewPasswordMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.NewGroupMenuItem = new ToolStripMenuItem();
			this.RenameGroupMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.DeleteMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.BackupMenuItem = new ToolStripMenuItem();
			this.RestoreMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.ExportMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator7 = new ToolStripSeparator();
			this.ExitMenuItem = new ToolStripMenuItem();
			this.PWNavigationStrip = new ToolStrip();
			this.UpButton = new ToolStripButton();
			this.DownButton = new ToolStripButton();
			this.NavigationLabel = new LinkLabel();
			this.CopyUsernameButton = new Button();
			this.CopyPasswordButton = new Button();
			this.CopyUsernameTooltip = new ToolTip(this.components);
			this.CopyPasswordTooltip = new ToolTip(this.components);
			this.StartBrowserToolTip = new ToolTip(this.components);
			this.StartEMailToolTip = new ToolTip(this.components);
			this.ShowPlaintextToolTip = new ToolTip(this.components);
			this.PrintToolTip = new ToolTip(this.components);
			this.UpdateTimer = new Timer(this.components);
			this.MainTable.SuspendLayout();
			this.PWMainSplitter.Panel1.SuspendLayout();
			this.PWMainSplitter.Panel2.SuspendLayout();
			this.PWMainSplitter.SuspendLayout();
			this.TreeBox.SuspendLayout();
			this.MainContextMenu.SuspendLayout();
			this.RecordBox.SuspendLayout();
			this.RecordTable.SuspendLayout();
			this.PasswordTitleBox.SuspendLayout();
			this.EMailBox.SuspendLayout();
			this.Password1Box.SuspendLayout();
			this.Password1Table.SuspendLayout();
			this.UserNameBox.SuspendLayout();
			this.ButtonTable.SuspendLayout();
			this.RecordTabControl.SuspendLayout();
			this.NotesTab.SuspendLayout();
			this.HistoryTab.SuspendLayout();
			this.AccessCodeSecurityBox.SuspendLayout();
			this.InternetAddressBox.SuspendLayout();
			this.Password2Box.SuspendLayout();
			this.Password2Table.SuspendLayout();
			this.PWStatusStrip.SuspendLayout();
			this.RibbonTable.SuspendLayout();
			this.PWButtonStrip1.SuspendLayout();
			this.ButtonMenu.SuspendLayout();
			this.MainMenu.SuspendLayout();
			this.PWNavigationStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// MainTable
			// 
			this.MainTable.BackColor = Color.Transparent;
			this.MainTable.ColumnCount = 4;
			this.MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 66F));
			this.MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 49F));
			this.MainTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 49F));
			this.MainTable.Controls.Add(this.PWMainSplitter, 0, 4);
			this.MainTable.Controls.Add(this.PWStatusStrip, 0, 6);
			this.MainTable.Controls.Add(this.PrintBrowser, 1, 5);
			this.MainTable.Controls.Add(this.RibbonTable, 0, 1);
			this.MainTable.Controls.Add(this.ButtonMenu, 2, 0);
			this.MainTable.Controls.Add(this.SeparatorPanel1, 0, 3);
			this.MainTable.Controls.Add(this.MainMenu, 0, 0);
			this.MainTable.Controls.Add(this.PWNavigationStrip, 0, 2);
			this.MainTable.Controls.Add(this.NavigationLabel, 1, 2);
			this.MainTable.Controls.Add(this.CopyUsernameButton, 2, 2);
			this.MainTable.Controls.Add(this.CopyPasswordButton, 3, 2);
			this.MainTable.Dock = DockStyle.Fill;
			this.MainTable.Location = new Point(0, 0);
			this.MainTable.Name = "MainTable";
			this.MainTable.RowCount = 7;
			this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
			this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 33F));
			this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
			this.MainTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
			this.MainTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
			this.MainTable.Size = new Size(524, 662);
			this.MainTable.TabIndex = 0;
			// 
			// PWMainSplitter
			// 
			this.PWMainSplitter.BackColor = Color.LightGray;
			this.MainTable.SetColumnSpan(this.PWMainSplitter, 4);
			this.PWMainSplitter.Dock = DockStyle.Fill;
			this.PWMainSplitter.FixedPanel = FixedPanel.Panel1;
			this.PWMainSplitter.IsSplitterFixed = true;
			this.PWMainSplitter.Location = new Point(0, 93);
			this.PWMainSplitter.Margin = new Padding(0);
			this.PWMainSplitter.Name = "PWMainSplitter";
			this.PWMainSplitter.Panel1.Controls.Add(this.TreeBox);
			this.PWMainSplitter.Panel1MinSize = 160;
			this.PWMainSplitter.Panel2.BackColor = Color.LightGray;
			this.PWMainSplitter.Panel2.Controls.Add(this.RecordBox);
			this.PWMainSplitter.Size = new Size(524, 544);
			this.PWMainSplitter.SplitterDistance = 250;
			this.PWMainSplitter.TabIndex = 0;
			this.PWMainSplitter.TabStop = false;
			// 
			// TreeBox
			// 
			this.TreeBox.BackColor = Color.LightGray;
			this.TreeBox.Controls.Add(this.PasswordTreeView);
			this.TreeBox.Dock = DockStyle.Fill;
			this.TreeBox.Location = new Point(0, 0);
			this.TreeBox.Name = "TreeBox";
			this.TreeBox.Size = new Size(250, 544);
			this.TreeBox.TabIndex = 1;
			this.TreeBox.TabStop = false;
			// 
			// PasswordTreeView
			// 
			this.PasswordTreeView.AllowDrop = true;
			this.PasswordTreeView.BackColor = Color.White;
			this.PasswordTreeView.ContextMenuStrip = this.MainContextMenu;
			this.PasswordTreeView.Dock = DockStyle.Fill;
			this.PasswordTreeView.FullRowSelect = true;
			this.PasswordTreeView.HideSelection = false;
			this.PasswordTreeView.ImageIndex = 0;
			this.PasswordTreeView.ImageList = this.TreeViewImageList;
			this.PasswordTreeView.Location = new Point(3, 16);
			this.PasswordTreeView.Name = "PasswordTreeView";
			this.PasswordTreeView.SelectedImageIndex = 0;
			this.PasswordTreeView.Size = new Size(244, 525);
			this.PasswordTreeView.TabIndex = 0;
			this.PasswordTreeView.TabStop = false;
			this.PasswordTreeView.AfterLabelEdit += new NodeLabelEditEventHandler(this.OnPWTreeViewLabelEdit);
			this.PasswordTreeView.MouseUp += new MouseEventHandler(this.OnPWTreeViewMouseUp);
			this.PasswordTreeView.DragDrop += new DragEventHandler(this.OnPWTreeViewDragDrop);
			this.PasswordTreeView.AfterSelect += new TreeViewEventHandler(this.OnPWTreeViewSelect);
			this.PasswordTreeView.MouseMove += new MouseEventHandler(this.OnPWTreeViewMouseMove);
			this.PasswordTreeView.MouseDown += new MouseEventHandler(this.OnPWTreeViewMouseDown);
			this.PasswordTreeView.DragEnter += new DragEventHandler(this.OnPWTreeViewDragEnter);
			this.PasswordTreeView.NodeMouseClick += new TreeNodeMouseClickEventHandler(this.OnPWTreeViewNodeMouseClick);
			this.PasswordTreeView.AfterExpand += new TreeViewEventHandler(this.OnAfterExpand);
			// 
			// MainContextMenu
			// 
			this.MainContextMenu.Items.AddRange(new ToolStripItem[] {
				this.NewGroupContextMenuItem,
				this.RenameGroupContextMenuItem,
				this.toolStripSeparator5,
				this.CreatePasswordContextMenuItem,
				this.UnlockPasswordContextMenuItem,
				this.toolStripSeparator6,
				this.DeleteContextMenuItem});
			this.MainContextMenu.Name = "MainContextMenu";
			this.MainContextMenu.Size = new Size(153, 126);
			// 
			// NewGroupContextMenuItem
			// 
			this.NewGroupContextMenuItem.Image = (Image)resources.GetObject("NewGroupContextMenuItem.Image");
			this.NewGroupContextMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.NewGroupContextMenuItem.Name = "NewGroupContextMenuItem";
			this.NewGroupContextMenuItem.Size = new Size(152, 22);
			this.NewGroupContextMenuItem.Text = "New group";
			this.NewGroupContextMenuItem.Click += new System.EventHandler(this.OnNewGroup);
			// 
			// RenameGroupContextMenuItem
			// 
			this.RenameGroupContextMenuItem.Image = (Image)resources.GetObject("RenameGroupContextMenuItem.Image");
			this.RenameGroupContextMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.RenameGroupContextMenuItem.Name = "RenameGroupContextMenuItem";
			this.RenameGroupContextMenuItem.Size = new Size(152, 22);
			this.RenameGroupContextMenuItem.Text = "Rename group";
			this.RenameGroupContextMenuItem.Click += new System.EventHandler(this.OnRenameGroup);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new Size(149, 6);
			// 
			// CreatePasswordContextMenuItem
			// 
			this.CreatePasswordContextMenuItem.Image = (Image)resources.GetObject("CreatePasswordContextMenuItem.Image");
			this.CreatePasswordContextMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.CreatePasswordContextMenuItem.Name = "CreatePasswordContextMenuItem";
			this.CreatePasswordContextMenuItem.Size = new Size(152, 22);
			this.CreatePasswordContextMenuItem.Text = "New password";
			this.CreatePasswordContextMenuItem.Click += new System.EventHandler(this.OnCreatePassword);
			// 
			// UnlockPasswordContextMenuItem
			// 
			this.UnlockPasswordContextMenuItem.Image = (Image)resources.GetObject("UnlockPasswordContextMenuItem.Image");
			this.UnlockPasswordContextMenuItem.Name = "UnlockPasswordContextMenuItem";
			this.UnlockPasswordContextMenuItem.Size = new Size(152, 22);
			this.UnlockPasswordContextMenuItem.Text = "Unlock";
			this.UnlockPasswordContextMenuItem.Click += new System.EventHandler(this.OnUnlock);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new Size(149, 6);
			// 
			// DeleteContextMenuItem
			// 
			this.DeleteContextMenuItem.Image = (Image)resources.GetObject("DeleteContextMenuItem.Image");
			this.DeleteContextMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.DeleteContextMenuItem.Name = "DeleteContextMenuItem";
			this.DeleteContextMenuItem.Size = new Size(152, 22);
			this.DeleteContextMenuItem.Text = "Delete";
			this.DeleteContextMenuItem.Click += new System.EventHandler(this.OnDelete);
			// 
			// TreeViewImageList
			// 
			this.TreeViewImageList.ImageStream = (ImageListStreamer)resources.GetObject("TreeViewImageList.ImageStream");
			this.TreeViewImageList.TransparentColor = Color.Transparent;
			this.TreeViewImageList.Images.SetKeyName(0, "folder_closed.png");
			this.TreeViewImageList.Images.SetKeyName(1, "key2.png");
			this.TreeViewImageList.Images.SetKeyName(2, "safe_key2.png");
			this.TreeViewImageList.Images.SetKeyName(3, "folder.png");
			// 
			// RecordBox
			// 
			this.RecordBox.BackColor = Color.LightGray;
			this.RecordBox.Controls.Add(this.RecordTable);
			this.RecordBox.Dock = DockStyle.Fill;
			this.RecordBox.Location = new Point(0, 0);
			this.RecordBox.Name = "RecordBox";
			this.RecordBox.Size = new Size(270, 544);
			this.RecordBox.TabIndex = 0;
			this.RecordBox.TabStop = false;
			// 
			// RecordTable
			// 
			this.RecordTable.BackColor = Color.LightGray;
			this.RecordTable.ColumnCount = 2;
			this.RecordTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.RecordTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30F));
			this.RecordTable.Controls.Add(this.PasswordTitleBox, 0, 0);
			this.RecordTable.Controls.Add(this.EMailBox, 0, 6);
			this.RecordTable.Controls.Add(this.Password1Box, 0, 2);
			this.RecordTable.Controls.Add(this.UserNameBox, 0, 1);
			this.RecordTable.Controls.Add(this.UserNameButton, 1, 1);
			this.RecordTable.Controls.Add(this.Password1Button, 1, 2);
			this.RecordTable.Controls.Add(this.EMailButton, 1, 6);
			this.RecordTable.Controls.Add(this.ButtonTable, 0, 8);
			this.RecordTable.Controls.Add(this.RecordTabControl, 0, 7);
			this.RecordTable.Controls.Add(this.AccessCodeSecurityBox, 0, 4);
			this.RecordTable.Controls.Add(this.InternetAddressBox, 0, 5);
			this.RecordTable.Controls.Add(this.InternetAddressButton, 1, 5);
			this.RecordTable.Controls.Add(this.Password2Box, 0, 3);
			this.RecordTable.Controls.Add(this.Password2Button, 1, 3);
			this.RecordTable.Dock = DockStyle.Fill;
			this.RecordTable.Location = new Point(3, 16);
			this.RecordTable.Name = "RecordTable";
			this.RecordTable.RowCount = 9;
			this.RecordTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
			this.RecordTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
			this.RecordTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
			this.RecordTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
			this.RecordTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
			this.RecordTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
			this.RecordTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 48F));
			this.RecordTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.RecordTable.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
			this.RecordTable.Size = new Size(264, 525);
			this.RecordTable.TabIndex = 0;
			// 
			// PasswordTitleBox
			// 
			this.PasswordTitleBox.BackColor = Color.LightGray;
			this.PasswordTitleBox.Controls.Add(this.PasswordTitleEdit);
			this.PasswordTitleBox.Dock = DockStyle.Fill;
			this.PasswordTitleBox.Location = new Point(3, 3);
			this.PasswordTitleBox.Name = "PasswordTitleBox";
			this.PasswordTitleBox.Size = new Size(228, 42);
			this.PasswordTitleBox.TabIndex = 1;
			this.PasswordTitleBox.TabStop = false;
			this.PasswordTitleBox.Text = "Password Title:";
			// 
			// PasswordTitleEdit
			// 
			this.PasswordTitleEdit.BackColor = Color.White;
			this.PasswordTitleEdit.Dock = DockStyle.Fill;
			this.PasswordTitleEdit.Location = new Point(3, 16);
			this.PasswordTitleEdit.MaxLength = 256;
			this.PasswordTitleEdit.Name = "PasswordTitleEdit";
			this.PasswordTitleEdit.Size = new Size(222, 20);
			this.PasswordTitleEdit.TabIndex = 0;
			this.PasswordTitleEdit.TextChanged += new System.EventHandler(this.PasswordTitleEdit_TextChanged);
			this.PasswordTitleEdit.Click += new System.EventHandler(this.OnEditClick);
			this.PasswordTitleEdit.KeyDown += new KeyEventHandler(this.OnKeyDown);
			this.PasswordTitleEdit.MouseDown += new MouseEventHandler(this.OnEditMouseDown);
			// 
			// EMailBox
			// 
			this.EMailBox.Controls.Add(this.EMailAddressEdit);
			this.EMailBox.Dock = DockStyle.Fill;
			this.EMailBox.Location = new Point(3, 291);
			this.EMailBox.Name = "EMailBox";
			this.EMailBox.Size = new Size(228, 42);
			this.EMailBox.TabIndex = 7;
			this.EMailBox.TabStop = false;
			this.EMailBox.Text = "E-Mail Address:";
			// 
			// EMailAddressEdit
			// 
			this.EMailAddressEdit.BackColor = Color.White;
			this.EMailAddressEdit.Dock = DockStyle.Fill;
			this.EMailAddressEdit.Location = new Point(3, 16);
			this.EMailAddressEdit.MaxLength = 256;
			this.EMailAddressEdit.Name = "EMailAddressEdit";
			this.EMailAddressEdit.Size = new Size(222, 20);
			this.EMailAddressEdit.TabIndex = 0;
			this.EMailAddressEdit.Click += new System.EventHandler(this.OnEditClick);
			this.EMailAddressEdit.KeyDown += new KeyEventHandler(this.OnKeyDown);
			this.EMailAddressEdit.MouseDown += new MouseEventHandler(this.OnEditMouseDown);
			// 
			// Password1Box
			// 
			this.Password1Box.Controls.Add(this.Password1Table);
			this.Password1Box.Dock = DockStyle.Fill;
			this.Password1Box.Location = new Point(3, 99);
			this.Password1Box.Name = "Password1Box";
			this.Password1Box.Size = new Size(228, 42);
			this.Password1Box.TabIndex = 3;
			this.Password1Box.TabStop = false;
			this.Password1Box.Text = "Password:";
			// 
			// Password1Table
			// 
			this.Password1Table.ColumnCount = 2;
			this.Password1Table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.Password1Table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32F));
			this.Password1Table.Controls.Add(this.Password1Edit, 0, 0);
			this.Password1Table.Controls.Add(this.ExposePasswordButton1, 1, 0);
			this.Password1Table.Dock = DockStyle.Fill;
			this.Password1Table.Location = new Point(3, 16);
			this.Password1Table.Margin = new Padding(0);
			this.Password1Table.Name = "Password1Table";
			this.Password1Table.RowCount = 1;
			this.Password1Table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.Password1Table.Size = new Size(222, 23);
			this.Password1Table.TabIndex = 0;
			// 
			// Password1Edit
			// 
			this.Password1Edit.BackColor = Color.White;
			this.Password1Edit.Dock = DockStyle.Fill;
			this.Password1Edit.Location = new Point(0, 0);
			this.Password1Edit.Margin = new Padding(0);
			this.Password1Edit.MaxLength = 256;
			this.Password1Edit.Name = "Password1Edit";
			this.Password1Edit.PasswordChar = '*';
			this.Password1Edit.Size = new Size(190, 20);
			this.Password1Edit.TabIndex = 0;
			this.Password1Edit.TextChanged += new System.EventHandler(this.OnPasswordChanged);
			this.Password1Edit.Click += new System.EventHandler(this.OnEditClick);
			this.Password1Edit.KeyDown += new KeyEventHandler(this.OnKeyDown);
			this.Password1Edit.MouseDown += new MouseEventHandler(this.OnEditMouseDown);
			// 
			// ExposePasswordButton1
			// 
			this.ExposePasswordButton1.Dock = DockStyle.Fill;
			this.ExposePasswordButton1.Image = (Image)resources.GetObject("ExposePasswordButton1.Image");
			this.ExposePasswordButton1.Location = new Point(190, 0);
			this.ExposePasswordButton1.Margin = new Padding(0, 0, 0, 1);
			this.ExposePasswordButton1.Name = "ExposePasswordButton1";
			this.ExposePasswordButton1.Size = new Size(32, 22);
			this.ExposePasswordButton1.TabIndex = 14;
			this.ExposePasswordButton1.UseVisualStyleBackColor = true;
			this.ExposePasswordButton1.Click += new System.EventHandler(this.OnShowPassword);
			// 
			// UserNameBox
			// 
			this.UserNameBox.Controls.Add(this.UserNameEdit);
			this.UserNameBox.Dock = DockStyle.Fill;
			this.UserNameBox.Location = new Point(3, 51);
			this.UserNameBox.Name = "UserNameBox";
			this.UserNameBox.Size = new Size(228, 42);
			this.UserNameBox.TabIndex = 2;
			this.UserNameBox.TabStop = false;
			this.UserNameBox.Text = "User Name:";
			// 
			// UserNameEdit
			// 
			this.UserNameEdit.BackColor = Color.White;
			this.UserNameEdit.Dock = DockStyle.Fill;
			this.UserNameEdit.Location = new Point(3, 16);
			this.UserNameEdit.MaxLength = 256;
			this.UserNameEdit.Name = "UserNameEdit";
			this.UserNameEdit.Size = new Size(222, 20);
			this.UserNameEdit.TabIndex = 0;
			this.UserNameEdit.Click += new System.EventHandler(this.OnEditClick);
			this.UserNameEdit.KeyDown += new KeyEventHandler(this.OnKeyDown);
			this.UserNameEdit.MouseDown += new MouseEventHandler(this.OnEditMouseDown);
			// 
			// UserNameButton
			// 
			this.UserNameButton.Dock = DockStyle.Fill;
			this.UserNameButton.Image = (Image)resources.GetObject("UserNameButton.Image");
			this.UserNameButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.UserNameButton.Location = new Point(237, 64);
			this.UserNameButton.Margin = new Padding(3, 16, 3, 6);
			this.UserNameButton.Name = "UserNameButton";
			this.UserNameButton.Size = new Size(24, 26);
			this.UserNameButton.TabIndex = 10;
			this.UserNameButton.UseVisualStyleBackColor = true;
			this.UserNameButton.Click += new System.EventHandler(this.OnCopyUsername);
			// 
			// Password1Button
			// 
			this.Password1Button.Dock = DockStyle.Fill;
			this.Password1Button.Image = (Image)resources.GetObject("Password1Button.Image");
			this.Password1Button.ImageAlign = ContentAlignment.MiddleLeft;
			this.Password1Button.Location = new Point(237, 112);
			this.Password1Button.Margin = new Padding(3, 16, 3, 6);
			this.Password1Button.Name = "Password1Button";
			this.Password1Button.Size = new Size(24, 26);
			this.Password1Button.TabIndex = 11;
			this.Password1Button.UseVisualStyleBackColor = true;
			this.Password1Button.Click += new System.EventHandler(this.OnCopyPassword);
			// 
			// EMailButton
			// 
			this.EMailButton.Dock = DockStyle.Fill;
			this.EMailButton.Image = (Image)resources.GetObject("EMailButton.Image");
			this.EMailButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.EMailButton.Location = new Point(237, 304);
			this.EMailButton.Margin = new Padding(3, 16, 3, 6);
			this.EMailButton.Name = "EMailButton";
			this.EMailButton.Size = new Size(24, 26);
			this.EMailButton.TabIndex = 13;
			this.EMailButton.UseVisualStyleBackColor = true;
			this.EMailButton.Click += new System.EventHandler(this.OnCopyEMailAddress);
			// 
			// ButtonTable
			// 
			this.ButtonTable.ColumnCount = 3;
			this.RecordTable.SetColumnSpan(this.ButtonTable, 2);
			this.ButtonTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 52F));
			this.ButtonTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.ButtonTable.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
			this.ButtonTable.Controls.Add(this.SaveButton, 2, 0);
			this.ButtonTable.Controls.Add(this.DontSaveButton, 1, 0);
			this.ButtonTable.Controls.Add(this.PrintButton, 0, 0);
			this.ButtonTable.Dock = DockStyle.Fill;
			this.ButtonTable.Location = new Point(0, 493);
			this.ButtonTable.Margin = new Padding(0);
			this.ButtonTable.Name = "ButtonTable";
			this.ButtonTable.RowCount = 1;
			this.ButtonTable.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.ButtonTable.Size = new Size(264, 32);
			this.ButtonTable.TabIndex = 14;
			// 
			// SaveButton
			// 
			this.SaveButton.Dock = DockStyle.Fill;
			this.SaveButton.Image = (Image)resources.GetObject("SaveButton.Image");
			this.SaveButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.SaveButton.Location = new Point(161, 3);
			this.SaveButton.Name = "SaveButton";
			this.SaveButton.Size = new Size(100, 26);
			this.SaveButton.TabIndex = 0;
			this.SaveButton.Text = "Save";
			this.SaveButton.TextAlign = ContentAlignment.MiddleRight;
			this.SaveButton.UseVisualStyleBackColor = true;
			this.SaveButton.Click += new System.EventHandler(this.OnSave);
			// 
			// DontSaveButton
			// 
			this.DontSaveButton.Dock = DockStyle.Fill;
			this.DontSaveButton.Image = (Image)resources.GetObject("DontSaveButton.Image");
			this.DontSaveButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.DontSaveButton.Location = new Point(55, 3);
			this.DontSaveButton.Name = "DontSaveButton";
			this.DontSaveButton.Size = new Size(100, 26);
			this.DontSaveButton.TabIndex = 1;
			this.DontSaveButton.Text = "Cancel";
			this.DontSaveButton.TextAlign = ContentAlignment.MiddleRight;
			this.DontSaveButton.UseVisualStyleBackColor = true;
			this.DontSaveButton.Click += new System.EventHandler(this.OnDoNotSave);
			// 
			// PrintButton
			// 
			this.PrintButton.Dock = DockStyle.Fill;
			this.PrintButton.Image = (Image)resources.GetObject("PrintButton.Image");
			this.PrintButton.Location = new Point(3, 3);
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Size = new Size(46, 26);
			this.PrintButton.TabIndex = 2;
			this.PrintButton.TextAlign = ContentAlignment.MiddleRight;
			this.PrintButton.UseVisualStyleBackColor = true;
			this.PrintButton.Click += new System.EventHandler(this.OnPrint);
			// 
			// RecordTabControl
			// 
			this.RecordTable.SetColumnSpan(this.RecordTabControl, 2);
			this.RecordTabControl.Controls.Add(this.NotesTab);
			this.RecordTabControl.Controls.Add(this.HistoryTab);
			this.RecordTabControl.Dock = DockStyle.Fill;
			this.RecordTabControl.Location = new Point(3, 339);
			this.RecordTabControl.Name = "RecordTabControl";
			this.RecordTabControl.SelectedIndex = 0;
			this.RecordTabControl.Size = new Size(258, 151);
			this.RecordTabControl.TabIndex = 8;
			this.RecordTabControl.SelectedIndexChanged += new System.EventHandler(this.RecordTabControl_SelectedIndexChanged);
			// 
			// NotesTab
			// 
			this.NotesTab.Controls.Add(this.NotesEdit);
			this.NotesTab.Location = new Point(4, 22);
			this.NotesTab.Name = "NotesTab";
			this.NotesTab.Padding = new Padding(3);
			this.NotesTab.Size = new Size(250, 125);
			this.NotesTab.TabIndex = 0;
			this.NotesTab.Text = "Notes";
			this.NotesTab.UseVisualStyleBackColor = true;
			// 
			// NotesEdit
			// 
			this.NotesEdit.BackColor = Color.White;
			this.NotesEdit.Dock = DockStyle.Fill;
			this.NotesEdit.Location = new Point(3, 3);
			this.NotesEdit.Multiline = true;
			this.NotesEdit.Name = "NotesEdit";
			this.NotesEdit.ScrollBars = ScrollBars.Both;
			this.NotesEdit.Size = new Size(244, 119);
			this.NotesEdit.TabIndex = 0;
			this.NotesEdit.Click += new System.EventHandler(this.OnEditClick);
			this.NotesEdit.MouseDown += new MouseEventHandler(this.OnEditMouseDown);
			// 
			// HistoryTab
			// 
			this.HistoryTab.Controls.Add(this.HistoryEdit);
			this.HistoryTab.Location = new Point(4, 22);
			this.HistoryTab.Name = "HistoryTab";
			this.HistoryTab.Padding = new Padding(3);
			this.HistoryTab.Size = new Size(250, 125);
			this.HistoryTab.TabIndex = 1;
			this.HistoryTab.Text = "History";
			this.HistoryTab.UseVisualStyleBackColor = true;
			// 
			// HistoryEdit
			// 
			this.HistoryEdit.BackColor = Color.WhiteSmoke;
			this.HistoryEdit.Dock = DockStyle.Fill;
			this.HistoryEdit.Location = new Point(3, 3);
			this.HistoryEdit.Multiline = true;
			this.HistoryEdit.Name = "HistoryEdit";
			this.HistoryEdit.ReadOnly = true;
			this.HistoryEdit.ScrollBars = ScrollBars.Both;
			this.HistoryEdit.Size = new Size(244, 119);
			this.HistoryEdit.TabIndex = 0;
			// 
			// AccessCodeSecurityBox
			// 
			this.RecordTable.SetColumnSpan(this.AccessCodeSecurityBox, 2);
			this.AccessCodeSecurityBox.Controls.Add(this.SecurityIndexPanel);
			this.AccessCodeSecurityBox.Dock = DockStyle.Fill;
			this.AccessCodeSecurityBox.Location = new Point(3, 195);
			this.AccessCodeSecurityBox.Name = "AccessCodeSecurityBox";
			this.AccessCodeSecurityBox.Padding = new Padding(3, 8, 3, 6);
			this.AccessCodeSecurityBox.Size = new Size(258, 42);
			this.AccessCodeSecurityBox.TabIndex = 5;
			this.AccessCodeSecurityBox.TabStop = false;
			this.AccessCodeSecurityBox.Text = "Password security index";
			// 
			// SecurityIndexPanel
			// 
			this.SecurityIndexPanel.Dock = DockStyle.Fill;
			this.SecurityIndexPanel.Location = new Point(3, 21);
			this.SecurityIndexPanel.MinimumSize = new Size(250, 0);
			this.SecurityIndexPanel.Name = "SecurityIndexPanel";
			this.SecurityIndexPanel.Padding = new Padding(6, 0, 6, 0);
			this.SecurityIndexPanel.Size = new Size(252, 15);
			this.SecurityIndexPanel.TabIndex = 0;
			// 
			// InternetAddressBox
			// 
			this.InternetAddressBox.Controls.Add(this.InternetAddressEdit);
			this.InternetAddressBox.Dock = DockStyle.Fill;
			this.InternetAddressBox.Location = new Point(3, 243);
			this.InternetAddressBox.Name = "InternetAddressBox";
			this.InternetAddressBox.Size = new Size(228, 42);
			this.InternetAddressBox.TabIndex = 6;
			this.InternetAddressBox.TabStop = false;
			this.InternetAddressBox.Text = "Internet Address:";
			// 
			// InternetAddressEdit
			// 
			this.InternetAddressEdit.BackColor = Color.White;
			this.InternetAddressEdit.Dock = DockStyle.Fill;
			this.InternetAddressEdit.Location = new Point(3, 16);
			this.InternetAddressEdit.MaxLength = 256;
			this.InternetAddressEdit.Name = "InternetAddressEdit";
			this.InternetAddressEdit.Size = new Size(222, 20);
			this.InternetAddressEdit.TabIndex = 0;
			this.InternetAddressEdit.Click += new System.EventHandler(this.OnEditClick);
			this.InternetAddressEdit.KeyDown += new KeyEventHandler(this.OnKeyDown);
			this.InternetAddressEdit.MouseDown += new MouseEventHandler(this.OnEditMouseDown);
			// 
			// InternetAddressButton
			// 
			this.InternetAddressButton.Dock = DockStyle.Fill;
			this.InternetAddressButton.Image = (Image)resources.GetObject("InternetAddressButton.Image");
			this.InternetAddressButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.InternetAddressButton.Location = new Point(237, 256);
			this.InternetAddressButton.Margin = new Padding(3, 16, 3, 6);
			this.InternetAddressButton.Name = "InternetAddressButton";
			this.InternetAddressButton.Size = new Size(24, 26);
			this.InternetAddressButton.TabIndex = 12;
			this.InternetAddressButton.UseVisualStyleBackColor = true;
			this.InternetAddressButton.Click += new System.EventHandler(this.OnCopyInternetAddress);
			// 
			// Password2Box
			// 
			this.Password2Box.Controls.Add(this.Password2Table);
			this.Password2Box.Dock = DockStyle.Fill;
			this.Password2Box.Location = new Point(3, 147);
			this.Password2Box.Name = "Password2Box";
			this.Password2Box.Size = new Size(228, 42);
			this.Password2Box.TabIndex = 4;
			this.Password2Box.TabStop = false;
			this.Password2Box.Text = "Password (repeat):";
			// 
			// Password2Table
			// 
			this.Password2Table.ColumnCount = 2;
			this.Password2Table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.Password2Table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 32F));
			this.Password2Table.Controls.Add(this.ExposePasswordButton2, 1, 0);
			this.Password2Table.Controls.Add(this.Password2Edit, 0, 0);
			this.Password2Table.Dock = DockStyle.Fill;
			this.Password2Table.Location = new Point(3, 16);
			this.Password2Table.Margin = new Padding(0);
			this.Password2Table.Name = "Password2Table";
			this.Password2Table.RowCount = 1;
			this.Password2Table.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.Password2Table.Size = new Size(222, 23);
			this.Password2Table.TabIndex = 0;
			// 
			// ExposePasswordButton2
			// 
			this.ExposePasswordButton2.Dock = DockStyle.Fill;
			this.ExposePasswordButton2.Image = (Image)resources.GetObject("ExposePasswordButton2.Image");
			this.ExposePasswordButton2.Location = new Point(190, 0);
			this.ExposePasswordButton2.Margin = new Padding(0, 0, 0, 1);
			this.ExposePasswordButton2.Name = "ExposePasswordButton2";
			this.ExposePasswordButton2.Size = new Size(32, 22);
			this.ExposePasswordButton2.TabIndex = 15;
			this.ExposePasswordButton2.UseVisualStyleBackColor = true;
			this.ExposePasswordButton2.Click += new System.EventHandler(this.OnShowPassword);
			// 
			// Password2Edit
			// 
			this.Password2Edit.BackColor = Color.White;
			this.Password2Edit.Dock = DockStyle.Fill;
			this.Password2Edit.Location = new Point(0, 0);
			this.Password2Edit.Margin = new Padding(0);
			this.Password2Edit.MaxLength = 256;
			this.Password2Edit.Name = "Password2Edit";
			this.Password2Edit.PasswordChar = '*';
			this.Password2Edit.Size = new Size(190, 20);
			this.Password2Edit.TabIndex = 0;
			this.Password2Edit.TextChanged += new System.EventHandler(this.OnPasswordChanged);
			this.Password2Edit.Click += new System.EventHandler(this.OnEditClick);
			this.Password2Edit.KeyDown += new KeyEventHandler(this.OnKeyDown);
			this.Password2Edit.MouseDown += new MouseEventHandler(this.OnEditMouseDown);
			// 
			// Password2Button
			// 
			this.Password2Button.Dock = DockStyle.Fill;
			this.Password2Button.Image = (Image)resources.GetObject("Password2Button.Image");
			this.Password2Button.ImageAlign = ContentAlignment.MiddleLeft;
			this.Password2Button.Location = new Point(237, 160);
			this.Password2Button.Margin = new Padding(3, 16, 3, 6);
			this.Password2Button.Name = "Password2Button";
			this.Password2Button.Size = new Size(24, 26);
			this.Password2Button.TabIndex = 15;
			this.Password2Button.UseVisualStyleBackColor = true;
			this.Password2Button.Click += new System.EventHandler(this.OnCopyPassword);
			// 
			// PWStatusStrip
			// 
			this.PWStatusStrip.BackColor = Color.Gainsboro;
			this.MainTable.SetColumnSpan(this.PWStatusStrip, 4);
			this.PWStatusStrip.Dock = DockStyle.Fill;
			this.PWStatusStrip.Items.AddRange(new ToolStripItem[] {
				this.SeparatorLabel,
				this.NumGroupsLabel,
				this.NumPasswordsLabel});
			this.PWStatusStrip.Location = new Point(0, 637);
			this.PWStatusStrip.Name = "PWStatusStrip";
			this.PWStatusStrip.RenderMode = ToolStripRenderMode.ManagerRenderMode;
			this.PWStatusStrip.Size = new Size(524, 25);
			this.PWStatusStrip.SizingGrip = false;
			this.PWStatusStrip.TabIndex = 2;
			this.PWStatusStrip.Text = "statusStrip1";
			// 
			// SeparatorLabel
			// 
			this.SeparatorLabel.AutoSize = false;
			this.SeparatorLabel.Name = "SeparatorLabel";
			this.SeparatorLabel.Size = new Size(14, 20);
			// 
			// NumGroupsLabel
			// 
			this.NumGroupsLabel.AutoSize = false;
			this.NumGroupsLabel.AutoToolTip = true;
			this.NumGroupsLabel.Image = (Image)resources.GetObject("NumGroupsLabel.Image");
			this.NumGroupsLabel.ImageAlign = ContentAlignment.MiddleLeft;
			this.NumGroupsLabel.ImageScaling = ToolStripItemImageScaling.None;
			this.NumGroupsLabel.Name = "NumGroupsLabel";
			this.NumGroupsLabel.Size = new Size(80, 20);
			this.NumGroupsLabel.ToolTipText = "Number of password groups";
			// 
			// NumPasswordsLabel
			// 
			this.NumPasswordsLabel.AutoSize = false;
			this.NumPasswordsLabel.AutoToolTip = true;
			this.NumPasswordsLabel.Image = (Image)resources.GetObject("NumPasswordsLabel.Image");
			this.NumPasswordsLabel.ImageAlign = ContentAlignment.MiddleLeft;
			this.NumPasswordsLabel.ImageScaling = ToolStripItemImageScaling.None;
			this.NumPasswordsLabel.Name = "NumPasswordsLabel";
			this.NumPasswordsLabel.Size = new Size(80, 20);
			this.NumPasswordsLabel.ToolTipText = "Number of passwords";
			// 
			// PrintBrowser
			// 
			this.PrintBrowser.Dock = DockStyle.Fill;
			this.PrintBrowser.Location = new Point(69, 640);
			this.PrintBrowser.MinimumSize = new Size(20, 20);
			this.PrintBrowser.Name = "PrintBrowser";
			this.PrintBrowser.ScrollBarsEnabled = false;
			this.PrintBrowser.Size = new Size(354, 20);
			this.PrintBrowser.TabIndex = 3;
			// 
			// RibbonTable
			// 
			this.RibbonTable.ColumnCount = 1;
			this.MainTable.SetColumnSpan(this.RibbonTable, 4);
			this.RibbonTable.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 578F));
			this.RibbonTable.Controls.Add(this.PWButtonStrip1, 0, 0);
			this.RibbonTable.Dock = DockStyle.Fill;
			this.RibbonTable.Location = new Point(3, 29);
			this.RibbonTable.Name = "RibbonTable";
			this.RibbonTable.RowCount = 1;
			this.RibbonTable.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
			this.RibbonTable.Size = new Size(518, 20);
			this.RibbonTable.TabIndex = 4;
			// 
			// PWButtonStrip1
			// 
			this.PWButtonStrip1.BackColor = Color.Transparent;
			this.PWButtonStrip1.Dock = DockStyle.None;
			this.PWButtonStrip1.GripStyle = ToolStripGripStyle.Hidden;
			this.PWButtonStrip1.Items.AddRange(new ToolStripItem[] {
				this.NewPasswordButton,
				this.NewGroupButton,
				this.DeleteButton});
			this.PWButtonStrip1.Location = new Point(0, 0);
			this.PWButtonStrip1.Name = "PWButtonStrip1";
			this.PWButtonStrip1.Size = new Size(353, 20);
			this.PWButtonStrip1.TabIndex = 0;
			// 
			// NewPasswordButton
			// 
			this.NewPasswordButton.AutoSize = false;
			this.NewPasswordButton.AutoToolTip = false;
			this.NewPasswordButton.Image = (Image)resources.GetObject("NewPasswordButton.Image");
			this.NewPasswordButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.NewPasswordButton.ImageScaling = ToolStripItemImageScaling.None;
			this.NewPasswordButton.ImageTransparentColor = Color.Transparent;
			this.NewPasswordButton.Name = "NewPasswordButton";
			this.NewPasswordButton.Size = new Size(120, 22);
			this.NewPasswordButton.Text = "New Password";
			this.NewPasswordButton.Click += new System.EventHandler(this.OnCreatePassword);
			// 
			// NewGroupButton
			// 
			this.NewGroupButton.AutoSize = false;
			this.NewGroupButton.AutoToolTip = false;
			this.NewGroupButton.Image = (Image)resources.GetObject("NewGroupButton.Image");
			this.NewGroupButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.NewGroupButton.ImageScaling = ToolStripItemImageScaling.None;
			this.NewGroupButton.ImageTransparentColor = Color.Transparent;
			this.NewGroupButton.Name = "NewGroupButton";
			this.NewGroupButton.Size = new Size(120, 22);
			this.NewGroupButton.Text = "New Group";
			this.NewGroupButton.Click += new System.EventHandler(this.OnNewGroup);
			// 
			// DeleteButton
			// 
			this.DeleteButton.AutoSize = false;
			this.DeleteButton.AutoToolTip = false;
			this.DeleteButton.Image = (Image)resources.GetObject("DeleteButton.Image");
			this.DeleteButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.DeleteButton.ImageScaling = ToolStripItemImageScaling.None;
			this.DeleteButton.ImageTransparentColor = Color.Transparent;
			this.DeleteButton.Name = "DeleteButton";
			this.DeleteButton.Size = new Size(110, 22);
			this.DeleteButton.Text = "Delete";
			this.DeleteButton.Click += new System.EventHandler(this.OnDelete);
			// 
			// ButtonMenu
			// 
			this.ButtonMenu.BackColor = Color.WhiteSmoke;
			this.MainTable.SetColumnSpan(this.ButtonMenu, 2);
			this.ButtonMenu.Dock = DockStyle.Fill;
			this.ButtonMenu.GripStyle = ToolStripGripStyle.Hidden;
			this.ButtonMenu.Items.AddRange(new ToolStripItem[] {
				this.MaximizedLayoutButton,
				this.TopRightLayoutButton,
				this.TopLeftLayoutButton});
			this.ButtonMenu.Location = new Point(426, 0);
			this.ButtonMenu.Name = "ButtonMenu";
			this.ButtonMenu.RightToLeft = RightToLeft.Yes;
			this.ButtonMenu.Size = new Size(98, 26);
			this.ButtonMenu.TabIndex = 2;
			this.ButtonMenu.Text = "Button Strip";
			// 
			// MaximizedLayoutButton
			// 
			this.MaximizedLayoutButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.MaximizedLayoutButton.Image = (Image)resources.GetObject("MaximizedLayoutButton.Image");
			this.MaximizedLayoutButton.ImageScaling = ToolStripItemImageScaling.None;
			this.MaximizedLayoutButton.ImageTransparentColor = Color.Transparent;
			this.MaximizedLayoutButton.Name = "MaximizedLayoutButton";
			this.MaximizedLayoutButton.Size = new Size(23, 23);
			this.MaximizedLayoutButton.Click += new System.EventHandler(this.OnMaximizeLayout);
			// 
			// TopRightLayoutButton
			// 
			this.TopRightLayoutButton.BackColor = Color.Transparent;
			this.TopRightLayoutButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.TopRightLayoutButton.Image = (Image)resources.GetObject("TopRightLayoutButton.Image");
			this.TopRightLayoutButton.ImageScaling = ToolStripItemImageScaling.None;
			this.TopRightLayoutButton.ImageTransparentColor = Color.Transparent;
			this.TopRightLayoutButton.Name = "TopRightLayoutButton";
			this.TopRightLayoutButton.Size = new Size(23, 23);
			this.TopRightLayoutButton.Click += new System.EventHandler(this.OnTopRightLayout);
			// 
			// TopLeftLayoutButton
			// 
			this.TopLeftLayoutButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.TopLeftLayoutButton.Image = (Image)resources.GetObject("TopLeftLayoutButton.Image");
			this.TopLeftLayoutButton.ImageScaling = ToolStripItemImageScaling.None;
			this.TopLeftLayoutButton.ImageTransparentColor = Color.Transparent;
			this.TopLeftLayoutButton.Name = "TopLeftLayoutButton";
			this.TopLeftLayoutButton.Size = new Size(23, 23);
			this.TopLeftLayoutButton.Click += new System.EventHandler(this.OnTopLeftLayout);
			// 
			// SeparatorPanel1
			// 
			this.SeparatorPanel1.BackColor = Color.LightGray;
			this.MainTable.SetColumnSpan(this.SeparatorPanel1, 4);
			this.SeparatorPanel1.Dock = DockStyle.Fill;
			this.SeparatorPanel1.Location = new Point(0, 85);
			this.SeparatorPanel1.Margin = new Padding(0);
			this.SeparatorPanel1.Name = "SeparatorPanel1";
			this.SeparatorPanel1.Size = new Size(524, 8);
			this.SeparatorPanel1.TabIndex = 6;
			// 
			// MainMenu
			// 
			this.MainMenu.BackColor = Color.WhiteSmoke;
			this.MainTable.SetColumnSpan(this.MainMenu, 2);
			this.MainMenu.Dock = DockStyle.Fill;
			this.MainMenu.GripStyle = ToolStripGripStyle.Hidden;
			this.MainMenu.Items.AddRange(new ToolStripItem[] {
				this.PasswordMenuButton});
			this.MainMenu.Location = new Point(0, 0);
			this.MainMenu.Name = "MainMenu";
			this.MainMenu.Size = new Size(426, 26);
			this.MainMenu.TabIndex = 1;
			this.MainMenu.Text = "Main menu";
			// 
			// PasswordMenuButton
			// 
			this.PasswordMenuButton.AutoSize = false;
			this.PasswordMenuButton.DropDownItems.AddRange(new ToolStripItem[] {
				this.NewPasswordMenuItem,
				this.toolStripSeparator1,
				this.NewGroupMenuItem,
				this.RenameGroupMenuItem,
				this.toolStripSeparator3,
				this.DeleteMenuItem,
				this.toolStripSeparator4,
				this.BackupMenuItem,
				this.RestoreMenuItem,
				this.toolStripSeparator2,
				this.ExportMenuItem,
				this.toolStripSeparator7,
				this.ExitMenuItem});
			this.PasswordMenuButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.PasswordMenuButton.ImageScaling = ToolStripItemImageScaling.None;
			this.PasswordMenuButton.ImageTransparentColor = Color.Transparent;
			this.PasswordMenuButton.Margin = new Padding(5, 1, 0, 2);
			this.PasswordMenuButton.Name = "PasswordMenuButton";
			this.PasswordMenuButton.ShowDropDownArrow = false;
			this.PasswordMenuButton.Size = new Size(115, 22);
			this.PasswordMenuButton.Text = "Password";
			this.PasswordMenuButton.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// NewPasswordMenuItem
			// 
			this.NewPasswordMenuItem.Image = (Image)resources.GetObject("NewPasswordMenuItem.Image");
			this.NewPasswordMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.NewPasswordMenuItem.Name = "NewPasswordMenuItem";
			this.NewPasswordMenuItem.Size = new Size(178, 22);
			this.NewPasswordMenuItem.Text = "New password";
			this.NewPasswordMenuItem.Click += new System.EventHandler(this.OnCreatePassword);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new Size(175, 6);
			// 
			// NewGroupMenuItem
			// 
			this.NewGroupMenuItem.Image = (Image)resources.GetObject("NewGroupMenuItem.Image");
			this.NewGroupMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.NewGroupMenuItem.Name = "NewGroupMenuItem";
			this.NewGroupMenuItem.Size = new Size(178, 22);
			this.NewGroupMenuItem.Text = "New group";
			this.NewGroupMenuItem.Click += new System.EventHandler(this.OnNewGroup);
			// 
			// RenameGroupMenuItem
			// 
			this.RenameGroupMenuItem.Image = (Image)resources.GetObject("RenameGroupMenuItem.Image");
			this.RenameGroupMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.RenameGroupMenuItem.Name = "RenameGroupMenuItem";
			this.RenameGroupMenuItem.Size = new Size(178, 22);
			this.RenameGroupMenuItem.Text = "Rename group";
			this.RenameGroupMenuItem.Click += new System.EventHandler(this.OnRenameGroup);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new Size(175, 6);
			// 
			// DeleteMenuItem
			// 
			this.DeleteMenuItem.Image = (Image)resources.GetObject("DeleteMenuItem.Image");
			this.DeleteMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.DeleteMenuItem.Name = "DeleteMenuItem";
			this.DeleteMenuItem.ShortcutKeys = Keys.Delete;
			this.DeleteMenuItem.Size = new Size(178, 22);
			this.DeleteMenuItem.Text = "Delete";
			this.DeleteMenuItem.Click += new System.EventHandler(this.OnDelete);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new Size(175, 6);
			// 
			// BackupMenuItem
			// 
			this.BackupMenuItem.Image = (Image)resources.GetObject("BackupMenuItem.Image");
			this.BackupMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.BackupMenuItem.Name = "BackupMenuItem";
			this.BackupMenuItem.Size = new Size(178, 22);
			this.BackupMenuItem.Text = "Backup";
			this.BackupMenuItem.Click += new System.EventHandler(this.OnExportPPDF);
			// 
			// RestoreMenuItem
			// 
			this.RestoreMenuItem.Image = (Image)resources.GetObject("RestoreMenuItem.Image");
			this.RestoreMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.RestoreMenuItem.Name = "RestoreMenuItem";
			this.RestoreMenuItem.Size = new Size(178, 22);
			this.RestoreMenuItem.Text = "Restore backup";
			this.RestoreMenuItem.Click += new System.EventHandler(this.OnImportPPDF);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new Size(175, 6);
			// 
			// ExportMenuItem
			// 
			this.ExportMenuItem.Image = (Image)resources.GetObject("ExportMenuItem.Image");
			this.ExportMenuItem.Name = "ExportMenuItem";
			this.ExportMenuItem.Size = new Size(178, 22);
			this.ExportMenuItem.Text = "Unencrypted export";
			this.ExportMenuItem.Click += new System.EventHandler(this.OnExportText);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new Size(175, 6);
			// 
			// ExitMenuItem
			// 
			this.ExitMenuItem.Image = (Image)resources.GetObject("ExitMenuItem.Image");
			this.ExitMenuItem.ImageScaling = ToolStripItemImageScaling.None;
			this.ExitMenuItem.Name = "ExitMenuItem";
			this.ExitMenuItem.Size = new Size(178, 22);
			this.ExitMenuItem.Text = "Close";
			this.ExitMenuItem.Click += new System.EventHandler(this.OnClose);
			// 
			// PWNavigationStrip
			// 
			this.PWNavigationStrip.BackColor = Color.FromArgb(90, 130, 180);
			this.PWNavigationStrip.Dock = DockStyle.Fill;
			this.PWNavigationStrip.GripStyle = ToolStripGripStyle.Hidden;
			this.PWNavigationStrip.Items.AddRange(new ToolStripItem[] {
				this.UpButton,
				this.DownButton});
			this.PWNavigationStrip.Location = new Point(0, 53);
			this.PWNavigationStrip.Margin = new Padding(0, 1, 0, 1);
			this.PWNavigationStrip.Name = "PWNavigationStrip";
			this.PWNavigationStrip.Padding = new Padding(0);
			this.PWNavigationStrip.Size = new Size(66, 31);
			this.PWNavigationStrip.TabIndex = 7;
			// 
			// UpButton
			// 
			this.UpButton.AutoToolTip = false;
			this.UpButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.UpButton.Image = (Image)resources.GetObject("UpButton.Image");
			this.UpButton.ImageScaling = ToolStripItemImageScaling.None;
			this.UpButton.ImageTransparentColor = Color.Transparent;
			this.UpButton.Name = "UpButton";
			this.UpButton.Size = new Size(28, 28);
			this.UpButton.Text = "Up";
			this.UpButton.Click += new System.EventHandler(this.UpButton_Click);
			// 
			// DownButton
			// 
			this.DownButton.AutoToolTip = false;
			this.DownButton.BackColor = Color.FromArgb(90, 130, 180);
			this.DownButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.DownButton.Image = (Image)resources.GetObject("DownButton.Image");
			this.DownButton.ImageScaling = ToolStripItemImageScaling.None;
			this.DownButton.ImageTransparentColor = Color.Transparent;
			this.DownButton.Name = "DownButton";
			this.DownButton.Size = new Size(28, 28);
			this.DownButton.Text = "Down";
			this.DownButton.Click += new System.EventHandler(this.DownButton_Click);
			// 
			// NavigationLabel
			// 
			this.NavigationLabel.ActiveLinkColor = Color.White;
			this.NavigationLabel.AutoSize = true;
			this.NavigationLabel.BackColor = Color.FromArgb(90, 130, 180);
			this.NavigationLabel.DisabledLinkColor = Color.White;
			this.NavigationLabel.Dock = DockStyle.Fill;
			this.NavigationLabel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.NavigationLabel.LinkColor = Color.White;
			this.NavigationLabel.Location = new Point(66, 53);
			this.NavigationLabel.Margin = new Padding(0, 1, 0, 1);
			this.NavigationLabel.Name = "NavigationLabel";
			this.NavigationLabel.Size = new Size(360, 31);
			this.NavigationLabel.TabIndex = 8;
			this.NavigationLabel.TextAlign = ContentAlignment.MiddleLeft;
			this.NavigationLabel.VisitedLinkColor = Color.White;
			this.NavigationLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.OnNavigationLabelClicked);
			// 
			// CopyUsernameButton
			// 
			this.CopyUsernameButton.Dock = DockStyle.Fill;
			this.CopyUsernameButton.Image = (Image)resources.GetObject("CopyUsernameButton.Image");
			this.CopyUsernameButton.Location = new Point(426, 52);
			this.CopyUsernameButton.Margin = new Padding(0);
			this.CopyUsernameButton.Name = "CopyUsernameButton";
			this.CopyUsernameButton.Size = new Size(49, 33);
			this.CopyUsernameButton.TabIndex = 9;
			this.CopyUsernameButton.UseVisualStyleBackColor = true;
			this.CopyUsernameButton.Click += new System.EventHandler(this.OnCopyUsername);
			// 
			// CopyPasswordButton
			// 
			this.CopyPasswordButton.Dock = DockStyle.Fill;
			this.CopyPasswordButton.Image = (Image)resources.GetObject("CopyPasswordButton.Image");
			this.CopyPasswordButton.Location = new Point(475, 52);
			this.CopyPasswordButton.Margin = new Padding(0);
			this.CopyPasswordButton.Name = "CopyPasswordButton";
			this.CopyPasswordButton.Size = new Size(49, 33);
			this.CopyPasswordButton.TabIndex = 10;
			this.CopyPasswordButton.UseVisualStyleBackColor = true;
			this.CopyPasswordButton.Click += new System.EventHandler(this.OnCopyPassword);
			// 
			// UpdateTimer
			// 
			this.UpdateTimer.Enabled = true;
			this.UpdateTimer.Interval = 10000;
			this.UpdateTimer.Tick += new System.EventHandler(this.OnUpdateTick);
			// 
			// PasswordSafeDialog
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.LightGray;
			this.ClientSize = new Size(524, 662);
			this.Controls.Add(this.MainTable);
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MaximumSize = new Size(1024, 20000);
			this.MinimumSize = new Size(540, 700);
			this.Name = "PasswordSafeDialog";
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Raldevan Password Safe";
			this.TopMost = true;
			this.Shown += new System.EventHandler(this.OnShown);
			this.VisibleChanged += new System.EventHandler(this.OnShown);
			this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
			this.MainTable.ResumeLayout(false);
			this.MainTable.PerformLayout();
			this.PWMainSplitter.Panel1.ResumeLayout(false);
			this.PWMainSplitter.Panel2.ResumeLayout(false);
			this.PWMainSplitter.ResumeLayout(false);
			this.TreeBox.ResumeLayout(false);
			this.MainContextMenu.ResumeLayout(false);
			this.RecordBox.ResumeLayout(false);
			this.RecordTable.ResumeLayout(false);
			this.PasswordTitleBox.ResumeLayout(false);
			this.PasswordTitleBox.PerformLayout();
			this.EMailBox.ResumeLayout(false);
			this.EMailBox.PerformLayout();
			this.Password1Box.ResumeLayout(false);
			this.Password1Table.ResumeLayout(false);
			this.Password1Table.PerformLayout();
			this.UserNameBox.ResumeLayout(false);
			this.UserNameBox.PerformLayout();
			this.ButtonTable.ResumeLayout(false);
			this.RecordTabControl.ResumeLayout(false);
			this.NotesTab.ResumeLayout(false);
			this.NotesTab.PerformLayout();
			this.HistoryTab.ResumeLayout(false);
			this.HistoryTab.PerformLayout();
			this.AccessCodeSecurityBox.ResumeLayout(false);
			this.InternetAddressBox.ResumeLayout(false);
			this.InternetAddressBox.PerformLayout();
			this.Password2Box.ResumeLayout(false);
			this.Password2Table.ResumeLayout(false);
			this.Password2Table.PerformLayout();
			this.PWStatusStrip.ResumeLayout(false);
			this.PWStatusStrip.PerformLayout();
			this.RibbonTable.ResumeLayout(false);
			this.RibbonTable.PerformLayout();
			this.PWButtonStrip1.ResumeLayout(false);
			this.PWButtonStrip1.PerformLayout();
			this.ButtonMenu.ResumeLayout(false);
			this.ButtonMenu.PerformLayout();
			this.MainMenu.ResumeLayout(false);
			this.MainMenu.PerformLayout();
			this.PWNavigationStrip.ResumeLayout(false);
			this.PWNavigationStrip.PerformLayout();
			this.ResumeLayout(false);
		}

		private TableLayoutPanel MainTable;
		private SplitContainer PWMainSplitter;
		private ToolStrip MainMenu;
		private TreeView PasswordTreeView;
		private StatusStrip PWStatusStrip;
		private ToolStrip ButtonMenu;
		private ToolStripDropDownButton PasswordMenuButton;
		private ToolStripMenuItem NewGroupMenuItem;
		private ToolStripMenuItem RenameGroupMenuItem;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem NewPasswordMenuItem;
		private ToolStripMenuItem DeleteMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem ExitMenuItem;
		private ContextMenuStrip MainContextMenu;
		private ToolStripMenuItem NewGroupContextMenuItem;
		private ToolStripMenuItem RenameGroupContextMenuItem;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem CreatePasswordContextMenuItem;
		private ToolStripMenuItem DeleteContextMenuItem;
		private TableLayoutPanel RecordTable;
		private GroupBox PasswordTitleBox;
		private GroupBox UserNameBox;
		private GroupBox Password1Box;
		private GroupBox Password2Box;
		private GroupBox InternetAddressBox;
		private GroupBox EMailBox;
		private Button InternetAddressButton;
		private Button UserNameButton;
		private Button Password1Button;
		private Button ExposePasswordButton1;
		private Button EMailButton;
		private TextBox EMailAddressEdit;
		private TextBox InternetAddressEdit;
		private TextBox Password2Edit;
		private TextBox Password1Edit;
		private TextBox UserNameEdit;
		private TextBox NotesEdit;
		private TextBox HistoryEdit;
		private Button SaveButton;
		private TableLayoutPanel ButtonTable;
		private Button DontSaveButton;
		private TabControl RecordTabControl;
		private TabPage NotesTab;
		private TabPage HistoryTab;
		private ImageList TreeViewImageList;
		private Button PrintButton;
		private GroupBox AccessCodeSecurityBox;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripStatusLabel NumGroupsLabel;
		private ToolStripStatusLabel NumPasswordsLabel;
		private ToolStripStatusLabel SeparatorLabel;
		private WebBrowser PrintBrowser;
		private Panel SecurityIndexPanel;
		private TextBox PasswordTitleEdit;
		private ToolStripMenuItem UnlockPasswordContextMenuItem;
		private ToolStripButton TopLeftLayoutButton;
		private TableLayoutPanel Password1Table;
		private TableLayoutPanel Password2Table;
		private Button ExposePasswordButton2;
		private Button Password2Button;
		private ToolStripButton TopRightLayoutButton;
		private TableLayoutPanel RibbonTable;
		private ToolStrip PWButtonStrip1;
		private ToolStripButton NewGroupButton;
		private ToolStripButton NewPasswordButton;
		private GroupBox TreeBox;
		private GroupBox RecordBox;
		private Panel SeparatorPanel1;
		private ToolStrip PWNavigationStrip;
		private LinkLabel NavigationLabel;
		private ToolStripButton UpButton;
		private ToolStripButton DownButton;
		private ToolStripButton MaximizedLayoutButton;
		private ToolTip CopyUsernameTooltip;
		private ToolTip CopyPasswordTooltip;
		private ToolTip StartBrowserToolTip;
		private ToolTip StartEMailToolTip;
		private ToolTip ShowPlaintextToolTip;
		private ToolTip PrintToolTip;
		private ToolStripButton DeleteButton;
		private Timer UpdateTimer;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem BackupMenuItem;
		private ToolStripMenuItem RestoreMenuItem;
		private Button CopyUsernameButton;
		private Button CopyPasswordButton;
		private ToolStripMenuItem ExportMenuItem;
		private ToolStripSeparator toolStripSeparator7;
	}
}
