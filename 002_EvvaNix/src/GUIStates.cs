/*
 * Holds a snapshot of the user interface state: which view has the focus, what kind of items are
 * selected, and five yes/no flags about the selection or node. A new instance starts with no
 * focus, nothing selected and every flag false. The properties are plain read/write wrappers over
 * the private fields, and ToString describes only the focus and the selection, never the flags.
 */
namespace EvvaNix
{
	/// <summary>
	/// Summary description for GUIStates.
	/// </summary>
	public class GUIStates
	{
		/// <summary>
		/// Both enums start at 1, so the default value 0 matches no member; the field initializers
		/// below set valid starting values instead.
		/// </summary>
		public enum WindowFocusType {None=1, FoldersViewFocus=2, FilesViewFocus=3}
		public enum SelectionType {NothingSelected=1, OneFolderSelected=2, OneFileSelected=3, 
									  ManyFoldersSelected=4, ManyFilesSelected=5, MixedTypesSelected=6}
	
		public GUIStates()
		{
		}

		/// <summary>
		/// Builds two parts: a focus line ending in a newline, then a selection phrase with no
		/// newline. For example, FilesViewFocus with OneFileSelected gives "Files view has the
		/// focus\nOne file is selected". A value outside either enum, such as a cast 0, adds
		/// nothing for that part.
		/// </summary>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			switch (WindowFocus)
			{
				case WindowFocusType.None:				
					sb.Append("No window has the focus\n");
					break;
				case WindowFocusType.FoldersViewFocus:
					sb.Append("Folders view has the focus\n");
					break;
				case WindowFocusType.FilesViewFocus:
					sb.Append("Files view has the focus\n");
					break;
			}

			switch (Selection)
			{
				case SelectionType.NothingSelected:
					sb.Append("No items are selected");
					break;
				case SelectionType.OneFileSelected:
					sb.Append("One file is selected");
					break;
				case SelectionType.OneFolderSelected:
					sb.Append("One folder is selected");
					break;
				case SelectionType.ManyFoldersSelected:
					sb.Append("Many folders are selected");
					break;
				case SelectionType.ManyFilesSelected:
					sb.Append("Many files are selected");
					break;
				case SelectionType.MixedTypesSelected:
					sb.Append("Mixed items are selected");
					break;
			}

			return sb.ToString();
		}

		#region Access

		public WindowFocusType WindowFocus
		{
			get {return _windowfocus;}
			set {_windowfocus = value;}
		}

		public SelectionType Selection
		{
			get {return _selection;}
			set {_selection = value;}
		}

		public bool ContainsOrphans
		{
			get {return _containsorphans;}
			set {_containsorphans = value;}
		}

		public bool ContainsCorrupted
		{
			get {return _containscorrupted;}
			set {_containscorrupted = value;}
		}

		public bool ContainsUnencrypted
		{
			get {return _containsunencrypted;}
			set {_containsunencrypted = value;}
		}

		public bool ContainsOtherOwners
		{
			get {return _containsotherowners;}
			set {_containsotherowners = value;}
		}

		public bool IsDriveNode
		{
			get {return _isdrivenode;}
			set {_isdrivenode = value;}
		}


		#endregion

		#region Member variables

		/// <summary>
		/// These starting values make a fresh instance read as "No window has the focus\nNo items
		/// are selected".
		/// </summary>
		private WindowFocusType _windowfocus = WindowFocusType.None;
		private SelectionType _selection = SelectionType.NothingSelected;
		private bool _containsorphans = false;
		private bool _containscorrupted = false;
		private bool _containsunencrypted = false;
		private bool _containsotherowners = false;
		private bool _isdrivenode = false;
		#endregion
	}
}
