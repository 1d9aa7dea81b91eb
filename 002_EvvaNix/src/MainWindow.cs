using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace EvvaNix
{
    /// <summary>
    /// The file safe window: one per safe (ID = its index in BrowserManager.Browsers), made hidden
    /// at start and shown again and again; closing it closes the safe and hides the window.
    /// The folder tree holds the safe's files (DataNode) and its wastebin; the list shows the
    /// selected folder. Every change of the safe runs as a transaction on the safe's
    /// TransactionThread, with a ProgressDialog when it is big or slow.
    /// </summary>
    public class MainWindow : Form
    {
        /// <summary>
        /// This window's index in BrowserManager.Browsers. Every safe lookup goes through it.
        /// </summary>
        public readonly int ID;
        /// <summary>
        /// Set by the search window's Cancel: the running search stops.
        /// </summary>
        public bool InteruptSearch = false;

        private PasswordSafeDialog PasswordSafe;
        private BaseTransaction Running;
        private Action<BaseTransaction> RunningDone;
        private ProgressDialog Progress;
        private bool EraseAfterImport = false;
        private bool SearchActive = false;
        private bool FullPath = false;

        private MenuStrip MainMenu;
        private ToolStrip ToolBar;
        private SplitContainer Split;
        private GroupBox FoldersBox;
        private GroupBox FilesBox;
        private TreeView FoldersView;
        private ListView FilesView;
        private Label EmptySafeLabel;
        private StatusStrip StatusBar;
        private ToolStripStatusLabel StatusLabel;
        private ContextMenuStrip ItemMenu;
        private ContextMenuStrip WastebinMenu;
        private TreeNode WastebinNode;
        /// <summary>
        /// Poll a running transaction or search. They are thread timers that post to this window,
        /// because Mono's window timers do not tick while the safe manager (the main form) has never
        /// been shown, as when it starts in the tray.
        /// </summary>
        private System.Threading.Timer TransactionTimer;
        private System.Threading.Timer SearchTimer;

        private ToolStripMenuItem OpenMenuItem, NewFolderMenuItem, RenameMenuItem, EncryptMenuItem, CloseSafeMenuItem;
        private ToolStripMenuItem CutMenuItem, CopyMenuItem, PasteMenuItem, DeleteMenuItem, SelectAllMenuItem, InvertSelectionMenuItem, SendByEMailMenuItem;
        private ToolStripMenuItem GridMenuItem, PathMenuItem, UpdateViewsMenuItem;
        private ToolStripMenuItem OptionsMenuItem, SafeManagerMenuItem, BuyNowMenuItem, LicenseMenuItem, ChangeMasterPasswordMenuItem, ShowUserHintsMenuItem;
        private ToolStripMenuItem AboutMenuItem, WebsiteMenuItem, ManualMenuItem;
        private ToolStripButton OpenButton, EncryptButton, EncryptAllButton, NewFolderButton, DeleteButton, PasteButton;
        private ToolStripButton SearchButton, PasswordSafeButton, InviteToSafeButton, SafeManagerButton, MinimizeButton, EraseButton;
        private ToolStripMenuItem OpenContextMenuItem, EncryptContextMenuItem, RenameContextMenuItem, CutContextMenuItem, CopyContextMenuItem, PasteContextMenuItem, DeleteContextMenuItem;
        private ToolStripMenuItem SendByEMailContextMenuItem, UnencryptedExportContextMenuItem, PropertiesContextMenuItem, EmptyWastebinContextMenuItem;

        public MainWindow(int id)
        {
            ID = id;
            InitializeComponent();
            InitializeLanguage();
        }

        private BrowserStub Browser
        {
            get { return BrowserManager.Browsers[ID]; }
        }

        #region Window

        /// <summary>
        /// InitializeLanguage sets the texts by position. The order of the menus and of the six
        /// columns here must match its arrays.
        /// </summary>
        private void InitializeComponent()
        {
            MainMenu = new MenuStrip { Name = "MainMenu" };
            OpenMenuItem = Item("OpenMenuItem", OnOpen, Keys.Control | Keys.O);
            NewFolderMenuItem = Item("NewFolderMenuItem", OnNewFolder, Keys.Control | Keys.N);
            RenameMenuItem = Item("RenameMenuItem", OnRename, Keys.F2);
            EncryptMenuItem = Item("EncryptMenuItem", OnEncrypt, Keys.None);
            CloseSafeMenuItem = Item("CloseSafeMenuItem", OnCloseSafe, Keys.None);
            CutMenuItem = Item("CutMenuItem", OnCut, Keys.Control | Keys.X);
            CopyMenuItem = Item("CopyMenuItem", OnCopy, Keys.Control | Keys.C);
            PasteMenuItem = Item("PasteMenuItem", OnPaste, Keys.Control | Keys.V);
            DeleteMenuItem = Item("DeleteMenuItem", OnDelete, Keys.Delete);
            SelectAllMenuItem = Item("SelectAllMenuItem", OnSelectAll, Keys.Control | Keys.A);
            InvertSelectionMenuItem = Item("InvertSelectionMenuItem", OnInvertSelection, Keys.None);
            SendByEMailMenuItem = Item("SendByEMailMenuItem", OnSendByEMail, Keys.None);
            GridMenuItem = Item("GridMenuItem", OnGrid, Keys.None);
            PathMenuItem = Item("PathMenuItem", OnPathMode, Keys.None);
            UpdateViewsMenuItem = Item("UpdateViewsMenuItem", OnUpdateViews, Keys.F5);
            OptionsMenuItem = Item("OptionsMenuItem", OnOptions, Keys.None);
            SafeManagerMenuItem = Item("SafeManagerMenuItem", OnSafeManager, Keys.None);
            BuyNowMenuItem = Item("BuyNowMenuItem", OnBuyNow, Keys.None);
            LicenseMenuItem = Item("LicenseMenuItem", OnLicense, Keys.None);
            ChangeMasterPasswordMenuItem = Item("ChangeMasterPasswordMenuItem", OnChangeMasterPassword, Keys.None);
            ShowUserHintsMenuItem = Item("ShowUserHintsMenuItem", OnShowUserHints, Keys.None);
            AboutMenuItem = Item("AboutMenuItem", OnAbout, Keys.None);
            WebsiteMenuItem = Item("WebsiteMenuItem", OnWebsite, Keys.None);
            ManualMenuItem = Item("ManualMenuItem", OnManual, Keys.F1);
            MainMenu.Items.Add(Menu("DocumentMenu", OpenMenuItem, NewFolderMenuItem, RenameMenuItem, EncryptMenuItem, new ToolStripSeparator(), CloseSafeMenuItem));
            MainMenu.Items.Add(Menu("EditMenu", CutMenuItem, CopyMenuItem, PasteMenuItem, DeleteMenuItem, new ToolStripSeparator(), SelectAllMenuItem, InvertSelectionMenuItem, new ToolStripSeparator(), SendByEMailMenuItem));
            MainMenu.Items.Add(Menu("ViewMenu", GridMenuItem, PathMenuItem, UpdateViewsMenuItem));
            MainMenu.Items.Add(Menu("ExtrasMenu", OptionsMenuItem, SafeManagerMenuItem, BuyNowMenuItem, LicenseMenuItem, ChangeMasterPasswordMenuItem, ShowUserHintsMenuItem));
            MainMenu.Items.Add(Menu("HelpMenu", AboutMenuItem, WebsiteMenuItem, ManualMenuItem));

            ToolBar = new ToolStrip { Name = "ToolBar", GripStyle = ToolStripGripStyle.Hidden };
            OpenButton = Button("OpenButton", OnOpen);
            EncryptButton = Button("EncryptButton", OnEncrypt);
            EncryptAllButton = Button("EncryptAllButton", OnEncryptAll);
            NewFolderButton = Button("NewFolderButton", OnNewFolder);
            DeleteButton = Button("DeleteButton", OnDelete);
            PasteButton = Button("PasteButton", OnPaste);
            SearchButton = Button("SearchButton", OnSearch);
            PasswordSafeButton = Button("PasswordSafeButton", OnPasswordSafe);
            InviteToSafeButton = Button("InviteToSafeButton", OnInviteToSafe);
            SafeManagerButton = Button("SafeManagerButton", OnSafeManager);
            MinimizeButton = Button("MinimizeButton", OnMinimize);
            EraseButton = Button("EraseButton", OnEraseSetting);
            ToolBar.Items.AddRange(new ToolStripItem[] { OpenButton, EncryptButton, EncryptAllButton, new ToolStripSeparator(),
                NewFolderButton, DeleteButton, PasteButton, new ToolStripSeparator(), SearchButton, EraseButton, new ToolStripSeparator(),
                PasswordSafeButton, InviteToSafeButton, SafeManagerButton, MinimizeButton });

            OpenContextMenuItem = Item("OpenContextMenuItem", OnOpen, Keys.None);
            EncryptContextMenuItem = Item("EncryptContextMenuItem", OnEncrypt, Keys.None);
            RenameContextMenuItem = Item("RenameContextMenuItem", OnRename, Keys.None);
            CutContextMenuItem = Item("CutContextMenuItem", OnCut, Keys.None);
            CopyContextMenuItem = Item("CopyContextMenuItem", OnCopy, Keys.None);
            PasteContextMenuItem = Item("PasteContextMenuItem", OnPaste, Keys.None);
            DeleteContextMenuItem = Item("DeleteContextMenuItem", OnDelete, Keys.None);
            SendByEMailContextMenuItem = Item("SendByEMailContextMenuItem", OnSendByEMail, Keys.None);
            UnencryptedExportContextMenuItem = Item("UnencryptedExportContextMenuItem", OnUnencryptedExport, Keys.None);
            PropertiesContextMenuItem = Item("PropertiesContextMenuItem", OnProperties, Keys.None);
            EmptyWastebinContextMenuItem = Item("EmptyWastebinContextMenuItem", OnEmptyWastebin, Keys.None);
            ItemMenu = new ContextMenuStrip();
            ItemMenu.Items.AddRange(new ToolStripItem[] { OpenContextMenuItem, EncryptContextMenuItem, RenameContextMenuItem, new ToolStripSeparator(),
                CutContextMenuItem, CopyContextMenuItem, PasteContextMenuItem, DeleteContextMenuItem, new ToolStripSeparator(),
                SendByEMailContextMenuItem, UnencryptedExportContextMenuItem, PropertiesContextMenuItem });
            ItemMenu.Opening += (s, e) => UpdateGUIState();
            WastebinMenu = new ContextMenuStrip();
            WastebinMenu.Items.Add(EmptyWastebinContextMenuItem);

            FoldersView = new TreeView { Name = "FoldersView", Dock = DockStyle.Fill, HideSelection = false, AllowDrop = true };
            FoldersView.AfterSelect += OnFolderSelected;
            FoldersView.NodeMouseClick += (s, e) => { if (e.Button == MouseButtons.Right) FoldersView.SelectedNode = e.Node; };
            FoldersView.DragEnter += OnDragEnter;
            FoldersView.DragDrop += OnDragDrop;
            FoldersBox = new GroupBox { Name = "FoldersBox", Dock = DockStyle.Fill };
            FoldersBox.Controls.Add(FoldersView);

            FilesView = new ListView { Name = "FilesView", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, AllowDrop = true };
            for (int i = 0; i < 6; i++)
            {
                FilesView.Columns.Add("", i == 0 ? 220 : i == 3 ? 130 : i == 4 ? 160 : 90);
            }
            FilesView.ListViewItemSorter = new FileViewItemComparer();
            FilesView.ColumnClick += OnFilesViewColumnClick;
            FilesView.SelectedIndexChanged += (s, e) => UpdateGUIState();
            FilesView.DoubleClick += OnOpen;
            FilesView.ContextMenuStrip = ItemMenu;
            FilesView.DragEnter += OnDragEnter;
            FilesView.DragDrop += OnDragDrop;
            EmptySafeLabel = new Label { Name = "EmptySafeLabel", Dock = DockStyle.Top, Height = 80, Visible = false };
            FilesBox = new GroupBox { Name = "FilesBox", Dock = DockStyle.Fill };
            FilesBox.Controls.Add(FilesView);
            FilesBox.Controls.Add(EmptySafeLabel);

            Split = new SplitContainer { Name = "Split", Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel1 };
            Split.Panel1.Controls.Add(FoldersBox);
            Split.Panel2.Controls.Add(FilesBox);

            StatusLabel = new ToolStripStatusLabel { Name = "StatusLabel", Spring = true, TextAlign = ContentAlignment.MiddleLeft };
            StatusBar = new StatusStrip { Name = "StatusBar" };
            StatusBar.Items.Add(StatusLabel);

            TransactionTimer = new System.Threading.Timer(state => Post(OnTransactionTick));
            SearchTimer = new System.Threading.Timer(state => Post(OnSearchTick));

            Controls.Add(Split);
            Controls.Add(ToolBar);
            Controls.Add(MainMenu);
            Controls.Add(StatusBar);
            MainMenuStrip = MainMenu;
            Name = "MainWindow";
            Size = new Size(1100, 680);
            Split.SplitterDistance = 240;
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
            VisibleChanged += (s, e) => { if (Visible) RefreshViews(); };
            Activated += (s, e) => Program.MainWin = this;
            Resize += (s, e) => { if (WindowState == FormWindowState.Minimized && Visible) OnMinimize(null, null); };
            FormClosing += OnFormClosing;
        }

        /// <summary>
        /// BeginInvoke throws when the window has no handle, either not yet created or already
        /// destroyed. The tick is then dropped, and the timer tries again 200 ms later.
        /// </summary>
        private void Post(MethodInvoker tick)
        {
            try
            {
                BeginInvoke(tick);
            }
            catch (InvalidOperationException)
            {
            }
        }

        private static void Start(System.Threading.Timer timer)
        {
            // The first tick comes after 200 ms, then one every 200 ms.
            timer.Change(200, 200);
        }

        private static void Stop(System.Threading.Timer timer)
        {
            // Both periods at Infinite stop the timer without disposing it, so Start can use it
            // again.
            timer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        private ToolStripMenuItem Item(string name, EventHandler handler, Keys keys)
        {
            ToolStripMenuItem item = new ToolStripMenuItem { Name = name, ShortcutKeys = keys };
            item.Click += handler;
            return item;
        }

        private ToolStripMenuItem Menu(string name, params ToolStripItem[] items)
        {
            ToolStripMenuItem menu = new ToolStripMenuItem { Name = name };
            menu.DropDownItems.AddRange(items);
            // Enabled states are recomputed on opening, because a transaction can end without any
            // change of selection.
            menu.DropDownOpening += (s, e) => UpdateGUIState();
            return menu;
        }

        private ToolStripButton Button(string name, EventHandler handler)
        {
            ToolStripButton button = new ToolStripButton { Name = name, DisplayStyle = ToolStripItemDisplayStyle.Text };
            button.Click += handler;
            return button;
        }

        public void InitializeLanguage()
        {
            LanguageAtoms la = Program.LA;
            // A title from the options replaces the default one. The safe's name is always
            // appended, e.g. "Title - Name".
            Text = String.IsNullOrEmpty(ConfigurationManager.WindowTitle) ? la.MainCaption : ConfigurationManager.WindowTitle;
            Text += " - " + Browser.Name;
            // Same order as the menus added in InitializeComponent.
            string[] menus = { la.DocumentMenu, la.EditMenu, la.ViewMenu, la.ExtrasMenu, la.HelpMenu };
            for (int i = 0; i < menus.Length; i++)
            {
                MainMenu.Items[i].Text = menus[i];
            }
            OpenMenuItem.Text = OpenContextMenuItem.Text = la.DMOpen;
            NewFolderMenuItem.Text = la.DMNewFolder;
            RenameMenuItem.Text = RenameContextMenuItem.Text = la.DMRename;
            EncryptMenuItem.Text = EncryptContextMenuItem.Text = la.DMEncrypt;
            CloseSafeMenuItem.Text = la.DMQuit;
            CutMenuItem.Text = CutContextMenuItem.Text = la.EMCut;
            CopyMenuItem.Text = CopyContextMenuItem.Text = la.EMCopy;
            PasteMenuItem.Text = PasteContextMenuItem.Text = la.EMPaste;
            DeleteMenuItem.Text = DeleteContextMenuItem.Text = la.EMDelete;
            SelectAllMenuItem.Text = la.EMSelectAll;
            InvertSelectionMenuItem.Text = la.EMInvertSelection;
            SendByEMailMenuItem.Text = la.EMSendByEMail;
            // The item names what a click will do, so it shows the opposite of the current state.
            GridMenuItem.Text = FilesView.GridLines ? la.VMHideGrid : la.VMShowGrid;
            PathMenuItem.Text = FullPath ? la.VMShortPath : la.VMFullPath;
            UpdateViewsMenuItem.Text = la.VMUpdateViews;
            OptionsMenuItem.Text = la.EMOptions;
            SafeManagerMenuItem.Text = la.EMSafeManager;
            BuyNowMenuItem.Text = la.EMBuyNow;
            LicenseMenuItem.Text = la.EMRegister;
            ChangeMasterPasswordMenuItem.Text = la.EMChangeMasterPassword;
            ShowUserHintsMenuItem.Text = la.EMResetUserHintsMenuItem;
            AboutMenuItem.Text = la.HMAbout;
            WebsiteMenuItem.Text = la.HMWebsite;
            ManualMenuItem.Text = la.HMManual;

            OpenButton.Text = la.MWOpenButton;
            EncryptButton.Text = la.MWEncryptButton;
            EncryptAllButton.Text = la.MWEncryptAllButton;
            EncryptAllButton.ToolTipText = la.MWEncryptAll;
            NewFolderButton.Text = la.MWNewFolderButton;
            DeleteButton.Text = la.MWDeleteButton;
            PasteButton.Text = la.MWPasteButton;
            SearchButton.Text = la.MWSearch;
            SearchButton.ToolTipText = la.MWSearchButtonToolTip;
            PasswordSafeButton.Text = la.MWPasswordSafeButton;
            InviteToSafeButton.Text = la.MWInviteToSafeButton;
            SafeManagerButton.Text = la.MWSafeManagerButton;
            MinimizeButton.Text = la.MWMinimize;
            EraseButton.Text = la.MWEraseButton;
            EraseButton.ToolTipText = EraseAfterImport ? la.MWEraseOn : la.MWEraseOff;

            SendByEMailContextMenuItem.Text = la.CMSendByEMail;
            UnencryptedExportContextMenuItem.Text = la.CMUnencryptedExport;
            PropertiesContextMenuItem.Text = la.CMProperties;
            EmptyWastebinContextMenuItem.Text = la.CMEmptyWastebin;

            FoldersBox.Text = la.GBFoldersViewBox;
            FilesBox.Text = la.GBFilesViewBox;
            // Same order as the columns and as the subitems built in FillFilesView.
            string[] headers = { la.TLEncryptedFilesNameHeader, la.TLEncryptedFilesSizeHeader, la.TLEncryptedFilesTypeHeader,
                la.TLEncryptedFilesDateHeader, la.TLDescriptionFilesHeader, la.TLEncryptedFilesOwnerHeader };
            for (int i = 0; i < headers.Length; i++)
            {
                FilesView.Columns[i].Text = headers[i];
            }
            EmptySafeLabel.Text = la.MWSafeIsEmpty;
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // The window is shown again later, so it is never disposed while the program runs.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // Closing by the user runs the close-safe transaction instead. The window hides
                // only if that transaction reports CloseApp. Other close reasons let the form
                // close.
                e.Cancel = true;
                OnCloseSafe(null, null);
            }
        }

        /// <summary>
        /// The safe's folder has gone: the window is hidden at once, without touching the folder.
        /// </summary>
        public void Shutdown()
        {
            // This may be called from another thread, so it runs itself again on the window's
            // thread.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(Shutdown));
                return;
            }
            // Lets the search tick stop a running search.
            InteruptSearch = true;
            Hide();
            Browser.Closed = true;
        }

        public void OnNotifyIconShow(object sender, EventArgs e)
        {
            Show();
            // Undoes a minimized state left from before the window was hidden.
            WindowState = FormWindowState.Normal;
            Browser.Closed = false;
            Activate();
        }

        public void ShowAddsWindow()
        {
            Program.TheCockpit.ShowAddsWindow();
        }

        #endregion

        #region Views

        public TreeNode DataNode
        {
            // The first root node is the safe's files. It is null until RefreshViews has filled
            // the tree.
            get { return FoldersView.Nodes.Count > 0 ? FoldersView.Nodes[0] : null; }
        }

        private MetaData CurrentFolder
        {
            get { return FoldersView.SelectedNode == null ? null : FoldersView.SelectedNode.Tag as MetaData; }
        }

        private bool InWastebin
        {
            get { return FoldersView.SelectedNode != null && FoldersView.SelectedNode == WastebinNode; }
        }

        private List<MetaData> Selection
        {
            get { return FilesView.SelectedItems.Cast<ListViewItem>().Select(item => (MetaData)item.Tag).ToList(); }
        }

        private string[] SelectedPaths
        {
            get { return Selection.Select(meta => meta.XFilePath).ToArray(); }
        }

        /// <summary>
        /// Reads the safe's folders into the tree (keeping the selected folder) and the selected
        /// folder into the list.
        /// </summary>
        public void RefreshViews()
        {
            string data = Browser.DataDirectory;
            string wastebin = Browser.WastebinDirectory;
            // Without a data folder the views keep their current contents.
            if (data.Length == 0)
            {
                return;
            }
            // The nodes are rebuilt, so the selection is remembered by path. It falls back to the
            // root when the folder no longer exists.
            string selected = CurrentFolder == null ? data : CurrentFolder.XFilePath;
            FoldersView.BeginUpdate();
            FoldersView.Nodes.Clear();
            TreeNode root = new TreeNode(Program.LA.MWDocuments);
            root.Tag = MetaData.Create(data, ID);
            AddFolderNodes(root, data);
            FoldersView.Nodes.Add(root);
            // Only entries directly in the wastebin are counted, e.g. "3" for two files and a
            // folder.
            int count = Directory.GetFileSystemEntries(wastebin).Length;
            WastebinNode = new TreeNode(count == 0 ? Program.LA.MWWastebinEmpty : String.Format(Program.LA.MWWastebinItems, count));
            WastebinNode.Tag = MetaData.Create(wastebin, ID);
            WastebinNode.ContextMenuStrip = WastebinMenu;
            FoldersView.Nodes.Add(WastebinNode);
            root.Expand();
            FoldersView.EndUpdate();
            // Setting the selection can raise AfterSelect, which fills the list too. The call
            // after it fills the list in any case.
            FoldersView.SelectedNode = FindNode(FoldersView.Nodes, selected) ?? root;
            FillFilesView();
        }

        private void AddFolderNodes(TreeNode parent, string path)
        {
            // The whole folder tree is read at once, sorted by name at each level.
            foreach (MetaData folder in FileManager.GetFolderListing(path).OrderBy(meta => meta.FileName))
            {
                TreeNode node = new TreeNode(folder.FileName);
                node.Tag = folder;
                AddFolderNodes(node, folder.XFilePath);
                parent.Nodes.Add(node);
            }
        }

        private TreeNode FindNode(TreeNodeCollection nodes, string path)
        {
            foreach (TreeNode node in nodes)
            {
                // Exact, case-sensitive comparison of the stored paths.
                if (((MetaData)node.Tag).XFilePath.Equals(path))
                {
                    return node;
                }
                TreeNode found = FindNode(node.Nodes, path);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private void OnFolderSelected(object sender, TreeViewEventArgs e)
        {
            HistoryManager.Append(CurrentFolder.XFilePath);
            FillFilesView();
        }

        private void FillFilesView()
        {
            MetaData folder = CurrentFolder;
            FilesView.BeginUpdate();
            FilesView.Items.Clear();
            if (folder != null)
            {
                foreach (MetaData meta in FileManager.GetFolderListing(folder.XFilePath).Concat(FileManager.GetFileListing(folder.XFilePath, ID)))
                {
                    string size = meta.Type == FSEntityType.Folder ? FolderSize(meta) : MetaData.ToSizeString(meta.Size);
                    string type = meta.Type == FSEntityType.Folder ? Program.LA.MWFolder : meta.Extension.ToUpper();
                    ListViewItem item = new ListViewItem(new string[] { meta.FileName, size, type, meta.DateAndTimeStr, meta.Description,
                        meta.HasDecrypted ? meta.Owner : "" });
                    item.Tag = meta;
                    FilesView.Items.Add(item);
                }
            }
            FilesView.EndUpdate();
            // The hint appears only for an empty top folder, not for an empty subfolder or
            // wastebin.
            EmptySafeLabel.Visible = folder != null && FoldersView.SelectedNode == DataNode && FilesView.Items.Count == 0;
            if (ConfigurationManager.AutoUpdateStatusBar)
            {
                UpdateStatusBar();
            }
            UpdateGUIState();
        }

        /// <summary>
        /// A folder's size, as the option "folder sizes" says: always, only on Update views, never.
        /// </summary>
        private string FolderSize(MetaData folder)
        {
            // Option 1 always computes the size. Option 2 computes it only during OnUpdateViews.
            // Any other value leaves the column empty. A scan walks the whole folder.
            if (ConfigurationManager.DisplayFolderSizeIndex == 1 || (ConfigurationManager.DisplayFolderSizeIndex == 2 && UpdatingViews))
            {
                return MetaData.ToSizeString(FileManager.Scan(folder.XFilePath).TotalSize);
            }
            return "";
        }

        /// <summary>
        /// True only while OnUpdateViews refreshes.
        /// </summary>
        private bool UpdatingViews = false;

        private void UpdateStatusBar()
        {
            MetaData folder = CurrentFolder;
            if (folder == null)
            {
                return;
            }
            string path = folder.XFilePath;
            if (!FullPath)
            {
                // The safe's own view: "Files:\Folder\Subfolder".
                path = FoldersView.SelectedNode.FullPath.Replace(FoldersView.PathSeparator, "\\").Replace(Program.LA.MWDocuments, Program.LA.MWDocuments + ":");
            }
            StatusLabel.Text = path;
        }

        private void OnFilesViewColumnClick(object sender, ColumnClickEventArgs e)
        {
            FileViewItemComparer comparer = (FileViewItemComparer)FilesView.ListViewItemSorter;
            // A click on the sorted column reverses the order. A new column starts ascending.
            comparer.SortAscending = comparer.Column == e.Column ? !comparer.SortAscending : true;
            comparer.Column = e.Column;
            FilesView.Sort();
        }

        /// <summary>
        /// Enables what the selection and the state of the safe allow.
        /// </summary>
        private void UpdateGUIState()
        {
            GUIStates state = new GUIStates();
            List<MetaData> selection = Selection;
            state.WindowFocus = FoldersView.Focused ? GUIStates.WindowFocusType.FoldersViewFocus : FilesView.Focused ? GUIStates.WindowFocusType.FilesViewFocus : GUIStates.WindowFocusType.None;
            int folders = selection.Count(meta => meta.Type == FSEntityType.Folder);
            if (selection.Count == 0)
                state.Selection = GUIStates.SelectionType.NothingSelected;
            else if (selection.Count == 1)
                state.Selection = folders == 1 ? GUIStates.SelectionType.OneFolderSelected : GUIStates.SelectionType.OneFileSelected;
            else if (folders == selection.Count)
                state.Selection = GUIStates.SelectionType.ManyFoldersSelected;
            else
                state.Selection = folders == 0 ? GUIStates.SelectionType.ManyFilesSelected : GUIStates.SelectionType.MixedTypesSelected;
            // Working copies of this user can be encrypted here; those of other users cannot.
            state.ContainsUnencrypted = selection.Any(meta => meta.HasDecrypted && meta.Owner.Equals(Browser.Username));
            state.ContainsOtherOwners = selection.Any(meta => meta.HasDecrypted && !meta.Owner.Equals(Browser.Username));
            // Also true with no selection. Both top nodes, files and wastebin, count.
            state.IsDriveNode = FoldersView.SelectedNode == null || FoldersView.SelectedNode.Parent == null;

            // Only one transaction per safe can run, so everything that starts one is disabled
            // while one runs.
            bool idle = Browser.Transaction == null;
            bool any = state.Selection != GUIStates.SelectionType.NothingSelected;
            bool one = state.Selection == GUIStates.SelectionType.OneFileSelected || state.Selection == GUIStates.SelectionType.OneFolderSelected;
            bool documents = selection.Any(meta => meta.Type == FSEntityType.Document);
            OpenMenuItem.Enabled = OpenButton.Enabled = OpenContextMenuItem.Enabled = idle && one && !InWastebin;
            EncryptMenuItem.Enabled = EncryptButton.Enabled = EncryptContextMenuItem.Enabled = idle && state.ContainsUnencrypted;
            EncryptAllButton.Enabled = idle;
            NewFolderMenuItem.Enabled = NewFolderButton.Enabled = idle && !InWastebin;
            RenameMenuItem.Enabled = RenameContextMenuItem.Enabled = idle && one && !InWastebin;
            DeleteMenuItem.Enabled = DeleteButton.Enabled = DeleteContextMenuItem.Enabled = idle && any;
            CutMenuItem.Enabled = CutContextMenuItem.Enabled = idle && any && !InWastebin;
            CopyMenuItem.Enabled = CopyContextMenuItem.Enabled = idle && any && !InWastebin;
            PasteMenuItem.Enabled = PasteButton.Enabled = PasteContextMenuItem.Enabled = idle && !InWastebin;
            SendByEMailMenuItem.Enabled = SendByEMailContextMenuItem.Enabled = idle && documents && !InWastebin;
            UnencryptedExportContextMenuItem.Enabled = idle && any;
            EmptyWastebinContextMenuItem.Enabled = idle;
            MinimizeButton.Enabled = idle;
            CloseSafeMenuItem.Enabled = idle;
        }

        private void OnUpdateViews(object sender, EventArgs e)
        {
            UpdatingViews = true;
            RefreshViews();
            UpdatingViews = false;
            // The status bar is updated here even when automatic updating is off.
            UpdateStatusBar();
        }

        private void OnGrid(object sender, EventArgs e)
        {
            FilesView.GridLines = !FilesView.GridLines;
            GridMenuItem.Text = FilesView.GridLines ? Program.LA.VMHideGrid : Program.LA.VMShowGrid;
        }

        private void OnPathMode(object sender, EventArgs e)
        {
            FullPath = !FullPath;
            PathMenuItem.Text = FullPath ? Program.LA.VMShortPath : Program.LA.VMFullPath;
            UpdateStatusBar();
        }

        private void OnSelectAll(object sender, EventArgs e)
        {
            foreach (ListViewItem item in FilesView.Items)
            {
                item.Selected = true;
            }
        }

        private void OnInvertSelection(object sender, EventArgs e)
        {
            foreach (ListViewItem item in FilesView.Items)
            {
                item.Selected = !item.Selected;
            }
        }

        private void Select(string path)
        {
            // The file's folder is selected first. Nothing happens when that folder is not in the
            // tree.
            TreeNode node = FindNode(FoldersView.Nodes, Path.GetDirectoryName(path));
            if (node == null)
            {
                return;
            }
            FoldersView.SelectedNode = node;
            FillFilesView();
            foreach (ListViewItem item in FilesView.Items)
            {
                // Every item is set, so the items that do not match are deselected.
                item.Selected = ((MetaData)item.Tag).XFilePath.Equals(path);
                if (item.Selected)
                {
                    item.EnsureVisible();
                }
            }
        }

        #endregion

        #region Transactions

        public bool TransactionRunning()
        {
            return Browser.Transaction != null;
        }

        /// <summary>
        /// Runs a transaction on the safe's transaction thread; done runs here once it finished.
        /// </summary>
        private void Run(BaseTransaction transaction, Action<BaseTransaction> done)
        {
            // Browser.Transaction is the guard. Only OnTransactionTick clears it, when the
            // transaction has finished.
            if (TransactionRunning())
            {
                MessageBox.Show(Program.LA.TMTransactionInProgress, "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Kept here for the timer's ticks, which run on this window's thread.
            Running = transaction;
            RunningDone = done;
            Browser.Transaction = transaction;
            Browser.TransactionThread = new Thread(Browser.StartTransaction);
            // A single-threaded apartment lets the transaction use Windows Forms dialogs and the
            // clipboard.
            Browser.TransactionThread.SetApartmentState(ApartmentState.STA);
            Browser.TransactionThread.Start();
            UpdateGUIState();
            Start(TransactionTimer);
        }

        private void OnTransactionTick()
        {
            // Ticks already posted can arrive after the end; they find Running null.
            BaseTransaction transaction = Running;
            if (transaction == null)
            {
                return;
            }
            // Progress is shown above the size the options set, and never over a question or summary
            // (a modal window) that the transaction or anything else waits on.
            bool asking = Application.OpenForms.Cast<Form>().ToArray().Any(form => form.Modal && form.Visible);
            // At most one dialog per transaction. It is never opened once the transaction has
            // finished, and closing it cancels the transaction.
            if (Progress == null && !transaction.Finished && !asking && transaction.MaxProgress > ConfigurationManager.ProgressDisplaySize())
            {
                Progress = new ProgressDialog();
                Progress.OnTerminate = transaction.CancelTransaction;
                Progress.MaxProgress = transaction.MaxProgress;
                Progress.PushStart();
                Progress.Show(this);
            }
            if (Progress != null)
            {
                // Hidden while a modal window is up, shown again when that window closes.
                Progress.Visible = !asking;
                Progress.MaxProgress = transaction.MaxProgress;
                Progress.Progress = transaction.RunProgress;
                // The status is a few lines: what the transaction does first, the file it is at last.
                string[] status = transaction.Status.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                Progress.Description = status.Length > 0 ? status[0] : "";
                // "Encrypting\r\nnotes.txt" gives the description "Encrypting" and the activity
                // "notes.txt". A one-line status gives both the same text.
                Progress.Activity = status.Length > 0 ? status[status.Length - 1] : "";
            }
            if (!transaction.Finished)
            {
                return;
            }
            // Browser.Transaction is cleared before the callback, so the callback can start the
            // next transaction, as OnImported does.
            Stop(TransactionTimer);
            if (Progress != null)
            {
                Progress.PushEnd();
                Progress.Close();
                Progress = null;
            }
            Running = null;
            Browser.Transaction = null;
            if (RunningDone != null)
            {
                RunningDone(transaction);
            }
            // A hidden window is refreshed when it becomes visible.
            if (Visible)
            {
                RefreshViews();
            }
        }

        #endregion

        #region File menu

        private void OnOpen(object sender, EventArgs e)
        {
            List<MetaData> selection = Selection;
            // Also guards the double click, which bypasses the enabled states.
            if (selection.Count != 1 || InWastebin || TransactionRunning())
            {
                return;
            }
            MetaData meta = selection[0];
            if (meta.Type == FSEntityType.Folder)
            {
                FoldersView.SelectedNode = FindNode(FoldersView.Nodes, meta.XFilePath);
                return;
            }
            // A plain file is opened where it lies, without decryption.
            if (meta.Type == FSEntityType.File)
            {
                FileManager.Open(meta.FilePath);
                return;
            }
            if (meta.HasDecrypted && !meta.Owner.Equals(Browser.Username))
            {
                OpenOtherUsersDocument(meta);
                return;
            }
            // An existing working copy of this user is opened, not decrypted again.
            if (meta.HasDecrypted && File.Exists(meta.TempFilePath))
            {
                FileManager.Open(meta.TempFilePath);
                return;
            }
            // Decrypts into the document's temp folder. The callback opens the result.
            string tempdir = DecryptedFilesManager.GetTempDir(ID, meta.XFilePath);
            DecryptedFilesManager.SetTargetDir(ID, tempdir, Path.GetDirectoryName(meta.XFilePath), false);
            DecryptTransaction transaction = new DecryptTransaction(ID);
            transaction.FileMetas = new List<MetaData> { meta };
            transaction.TargetPath = tempdir;
            Run(transaction, t => OpenDecrypted(t, Path.Combine(tempdir, meta.FileName)));
        }

        private void OpenDecrypted(BaseTransaction transaction, string path)
        {
            // Opened only when decryption succeeded and the file is there.
            if (transaction.Result == BaseTransaction.NO_ERROR && File.Exists(path))
            {
                FileManager.Open(path);
            }
        }

        /// <summary>
        /// Another user has this document open: it is opened read-only, or as a new document of
        /// this user under a new name.
        /// </summary>
        private void OpenOtherUsersDocument(MetaData meta)
        {
            CreateWorkingCopyDialog dialog = new CreateWorkingCopyDialog(meta.Owner, meta.FileName);
            // The dialog gets the names in the current list.
            dialog.FilesInTarget = FilesView.Items.Cast<ListViewItem>().Select(item => ((MetaData)item.Tag).FileName).ToList();
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            DecryptTransaction transaction = new DecryptTransaction(ID);
            transaction.FileMetas = new List<MetaData> { meta };
            if (!dialog.CreateWorkingCopy)
            {
                transaction.ReadOnly = true;
                transaction.TargetPath = Browser.ReadOnlyTempDirectory;
                // A read-only copy of the same name from an earlier open is removed first.
                File.Delete(Path.Combine(transaction.TargetPath, meta.FileName));
                Run(transaction, t => OpenDecrypted(t, Path.Combine(transaction.TargetPath, meta.FileName)));
                return;
            }
            string folder = Path.GetDirectoryName(meta.XFilePath);
            string tempdir = DecryptedFilesManager.GetTempDir(ID, meta.XFilePath);
            DecryptedFilesManager.SetTargetDir(ID, tempdir, folder, false);
            // Only the names are taken from this MetaData.
            MetaData copy = MetaData.Create(Path.Combine(folder, dialog.FileName), -1);
            // The new document is created in the folder before the decryption runs.
            FileManager.CreateRaldevanHeader(Path.Combine(folder, copy.XFileName), Browser.TextOTP, copy.FileName, tempdir,
                Browser.KeyHint(), Browser.Username, true);
            transaction.ReadOnly = true;
            transaction.TargetPath = tempdir;
            Run(transaction, t =>
            {
                string decrypted = Path.Combine(tempdir, meta.FileName);
                string workingcopy = Path.Combine(tempdir, copy.FileName);
                if (t.Result == BaseTransaction.NO_ERROR && File.Exists(decrypted))
                {
                    // The decrypted file takes the new name and so becomes the new document's
                    // working copy.
                    File.Move(decrypted, workingcopy);
                    FileManager.Open(workingcopy);
                }
            });
        }

        private void OnEncrypt(object sender, EventArgs e)
        {
            EncryptTransaction transaction = new EncryptTransaction(ID);
            // Only documents are passed on. Initialize skips those without a working copy.
            transaction.FileNames = Selection.Where(meta => meta.Type == FSEntityType.Document).Select(meta => meta.XFilePath).ToArray();
            Run(transaction, null);
        }

        private void OnEncryptAll(object sender, EventArgs e)
        {
            Run(new EncryptAllTransaction(ID), null);
        }

        /// <summary>
        /// Asks for a name for an item of the current folder; null when cancelled or refused.
        /// </summary>
        private string AskName(string name, string label, string button, MetaData renamed)
        {
            TextLineDialog dialog = new TextLineDialog();
            dialog.TextLine = name;
            dialog.LabelText = label;
            dialog.ButtonText = button;
            dialog.MaximumLength = 100;
            // An empty or blank name counts as cancelled.
            if (dialog.ShowDialog(this) != DialogResult.OK || String.IsNullOrEmpty(dialog.TextLine.Trim()))
            {
                return null;
            }
            name = dialog.TextLine.Trim();
            // The platform's invalid characters plus those Windows forbids, so a name is valid on
            // both.
            if (name.IndexOfAny(Path.GetInvalidFileNameChars().Concat("\\/:*?\"<>|").ToArray()) >= 0)
            {
                MessageBox.Show(Program.LA.ERRForbiddenChars, "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            foreach (ListViewItem item in FilesView.Items)
            {
                MetaData meta = (MetaData)item.Tag;
                // Names are compared ignoring case, against the current list only. The renamed
                // item itself is skipped, so its name may change only in case.
                if (meta != renamed && meta.FileName.Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    MessageBox.Show(Program.LA.MWDuplicateName, "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
            }
            return name;
        }

        private void OnNewFolder(object sender, EventArgs e)
        {
            if (CurrentFolder == null || InWastebin || TransactionRunning())
            {
                return;
            }
            string name = AskName(Program.LA.FNMNewFolder, Program.LA.DMNewFolder, Program.LA.MWNewFolderButton, null);
            if (name != null)
            {
                // Folder names are stored encoded.
                string path = Path.Combine(CurrentFolder.XFilePath, FileNameManager.FileName2Code(name));
                Directory.CreateDirectory(path);
                RefreshViews();
            }
        }

        private void OnRename(object sender, EventArgs e)
        {
            List<MetaData> selection = Selection;
            if (selection.Count != 1 || InWastebin || TransactionRunning())
            {
                return;
            }
            MetaData meta = selection[0];
            // A document with a working copy keeps its name.
            if (meta.Type == FSEntityType.Document && meta.HasDecrypted)
            {
                MessageBox.Show(Program.LA.TRANMoveNotPossible, "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            string name = AskName(meta.FileName, Program.LA.DMRename, Program.LA.MWRenameButton, meta);
            if (name == null)
            {
                return;
            }
            string folder = Path.GetDirectoryName(meta.XFilePath);
            if (meta.Type == FSEntityType.Folder)
            {
                string path = Path.Combine(folder, FileNameManager.FileName2Code(name));
                Directory.Move(meta.XFilePath, path);
                // The temp folders follow the renamed folder.
                DecryptedFilesManager.MoveTempDir(ID, meta.XFilePath, path);
            }
            else if (meta.Type == FSEntityType.Document)
            {
                // The stored file name is derived from the new plain name.
                string path = Path.Combine(folder, MetaData.Create(Path.Combine(folder, name), -1).XFileName);
                File.Move(meta.XFilePath, path);
                meta.XFilePath = path;
                meta.FileName = name;
                // The header carries the name, so it is written again.
                meta.WriteHeader(Browser.TextOTP);
            }
            else
            {
                File.Move(meta.FilePath, Path.Combine(folder, name));
            }
            RefreshViews();
        }

        private void OnCloseSafe(object sender, EventArgs e)
        {
            if (TransactionRunning())
            {
                MessageBox.Show(Program.LA.TMTransactionInProgress, "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (ConfigurationManager.ShowSecurityCheck && !Ask(Program.LA.QPDQuestionLabel.Trim()))
            {
                return;
            }
            // A running search stops before the safe closes.
            InteruptSearch = true;
            Run(new CloseProgramTransaction(ID), t =>
            {
                // Without CloseApp the safe stays open and the window stays shown.
                if (!t.CloseApp)
                {
                    return;
                }
                try
                {
                    // Only files directly in the read-only folder are deleted.
                    foreach (string file in Directory.GetFiles(Browser.ReadOnlyTempDirectory))
                    {
                        File.Delete(file);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(Program.LA.MWCannotCleanupROTempDir, "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                Hide();
                Browser.Closed = true;
            });
        }

        /// <summary>
        /// Standby: the working copies are encrypted and the window goes to the tray.
        /// </summary>
        private void OnMinimize(object sender, EventArgs e)
        {
            if (TransactionRunning())
            {
                return;
            }
            Run(new GoToStandbyTransaction(ID), t =>
            {
                if (t.GoToStandby)
                {
                    Hide();
                    // The window comes back unminimized. The Resize handler acts only while
                    // Visible, so this does not start standby again.
                    WindowState = FormWindowState.Normal;
                    Browser.Closed = true;
                    Program.TheCockpit.ShowBalloon(Program.LA.CPHideBubbleText, 3000);
                }
            });
        }

        #endregion

        #region Edit menu

        private void OnCut(object sender, EventArgs e)
        {
            ToClipboard(ClipboardModeType.Cut);
        }

        private void OnCopy(object sender, EventArgs e)
        {
            ToClipboard(ClipboardModeType.Copy);
        }

        private void ToClipboard(ClipboardModeType mode)
        {
            string[] paths = SelectedPaths;
            // Nothing is put on the clipboard from the wastebin.
            if (paths.Length == 0 || InWastebin)
            {
                return;
            }
            StringCollection list = new StringCollection();
            list.AddRange(paths);
            Clipboard.SetFileDropList(list);
            // The clipboard holds only paths; OnPaste reads the mode here.
            HistoryManager.ClipboardMode = mode;
        }

        /// <summary>
        /// Paste: files from outside the safe are imported (encrypted); items cut in this safe
        /// are moved here, items copied in a safe are copied here.
        /// </summary>
        private void OnPaste(object sender, EventArgs e)
        {
            if (CurrentFolder == null || InWastebin || !Clipboard.ContainsFileDropList())
            {
                return;
            }
            string[] paths = Clipboard.GetFileDropList().Cast<string>().ToArray();
            bool cut = HistoryManager.ClipboardMode == ClipboardModeType.Cut;
            // InsertInto returns true once the transaction has started. After a cut, the clipboard
            // is cleared so a second paste cannot move the items again.
            if (InsertInto(CurrentFolder.XFilePath, paths, cut) && cut)
            {
                HistoryManager.ClipboardMode = ClipboardModeType.NoOperation;
                Clipboard.Clear();
            }
        }

        private void OnDragEnter(object sender, DragEventArgs e)
        {
            // Accepts only file lists, and only while no transaction runs.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) && !TransactionRunning() ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void OnDragDrop(object sender, DragEventArgs e)
        {
            string[] paths = (string[])e.Data.GetData(DataFormats.FileDrop);
            MetaData folder = CurrentFolder;
            if (sender == FoldersView)
            {
                // A drop on the tree goes to the node under the pointer, not to the selected
                // folder.
                TreeNode node = FoldersView.GetNodeAt(FoldersView.PointToClient(new Point(e.X, e.Y)));
                folder = node == null ? null : (MetaData)node.Tag;
            }
            // The wastebin is found by its Tag reference and takes no drops.
            if (folder != null && paths != null && folder != WastebinNode.Tag)
            {
                InsertInto(folder.XFilePath, paths, false);
            }
        }

        private bool InsertInto(string folder, string[] paths, bool move)
        {
            if (TransactionRunning())
            {
                MessageBox.Show(Program.LA.TMTransactionInProgress, "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Refuses a target inside a source. The separator keeps "C:\AB" from matching the
            // source "C:\A", while the target "C:\A\B" does match it.
            if (paths.Any(path => (folder + Path.DirectorySeparatorChar).StartsWith(path + Path.DirectorySeparatorChar)))
            {
                MessageBox.Show(Program.LA.ERRCopyItemOntoItself, "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // A cut whose items all belong to this safe is moved with a DeleteTransaction aimed at
            // the folder. Anything else is imported as a copy, even when cut.
            if (move && paths.All(path => BrowserManager.FindBrowser(path) == ID))
            {
                DeleteTransaction transaction = new DeleteTransaction(ID);
                transaction.FileNames = paths;
                transaction.TargetPath = folder;
                Run(transaction, null);
                return true;
            }
            Import(folder, paths);
            return true;
        }

        private void Import(string folder, string[] paths)
        {
            ImportTransaction transaction = new ImportTransaction(ID);
            transaction.FileNames = paths;
            transaction.TargetPath = folder;
            Run(transaction, OnImported);
        }

        /// <summary>
        /// After an import: the result, and the erasure of the sources from outside when the
        /// import setting says so and the user agrees.
        /// </summary>
        private void OnImported(BaseTransaction transaction)
        {
            if (transaction.Interrupt || transaction.FilesSkipped || transaction.Result != BaseTransaction.NO_ERROR)
            {
                ImportTerminatedDialog terminated = new ImportTerminatedDialog();
                terminated.FilesSkipped = transaction.FilesSkipped;
                terminated.ShowDialog(this);
                return;
            }
            ImportSuccessfulDialog dialog = new ImportSuccessfulDialog();
            // Erasure is offered for sources only: non-document items outside every safe.
            List<string> sources = transaction.ProcessedFileMetas.Where(meta => meta.Type != FSEntityType.Document
                && BrowserManager.FindBrowser(meta.XFilePath) < 0).Select(meta => meta.FilePath).ToList();
            // The erase choice is offered only when the erase setting is on and such sources
            // exist.
            if (!EraseAfterImport || sources.Count == 0)
            {
                dialog.DisableDataDeletion();
            }
            dialog.ShowDialog(this);
            if (dialog.DeleteFiles)
            {
                // Runs from the import's callback, after Browser.Transaction was cleared.
                EraseTransaction erase = new EraseTransaction(ID);
                erase.FileNames = sources.ToArray();
                Run(erase, null);
            }
        }

        public string[] ReadSelectedFullPaths(string transactionFile)
        {
            return File.ReadAllLines(transactionFile);
        }

        /// <summary>
        /// Imports files dropped on the SafePad into a folder of this safe.
        /// </summary>
        public void CallImportTransactionSafePad(string destFolder, string[] files)
        {
            InsertInto(destFolder, files, false);
        }

        private void OnEraseSetting(object sender, EventArgs e)
        {
            EraseAfterImport = !EraseAfterImport;
            EraseButton.ToolTipText = EraseAfterImport ? Program.LA.MWEraseOn : Program.LA.MWEraseOff;
            Program.TheCockpit.ShowBalloon(EraseButton.ToolTipText, 2000);
        }

        private void OnDelete(object sender, EventArgs e)
        {
            string[] paths = SelectedPaths;
            if (paths.Length == 0 || TransactionRunning())
            {
                return;
            }
            if (!Ask(InWastebin ? Program.LA.MWDeleteFilesAndFoldersPermanently : Program.LA.MWDeleteFilesAndFolders))
            {
                return;
            }
            // In the wastebin items are erased. Elsewhere they go to the wastebin.
            if (InWastebin)
            {
                EraseTransaction erase = new EraseTransaction(ID);
                erase.FileNames = paths;
                Run(erase, null);
                return;
            }
            DeleteTransaction transaction = new DeleteTransaction(ID);
            transaction.FileNames = paths;
            transaction.TargetPath = Browser.WastebinDirectory;
            Run(transaction, null);
        }

        /// <summary>
        /// True when the user answers the question with Yes.
        /// </summary>
        private bool Ask(string text)
        {
            QuestionDialog question = new QuestionDialog();
            question.QText = text;
            return question.ShowDialog(this) == DialogResult.Yes;
        }

        private void OnEmptyWastebin(object sender, EventArgs e)
        {
            string[] paths = Directory.GetFileSystemEntries(Browser.WastebinDirectory);
            if (paths.Length == 0 || TransactionRunning())
            {
                return;
            }
            if (!Ask(Program.LA.MWDeleteWastebin))
            {
                return;
            }
            EraseTransaction erase = new EraseTransaction(ID);
            erase.EraseWastebin = true;
            erase.FileNames = paths;
            Run(erase, null);
        }

        private void OnSendByEMail(object sender, EventArgs e)
        {
            List<MetaData> documents = Selection.Where(meta => meta.Type == FSEntityType.Document).ToList();
            if (documents.Count == 0 || TransactionRunning())
            {
                return;
            }
            MailOptionsDialog dialog = new MailOptionsDialog();
            dialog.SetFont(Font);
            dialog.ArchiveName = Path.GetFileNameWithoutExtension(documents[0].FileName);
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            MailTransaction transaction = new MailTransaction(ID);
            transaction.FileMetas = documents;
            transaction.Encrypted = dialog.Encrypted;
            transaction.TransferCode = dialog.EncryptionCode;
            // The archive is placed in the safe's OutlookDirectory, named as the user chose.
            transaction.TargetPath = Path.Combine(Browser.OutlookDirectory, dialog.ArchiveName);
            Run(transaction, t =>
            {
                // The files go on the clipboard only after success, and only when the transaction
                // asks for it.
                if (t.Result != BaseTransaction.NO_ERROR || !t.CopyToClipboard)
                {
                    return;
                }
                StringCollection files = new StringCollection();
                files.AddRange(t.DecryptedFilePaths.ToArray());
                Clipboard.SetFileDropList(files);
                if (!ConfigurationManager.DoNotShowEMailHint)
                {
                    RaldevanMessageBox hint = new RaldevanMessageBox(Program.LA.MWSendByEMailText, Program.LA.MWSendByEMailCaption);
                    hint.ShowDialog(this);
                    if (hint.DoNotShowAgain)
                    {
                        ConfigurationManager.DoNotShowEMailHint = true;
                        ConfigurationManager.Save("MW100");
                    }
                }
            });
        }

        #endregion

        #region Context menu

        private void OnUnencryptedExport(object sender, EventArgs e)
        {
            List<MetaData> selection = Selection;
            if (selection.Count == 0 || TransactionRunning())
            {
                return;
            }
            ExportDataDialog dialog = new ExportDataDialog();
            if (dialog.ShowDialog(this) != DialogResult.OK || !Directory.Exists(dialog.ExportLocation))
            {
                return;
            }
            // Sizes and counts are scanned here, before the transaction starts.
            RecursiveFileInfo info = new BaseTransaction(ID).FullScan(SelectedPaths);
            WindowsExportTransaction transaction = new WindowsExportTransaction(ID);
            transaction.MetaDataList = selection;
            transaction.TargetPath = dialog.ExportLocation;
            transaction.DataSize = info.TotalSize;
            transaction.NumFiles = info.NumEncrypted + info.NumUnencrypted;
            transaction.NumDirectories = info.NumFolders;
            Run(transaction, null);
        }

        private void OnProperties(object sender, EventArgs e)
        {
            string[] paths = SelectedPaths;
            // With nothing selected, the current folder's properties are shown.
            if (paths.Length == 0 && CurrentFolder != null)
            {
                paths = new string[] { CurrentFolder.XFilePath };
            }
            PropertiesDialog dialog = new PropertiesDialog();
            dialog.SetFont(Font);
            // One selected item shows its name; otherwise the folder node's text is shown.
            dialog.PathLocation = FilesView.SelectedItems.Count == 1 ? FilesView.SelectedItems[0].Text : FoldersView.SelectedNode.Text;
            dialog.InterfaceMode = true;
            dialog.SetProperties(new BaseTransaction(ID).FullScan(paths));
            dialog.ShowDialog(this);
        }

        #endregion

        #region Search

        /// <summary>
        /// Find files / continue search: the first click asks what to find and starts the search
        /// over the safe's files; each click selects the next file found.
        /// </summary>
        private void OnSearch(object sender, EventArgs e)
        {
            // An active search is resumed. The next tick returns the next result.
            if (SearchActive)
            {
                Browser.SearchWindow.Show();
                Start(SearchTimer);
                return;
            }
            if (SearchManager.SearchRunning)
            {
                MessageBox.Show(Program.LA.TMTransactionInProgress, "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            TextLineDialog dialog = new TextLineDialog();
            dialog.LabelText = Program.LA.MWSearchButtonToolTip;
            dialog.ButtonText = Program.LA.MWSearch;
            dialog.MaximumLength = 100;
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            Browser.SearchWindow = new SearchDialog(ID);
            // Search terms are split on spaces, empty ones dropped.
            Browser.SearchWindow.NameSearchTerms = dialog.TextLine.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            SearchManager.SearchWindow = Browser.SearchWindow;
            SearchManager.SearchLocation = Browser.DataDirectory;
            SearchManager.Interupted = false;
            InteruptSearch = false;
            SearchManager.StartSearch();
            SearchActive = true;
            Browser.SearchWindow.Show(this);
            Start(SearchTimer);
        }

        private void OnSearchTick()
        {
            if (!SearchActive)
            {
                return;
            }
            if (InteruptSearch)
            {
                SearchManager.Interupted = false;
                SearchManager.StopSearch();
                EndSearch();
                return;
            }
            SearchResult result = SearchManager.NextResult();
            if (result != null)
            {
                // Pause the search at each file found; the next click goes on.
                SearchManager.Interupted = true;
                Stop(SearchTimer);
                Browser.SearchWindow.Hide();
                Select(result.FullPath);
                return;
            }
            // No result this tick: the search goes on, and the window shows what was found so far.
            SearchManager.Interupted = false;
            Browser.SearchWindow.RefreshSearchResultsView();
            // The search has ended with no further result.
            if (!SearchManager.SearchRunning)
            {
                EndSearch();
                MessageBox.Show(Program.LA.MWSearchFinished, "Raldevan", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void EndSearch()
        {
            Stop(SearchTimer);
            SearchActive = false;
            Browser.SearchWindow.Hide();
        }

        #endregion

        #region Extras and help

        public void OnPasswordSafe(object sender, EventArgs e)
        {
            // A new dialog is made only when none exists or the last one was disposed.
            if (PasswordSafe == null || PasswordSafe.IsDisposed)
            {
                PasswordSafe = new PasswordSafeDialog(ID);
            }
            PasswordSafe.ShowWindow();
        }

        private void OnInviteToSafe(object sender, EventArgs e)
        {
            new SafeInvitationDialog(Browser.Name, Browser.SafeCode).ShowDialog(this);
        }

        private void OnOptions(object sender, EventArgs e)
        {
            OptionsDialog dialog = new OptionsDialog();
            dialog.WindowTitle = String.IsNullOrEmpty(ConfigurationManager.WindowTitle) ? Program.LA.MainCaption : ConfigurationManager.WindowTitle;
            dialog.ProgressDisplayIndex = ConfigurationManager.ProgressDisplayIndex;
            dialog.AutoUpdateStatusBar = ConfigurationManager.AutoUpdateStatusBar;
            dialog.DisplayFolderSizeIndex = ConfigurationManager.DisplayFolderSizeIndex;
            if (dialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            ConfigurationManager.WindowTitle = dialog.WindowTitle;
            ConfigurationManager.ProgressDisplayIndex = dialog.ProgressDisplayIndex;
            ConfigurationManager.AutoUpdateStatusBar = dialog.AutoUpdateStatusBar;
            ConfigurationManager.DisplayFolderSizeIndex = dialog.DisplayFolderSizeIndex;
            ConfigurationManager.Save("MW200");
            InitializeLanguage();
            RefreshViews();
        }

        private void OnSafeManager(object sender, EventArgs e)
        {
            Program.TheCockpit.ShowManager();
        }

        private void OnBuyNow(object sender, EventArgs e)
        {
            Program.TheCockpit.OnLicense(sender, e);
        }

        private void OnLicense(object sender, EventArgs e)
        {
            Program.TheCockpit.ShowLicense();
        }

        private void OnChangeMasterPassword(object sender, EventArgs e)
        {
            Program.TheCockpit.OnChangeMasterPassword(sender, e);
        }

        private void OnShowUserHints(object sender, EventArgs e)
        {
            Program.TheCockpit.OnResetUserHints(sender, e);
        }

        private void OnAbout(object sender, EventArgs e)
        {
            new AboutDialog().ShowDialog(this);
        }

        private void OnWebsite(object sender, EventArgs e)
        {
            FileManager.Open("http://" + Program.LA.HMWebsite);
        }

        private void OnManual(object sender, EventArgs e)
        {
            Program.TheCockpit.ShowHelp();
        }

        #endregion
    }
}
