using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;

namespace EvvaNix
{
	public class SafePad : Form
	{
		// this panel needs to be double buffered otherwise the odd 
		// repaint will force the panel, and especially the icons 
		// therein, to flash.
		// forcing the remainder of this 'element' to be doublebuffered
		// too ensures there is no probject (forcing the doublebuffered
		// panel to redraw.

		// global menu object with library listing of files in the array
		private ContextMenuStrip FolderMenu = new ContextMenuStrip();
		// files dropped on the pad, waiting for a destination folder
		private string[] FileNameLatch;

		// member variables used to track moving 
		// the floating window
		private bool _moving;
		private int _xoffset;
		private int _yoffset;

		// Designer UI components from here ...
		private IContainer components;
		private Panel SafePadPanel;
		private ImageList SafeImageList;
		// member variable for the encryption/decryption progress indicator.
		private SecurityIndicator ProgressDisplay = new SecurityIndicator();
		// to the uiContainer in which the necessary light is displayed
		private Panel ProgressDisplayPanel;
		// used for tracking focus of the mouse relative to the 
		// SafePad window.
		private System.Windows.Forms.Timer MouseTracker;
		private ImageList BackgroudImageList;

		//  .. till here.

		public SafePad()
		{
			InitializeComponent();

			// setup the display panel
			ProgressDisplay.ChangeColor	= false;
			ProgressDisplay.Dock = DockStyle.Fill;
			ProgressDisplayPanel.Controls.Add(ProgressDisplay);
			if (Program.LocalInstallation)
			{
			SafePadPanel.BackgroundImage = BackgroudImageList.Images[1];
			}
			else {
			SafePadPanel.BackgroundImage = BackgroudImageList.Images[0];
			}
		}

		private void OnMouseDown(object sender, MouseEventArgs e)
		{
			// A click in the top-right corner of the 147x91 pad hides it instead of starting a
			// drag, so the return keeps _moving false.
			if (e.X > 130 & e.Y < 20) {
				this.Hide();
				return;
			}

			
			_moving = true;
			_xoffset = e.X;
			_yoffset = e.Y;
		}

		public SecurityIndicator Progress
		{
			get { return ProgressDisplay; }
		}

		private void OnMouseUp(object sender, MouseEventArgs e)
		{
			_moving = false;
			_xoffset = 0;
			_yoffset = 0;
		}

		private void OnMouseTrack(object sender, EventArgs e)
		{
			Point P = Control.MousePosition;

			// The timer runs every 250 ms and activates the pad only while the cursor is strictly
			// inside its bounds. A cursor on the edge pixels does not count.
			if (P.X > this.Location.X)
				if (P.X < this.Location.X + Width)
					if (P.Y > this.Location.Y)
						if (P.Y < this.Location.Y + Height)
							// the mouse is over the pad
							this.Activate();
		}

		private void OnMouseMove(object sender, MouseEventArgs e)
		{
			if (_moving == true)
			{
				// note that _xoffset and _yoffset are set to location from
				// OnMouseDown.
				int newx;
				int newy;

				// e.X and e.Y are client coordinates, so subtracting the grab offset keeps the
				// grabbed point under the cursor. Grabbed at (40,10) and now at (45,12), the pad
				// moves 5 right and 2 down.
				newx = this.Location.X + (e.X - _xoffset);
				newy = this.Location.Y + (e.Y - _yoffset);

				// Docking to the screen edges
				if (newx < 25)
					newx = 0;
				if (newy < 25)
					newy = 0;

				if (newx > System.Windows.Forms.Screen.GetWorkingArea(this).Width - this.Width - 25)
					newx = System.Windows.Forms.Screen.GetWorkingArea(this).Width - this.Width;

				if (newy > System.Windows.Forms.Screen.GetWorkingArea(this).Height - this.Height - 25 )
					newy = System.Windows.Forms.Screen.GetWorkingArea(this).Height - this.Height;

				this.Location = new Point(newx, newy);
			}
		}

