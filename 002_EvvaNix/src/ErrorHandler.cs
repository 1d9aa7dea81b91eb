/*
 * Records one error as a numeric code plus a location text and shows both in a message box.
 * RaiseError overwrites any earlier code and location, so only the latest error is kept. ShowError
 * builds its text from the localized message table, using the stored code as the index.
 */
using System.Windows.Forms;

namespace EvvaNix
{
	public class ErrorHandler
	{
		/// <summary>
		/// These codes are indexes into the localized message table that ErrorMessage reads; they
		/// start at 1, which leaves 0 to mean that no error was raised.
		/// </summary>
		public const int NotAccessibleError = 1;
		public const int PathTooLong = 2;
		public const int ForbiddenChars = 3;
		public const int DirectoryExists = 4;
		public const int FileExists = 5;
		public const int DirectoryAccessDenied = 6;
		public const int NoRenamePossible = 7;
		public const int CannotCreateFolder = 8;
		public const int IdenticalCodes = 9;
		public const int ObjectExistsInTarget = 10;
		public const int ContentNotAccessible = 11;
		public const int FileInUse = 12;
		public const int ExtensionChanged = 13;
		public const int CopyItemOntoItself = 14;
		public const int CannotDeleteDocumentsFolder = 15;
		public const int CannotDeleteTemplatesFolder = 16;
		public const int CannotMoveTemplatesFolder = 17;
		public const int NotEnoughSpaceOnTargetDevice = 18;
		public const int MailArchiveCorrupted = 19;
		private bool _haserror;
		private int _errorcode;
		private string _errorlocation = "";
		public bool HasError
		{
			get
			{
				return this._haserror;
			}
		}
		public int ErrorCode
		{
			get
			{
				return this._errorcode;
			}
		}
		public string ErrorMessage
		{
			get
			{
				return Program.LA.ERRMessage[this._errorcode];
			}
		}
		public string ErrorLocation
		{
			get
			{
				return this._errorlocation;
			}
		}
		public ErrorHandler()
		{
			this.Clear();
		}
		public void Clear()
		{
		}
		public void RaiseError(int index, string location)
		{
			this._haserror = true;
			this._errorcode = index;
			this._errorlocation = location;
		}
		public void ShowError()
		{
			// The code is 0 until RaiseError runs, so nothing is shown before that; a raised code
			// of 0 is ignored the same way.
			if (this.ErrorCode > 0)
			{
				MessageBox.Show(this.ErrorMessage + "\n\n" + this.ErrorLocation, "Protectorion Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
}
