/*
 * Backs the password-safe window for one browser entry. Each record is a small encrypted file
 * under that browser's password directory. Groups are subdirectories whose encoded names hold "GID
 * Name". The tree view mirrors that layout, with image index 0 for groups, 1 for records and 2 for
 * the single root node. LoadFromDisk builds the tree through CreateGroup and CreateRecord, which
 * share currentgroupnode, and every create, save, move or delete writes the file system at once
 * through SafePassword, SafeGroup and DeletePassword. Clicking a field locks the tree and opens
 * editing until Save or Cancel; a timer rebuilds the tree from disk, and backup, restore and text
 * export turn the tree into or out of a tagged line format.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace EvvaNix
{
	public partial class PasswordSafeDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Record shown in the form: Cancel refills the fields from it, and Save writes the form
		/// back into it.
		/// </summary>
		private PasswordRecord _currentrecord = new PasswordRecord();
		/// <summary>
		/// Baseline for the conflict check in OnSave. It is refreshed from the record file's last
		/// access time when editing starts and after each successful SafePassword write.
		/// </summary>
		private DateTime LastRecordAccess = DateTime.Now;
		/// <summary>
		/// Last record node built by CreateRecord.
		/// </summary>
		private TreeNode currentrecordnode;
		/// <summary>
		/// Shared by LoadFromDisk, CreateGroup and CreateRecord. CreateGroup sets it to the new
		/// group, or to null for an unparsable directory, and CreateRecord adds records beneath it.
		/// </summary>
		private TreeNode currentgroupnode;
		private SecurityIndicator AccessCodeIndexBar;
		/// <summary>
		/// Replaced in the constructor by the labelled root node. The initial empty node lets
		/// UpdateGUIState read RootNode.Nodes before that point.
		/// </summary>
		private TreeNode RootNode = new TreeNode();
		/// <summary>
		/// Small rectangle around the last mouse-down point. A drag starts only once the pointer
		/// leaves it, and Empty means no drag is pending.
		/// </summary>
		private Rectangle DragBox = Rectangle.Empty;
		/// <summary>
		/// When false, OnUpdateTick skips one reload and sets it back to true.
		/// </summary>
		private bool SigRefresh = true;
		private int ID = -1;
		/// <summary>
		/// Drives the random draw in HandleFreeUserQuestion.
		/// </summary>
		protected Random Rand = new Random(DateTime.Now.Millisecond);

		/// <summary>
		/// id indexes BrowserManager.Browsers and picks the name, password directory and SafeCode
		/// that this dialog uses throughout.
		/// </summary>
		public PasswordSafeDialog(int id)
		{
			// Must run first, since every later step touches the designer's controls.
			InitializeComponent();
			ID = id;

			MainMenu.Renderer = new RaldevanSystemRenderer();
			ButtonMenu.Renderer = new RaldevanSystemRenderer();
			PWButtonStrip1.Renderer = new RaldevanSystemRenderer();
			PWStatusStrip.Renderer = new RaldevanSystemRenderer();
			PWNavigationStrip.Renderer = new RaldevanSystemRenderer();
			// Runs while RootNode is still the placeholder and nothing is selected, so it applies
			// the no-selection state.
			UpdateGUIState();

			// Image index 2 marks the root node. OnDelete, UpdateGUIState and the save paths treat
			// a parent with that index as the password directory itself.
			RootNode = new TreeNode(
				Program.LA.PasswordSafe + ": " + BrowserManager.Browsers[ID].Name, 2, 2);
			PasswordTreeView.Nodes.Add(RootNode);
			PasswordTreeView.TreeViewNodeSorter = new NodeSorter();

			// The security bar is created in code and docked into the designer's placeholder
			// panel, taking its background color.
			AccessCodeIndexBar = new SecurityIndicator();
			AccessCodeIndexBar.Dock = DockStyle.Fill;
			AccessCodeIndexBar.BackColor = SecurityIndexPanel.BackColor;
			SecurityIndexPanel.Controls.Add(AccessCodeIndexBar);

			InitializeLanguage();

			// A failed load leaves the tree partly or wholly empty; the exception is swallowed so
			// the window still opens.
			try
			{
				LoadFromDisk();
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Sets every caption and tooltip from the Program.LA language table. The window title uses
		/// a shorter prefix than the root node's label.
		/// </summary>
		public void InitializeLanguage()
		{
			PasswordMenuButton.Text = Program.LA.PSDPasswordMenuButton;
			NewPasswordMenuItem.Text = Program.LA.PSDNewPasswordMenuItem;
			NewGroupMenuItem.Text = Program.LA.PSDNewGroupMenuItem;
			RenameGroupMenuItem.Text = Program.LA.PSDRenameGroupMenuItem;
			DeleteMenuItem.Text = Program.LA.PSDDeleteMenuItem;
			BackupMenuItem.Text = Program.LA.PSDBackupMenuItem;
			RestoreMenuItem.Text = Program.LA.PSDRestoreMenuItem;
			ExportMenuItem.Text = Program.LA.PSDExportMenuItem;
			ExitMenuItem.Text = Program.LA.PSDExitMenuItem;

			NewGroupContextMenuItem.Text = Program.LA.PSDNewGroupMenuItem;
			RenameGroupContextMenuItem.Text = Program.LA.PSDRenameGroupMenuItem;
			CreatePasswordContextMenuItem.Text = Program.LA.PSDNewPasswordMenuItem;
			UnlockPasswordContextMenuItem.Text = Program.LA.PSDEditPasswordButton;
			DeleteContextMenuItem.Text = Program.LA.PSDDeleteMenuItem;
			
			NewPasswordButton.Text = Program.LA.PSDNewPasswordMenuItem;
			NewGroupButton.Text = Program.LA.PSDNewGroupMenuItem;
			DeleteButton.Text = Program.LA.PSDDeleteMenuItem;

			CopyUsernameTooltip.SetToolTip(CopyUsernameButton, Program.LA.PSDCopyUsernameTooltip);
			CopyPasswordTooltip.SetToolTip(CopyPasswordButton, Program.LA.PSDCopyPasswordTooltip);
			CopyUsernameTooltip.SetToolTip(UserNameButton, Program.LA.PSDCopyUsernameTooltip);
			CopyPasswordTooltip.SetToolTip(Password1Button, Program.LA.PSDCopyPasswordTooltip);
			CopyPasswordTooltip.SetToolTip(Password2Button, Program.LA.PSDCopyPasswordTooltip);
			StartBrowserToolTip.SetToolTip(InternetAddressButton, Program.LA.PSDOpenBrowserTooltip);
			StartEMailToolTip.SetToolTip(EMailButton, Program.LA.PSDOpenEMailTooltip);
			ShowPlaintextToolTip.SetToolTip(ExposePasswordButton1, Program.LA.PSDShowPasswordPlaintext);
			ShowPlaintextToolTip.SetToolTip(ExposePasswordButton2, Program.LA.PSDShowPasswordPlaintext);
			PrintToolTip.SetToolTip(PrintButton, Program.LA.PSDPrintTooltip);
			TopLeftLayoutButton.ToolTipText = Program.LA.PSDDockLeft;
			TopRightLayoutButton.ToolTipText = Program.LA.PSDDockRight;
			MaximizedLayoutButton.ToolTipText = Program.LA.PSDMaximizeRegular;
			PasswordTitleBox.Text = Program.LA.PSDPasswordTitleBox;
			InternetAddressBox.Text = Program.LA.PSDInternetAddressBox;
			UserNameBox.Text = Program.LA.PSDUserNameBox;
			Password1Box.Text = Program.LA.PSDPassword1Box;
			Password2Box.Text = Program.LA.PSDPassword2Box;
			AccessCodeSecurityBox.Text = Program.LA.PSDAccessCodeSecurityBox;
			EMailBox.Text = Program.LA.PSDEMailBox;
			DontSaveButton.Text = Program.LA.PSDDontSafeButton;
			SaveButton.Text = Program.LA.PSDSaveButton;
			NumGroupsLabel.ToolTipText = Program.LA.PSDNumberOfGroups;
			NumPasswordsLabel.ToolTipText = Program.LA.PSDNumberOfPasswords;
			NotesTab.Text = Program.LA.PSDNotesTabButton;
			HistoryTab.Text = Program.LA.PSDHistoryTabButton;

			Text = "PW Safe: " + BrowserManager.Browsers[ID].Name;
		}
		/// <summary>
		/// Counts top-level records plus every child of each top-level group; the root node itself
		/// is not counted. Example: two loose records and one group holding three gives 5.
		/// </summary>
		public int NumPasswords()
		{
			int numpws = 0;
			foreach (TreeNode node in RootNode.Nodes)
			{
				if (node.ImageIndex == 1)
				{
					numpws++;
				}
				else if (node.ImageIndex == 0)
				{
					numpws += node.Nodes.Count;
				}
			}
			return numpws;
		}

		/// <summary>
		/// Hooks session-end messages so the application can exit while this window exists, because
		/// OnFormClosing cancels every ordinary close.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{
				// Query-end-session: if every browser can close, the context menu and tray icon
				// are released and the process exits. Otherwise, on OS versions with major number
				// below 6, a warning asks the user to close the window. The message is then passed
				// to the base handler.
				case 0x0011:
					// Apply Shutdown
					if (BrowserManager.CanClose())
					{
						Program.TheCockpit.UnregisterContextMenu();
						Program.TheCockpit.DisposeNotifyIcon();
						Environment.Exit(0);
					}
					if (Environment.OSVersion.Version.Major < 6)
					{
						MessageBox.Show(Program.LA.LACloseWindowMessage,
							"Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					break;
				case 0x0016:
					// End Session
					break;
			}
			base.WndProc(ref m);
		}

		/// <summary>
		/// Closing only hides the window and always cancels, so the dialog and its tree survive for
		/// the next ShowWindow.
		/// </summary>
		private void OnFormClosing(object sender, FormClosingEventArgs e)
		{
			Hide();
			e.Cancel = true;
		}

		/// <summary>
		/// The new group gets its directory at once, named by GetGroupDirectory, and then enters
		/// label editing. OnPWTreeViewLabelEdit renames that directory when the edit commits.
		/// </summary>
		private void OnNewGroup(object sender, EventArgs e)
		{
			TreeNode node = new TreeNode(Program.LA.PSDNewGoup, 0, 3);
			PasswordGroupRecord groupinfo = new PasswordGroupRecord();
			groupinfo.Name = Program.LA.PSDNewGoup;
			node.Tag = groupinfo;
			RootNode.Nodes.Add(node);
			// Selected before the path is built, because the path is read from the selected node's
			// group tag.
			PasswordTreeView.SelectedNode = node;
			string groupdirectory = Path.Combine(BrowserManager.Browsers[ID].PasswordDirectory,
				FileNameManager.FileName2Code(GetGroupDirectory(PasswordTreeView.SelectedNode)));
			Directory.CreateDirectory(groupdirectory);
			PasswordTreeView.LabelEdit = true;
			node.BeginEdit();
		}

		/// <summary>
		/// Only group nodes (index 0) can be renamed; the rename itself completes in
		/// OnPWTreeViewLabelEdit.
		/// </summary>
		private void OnRenameGroup(object sender, EventArgs e)
		{
			if (PasswordTreeView.SelectedNode == null)
			{
				return;
			}
			if (PasswordTreeView.SelectedNode.ImageIndex != 0)
			{
				return;
			}
			PasswordTreeView.LabelEdit = true;
			PasswordTreeView.SelectedNode.BeginEdit();
		}

		/// <summary>
		/// Dispatches on the selected node's image index. The LabelEdit guard matters because the
		/// Delete menu item has the Delete key as its shortcut, which would otherwise fire while a
		/// label is being typed.
		/// </summary>
		private void OnDelete(object sender, EventArgs e)
		{
			if (PasswordTreeView.LabelEdit)
			{
				return;
			}
			if (PasswordTreeView.SelectedNode == null)
			{
				return;
			}
			if (PasswordTreeView.SelectedNode.ImageIndex == 0)
			{
				OnDeleteGroup(null, null);
			}
			else if (PasswordTreeView.SelectedNode.ImageIndex == 1)
			{
				OnDeletePassword(null, null);
			}
			else if (PasswordTreeView.SelectedNode.ImageIndex == 2)
			{
				OnDeleteSafe(null, null);
			}
		}
		/// <summary>
		/// Selecting the root node dispatches here, and the body does nothing.
		/// </summary>
		private void OnDeleteSafe(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// The directory path is computed before the node is removed, because GetGroupDirectory
		/// needs the node's tag. A group with children asks for confirmation; an empty group is
		/// removed at once. Directory errors are ignored, so a folder that cannot be deleted
		/// reappears on the next reload from disk.
		/// </summary>
		private void OnDeleteGroup(object sender, EventArgs e)
		{
			if (PasswordTreeView.SelectedNode == null)
			{
				return;
			}
			if (PasswordTreeView.SelectedNode.ImageIndex != 0)
			{
				return;
			}
			string groupdirectory = Path.Combine(BrowserManager.Browsers[ID].PasswordDirectory,
				FileNameManager.FileName2Code(GetGroupDirectory(PasswordTreeView.SelectedNode)));

			if (PasswordTreeView.SelectedNode.Nodes.Count > 0)
			{
				if (MessageBox.Show(Program.LA.PSDDeleteGroupQuestion,
					Program.LA.PSDCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)
					== DialogResult.OK)
				{
					// Delete group node with record nodes
					PasswordTreeView.SelectedNode.Remove();
					try
					{
						Directory.Delete(groupdirectory, true);
					}
					catch (Exception) { }
				}
			}
			else
			{
				// Delete group node
				PasswordTreeView.SelectedNode.Remove();
				try
				{
					Directory.Delete(groupdirectory, true);
				}
				catch (Exception) { }
				
			}
			UpdateGUIState();
		}

		/// <summary>
		/// A new record is written to disk at once with the default title. It is placed under the
		/// root when nothing or the root is selected, beside a selected record, or inside a
		/// selected group. The form then opens in edit mode with the tree locked. Any exception is
		/// swallowed, keeping whatever steps had already completed.
		/// </summary>
		private void OnCreatePassword(object sender, EventArgs e)
		{
			try
			{
				TreeNode node = new TreeNode(Program.LA.PSDNewPassword, 1, 1);
				CurrentRecord = new PasswordRecord();
				CurrentRecord.PasswordTitle = Program.LA.PSDNewPassword;
				node.Tag = CurrentRecord;
				PasswordTreeView.LabelEdit = false;

				if (PasswordTreeView.SelectedNode == null || PasswordTreeView.SelectedNode.ImageIndex == 2)
				{
					// Create record node in the root directory
					RootNode.Nodes.Add(node);
					SafePassword("", CurrentRecord.ID, CurrentRecord.ToSimpleRecordString());

				}
				else if (PasswordTreeView.SelectedNode.ImageIndex == 1)
				{
					// Create record node in the directory of the selected pw record
					PasswordTreeView.SelectedNode.Parent.Nodes.Add(node);
					string groupname = "";
					// A selected record may sit directly under the root (index 2). In that case
					// the empty group name stores the file in the password directory itself.
					if (PasswordTreeView.SelectedNode.Parent.ImageIndex == 0)
					{
						groupname = FileNameManager.FileName2Code(GetGroupDirectory(PasswordTreeView.SelectedNode.Parent));
					}
					SafePassword(groupname, CurrentRecord.ID, CurrentRecord.ToSimpleRecordString());
				}
				else if (PasswordTreeView.SelectedNode.ImageIndex == 0)
				{
					// Create record node in the selected group directory
					PasswordTreeView.SelectedNode.Nodes.Add(node);
					string groupname = FileNameManager.FileName2Code(GetGroupDirectory(PasswordTreeView.SelectedNode));
					SafePassword(groupname, CurrentRecord.ID, CurrentRecord.ToSimpleRecordString());
					PasswordTreeView.SelectedNode.Expand();
				}
				PasswordTreeView.SelectedNode = node;
				FillPasswordForm(CurrentRecord);
				UpdateGUIState();
				SetUnlockStatus(false);
				SetEditRecordStatus(true);
			}
			catch (Exception) { }
		}

		/// <summary>
		/// Removes the node and then every file named after the record's ID, through
		/// DeletePassword, which searches all group directories and the root.
		/// </summary>
		private void OnDeletePassword(object sender, EventArgs e)
		{
			if (PasswordTreeView.SelectedNode == null)
			{
				return;
			}
			if (PasswordTreeView.SelectedNode.ImageIndex != 1)
			{
				return;
			}
			if (MessageBox.Show(Program.LA.PSDDeletePasswordQuestion,
				Program.LA.PSDCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)
				== DialogResult.OK)
			{
				string id = (PasswordTreeView.SelectedNode.Tag as PasswordRecord).ID;
				if (PasswordTreeView.SelectedNode.Parent != null)
				{
					PasswordTreeView.SelectedNode.Parent.Nodes.Remove(
						PasswordTreeView.SelectedNode);
					DeletePassword(id);

				}
				else
				{
					PasswordTreeView.Nodes.Remove(PasswordTreeView.SelectedNode);
					DeletePassword(id);
				}
			}
			UpdateGUIState();
		}

		/// <summary>
		/// Backs up the whole tree in the tagged format from GetPWFileContent, encrypted with the
		/// master password. The suggested name joins the localized backup name with the day, month
		/// and year, without padding.
		/// </summary>
		private void OnExportPPDF(object sender, EventArgs e)
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.Filter = "(*.encpw)|*.encpw";
			dlg.AddExtension = true;

			dlg.FileName = String.Format("{0}.{1}.{2}.{3}.{4}", Program.LA.PSDBackupFile,
				DateTime.Now.Day, DateTime.Now.Month, DateTime.Now.Year, "encpw");
			dlg.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
			dlg.OverwritePrompt = true;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				try
				{
					string content = GetPWFileContent();
					FileManager.WritePPDF(dlg.FileName, content, ConfigurationManager.MasterPassword);
				}
				catch (Exception)
				{
					MessageBox.Show(Program.LA.PSDBackupFailedMessage,
						Program.LA.PSDBackupCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				MessageBox.Show(Program.LA.PSDBackupSuccessfulMessage,
					Program.LA.PSDBackupCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Restore: the file's key hint is compared with the hint of the current master password.
		/// When they differ, the user must enter a transfer code whose hint matches, or cancel.
		/// </summary>
		private void OnImportPPDF(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "(*.encpw)|*.encpw";
			
			if (dlg.ShowDialog() == DialogResult.OK)
			{
				string hint = FileManager.GetPPDFKeyHint(dlg.FileName);
				string key = ConfigurationManager.MasterPassword;
				if (!hint.Equals(ConfigurationManager.KeyHint()))
				{
					EnterTransferCodeDialog etcd = new EnterTransferCodeDialog();
					etcd.LabelText = Program.LA.PSDTransferCodeLabel;
					if (etcd.ShowDialog() == DialogResult.Cancel)
					{
						return;
					}
					key = etcd.TransferCode;
					// Each wrong code shows the error and reopens the same dialog, until the hint
					// matches or the user cancels.
					while (!hint.Equals(ConfigurationManager.KeyHint(key)))
					{
						etcd.ShowPasswordError();
						if (etcd.ShowDialog() == DialogResult.Cancel)
						{
							return;
						}
						key = etcd.TransferCode;
					}
				}
				// The tree is cleared only after a matching key is found, so cancelling leaves the
				// current tree untouched. The restored passwords replace the current ones.
				if (MessageBox.Show(Program.LA.PSDRestoreWarningMessage, Program.LA.PSDCaption,
					MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
				{
					return;
				}
				// Empties the password directory, group subdirectories included, before
				// SetPWFileContent writes the restored groups and records back one by one.
				foreach (string entry in Directory.GetFileSystemEntries(BrowserManager.Browsers[ID].PasswordDirectory))
				{
					if (Directory.Exists(entry)) Directory.Delete(entry, true); else File.Delete(entry);
				}
				RootNode.Nodes.Clear();
				string[] content = FileManager.ReadPPDF(dlg.FileName, key);
				SetPWFileContent(content);
				RootNode.Expand();
			}
		}

		/// <summary>
		/// Writes every record as plain text through GetTextFileContent. Any exception, in the
		/// dialog or the write, shows the export-failed message instead of the success message.
		/// </summary>
		private void OnExportText(object sender, EventArgs e)
		{
			try
			{
				SaveFileDialog dlg = new SaveFileDialog();
				dlg.Filter = "(*.txt)|*.txt";
				dlg.AddExtension = true;

				dlg.FileName = String.Format("{0}.{1}.{2}.{3}.{4}", Program.LA.PSDBackupFile,
					DateTime.Now.Day, DateTime.Now.Month, DateTime.Now.Year, "txt");
				dlg.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
				dlg.OverwritePrompt = true;
				if (dlg.ShowDialog() != DialogResult.OK)
				{
					return;
				}
				File.WriteAllText(dlg.FileName, GetTextFileContent());
			}
			catch (Exception)
			{
				MessageBox.Show(Program.LA.PSDExportFailedMessage,
					Program.LA.PSDBackupCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			MessageBox.Show(Program.LA.PSDExportSuccessfulMessage,
				Program.LA.PSDBackupCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void OnClose(object sender, EventArgs e)
		{
			Hide();
		}


		/// <summary>
		/// Resets both size limits, which OnReducedLayout can change, then toggles between
		/// maximized and normal.
		/// </summary>
		private void OnMaximizeLayout(object sender, EventArgs e)
		{
			MinimumSize = new Size(420, 700);
			MaximumSize = new Size(1024, 20000);

			if (WindowState == FormWindowState.Normal)
			{
				WindowState = FormWindowState.Maximized;
			}
			else
			{
				WindowState = FormWindowState.Normal;
			}
		}
		/// <summary>
		/// Moves the window to the top-left corner of its current screen and sets it to the minimum
		/// width.
		/// </summary>
		private void OnTopLeftLayout(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Normal;
			Location = new Point(Screen.GetBounds(this).X,
				Screen.GetBounds(this).Y);
			Width = MinimumSize.Width;
		}

		/// <summary>
		/// Aligns the window's right edge with the screen's right edge, while the top is fixed at y
		/// 0 rather than the screen's top. Example: a screen at X 1920 with width 1920 and a
		/// minimum width of 540 puts the window at X 3300.
		/// </summary>
		private void OnTopRightLayout(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Normal;
			Location = new Point(Screen.GetBounds(this).X
				+ Screen.GetBounds(this).Width - MinimumSize.Width, 0);
			Width = MinimumSize.Width;
		}
		/// <summary>
		/// Toggles a compact mode. A minimum height above 200 means the full layout is active, so
		/// it switches to a fixed tool window 180 pixels high with the tree and record panels
		/// hidden. Otherwise it restores the full size limits, the sizable border and both panels.
		/// </summary>
		private void OnReducedLayout(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Normal;
			if (MinimumSize.Height > 200)
			{
				WindowState = FormWindowState.Normal;
				Width = 420;
				Height = 180;
				MinimumSize = new Size(540, 180);
				MaximumSize = new Size(540, 180);
				FormBorderStyle = FormBorderStyle.FixedToolWindow;
				TreeBox.Hide();
				RecordBox.Hide();
			}
			else
			{
				WindowState = FormWindowState.Normal;
				Height = 700;
				MinimumSize = new Size(540, 700);
				MaximumSize = new Size(1024, 20000);
				FormBorderStyle = FormBorderStyle.Sizable;
				TreeBox.Show();
				RecordBox.Show();
			}
		}

		/// <summary>
		/// Enters edit mode for the selected record, first taking the record file's access time as
		/// the conflict baseline.
		/// </summary>
		private void OnUnlock(object sender, EventArgs e)
		{
			LastRecordAccess = GetLastRecordAccessTime();
			SetUnlockStatus(false);
			SetEditRecordStatus(true);
		}

		private void OnCopyInternetAddress(object sender, EventArgs e)
		{
			if (!InternetAddressEdit.Text.StartsWith("http://") && !InternetAddressEdit.Text.StartsWith("https://"))
			{
				FileManager.Open("http://" + InternetAddressEdit.Text);
			}
			else
			{
				FileManager.Open(InternetAddressEdit.Text);
			}
		}

		/// <summary>
		/// Replaces the clipboard contents with the user name as text.
		/// </summary>
		private void OnCopyUsername(object sender, EventArgs e)
		{
			Clipboard.Clear();
			Clipboard.SetDataObject(new DataObject("Text", UserNameEdit.Text));
		}
		/// <summary>
		/// Copies the first password box. It is wired to both password rows and to the header copy
		/// button.
		/// </summary>
		private void OnCopyPassword(object sender, EventArgs e)
		{
			Clipboard.Clear();
			Clipboard.SetDataObject(new DataObject("Text", Password1Edit.Text));
		}

		/// <summary>
		/// Both boxes follow the first box's state, so they are always toggled together; a
		/// PasswordChar of '\0' shows plain text.
		/// </summary>
		private void OnShowPassword(object sender, EventArgs e)
		{
			if (Password1Edit.PasswordChar == '*')
			{
				Password1Edit.PasswordChar = '\0';
				Password2Edit.PasswordChar = '\0';
			}
			else
			{
				Password1Edit.PasswordChar = '*';
				Password2Edit.PasswordChar = '*';
			}
		}
		/// <summary>
		/// Hands a mailto: link for the address to the shell, so the default mail program opens.
		/// </summary>
		private void OnCopyEMailAddress(object sender, EventArgs e)
		{
			FileManager.Open("mailto:" + EMailAddressEdit.Text);
		}

		/// <summary>
		/// Loads the selected record's print HTML into the browser control, whose table row is 0
		/// pixels high, and opens that control's print dialog. A record node must be selected.
		/// </summary>
		private void OnPrint(object sender, EventArgs e)
		{    
			PrintBrowser.DocumentText = (PasswordTreeView.SelectedNode.Tag as PasswordRecord).ToPrintString();
			PrintBrowser.ShowPrintDialog();
		}

		/// <summary>
		/// Discards edits by refilling the form from CurrentRecord, then leaves edit mode and
		/// unlocks the tree.
		/// </summary>
		private void OnDoNotSave(object sender, EventArgs e)
		{
			FillPasswordForm(CurrentRecord);
			UpdateGUIState();
			SetEditRecordStatus(false);
			SetUnlockStatus(true);
			PasswordTreeView.Focus();
		}

		/// <summary>
		/// The form is copied into CurrentRecord, the node and history box are updated, and the
		/// form returns to read-only. The record file is written only after these UI steps.
		/// </summary>
		private void OnSave(object sender, EventArgs e)
		{
			CurrentRecord.PushHistory();
			PasswordRecord record = UpdateRecordFromForm(CurrentRecord);
			record.LastModified = DateTime.Now;

			PasswordTreeView.SelectedNode.Tag = record;
			PasswordTreeView.SelectedNode.Text = record.PasswordTitle;
			HistoryEdit.Text = record.History;

			UpdateGUIState();
			SetEditRecordStatus(false);
			SetUnlockStatus(true);
			FillLinkLabel(record);
			PasswordTreeView.Focus();
			
			// Commit write operation to the file system
			string groupname = "";
			// A parent with index 2 is the root node, which maps to the password directory itself.
			if (PasswordTreeView.SelectedNode.Parent.ImageIndex != 2)
			{
				groupname = FileNameManager.FileName2Code(GetGroupDirectory(PasswordTreeView.SelectedNode.Parent));
			}

			// Check if save operation was allowed
			string filename = CurrentRecord.ID + ".encpw";
			string groupdirectory = Path.Combine(BrowserManager.Browsers[ID].PasswordDirectory, groupname);
			string recordpath = Path.Combine(groupdirectory, filename);
			// If the file was accessed after the baseline taken when editing began, another writer
			// is assumed. The record then gets a new ID and the conflict suffix and is written as
			// a new file, leaving the existing file in place.
			if (File.GetLastAccessTime(recordpath).CompareTo(LastRecordAccess) > 0)
			{
				CurrentRecord.ID = FileNameManager.NextID();
				CurrentRecord.PasswordTitle = CurrentRecord.PasswordTitle + Program.LA.PSDConflict;
			}
			SafePassword(groupname, CurrentRecord.ID, CurrentRecord.ToSimpleRecordString());
		}


		/// <summary>
		/// A change in either password box re-evaluates Save, the box colors and the security
		/// indicator.
		/// </summary>
		private void OnPasswordChanged(object sender, EventArgs e)
		{
			SetControlsStatus();
		}


		/// <summary>
		/// Runs on the designer timer every 10000 ms and rebuilds the tree from disk, so changes
		/// made elsewhere appear. It returns early when the window is hidden, while a record is
		/// being edited (tree disabled) or during a label edit. All exceptions are swallowed.
		/// </summary>
		private void OnUpdateTick(object sender, EventArgs e)
		{
			try
			{
				if (!Visible)
				{
					// The window is invisible, don't update
					return;
				}

				if (!PasswordTreeView.Enabled || PasswordTreeView.LabelEdit)
				{
					// Don't update the pw tree, when a password record is modified or added (new or rename)
					return;
				}

				if (!SigRefresh)
				{
					// Flow control (prevent intensive periodical refreshing)
					SigRefresh = true;
					return;
				}

				// Check for duplicate id's
				CheckDuplicateIDs();

				// Backup expanded states
				List<string> groupIDs = new List<string>();
				// Selection and expanded groups are remembered by ID, since the rebuild discards
				// the old node objects.
				string nodeid = GetSelectedNodeID();
				foreach (TreeNode node in RootNode.Nodes)
				{
					if (node.ImageIndex == 0 && node.IsExpanded)
					{
						groupIDs.Add((node.Tag as PasswordGroupRecord).GID);
					}
				}

				// BeginUpdate and EndUpdate keep the tree from redrawing for each node that
				// LoadFromDisk adds.
				PasswordTreeView.BeginUpdate();
				RootNode.Nodes.Clear();
				try
				{
					LoadFromDisk();
				}
				catch (Exception) { }
				PasswordTreeView.EndUpdate();

				UpdateGUIState();

				// Restore expanded states
				foreach (TreeNode node in RootNode.Nodes)
				{
					if (node.ImageIndex == 0)
					{
						if (groupIDs.Contains((node.Tag as PasswordGroupRecord).GID))
						{
							node.Expand();
						}
					}
				}
				SetSelectedNode(nodeid);
			}
			catch (Exception) { }
		}

		/// <summary>
		/// A group selection clears the link label. A record selection loads the record into the
		/// form and link label. A root selection turns label editing off and clears the label.
		/// </summary>
		private void OnPWTreeViewSelect(object sender, TreeViewEventArgs e)
		{
			if (PasswordTreeView.SelectedNode.ImageIndex == 0)
			{
				NavigationLabel.Text = "";
			}

			else if (PasswordTreeView.SelectedNode.ImageIndex == 1)
			{
				PasswordTreeView.LabelEdit = false;
				CurrentRecord = PasswordTreeView.SelectedNode.Tag as PasswordRecord;
				FillPasswordForm(CurrentRecord);
				FillLinkLabel(CurrentRecord);

			}
			if (PasswordTreeView.SelectedNode.ImageIndex == 2)
			{
				PasswordTreeView.LabelEdit = false;
				NavigationLabel.Text = "";
			}
			UpdateGUIState();
		}

		/// <summary>
		/// Also wired to VisibleChanged, so duplicate IDs are repaired whenever the window is shown
		/// or hidden. Expanding the root collapses the groups through OnAfterExpand.
		/// </summary>
		private void OnShown(object sender, EventArgs e)
		{
			CheckDuplicateIDs();
			UpdateGUIState();
			RootNode.Expand();
		}

		/// <summary>
		/// Selects the clicked node for any mouse button, so the context menu acts on it. Clearing
		/// first makes AfterSelect run again when the node was already selected.
		/// </summary>
		private void OnPWTreeViewNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			PasswordTreeView.SelectedNode = null;
			if (e.Node != null)
			{
				PasswordTreeView.SelectedNode = e.Node;
			}
		}

		/// <summary>
		/// An empty title disables Save even when the passwords match. The navigation label mirrors
		/// the title as it is typed.
		/// </summary>
		private void PasswordTitleEdit_TextChanged(object sender, EventArgs e)
		{
			SetControlsStatus();
			if (string.IsNullOrEmpty(PasswordTitleEdit.Text))
			{
				SaveButton.Enabled = false;
			}
			NavigationLabel.Text = PasswordTitleEdit.Text;
		}

		/// <summary>
		/// Commits an inline label edit. Untagged nodes, empty labels and labels with characters
		/// invalid in file names are refused. For a group, the directory name is computed before
		/// and after the tag's Name changes. Equal names only make sure the directory exists;
		/// otherwise the directory is moved, and a failed move restores the old name and cancels
		/// the edit.
		/// </summary>
		private void OnPWTreeViewLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			try
			{
				if (e.Node.Tag == null)
				{
					e.CancelEdit = true;
					PasswordTreeView.LabelEdit = false;
					return;
				}

				if (string.IsNullOrEmpty(e.Label))
				{
					e.CancelEdit = true;
					PasswordTreeView.LabelEdit = false;
					return;
				}
				
				if (e.Label.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
				{
					e.CancelEdit = true;
					PasswordTreeView.LabelEdit = false;
					MessageBox.Show(Program.LA.ERRForbiddenChars,
						"Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				if (e.Node.ImageIndex == 0) // The edited node is a group node
				{
					// Read source group directory
					string sourcedir = Path.Combine(BrowserManager.Browsers[ID].PasswordDirectory,
						 FileNameManager.FileName2Code(GetGroupDirectory(PasswordTreeView.SelectedNode)));

					if (string.IsNullOrEmpty(e.Label))
					{
						(e.Node.Tag as PasswordGroupRecord).Name = PasswordTreeView.SelectedNode.Text;
					}
					else
					{
						(e.Node.Tag as PasswordGroupRecord).Name = e.Label;
					}

					// Read target group directory and check if the source directory exists
					string destdir = Path.Combine(BrowserManager.Browsers[ID].PasswordDirectory,
						 FileNameManager.FileName2Code(GetGroupDirectory(PasswordTreeView.SelectedNode)));
					PasswordTreeView.LabelEdit = false;

					if (sourcedir.Equals(destdir))
					{
						if (!Directory.Exists(sourcedir))
						{
							Directory.CreateDirectory(sourcedir);
						}
						return;
					}

					if (Directory.Exists(sourcedir))
					{
						try
						{
							Directory.Move(sourcedir, destdir);
						}
						catch (Exception)
						{
							// The group keeps its name when its folder cannot be renamed.
							(e.Node.Tag as PasswordGroupRecord).Name = e.Node.Text;
							e.CancelEdit = true;
							MessageBox.Show(Program.LA.ERRMessage[ErrorHandler.NoRenamePossible],
								"Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
					else
					{
						Directory.CreateDirectory(destdir);
					}
				}
			}
			catch (Exception) { }
		}

		private void OnNavigationLabelClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			string addy = InternetAddressEdit.Text;
			if (string.IsNullOrEmpty(addy))
			{
				MessageBox.Show(Program.LA.PSDNoInternetAddress, "Raldevan Password Safe",
					MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			if (!addy.StartsWith("http://") && !addy.StartsWith("https://"))
			{
				addy = "http://" + addy;
			}
			FileManager.Open(addy);
		}

		/// <summary>
		/// Opening the History tab puts the record into edit mode and captures the access-time
		/// baseline, as a click into a field does.
		/// </summary>
		private void RecordTabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (RecordTabControl.SelectedIndex == 1)
			{
				// Switched to tab history
				SetUnlockStatus(false);
				SetEditRecordStatus(true);
				LastRecordAccess = GetLastRecordAccessTime();
			}
		}

		/// <summary>
		/// Selects the node under the pointer for any button and records a 4x4 box around the
		/// point. Example: a press at (50,30) gives a box at (48,28) of size 4x4, so the pointer
		/// must move about 2 pixels to leave it.
		/// </summary>
		private void OnPWTreeViewMouseDown(object sender, MouseEventArgs e)
		{
			PasswordTreeView.Focus();
			if (PasswordTreeView.GetNodeAt(e.X, e.Y) == null)
			{
				return;
			}
			PasswordTreeView.SelectedNode = PasswordTreeView.GetNodeAt(e.X, e.Y);
			DragBox = new Rectangle(new Point(e.X - 2, e.Y - 2), new Size(4, 4));
		}

		/// <summary>
		/// A move with the left button outside DragBox starts a copy drag, only for record nodes.
		/// DoDragDrop returns when the drop ends, and then the box is cleared so one press starts
		/// at most one drag.
		/// </summary>
		private void OnPWTreeViewMouseMove(object sender, MouseEventArgs e)
		{
			if (DragBox == Rectangle.Empty || DragBox.Contains(e.X, e.Y))
			{
				return;
			}

			if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
			{
				TreeNode node = PasswordTreeView.GetNodeAt(e.X, e.Y);
				if (node != null)
				{
					if (node.ImageIndex == 1)
					{
						PasswordTreeView.DoDragDrop(
							new DataObject("RaldevanPasswordDrop", node),
							DragDropEffects.Copy);
					}
				}
				DragBox = Rectangle.Empty;
			}
		}

		private void OnPWTreeViewMouseUp(object sender, MouseEventArgs e)
		{
			DragBox = Rectangle.Empty;
		}

		/// <summary>
		/// Accepts only data in the custom record format, so drops of other data are refused.
		/// </summary>
		private void OnPWTreeViewDragEnter(object sender, DragEventArgs e)
		{
			PasswordTreeView.Select();
			if (e.Data.GetDataPresent("RaldevanPasswordDrop"))
			{
				e.Effect = DragDropEffects.Copy;
			}
			else
			{
				e.Effect = DragDropEffects.None;
			}
		}

		/// <summary>
		/// A drop on a record places the dragged node beside it; a drop on a group or the root
		/// places it inside. A drop on the node itself or on its current parent does nothing.
		/// </summary>
		private void OnPWTreeViewDragDrop(object sender, DragEventArgs e)
		{
			TreeNode targetnode = PasswordTreeView.GetNodeAt(
				PasswordTreeView.PointToClient(new Point(e.X, e.Y)));
			if (targetnode == null)
			{
				// Drag and drop operation on a free area -> do nothing
				return;
			}

			TreeNode dragnode = (TreeNode)e.Data.GetData("RaldevanPasswordDrop", false);

			if (dragnode == targetnode)
			{
				// Drag and drop operation on the same node -> do nothing
				return;
			}
			if (dragnode.Parent == targetnode)
			{
				// Drag and drop operation on the same parent-node (group) -> do nothing
				return;
			}

			// Copy record node with new id to the new location; the file with the old id is
			// deleted once the copy is stored
			string oldid = (dragnode.Tag as PasswordRecord).ID;
			PasswordRecord record = (dragnode.Tag as PasswordRecord);
			record.ID = FileNameManager.NextID();
			// The node is detached first, because a tree node can belong to only one collection at
			// a time.
			dragnode.Remove();
			if (targetnode.ImageIndex == 1)
			{
				targetnode.Parent.Nodes.Add(dragnode);
			}
			else
			{
				targetnode.Nodes.Add(dragnode);
			}

			targetnode.Expand();

			// Copy record node to target directory
			string groupname = "";

			// Record node was dragged on goup node
			if (targetnode.ImageIndex == 0)
			{
				groupname = FileNameManager.FileName2Code(GetGroupDirectory(targetnode));
			}
			// Record node was dragged on record node inside a group
			else if (targetnode.ImageIndex == 1 && targetnode.Parent.ImageIndex == 0)
			{
				groupname = FileNameManager.FileName2Code(GetGroupDirectory(targetnode.Parent));
			}
			// The old file goes only once the record is stored under its new ID.
			if (SafePassword(groupname, record.ID, record.ToSimpleRecordString()))
			{
				DeletePassword(oldid);
			}

			UpdateGUIState();
		}

		/// <summary>
		/// Each Set...Status method keeps the menu item, toolbar button and context item for one
		/// action in step.
		/// </summary>
		private void SetCreateGroupStatus(bool value)
		{
			NewGroupMenuItem.Enabled = value;
			NewGroupButton.Enabled = value;
			NewGroupContextMenuItem.Enabled = value;
		}

		private void SetRenameGroupStatus(bool value)
		{
			RenameGroupMenuItem.Enabled = value;
			RenameGroupContextMenuItem.Enabled = value;
		}

		private void SetCreatePasswordStatus(bool value)
		{
			NewPasswordMenuItem.Enabled = value;
			NewPasswordButton.Enabled = value;
			CreatePasswordContextMenuItem.Enabled = value;
		}

		private void SetDeleteStatus(bool value)
		{
			DeleteMenuItem.Enabled = value;
			DeleteButton.Enabled = value;
			DeleteContextMenuItem.Enabled = value;
		}

		private void SetExportStatus(bool value)
		{
			BackupMenuItem.Enabled = value;
		}

		private void SetImportStatus(bool value)
		{
			RestoreMenuItem.Enabled = value;
		}

		/// <summary>
		/// Passing false locks the tree, because the form is being edited. Only Save and Cancel
		/// stay enabled until one of them calls this with true; Save only while both password
		/// boxes match (see SetControlsStatus).
		/// </summary>
		private void SetUnlockStatus(bool value)
		{
			DontSaveButton.Enabled = !value;
			SaveButton.Enabled = !value && !string.IsNullOrEmpty(AccessCode);
			if (value)
			{
				PasswordTreeView.BackColor = SystemColors.Window;
				PasswordTreeView.Enabled = true;
				SetLockStatus(true);
			}
			else
			{
				PasswordTreeView.BackColor = SystemColors.Control;
				PasswordTreeView.Enabled = false;
				SetLockStatus(false);
			}
		}

		private void SetLockStatus(bool value)
		{
			UnlockPasswordContextMenuItem.Enabled = value;
		}

		/// <summary>
		/// true disables the structural commands, makes all fields editable and focuses the title.
		/// false makes the fields read-only and masks the passwords again. It never re-enables the
		/// commands; UpdateGUIState does that.
		/// </summary>
		private void SetEditRecordStatus(bool value)
		{
			if (value)
			{
				SetCreateGroupStatus(false);
				SetRenameGroupStatus(false);
				SetCreatePasswordStatus(false);
				SetDeleteStatus(false);
				PasswordTitleEdit.ReadOnly = false;
				InternetAddressEdit.ReadOnly = false;
				UserNameEdit.ReadOnly = false;
				Password1Edit.ReadOnly = false;
				Password2Edit.ReadOnly = false;
				EMailAddressEdit.ReadOnly = false;
				NotesEdit.ReadOnly = false;
				PasswordTitleEdit.Focus();
			}
			else
			{
				PasswordTitleEdit.ReadOnly = true;
				InternetAddressEdit.ReadOnly = true;
				UserNameEdit.ReadOnly = true;
				Password1Edit.ReadOnly = true;
				Password2Edit.ReadOnly = true;
				EMailAddressEdit.ReadOnly = true;
				NotesEdit.ReadOnly = true;
				HidePassword();
			}
		}

		/// <summary>
		/// Enables or disables the two copy buttons in the header row.
		/// </summary>
		private void SetCopyCreditialsStatus(bool value)
		{
			CopyUsernameButton.Enabled = value;
			CopyPasswordButton.Enabled = value;
		}

		/// <summary>
		/// Serializes the tree in the tagged format that SetPWFileContent reads. The output is
		/// [PPDF]; then each group as [GROUP], its name, [GID], its GID, its records'
		/// ToRecordString blocks and [ENDGROUP]; loose records directly; and [ENDFILE] last. Every
		/// line ends with CRLF except the final tag.
		/// </summary>
		public string GetPWFileContent()
		{
			StringBuilder data = new StringBuilder();
			data.Append("[PPDF]\r\n");

			foreach (TreeNode node in RootNode.Nodes)
			{
				if (node.ImageIndex == 0)
				{
					// Group Node
					data.Append("[GROUP]\r\n");
					data.Append(node.Text + "\r\n");
					data.Append("[GID]\r\n");
					data.Append((node.Tag as PasswordGroupRecord).GID + "\r\n");
					foreach (TreeNode subnode in node.Nodes)
					{
						// Record Node
						data.Append((subnode.Tag as PasswordRecord).ToRecordString());
					}
					data.Append("[ENDGROUP]\r\n");
				}
				if (node.ImageIndex == 1)
				{
					// Record Node
					data.Append((node.Tag as PasswordRecord).ToRecordString());
				}
			}
			data.Append("[ENDFILE]");
			return data.ToString();
		}

		/// <summary>
		/// Parses that format line by line. It adds nodes under RootNode and writes each group
		/// directory and record file as soon as its closing tag appears. Value lines are read as
		/// content[i + 1] from their tag and then reach the final branch, where they are ignored
		/// unless a notes or history block is open. [GID] and [ID] give fresh IDs from NextID
		/// instead of reading the stored ones.
		/// </summary>
		public void SetPWFileContent(string[] content)
		{
			TreeNode tempnode = null;
			TreeNode tempgroupnode = null;
			// 0 outside blocks, 1 inside [NOTES], 2 inside [HISTORY]. Each line in a block is
			// appended with CRLF, and the result is trimmed at the closing tag.
			int notesflag = 0;
			for (int i = 0; i < content.Length; i++)
			{
				string line = content[i];
				if (line.Equals("[PPDF]")) continue;
				else if (line.Equals("[GROUP]"))
				{
					tempgroupnode = new TreeNode(content[i + 1], 0, 3);
					PasswordGroupRecord groupinfo = new PasswordGroupRecord();
					groupinfo.Name = content[i + 1];
					tempgroupnode.Tag = groupinfo;
				}
				else if (line.Equals("[GID]"))
				{
					if (tempgroupnode != null)
					{
						(tempgroupnode.Tag as PasswordGroupRecord).GID = FileNameManager.NextID();
					}
				}
				else if (line.Equals("[ENDGROUP]"))
				{
					RootNode.Nodes.Add(tempgroupnode);

					// Create group directory
					string groupdirectory = FileNameManager.FileName2Code(GetGroupDirectory(tempgroupnode));
					SafeGroup(groupdirectory);

					tempgroupnode = null;
				}
				else if (line.Equals("[ENDFILE]"))
				{
				}
				else if (line.Equals("[RECORD]"))
				{
					tempnode = new TreeNode(Program.LA.PSDNewPassword, 1, 1);
					PasswordRecord record = new PasswordRecord();
					record.PasswordTitle = Program.LA.PSDNewPassword;
					tempnode.Tag = record;
				}
				else if (line.Equals("[ENDRECORD]"))
				{
					// Records that appear between [GROUP] and [ENDGROUP] go into that group and
					// its directory; all others go to the root.
					if (tempgroupnode != null)
					{
						tempgroupnode.Nodes.Add(tempnode);

						// Create and store the record node in the subdirectory of the group
						string groupdirectory = FileNameManager.FileName2Code(GetGroupDirectory(tempgroupnode));
						SafeGroup(groupdirectory);
						SafePassword(groupdirectory, (tempnode.Tag as PasswordRecord).ID,
							(tempnode.Tag as PasswordRecord).ToSimpleRecordString());
						tempnode = null;
					}
					else
					{
						RootNode.Nodes.Add(tempnode);
						SafePassword("", (tempnode.Tag as PasswordRecord).ID,
							(tempnode.Tag as PasswordRecord).ToSimpleRecordString());
						tempnode = null;
					}
				}
				else if (line.Equals("[ID]"))
				{
					if (tempnode != null)
					{
						(tempnode.Tag as PasswordRecord).ID = FileNameManager.NextID();
					}
				}
				else if (line.Equals("[CREATED]"))
				{
					if (tempnode != null)
					{
						(tempnode.Tag as PasswordRecord).CreationTime =
							DateTime.FromBinary(Convert.ToInt64(content[i + 1]));
					}
				}
				else if (line.Equals("[MODIFIED]"))
				{
					if (tempnode != null)
					{
						(tempnode.Tag as PasswordRecord).LastModified =
							DateTime.FromBinary(Convert.ToInt64(content[i + 1]));
					}
				}
				else if (line.Equals("[TITLE]"))
				{
					if (tempnode != null)
					{
						(tempnode.Tag as PasswordRecord).PasswordTitle = content[i + 1];
						tempnode.Text = content[i + 1];
					}
				}
				else if (line.Equals("[URL]"))
				{
					if (tempnode != null)
					{
						(tempnode.Tag as PasswordRecord).InternetAddress = content[i + 1];
					}
				}
				else if (line.Equals("[USER]"))
				{
					if (tempnode != null)
					{
						(tempnode.Tag as PasswordRecord).Username = content[i + 1];
					}
				}
				else if (line.Equals("[PASS]"))
				{
					if (tempnode != null)
					{
						(tempnode.Tag as PasswordRecord).Password = content[i + 1];
					}
				}
				else if (line.Equals("[EMAIL]"))
				{
					if (tempnode != null)
					{
						(tempnode.Tag as PasswordRecord).EMailAddress = content[i + 1];
					}
				}
				else if (line.Equals("[NOTES]"))
				{
					notesflag = 1;
				}
				else if (line.Equals("[ENDNOTES]"))
				{
					notesflag = 0;
					if (tempnode != null)
					{
						(tempnode.Tag as PasswordRecord).Notes = (tempnode.Tag as PasswordRecord).Notes.Trim();
					}
				}
				else if (line.Equals("[HISTORY]"))
				{
					notesflag = 2;
				}
				else if (line.Equals("[ENDHISTORY]"))
				{
					notesflag = 0;
					if (tempnode != null)
					{
						(tempnode.Tag as PasswordRecord).History = (tempnode.Tag as PasswordRecord).History.Trim();
					}
				}
				else
				{
					if (tempnode != null)
					{
						if (notesflag == 1)
						{
							(tempnode.Tag as PasswordRecord).Notes +=
								line + "\r\n";
						}

						if (notesflag == 2)
						{
							(tempnode.Tag as PasswordRecord).History +=
								line + "\r\n";
						}
					}
				}
			}
			// Sorts once after all nodes are added, keeping the current selection.
			SortPWTreeView();
		}

		/// <summary>
		/// Plain-text export: each group name, a line of asterisks and its records' text, then
		/// loose records. Nothing is encrypted.
		/// </summary>
		public string GetTextFileContent()
		{
			// Text File:
			StringBuilder textfilecontent = new StringBuilder();

			foreach (TreeNode node in RootNode.Nodes)
			{
				if (node.ImageIndex == 0)
				{
					// Group Node
					textfilecontent.Append(node.Text + "\r\n");
					textfilecontent.Append("***********************************************************************\r\n");
					foreach (TreeNode subnode in node.Nodes)
					{
						// Record Node
						textfilecontent.Append((subnode.Tag as PasswordRecord).ToTextString());
					}
				}
				if (node.ImageIndex == 1)
				{
					// Record Node
					textfilecontent.Append((node.Tag as PasswordRecord).ToTextString());
				}
			}
			return textfilecontent.ToString();
		}

		/// <summary>
		/// Enables commands by the selected node's index and shows the record table only for
		/// records. Every branch calls SetUnlockStatus(true) and SetEditRecordStatus(false), so
		/// calling this also ends edit mode. An empty tree disables Delete whatever is selected.
		/// </summary>
		private void UpdateGUIState()
		{
			if (PasswordTreeView.SelectedNode == null)
			{
				SetCreateGroupStatus(true);
				SetRenameGroupStatus(false);
				SetCreatePasswordStatus(true);
				SetDeleteStatus(false);
				SetUnlockStatus(true);
				SetLockStatus(false);
				SetEditRecordStatus(false);
				SetCopyCreditialsStatus(false);
				RecordTable.Hide();
			}
			else if (PasswordTreeView.SelectedNode.ImageIndex == 0)
			{
				SetCreateGroupStatus(true);
				SetRenameGroupStatus(true);
				SetCreatePasswordStatus(true);
				SetExportStatus(true);
				SetImportStatus(true);
				SetDeleteStatus(true);
				SetUnlockStatus(true);
				SetLockStatus(false);
				SetEditRecordStatus(false);
				SetCopyCreditialsStatus(false);
				RecordTable.Hide();
			}
			else if (PasswordTreeView.SelectedNode.ImageIndex == 1)
			{
				SetCreateGroupStatus(true);
				SetRenameGroupStatus(false);
				SetCreatePasswordStatus(true);
				SetExportStatus(true);
				SetImportStatus(true);
				SetDeleteStatus(true);
				SetUnlockStatus(true);
				SetLockStatus(true);
				SetEditRecordStatus(false);
				SetCopyCreditialsStatus(true);
				RecordTable.Show();
			}
			else if (PasswordTreeView.SelectedNode.ImageIndex == 2)
			{
				SetCreateGroupStatus(true);
				SetRenameGroupStatus(false);
				SetCreatePasswordStatus(true);
				SetExportStatus(true);
				SetImportStatus(true);
				SetDeleteStatus(false);
				SetUnlockStatus(true);
				SetLockStatus(false);
				SetEditRecordStatus(false);
				SetCopyCreditialsStatus(false);
				RecordTable.Hide();
			}
			UpdateStatusLabels();

			// Check if password tree is empty
			if (RootNode.Nodes.Count == 0)
			{
				SetDeleteStatus(false);
			}
		}

		/// <summary>
		/// Fills the status strip with group and record counts, counting records the same way as
		/// NumPasswords.
		/// </summary>
		private void UpdateStatusLabels()
		{
			if (RootNode == null)
			{
				return;
			}
			int numpws = 0;
			int numgps = 0;
			foreach (TreeNode node in RootNode.Nodes)
			{
				if (node.ImageIndex == 1)
				{
					numpws++;
				}
				else if (node.ImageIndex == 0)
				{
					numgps++;
					numpws += node.Nodes.Count;
				}
			}
			NumGroupsLabel.Text = numgps.ToString();
			NumPasswordsLabel.Text = numpws.ToString();
		}

		private void HidePassword()
		{
			Password1Edit.PasswordChar = '*';
			Password2Edit.PasswordChar = '*';
		}

		/// <summary>
		/// The selection is captured before the sort and re-applied after it, inside one update
		/// batch.
		/// </summary>
		public void SortPWTreeView()
		{
			PasswordTreeView.BeginUpdate();
			TreeNode tempnode = PasswordTreeView.SelectedNode;
			PasswordTreeView.Sort();
			PasswordTreeView.SelectedNode = tempnode;
			PasswordTreeView.EndUpdate();
		}

		/// <summary>
		/// Maps the score from PasswordManager to a caption and color. A score of 0, below 20 or
		/// below 40 is dark red; below 60, below 80, below 100 and 100 or more are green. Empty
		/// boxes show the neutral caption, and a first password of 32 or more characters overrides
		/// the rating. When the boxes differ, AccessCode is empty and the mismatch text is
		/// appended. Example: a score of 45 gives the fifth rating in green.
		/// </summary>
		private void SetSecurityIndicator()
		{
			int sec = PasswordManager.GetAccessCodeSecurity(Password1Edit.Text);
			AccessCodeIndexBar.Value = sec;

			string strPassworMismatchMsg = string.IsNullOrEmpty(AccessCode) ?
				Program.LA.GACPasswordsDoNotMatch : "";

			if (string.IsNullOrEmpty(Password1Edit.Text) && string.IsNullOrEmpty(Password2Edit.Text))
			{
				AccessCodeSecurityBox.ForeColor = SystemColors.WindowText;
				AccessCodeSecurityBox.Text = Program.LA.PSDAccessCodeSecurityBox;
			}
			else if (sec == 0)
			{
				AccessCodeSecurityBox.ForeColor = Color.DarkRed;
				AccessCodeSecurityBox.Text = Program.LA.GACPWSecurityRating2 + strPassworMismatchMsg;
			}
			else if (sec < 20)
			{
				AccessCodeSecurityBox.ForeColor = Color.DarkRed;
				AccessCodeSecurityBox.Text = Program.LA.GACPWSecurityRating3 + strPassworMismatchMsg;
			}
			else if (sec < 40)
			{
				AccessCodeSecurityBox.ForeColor = Color.DarkRed;
				AccessCodeSecurityBox.Text = Program.LA.GACPWSecurityRating4 + strPassworMismatchMsg;
			}
			else if (sec < 60)
			{
				AccessCodeSecurityBox.ForeColor = Color.Green;
				AccessCodeSecurityBox.Text = Program.LA.GACPWSecurityRating5 + strPassworMismatchMsg;
			}
			else if (sec < 80)
			{
				AccessCodeSecurityBox.ForeColor = Color.Green;
				AccessCodeSecurityBox.Text = Program.LA.GACPWSecurityRating6 + strPassworMismatchMsg;
			}
			else if (sec < 100)
			{
				AccessCodeSecurityBox.ForeColor = Color.Green;
				AccessCodeSecurityBox.Text = Program.LA.GACPWSecurityRating7 + strPassworMismatchMsg;
			}
			else
			{
				AccessCodeSecurityBox.ForeColor = Color.Green;
				AccessCodeSecurityBox.Text = Program.LA.GACPWSecurityRating8 + strPassworMismatchMsg;
			}
			if (Password1Edit.Text.Length >= 32)
			{
				AccessCodeSecurityBox.ForeColor = Color.Green;
				AccessCodeSecurityBox.Text = Program.LA.GACPWSecurityRating9 + strPassworMismatchMsg;
			}
		}

		/// <summary>
		/// Save is enabled and both boxes turn green only while AccessCode is non-empty, that is,
		/// both boxes match and are not empty.
		/// </summary>
		private void SetControlsStatus()
		{
			SaveButton.Enabled = true;
			Password1Edit.BackColor = Color.LightGreen; 
			Password2Edit.BackColor = Color.LightGreen;
			
			if (string.IsNullOrEmpty(AccessCode))
			{
				SaveButton.Enabled = false;
				Password1Edit.BackColor = SystemColors.Window;
				Password2Edit.BackColor = SystemColors.Window;
			}

			SetSecurityIndicator();
		}

		/// <summary>
		/// Switching to the Notes tab first means this refill never triggers the History tab's edit
		/// mode. Both password boxes get the same value, so a loaded record counts as matching.
		/// </summary>
		private void FillPasswordForm(PasswordRecord record)
		{
			RecordTabControl.SelectedIndex = 0;
			PasswordTitleEdit.Text = record.PasswordTitle;
			InternetAddressEdit.Text = record.InternetAddress;
			UserNameEdit.Text = record.Username;
			Password1Edit.Text = record.Password;
			Password2Edit.Text = record.Password;
			EMailAddressEdit.Text = record.EMailAddress;
			NotesEdit.Text = record.Notes;
			HistoryEdit.Text = record.History;
		}

		private void FillLinkLabel(PasswordRecord record)
		{
			NavigationLabel.Text = Program.LA.PSDOpenLabel + record.PasswordTitle;
		}

		/// <summary>
		/// Pushes the current values to history, then overwrites every editable field from the
		/// form. The repeat box is not stored, since Save is enabled only while it matches.
		/// </summary>
		private PasswordRecord UpdateRecordFromForm(PasswordRecord record)
		{
			record.PushHistory();
			record.PasswordTitle = PasswordTitleEdit.Text;
			record.InternetAddress = InternetAddressEdit.Text;
			record.Username = UserNameEdit.Text;
			record.Password = Password1Edit.Text;
			record.EMailAddress = EMailAddressEdit.Text;
			record.Notes = NotesEdit.Text;
			return record;
		}

		/// <summary>
		/// Returns the first top-level group whose GID equals gid, or null; groups are not searched
		/// below the top level.
		/// </summary>
		private TreeNode FindGroup(string gid)
		{
			// Searches the top level of the tree for a group record node
			foreach (TreeNode subnode in RootNode.Nodes)
			{
				if (subnode.ImageIndex == 0)
				{
					if ((subnode.Tag as PasswordGroupRecord).GID.Equals(gid))
					{
						return subnode;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the first record node directly in nodes whose ID equals id, or null; child
		/// collections are not searched.
		/// </summary>
		private TreeNode FindPassword(TreeNodeCollection nodes, string id)
		{
			// Searches the given nodes for a password record node
			foreach (TreeNode subnode in nodes)
			{
				if (subnode.ImageIndex == 1)
				{
					if ((subnode.Tag as PasswordRecord).ID.Equals(id))
					{
						return subnode;
					}
				}
			}
			return null;
		}
		
		private int GetClipboardClearTime()
		{
			return 20000;
		}


		/// <summary>
		/// Returns the record after the selected one in GetPasswordNodeList order, wrapping to the
		/// first. With no selection or a non-record selection it starts at the first record. It
		/// returns null for an empty list or when the selected ID is not in the list. Example: with
		/// three records and the third selected, it returns the first.
		/// </summary>
		private TreeNode FindNextNode()
		{
			List<TreeNode> nodelist = GetPasswordNodeList();
			if (nodelist.Count == 0)
			{
				return null;
			}
			if (PasswordTreeView.SelectedNode == null)
			{
				return nodelist[0];
			}
			if (PasswordTreeView.SelectedNode.ImageIndex != 1)
			{
				return nodelist[0];
			}
			for (int i = 0; i < nodelist.Count; i++)
			{
				if ((nodelist[i].Tag as PasswordRecord).ID.Equals(
					(PasswordTreeView.SelectedNode.Tag as PasswordRecord).ID))
				{
					if (i < nodelist.Count - 1)
					{
						return nodelist[i + 1];
					}
					else
					{
						return nodelist[0];
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Mirrors FindNextNode backwards. A non-record selection starts at the last record, and
		/// the first record wraps to the last.
		/// </summary>
		private TreeNode FindPrevNode()
		{
			List<TreeNode> nodelist = GetPasswordNodeList();
			if (nodelist.Count == 0)
			{
				return null;
			}
			if (PasswordTreeView.SelectedNode == null)
			{
				return nodelist[0];
			}
			if (PasswordTreeView.SelectedNode.ImageIndex != 1)
			{
				return nodelist[nodelist.Count - 1];
			}
			for (int i = 0; i < nodelist.Count; i++)
			{
				if ((nodelist[i].Tag as PasswordRecord).ID.Equals(
					(PasswordTreeView.SelectedNode.Tag as PasswordRecord).ID))
				{
					if (i > 0)
					{
						return nodelist[i - 1];
					}
					else
					{
						return nodelist[nodelist.Count-1];
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Flattens the top-level records and the records inside each top-level group, in tree
		/// order, for Up and Down navigation.
		/// </summary>
		private List<TreeNode> GetPasswordNodeList()
		{
			List<TreeNode> nodes = new List<TreeNode>();
			foreach (TreeNode node in RootNode.Nodes)
			{
				if (node.ImageIndex == 1)
				{
					nodes.Add(node);
				}
				else if (node.ImageIndex == 0)
				{
					foreach (TreeNode subnode in node.Nodes)
					{
						if (subnode.ImageIndex == 1)
						{
							nodes.Add(subnode);
						}
					}
				}
			}
			return nodes;
		}

		/// <summary>
		/// Returns the GID for a group, the ID for a record and an empty string otherwise, so
		/// OnUpdateTick can find the same node after the rebuild.
		/// </summary>
		private string GetSelectedNodeID()
		{
			string id = "";
			if (PasswordTreeView.SelectedNode == null)
			{
				return id;
			}
			if (PasswordTreeView.SelectedNode.ImageIndex == 0)
			{
				return (PasswordTreeView.SelectedNode.Tag as PasswordGroupRecord).GID;
			}
			if (PasswordTreeView.SelectedNode.ImageIndex == 1)
			{
				return (PasswordTreeView.SelectedNode.Tag as PasswordRecord).ID;
			}
			return id;
		}

		/// <summary>
		/// Searches top-level records, then top-level groups by GID and the records inside those
		/// groups. The first match is selected; no match leaves the selection unchanged.
		/// </summary>
		private void SetSelectedNode(string id)
		{
			foreach (TreeNode parentnode in RootNode.Nodes)
			{
				if (parentnode.ImageIndex == 1)
				{
					string currentid = (parentnode.Tag as PasswordRecord).ID;
					if (!currentid.Equals(id))
					{
						continue;
					}
					PasswordTreeView.SelectedNode = parentnode;
					return;
				}
				else if (parentnode.ImageIndex == 0)
				{
					string currentid = (parentnode.Tag as PasswordGroupRecord).GID;
					if (currentid.Equals(id))
					{
						PasswordTreeView.SelectedNode = parentnode;
						return;
					}
					foreach (TreeNode childnode in parentnode.Nodes)
					{
						if (childnode.ImageIndex == 1)
						{
							currentid = (childnode.Tag as PasswordRecord).ID;
							if (currentid.Equals(id))
							{
								PasswordTreeView.SelectedNode = childnode;
								return;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns the password only when both boxes hold the same text, and an empty string
		/// otherwise. SetUnlockStatus, SetControlsStatus and SetSecurityIndicator rely on this.
		/// </summary>
		public string AccessCode
		{
			get
			{
				if (Password1Edit.Text.Equals(Password2Edit.Text))
				{
					return Password1Edit.Text;
				}
				return "";
			}
		}

		public PasswordRecord CurrentRecord
		{
			get { return _currentrecord; }
			set
			{
				_currentrecord = value;
			}
		}

		/// <summary>
		/// In the single-line fields, Enter saves only when Save is enabled, and Escape always
		/// cancels the edit.
		/// </summary>
		private void OnKeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				if (SaveButton.Enabled)
				{
					InvokeOnClick(SaveButton, null);
				}
			}
			if (e.KeyCode == Keys.Escape)
			{
				InvokeOnClick(DontSaveButton, null);
			}
		}

		/// <summary>
		/// Expanding the root collapses every group, so the tree opens showing only top-level
		/// items.
		/// </summary>
		private void OnAfterExpand(object sender, TreeViewEventArgs e)
		{
			if (e.Node == RootNode)
			{
				foreach (TreeNode node in RootNode.Nodes)
				{
					node.Collapse();
				}
			}
		}

		/// <summary>
		/// Clicking into any field enters edit mode, focuses that field and takes the conflict
		/// baseline from the record file's access time.
		/// </summary>
		private void OnEditClick(object sender, EventArgs e)
		{
			SetUnlockStatus(false);
			SetEditRecordStatus(true);
			(sender as TextBox).Focus();
			LastRecordAccess = GetLastRecordAccessTime();
		}

		private void OnEditMouseDown(object sender, MouseEventArgs e)
		{
			SetUnlockStatus(false);
			SetEditRecordStatus(true);
			(sender as TextBox).Focus();
			LastRecordAccess = GetLastRecordAccessTime();
		}

		/// <summary>
		/// FindPrevNode can return null, which clears the selection.
		/// </summary>
		private void UpButton_Click(object sender, EventArgs e)
		{
			PasswordTreeView.SelectedNode = FindPrevNode();
		}

		private void DownButton_Click(object sender, EventArgs e)
		{
			PasswordTreeView.SelectedNode = FindNextNode();
		}

		/// <summary>
		/// May show the free-user prompt first, then restores a minimized window and either
		/// activates it or shows it.
		/// </summary>
		public void ShowWindow()
		{
			HandleFreeUserQuestion();
			if (WindowState == FormWindowState.Minimized)
			{
				WindowState = FormWindowState.Normal;
			}
			if (Visible)
			{
				Activate();
			}
			else
			{
				Show();
			}

		}
		public void HideWindow()
		{
			Hide();
		}

		// Password Registry
		public void LoadFromDisk()
		{
			// Only adds nodes; OnUpdateTick clears RootNode before calling it. Each subdirectory
			// becomes a group through CreateGroup, and its .encpw files become records under it.
			// Then currentgroupnode points at the root so loose files land there.
			string browserdir = BrowserManager.Browsers[ID].PasswordDirectory;
			string[] groupdirs = Directory.GetDirectories(browserdir);
			foreach (string dir in groupdirs)
			{
				CreateGroup(dir);

				// Search for records in each group (directories)
				string groupdir = Path.Combine(browserdir, dir);
				string[] files = Directory.GetFiles(groupdir, "*.encpw");
				foreach (string file in files)
				{
					CreateRecord(file);
				}
			}

			// Search root directory for records
			string[] rootfiles = Directory.GetFiles(browserdir, "*.encpw");
			// Reset here because the last group directory left it on a group node or null.
			currentgroupnode = RootNode;
			foreach (string file in rootfiles)
			{
				CreateRecord(file);
			}
		}

		/// <summary>
		/// Directory name before encoding: the GID, one space, then the name. CreateGroup and
		/// CheckDuplicateIDs parse it back.
		/// </summary>
		public string GetGroupDirectory(TreeNode node)
		{
			string name = (node.Tag as PasswordGroupRecord).Name;
			string gid = (node.Tag as PasswordGroupRecord).GID;
			return gid + " " + name;
		}

		/// <summary>
		/// Deletes every file named id.encpw in each group directory and in the root, so all files
		/// sharing that ID are removed.
		/// </summary>
		public void DeletePassword(string id)
		{
			string browserdir = BrowserManager.Browsers[ID].PasswordDirectory;
			string[] groupdirs = Directory.GetDirectories(browserdir);
			foreach (string dir in groupdirs)
			{
				string[] files = Directory.GetFiles(dir, "*.encpw");
				foreach (string file in files)
				{
					if (Path.GetFileNameWithoutExtension(file).Equals(id))
					{
						if (File.Exists(file))
						{
							File.Delete(file);
						}
					}
				}
			}
			// search root directory for records
			string[] rootfiles = Directory.GetFiles(browserdir, "*.encpw");
			foreach (string file in rootfiles)
			{
				if (Path.GetFileNameWithoutExtension(file).Equals(id))
				{
					if (File.Exists(file))
					{
						File.Delete(file);
					}
				}
			}
		}

		/// <summary>
		/// Creates the group directory under the password directory only if it does not exist yet.
		/// </summary>
		public void SafeGroup(string groupdirectory)
		{
			string path = Path.Combine(BrowserManager.Browsers[ID].PasswordDirectory, groupdirectory);
			if (Directory.Exists(path))
			{
				return;
			}
			Directory.CreateDirectory(path);
		}

		/// <summary>
		/// Writes the record encrypted with the browser's SafeCode. An empty group name puts it in
		/// the password directory itself. A failed write is reported and returns false; after a
		/// write LastRecordAccess is updated from the path.
		/// </summary>
		public bool SafePassword(string groupname, string id, string contents)
		{
			string filename = id + ".encpw";
			string groupdirectory = Path.Combine(BrowserManager.Browsers[ID].PasswordDirectory, groupname);
			string recordpath = Path.Combine(groupdirectory, filename);
			try
			{
				FileManager.WritePPDF(recordpath, contents, BrowserManager.Browsers[ID].SafeCode);
			}
			catch (Exception)
			{
				MessageBox.Show(string.Format(Program.LA.TRANFileNotAccessible, recordpath), Program.LA.ERRProtectorionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			LastRecordAccess = File.GetLastAccessTime(recordpath);
			return true;
		}


		/// <summary>
		/// Parses "GID Name" from the decoded directory name. The first word is the GID, and the
		/// remaining words are joined with single spaces. For example, "17 Web Mail" gives GID "17"
		/// and name "Web Mail". A name with no space is skipped, and so are its records.
		/// </summary>
		public void CreateGroup(string path)
		{
			string filename = FileNameManager.Code2FileName(Path.GetFileName(path));
			string[] wordlist = filename.Split(' ');
			if (wordlist.Length < 2)
			{
				currentgroupnode = null;
				return;
			}
			string gid = wordlist[0];

			// For filenames with more than one whitespace
			StringBuilder builder = new StringBuilder();
			for (int i = 1; i < wordlist.Length; i++)
			{
				builder.Append(wordlist[i] + " ");
			}
			string groupname = builder.ToString().Trim();

			currentgroupnode = new TreeNode(groupname, 0, 3);
			PasswordGroupRecord groupinfo = new PasswordGroupRecord();
			groupinfo.Name = groupname;
			groupinfo.GID = gid;
			currentgroupnode.Tag = groupinfo;
			RootNode.Nodes.Add(currentgroupnode);
		}

		public void CheckDuplicateIDs()
		{
			// ID Check Algorithm:
			// 1. Check Group ID Duplicates... if there are any, rename the group directory.
			// 2. Check Password ID Duplicates... if there are any, rename.

			string browserdir = BrowserManager.Browsers[ID].PasswordDirectory;
			List<string> gids = new List<string>();
			List<string> pwids = new List<string>();
			
			// 1. Check duplicate group ids... rename the duplicate directories and store their new ids.
			string[] directories = Directory.GetDirectories(browserdir);
			// The first directory seen with a GID keeps it, and each later one is moved to a new
			// GID with its name kept. Example: directories decoding to "7 Mail" and "7 Bank" leave
			// the first and rename the second.
			foreach (string directory in directories)
			{
				string filename = FileNameManager.Code2FileName(Path.GetFileName(directory));

				string[] wordlist = filename.Split(' ');
				string gid = wordlist[0];

				// For filenames with more than one whitespace
				StringBuilder builder = new StringBuilder();
				for (int i = 1; i < wordlist.Length; i++)
				{
					builder.Append(wordlist[i] + " ");
				}
				string groupname = builder.ToString().Trim();

				// Rename the whole directory with the new id, if duplicate id has been found
				if (gids.Contains(gid))
				{
					gid = FileNameManager.NextID();
					string newdir = Path.Combine(Path.GetDirectoryName(directory), 
						FileNameManager.FileName2Code(gid + " " + groupname));
					Directory.Move(directory, newdir);
				}
				gids.Add(gid);
			}

			// 2. Collect all password ids and rename all passwords with -> either duplicate or wrong id
			directories = Directory.GetDirectories(browserdir);
			foreach (string directory in directories)
			{
				string[] files = Directory.GetFiles(directory, "*.encpw");
				foreach (string file in files)
				{
					// Unreadable records are skipped and their IDs are not collected.
					PasswordRecord record = ReadRecord(file);
					if (record == null)
					{
						continue;
					}
					// compare the record's id field to its own filename
					string filesubname = record.ID + ".encpw";
					string filename = Path.GetFileName(file);
					// A record whose stored ID differs from its file name is rewritten under a new
					// ID with the conflict suffix. A repeated ID is renamed without the suffix.
					// The old file is deleted once the new one is written.
					if (!filesubname.Equals(filename))
					{
						record.ID = FileNameManager.NextID();
						record.PasswordTitle = record.PasswordTitle + Program.LA.PSDConflict;
						string newcontents = record.ToSimpleRecordString();
						if (SafePassword(Path.GetDirectoryName(file), record.ID, newcontents))
							File.Delete(file);
					}
					else if (pwids.Contains(record.ID))
					{
						record.ID = FileNameManager.NextID();
						string newcontents = record.ToSimpleRecordString();
						if (SafePassword(Path.GetDirectoryName(file), record.ID, newcontents))
							File.Delete(file);
					}
					// pwids spans all group directories and the root, so duplicates are found
					// across groups.
					pwids.Add(record.ID);
				}
			}
			// search root directory for records
			string[] rootfiles = Directory.GetFiles(browserdir, "*.encpw");
			foreach (string file in rootfiles)
			{
				PasswordRecord record = ReadRecord(file);
				if (record == null)
				{
					continue;
				}
				// compare the record's id field to its own filename
				string filesubname = record.ID + ".encpw";
				string filename = Path.GetFileName(file);
				if (!filesubname.Equals(filename))
				{
					record.ID = FileNameManager.NextID();
					record.PasswordTitle = record.PasswordTitle + Program.LA.PSDConflict;
					string newcontents = record.ToSimpleRecordString();
					if (SafePassword("", record.ID, newcontents))
						File.Delete(file);
				}
				else if (pwids.Contains(record.ID))
				{
					record.ID = FileNameManager.NextID();
					string newcontents = record.ToSimpleRecordString();
					if (SafePassword("", record.ID, newcontents))
						File.Delete(file);
				}
				pwids.Add(record.ID);
			}
		}

		/// <summary>
		/// Decrypts with the browser's SafeCode and expects ten lines in this order: title, ID,
		/// created and modified as DateTime binary values, address, user name, password, e-mail,
		/// notes and history. Notes and history store line breaks as "||". Any exception, such as a
		/// wrong key or too few lines, returns null.
		/// </summary>
		public PasswordRecord ReadRecord(string filepath)
		{
			try
			{
				string[] content = FileManager.ReadPPDF(
					filepath, BrowserManager.Browsers[ID].SafeCode);
				PasswordRecord record = new PasswordRecord();
				record.PasswordTitle = content[0];
				record.ID = content[1];
				record.CreationTime = DateTime.FromBinary(Convert.ToInt64(content[2]));
				record.LastModified = DateTime.FromBinary(Convert.ToInt64(content[3]));
				record.InternetAddress = content[4];
				record.Username = content[5];
				record.Password = content[6];
				record.EMailAddress = content[7];
				record.Notes = content[8].Replace("||", "\r\n");
				record.History = content[9].Replace("||", "\r\n");
				return record;
			}
			catch (Exception)
			{
				return null;
			}
		}
		/// <summary>
		/// Adds the record under currentgroupnode, which LoadFromDisk and CreateGroup set. Records
		/// in a directory that CreateGroup rejected are dropped.
		/// </summary>
		public void CreateRecord(string filepath)
		{
			// Read password file and extract record fields
			PasswordRecord record = ReadRecord(filepath);
			if (record == null || currentgroupnode == null)
			{
				return;
			}

			// Create record node and store record object in field tag
			currentrecordnode = new TreeNode(record.PasswordTitle, 1, 1);
			currentrecordnode.Tag = record;

			// Setup hierachical order of groups and sub-nodes
			currentgroupnode.Nodes.Add(currentrecordnode);
		}
		/// <summary>
		/// Builds the selected record's path the same way OnSave does and returns its last access
		/// time. A selected node with a parent is required.
		/// </summary>
		public DateTime GetLastRecordAccessTime()
		{
			string filename = CurrentRecord.ID + ".encpw";
			string groupname = "";
			if (PasswordTreeView.SelectedNode.Parent.ImageIndex != 2)
			{
				groupname = FileNameManager.FileName2Code(GetGroupDirectory(PasswordTreeView.SelectedNode.Parent));	
			}
			string groupdirectory = Path.Combine(BrowserManager.Browsers[ID].PasswordDirectory, groupname);
			return File.GetLastAccessTime(Path.Combine(groupdirectory, filename));
		}

		/// <summary>
		/// For unlicensed users, draws 0 to 99 and shows the prompt when the draw lies between 10
		/// and a threshold. The threshold grows by 2 for each full week since the configuration
		/// file was created and is clamped to 15 to 25. Examples: day 0 gives 10 to 15, 6 percent;
		/// 28 days gives 15 + 2*4 = 23, 14 percent; from 35 days on it is 25, 16 percent.
		/// </summary>
		public void HandleFreeUserQuestion()
		{
			if (Program.License.Valid)
			{
				// No free user
				return;
			}

			DateTime created;
			int rand = Rand.Next(100); // random number between 0 and 99

			// Read creationtime of configuration file
			try
			{
				created = File.GetCreationTime(ConfigurationManager.ConfigurationPath);
			}
			catch (Exception)
			{
				return;
			}

			// Calculate proportional propability
			TimeSpan timespan = DateTime.Now - created; // Time that is passed from configuration file creation
			int threshold = 15 + 2 * (timespan.Days / 7);
			// A creation time in the future gives negative days, which would drop the threshold
			// below 15 without this clamp.
			if (threshold < 15)
			{
				threshold = 15;
			}
			if (threshold > 25)
			{
				threshold = 25;
			}
			if (rand >= 10 && rand <= threshold)
			{
				AskFreeUserDialog dlg = new AskFreeUserDialog();
				dlg.ShowDialog();
				if (dlg.GoToShop)
				{
					Program.TheCockpit.ShowAddsWindow();
					FileManager.Open(ConfigurationManager.BuyNowURL());
				}
			}
		}
	}
}
