/*
 * Exports entries from a safe into a folder on disk. A document with a decrypted working copy is
 * copied as it is, and every other file is decrypted. Callers fill MetaDataList, TargetPath,
 * DataSize and the counts. Initialize sets the progress range and status text, Execute walks the
 * top-level entries, and Cleanup shows the closing dialog. For each entry, HandleDuplicateNames
 * checks a one-time listing of the target and decides whether to skip, replace or rename. It reads
 * and updates the base flags RepeatDecision, ReplaceFiles, FilesSkipped and Interrupt, which carry
 * the user's choice from one entry to the next. Folders are built under XName and renamed when
 * finished.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace EvvaNix
{
	public class WindowsExportTransaction : BaseTransaction
	{
		private List<MetaData> _metadatalist = null;

		/// <summary>
		/// Filled once at the start of Execute and not refreshed, so duplicate checks see only what
		/// was in the target before the export began.
		/// </summary>
		private List<MetaData> _filesintarget = null;

		private long _datasize = 0L;

		private string _targetpath = null;

		private int _numfiles = 0;

		private int _numdirectories = 0;

		private bool _protectoriondetected = false;

		private bool _interntransfer = false;

		private string _transfercode = "";

		private string _keyhint = "";

		private bool _done = false;

		public List<MetaData> MetaDataList
		{
			get
			{
				return this._metadatalist;
			}
			set
			{
				this._metadatalist = value;
			}
		}

		public List<MetaData> FilesInTarget
		{
			get
			{
				return this._filesintarget;
			}
			set
			{
				this._filesintarget = value;
			}
		}

		public long DataSize
		{
			get
			{
				return this._datasize;
			}
			set
			{
				this._datasize = value;
			}
		}

		public string TargetPath
		{
			get
			{
				return this._targetpath;
			}
			set
			{
				this._targetpath = value;
			}
		}

		public int NumFiles
		{
			get
			{
				return this._numfiles;
			}
			set
			{
				this._numfiles = value;
			}
		}

		public int NumDirectories
		{
			get
			{
				return this._numdirectories;
			}
			set
			{
				this._numdirectories = value;
			}
		}

		public bool ProtectorionDetected
		{
			get
			{
				return this._protectoriondetected;
			}
			set
			{
				this._protectoriondetected = value;
			}
		}

		public bool InternTransfer
		{
			get
			{
				return this._interntransfer;
			}
			set
			{
				this._interntransfer = value;
			}
		}

		public string TransferCode
		{
			get
			{
				return this._transfercode;
			}
			set
			{
				this._transfercode = value;
				// Setting the code also recomputes KeyHint, so KeyHint matches the last
				// TransferCode unless it is assigned directly afterwards.
				this.KeyHint = ConfigurationManager.KeyHint(this._transfercode);
			}
		}

		public string KeyHint
		{
			get
			{
				return this._keyhint;
			}
			set
			{
				this._keyhint = value;
			}
		}

		public bool Done
		{
			get
			{
				return this._done;
			}
			set
			{
				this._done = value;
			}
		}

		public WindowsExportTransaction(int id) : base(id)
		{
		}

		public override int Initialize()
		{
			base.MaxProgress = this.DataSize;
			base.RunProgress = 0L;
			// The formatted size is appended to the localized template, and the combined string is
			// then formatted with the file and directory counts as arguments 0 and 1.
			base.Status = string.Format(Program.LA.TRANExportDescription + MetaData.ToFormattedSizeString(this.DataSize), this.NumFiles, this.NumDirectories);
			base.StatusPrefix = Program.LA.TRANExportActivity;
			return NO_ERROR;
		}

		public override int Cleanup()
		{
			// An interrupted or partly skipped export gets the terminated dialog. A complete
			// export gets the success dialog, or a hint message instead when ProtectorionDetected
			// is set. Done ends up true on every path.
			if (base.Interrupt || base.FilesSkipped)
			{
				this.Done = true;
				TransactionTerminatedDialog exportTerminatedDialog = new TransactionTerminatedDialog(Program.LA.TTDCaption, Program.LA.TRANExportComplete1);
				exportTerminatedDialog.ShowDialog();
			}
			else if (!this.ProtectorionDetected)
			{
				this.Done = true;
				ExportSuccessfulDialog exportSuccessfulDialog = new ExportSuccessfulDialog();
				exportSuccessfulDialog.ShowDialog();
			}
			else
			{
				this.Done = true;
				System.Windows.Forms.MessageBox.Show(Program.LA.TRANUseRestore, Program.LA.ERRProtectorionAttention, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			this.Done = true;
			return NO_ERROR;
		}

		public override int Execute()
		{
			base.RunProgress = 0L;
			this.FilesInTarget = FileManager.GetFilesAndFolderListing(this.TargetPath);
			try
			{
				string namereplace = "";
				foreach (MetaData item in this.MetaDataList)
				{
					// Checked only between top-level entries, so a folder that has started
					// exporting is completed first.
					if (base.Interrupt)
					{
						break;
					}
					if (item.Type == FSEntityType.File || item.Type == FSEntityType.Document)
					{
						// namereplace is reset by each call, and only folders use it.
						if (this.HandleDuplicateNames(item, ref namereplace))
						{
							this.ExportFile(item, this.TargetPath);
						}
					}
					else if (item.Type == FSEntityType.Folder && this.HandleDuplicateNames(item, ref namereplace))
					{
						this.ExportDirectory(item, this.TargetPath, namereplace);
					}
				}
			}
			catch (System.Exception)
			{
				// ExportFile handles its own errors, so this catches failures from listing,
				// creating, moving or erasing. The export is marked interrupted, progress is not
				// forced to full, and Cleanup shows the terminated dialog.
				base.Interrupt = true;
			}
			if (!base.Interrupt)
			{
				// Forces progress to full on success, whatever value per-file progress had
				// reached.
				base.RunProgress = base.MaxProgress;
			}
			return NO_ERROR;
		}

		public bool ShowProgress()
		{
			// Example: 101 small files show progress and 100 do not, unless the data size exceeds
			// the configured threshold.
			if (this.DataSize > ConfigurationManager.ProgressDisplaySize() || this.NumFiles > 100)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Creates the folder under its XName, recurses into subfolders, exports the files, and
		/// finally renames the folder. Recursive calls pass an empty namereplace, so only a
		/// top-level folder can get a numbered name.
		/// </summary>
		private void ExportDirectory(MetaData meta, string targetpath, string namereplace)
		{
			Directory.CreateDirectory(Path.Combine(targetpath, meta.XName));
			// If FilePath exists as a directory, the contents are listed from there; otherwise
			// they are listed from XFilePath.
			if (System.IO.Directory.Exists(meta.FilePath))
			{
				List<MetaData> folderListing = FileManager.GetFolderListing(meta.FilePath);
				foreach (MetaData subfolder in folderListing)
				{
					this.ExportDirectory(subfolder, Path.Combine(targetpath, meta.XFileName), "");
				}
				List<MetaData> fileListing = FileManager.GetFileListing(meta.FilePath, BrowserID);
				foreach (MetaData file in fileListing)
				{
					this.ExportFile(file, Path.Combine(targetpath, meta.XFileName));
				}
			}
			else
			{
				List<MetaData> folderListing = FileManager.GetFolderListing(meta.XFilePath);
				foreach (MetaData subfolder in folderListing)
				{
					this.ExportDirectory(subfolder, Path.Combine(targetpath, meta.XFileName), "");
				}
				List<MetaData> fileListing = FileManager.GetFileListing(meta.XFilePath, BrowserID);
				foreach (MetaData file in fileListing)
				{
					this.ExportFile(file, Path.Combine(targetpath, meta.XFileName));
				}
			}
			// A non-empty namereplace is the free numbered name found by HandleDuplicateNames;
			// otherwise the folder takes its Name.
			if (!string.IsNullOrEmpty(namereplace))
			{
				Directory.Move(Path.Combine(targetpath, meta.XName), Path.Combine(targetpath, namereplace));
				return;
			}
			Directory.Move(Path.Combine(targetpath, meta.XName), Path.Combine(targetpath, meta.Name));
		}

		/// <summary>
		/// A document with a decrypted working copy is exported as that copy, unchanged; otherwise
		/// XFilePath is decrypted with the safe's key. An existing target file is never overwritten
		/// here. Errors are shown per file and leave Interrupt unset.
		/// </summary>
		private void ExportFile(MetaData meta, string targetpath)
		{
			try
			{
				if (meta.HasDecrypted)
				{
					string workingcopy = meta.TempFilePath;
					string targetfile = Path.Combine(targetpath, meta.FileName);
					// A missing source or an existing target skips the file silently, without
					// setting FilesSkipped.
					if (System.IO.File.Exists(workingcopy) && !System.IO.File.Exists(targetfile))
					{
						this.CopyAndDoNothingElse(workingcopy, targetfile);
					}
				}
				else
				{
					string sourcefile = meta.XFilePath;
					string targetfile = Path.Combine(targetpath, meta.FileName);
					if (System.IO.File.Exists(sourcefile) && !System.IO.File.Exists(targetfile))
					{
						this.CopyAndDecrypt(sourcefile, targetfile, BrowserManager.Browsers[BrowserID].SafeCode);
					}
				}
			}
			catch (System.Exception)
			{
				System.Windows.Forms.MessageBox.Show(string.Format(Program.LA.TRANFileNotAccessible, meta.FileName), Program.LA.ERRProtectorionError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Returns whether meta should be exported. If several entries share the name, the last one
		/// found is used. The comparison ignores case, as the target's file system may.
		/// </summary>
		private bool HandleDuplicateNames(MetaData meta, ref string namereplace)
		{
			namereplace = "";
			MetaData targetmeta = null;
			foreach (MetaData entry in this.FilesInTarget)
			{
				if (entry.FileName.Equals(meta.FileName, StringComparison.OrdinalIgnoreCase))
				{
					targetmeta = entry;
				}
			}
			if (targetmeta != null)
			{
				// A file or document is not placed where a folder of that name exists, and a
				// folder is not placed on a document. These cases are skipped with no message and
				// without setting FilesSkipped. A folder that meets a File target is not excluded
				// here and reaches the replace handling below.
				if (meta.Type == FSEntityType.Document && targetmeta.Type == FSEntityType.Folder)
				{
					return false;
				}
				if (meta.Type == FSEntityType.File && targetmeta.Type == FSEntityType.Folder)
				{
					return false;
				}
				if (meta.Type == FSEntityType.Folder && targetmeta.Type == FSEntityType.Document)
				{
					return false;
				}
				// A folder that meets an existing folder takes the first free Name(n), counting
				// from 2. Example: with Pics and Pics(2) present, namereplace becomes Pics(3).
				// Only the snapshot listing is searched.
				if (targetmeta.Type == FSEntityType.Folder)
				{
					int suffix = 2;
					bool taken = true;
					while (taken)
					{
						namereplace = string.Format("{0}({1})", meta.FileName, suffix++);
						taken = false;
						foreach (MetaData entry in this.FilesInTarget)
						{
							if (entry.FileName.Equals(namereplace, StringComparison.OrdinalIgnoreCase))
							{
								taken = true;
							}
						}
					}
				}
				// Only a File target leads to replacing or prompting. When RepeatDecision is set,
				// the stored ReplaceFiles choice is applied without asking.
				if (targetmeta.Type == FSEntityType.File)
				{
					if (base.RepeatDecision && base.ReplaceFiles)
					{
						// If the old file cannot be erased, the entry is skipped and FilesSkipped
						// is set, which later makes Cleanup report a terminated export.
						if (!this.Erase(targetmeta))
						{
							System.Windows.Forms.MessageBox.Show(string.Format(Program.LA.TRANFileNotAccessible, meta.FileName), Program.LA.ERRProtectorionError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
							base.FilesSkipped = true;
							return false;
						}
						return true;
					}
					else
					{
						if (base.RepeatDecision && !base.ReplaceFiles)
						{
							// A repeated skip choice returns without setting FilesSkipped again;
							// the first Ignore already set it.
							return false;
						}
						FilesystemOverwriteDialog filesystemOverwriteDialog = new FilesystemOverwriteDialog();
						filesystemOverwriteDialog.Label = Program.LA.TRANDocumentExists;
						filesystemOverwriteDialog.DocumentName = meta.FileName;
						filesystemOverwriteDialog.SourceDate = meta.DateAndTimeStr;
						filesystemOverwriteDialog.SourceSize = MetaData.ToFormattedSizeString(meta.Size);
						filesystemOverwriteDialog.TargetDate = targetmeta.DateAndTimeStr;
						filesystemOverwriteDialog.TargetSize = MetaData.ToFormattedSizeString(targetmeta.Size);
						System.Windows.Forms.DialogResult dialogResult = filesystemOverwriteDialog.ShowDialog();
						// Abort is the dialog's replace choice. It sets ReplaceFiles, and
						// AutoRepeat decides whether later conflicts are handled the same way
						// without asking.
						if (dialogResult == System.Windows.Forms.DialogResult.Abort)
						{
							base.ReplaceFiles = true;
							base.RepeatDecision = filesystemOverwriteDialog.AutoRepeat;
							if (!this.Erase(targetmeta))
							{
								System.Windows.Forms.MessageBox.Show(string.Format(Program.LA.TRANFileNotAccessible, meta.FileName), Program.LA.ERRProtectorionError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
								base.FilesSkipped = true;
								return false;
							}
							return true;
						}
						else
						{
							// Ignore skips this file and marks FilesSkipped. Any other result
							// cancels the whole export through Interrupt, which Execute checks
							// before the next entry.
							if (dialogResult == System.Windows.Forms.DialogResult.Ignore)
							{
								base.ReplaceFiles = false;
								base.FilesSkipped = true;
								base.RepeatDecision = filesystemOverwriteDialog.AutoRepeat;
								return false;
							}
							base.Interrupt = true;
							return false;
						}
					}
				}
			}
			return true;
		}
	}
}