		private void OnDragEnter(object sender, DragEventArgs e)
		{
			// do not allow drag enter if an import/export transaction
			// is taking place (there is only room for one instruction
			// and we don't want overlapping 'copies' of data!
			if (Program.MainWin.TransactionRunning()) {
				e.Effect = DragDropEffects.None;
				return;
			}

			if (e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}

		private void OnDragDrop(object sender, DragEventArgs e)
		{
			string[] FileNames = (string[])e.Data.GetData(DataFormats.FileDrop, false);

			// A drop that carries no file list is ignored.
			if (FileNames == null) {
				return;
			}
			HandleFolderDragAndDrop(FileNames, e.X, e.Y);
		}

		private void OnMouseDoubleClick(object sender, MouseEventArgs e)
		{
			Program.MainWin.OnNotifyIconShow(null, null);
		}

		private void OnMouseLeave(object sender, EventArgs e)
		{
		}

		private void OnShown(object sender, EventArgs e)
		{
			// bottom right corner of screen.
			if (Program.LocalInstallation) {
				// Local installations sit 150 pixels above the bottom, others 50.
				this.Location = new Point(Screen.GetWorkingArea(this).Width - Width, Screen.GetWorkingArea(this).Height - Height - 150);
				return;
			}
			this.Location = new Point(Screen.GetWorkingArea(this).Width - Width, Screen.GetWorkingArea(this).Height - Height - 50);
		}

		private void HandleFolderDragAndDrop(string[] filenames, Int32 x, Int32 y)
		{
			// The menu is rebuilt on every drop, so it always reflects the current folder tree.
			FolderMenu.Items.Clear();
			ToolStripMenuItem Item = new ToolStripMenuItem(
				Program.LA.CPFileSafe, 
				SafeImageList.Images[1],
				new EventHandler(this.OnFolderDrop));
			Item.Tag = PathFactory.DataDirectory;
			FolderMenu.Items.Add(Item);
			// add all encrypted items ...
			foreach (TreeNode Node in Program.MainWin.DataNode.Nodes)
			{
				FolderMenu.Items.Add(CreateContextMenuItem(Node, PathFactory.DataDirectory));
			}
			// now we need to add the filenames to the list
			FileNameLatch = filenames;

			FolderMenu.Items.Add(new ToolStripMenuItem(
				Program.LA.SPNoImport, 
				SafeImageList.Images[2],
				new EventHandler(this.OnMenuHide)));
			FolderMenu.Show(x, y);
		}

		private ToolStripMenuItem CreateContextMenuItem(TreeNode node, string rootpath)
		{
			ToolStripMenuItem Item = new ToolStripMenuItem(
				node.Text,
				SafeImageList.Images[0],
				new EventHandler(this.OnFolderDrop));
			// The path uses each node's XFileName rather than its display text. Every node's Tag
			// must be MetaData.
			string path = rootpath + "\\" + (node.Tag as MetaData).XFileName;
			Item.Tag = path;
			foreach(TreeNode Node in node.Nodes) 
			{
				Item.DropDownItems.Add(CreateContextMenuItem(Node, path));
			}
			return Item;
		}

		public void OnFolderDrop(object sender, EventArgs e)
		{
			FolderMenu.Hide();

			if (FileNameLatch == null)
				return;

			// we intercept the case where the import files consist of a 
			// single transaction file. This prevents interruption of the current
			// import/export/decrypt/encrypt transaction (which may be nested
			// inside the transaction!)
			if (FileNameLatch.Length == 1 && Path.GetExtension(FileNameLatch[0]).Equals(PathFactory.TransactionFileExtension))
			{
				// A single transaction file is replaced by the paths it lists, then deleted.
				string deleteFile = FileNameLatch[0];
				FileNameLatch = Program.MainWin.ReadSelectedFullPaths(deleteFile);
				File.Delete(deleteFile);
			}

			// since we're dealing with external files
			if (FileManager.SourceIsExternal(FileNameLatch)) {
				string DestFolder = (sender as ToolStripMenuItem).Tag as string;
				Program.MainWin.CallImportTransactionSafePad(DestFolder, FileNameLatch);
			}

			// hmm, kind of a hack to prevent the double dispatch
			// from happening so easily. 
			Thread.Sleep(300);
			// Clearing the latch makes a repeated menu click return early at the null check.
			FileNameLatch = null;
		}

		public void OnMenuHide(object sender, EventArgs e)
		{
			FolderMenu.Hide();
		}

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
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SafePad));
			this.SafePadPanel = new Panel();
			this.ProgressDisplayPanel = new Panel();
			this.SafeImageList = new ImageList(this.components);
			this.MouseTracker = new System.Windows.Forms.Timer(this.components);
			this.BackgroudImageList = new ImageList(this.components);
			this.SafePadPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// SafePadPanel
			// 
			this.SafePadPanel.AllowDrop = true;
			this.SafePadPanel.BackColor = Color.DimGray;
			this.SafePadPanel.BackgroundImage = ((Image)(resources.GetObject("SafePadPanel.BackgroundImage")));
			this.SafePadPanel.BackgroundImageLayout = ImageLayout.Center;
			this.SafePadPanel.CausesValidation = false;
			this.SafePadPanel.Controls.Add(this.ProgressDisplayPanel);
			this.SafePadPanel.Dock = DockStyle.Fill;
			this.SafePadPanel.Location = new Point(0, 0);
			this.SafePadPanel.Name = "SafePadPanel";
			this.SafePadPanel.Padding = new Padding(0, 0, 15, 0);
			this.SafePadPanel.Size = new Size(147, 91);
			this.SafePadPanel.TabIndex = 1;
			this.SafePadPanel.MouseLeave += new EventHandler(this.OnMouseLeave);
			this.SafePadPanel.MouseMove += new MouseEventHandler(this.OnMouseMove);
			this.SafePadPanel.MouseDoubleClick += new MouseEventHandler(this.OnMouseDoubleClick);
			this.SafePadPanel.DragDrop += new DragEventHandler(this.OnDragDrop);
			this.SafePadPanel.MouseDown += new MouseEventHandler(this.OnMouseDown);
			this.SafePadPanel.MouseUp += new MouseEventHandler(this.OnMouseUp);
			this.SafePadPanel.DragEnter += new DragEventHandler(this.OnDragEnter);
			// 
			// ProgressDisplayPanel
			// 
			this.ProgressDisplayPanel.Location = new Point(8, 74);
			this.ProgressDisplayPanel.Name = "ProgressDisplayPanel";
			this.ProgressDisplayPanel.Size = new Size(115, 6);
			this.ProgressDisplayPanel.TabIndex = 0;
			// 
			// SafeImageList
			// 
			this.SafeImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("SafeImageList.ImageStream")));
			this.SafeImageList.TransparentColor = Color.Transparent;
			this.SafeImageList.Images.SetKeyName(0, "folder_closed.png");
			this.SafeImageList.Images.SetKeyName(1, "safe_folder.png");
			this.SafeImageList.Images.SetKeyName(2, "delete2.png");
			// 
			// MouseTracker
			// 
			this.MouseTracker.Enabled = true;
			this.MouseTracker.Interval = 250;
			this.MouseTracker.Tick += new EventHandler(this.OnMouseTrack);
			// 
			// BackgroudImageList
			// 
			this.BackgroudImageList.ImageStream = ((ImageListStreamer)(resources.GetObject("BackgroudImageList.ImageStream")));
			this.BackgroudImageList.TransparentColor = Color.Transparent;
			this.BackgroudImageList.Images.SetKeyName(0, "pad_pc_blue.png");
			this.BackgroudImageList.Images.SetKeyName(1, "pad_togo_blue.png");
			// 
			// SafePad
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.DimGray;
			this.BackgroundImageLayout = ImageLayout.Center;
			this.CausesValidation = false;
			this.ClientSize = new Size(147, 91);
			this.ControlBox = false;
			this.Controls.Add(this.SafePadPanel);
			this.DoubleBuffered = true;
			this.FormBorderStyle = FormBorderStyle.None;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SafePad";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "Raldevan Pad";
			this.TransparencyKey = Color.DimGray;
			this.MouseUp += new MouseEventHandler(this.OnMouseUp);
			this.MouseDoubleClick += new MouseEventHandler(this.OnMouseDoubleClick);
			this.Shown += new EventHandler(this.OnShown);
			this.MouseDown += new MouseEventHandler(this.OnMouseDown);
			this.MouseLeave += new EventHandler(this.OnMouseLeave);
			this.MouseMove += new MouseEventHandler(this.OnMouseMove);
			this.SafePadPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
