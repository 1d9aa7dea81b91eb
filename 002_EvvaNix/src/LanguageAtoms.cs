/*
 * Supplies the program's English user-interface texts as public string fields with starting
 * values. The fields are grouped by the window, dialog, menu or process they label: captions,
 * button and menu texts, tooltips, progress lines, questions and error messages, plus one array of
 * error messages kept in code order. There are no methods. Every field is a mutable instance
 * field, so each new instance starts with these values and any of them can be reassigned
 * afterwards. Some texts are composite format strings with numbered slots such as {0}, which
 * String.Format must be given enough arguments to fill. Others end in a space, colon or dash, so
 * text joined after them reads as their continuation.
 */
namespace EvvaNix
{
    public class LanguageAtoms
    {
        /// <summary>
        /// Two-letter code for the language of the default texts. The class keeps no link between
        /// this code and the strings, so a set of replacement texts needs this value set to match
        /// them.
        /// </summary>
        public string Language = "EN";
        /// <summary>
        /// Main window caption. QDCaption, SCDCaption, SACDCaption and SIDCaption hold the same
        /// text in their own fields. The program name is also written out literally in many other
        /// texts, and no field is built from this one, so a rename means editing each of them.
        /// </summary>
        public string MainCaption = "Protectorion Encryption Suite";
        /// <summary>
        /// Plain text with no format slots and no line breaks, so any wrapping is left to whatever
        /// shows it.
        /// </summary>
        public string ProtectorionIsRunning = "Protectorion is either loading or already running! Click on the Protectorion icon in your system tray (in the task bar) in order to open Protectorion.";

        /// <summary>
        /// Same text as MWPasswordSafeButton and, in lower case, CPPasswordSafe. Each is a separate
        /// field, so changing one leaves the others untouched.
        /// </summary>
        public string PasswordSafe = "Password Safe";
        public string SPNoImport = "Do not copy";

        public string LACloseWindowMessage = "Please close all Protectorion safes before shutting down Windows";

        // menus
        public string DocumentMenu = "File";
        /// <summary>
        /// The menu captions from here to DMQuit carry no format slots, so they can be reworded
        /// freely without matching any argument list.
        /// </summary>
        public string DMOpen = "Open";
        /// <summary>
        /// The trailing three dots follow the common menu convention for an entry that asks for
        /// more input before it acts. The toolbar counterpart MWOpenWithButton has no dots.
        /// </summary>
        public string DMOpenWith = "Open with...";
        public string DMNewFolder = "New folder";
        public string DMRename = "Rename";
        /// <summary>
        /// Same words as MWEncryptButton and MWDecryptButton. Menu and toolbar captions live in
        /// separate fields, so a translation has to update both sets to keep them alike.
        /// </summary>
        public string DMEncrypt = "Encrypt";
        public string DMDecrypt = "Decrypt";
        /// <summary>
        /// Reads "Close safe", as PSDExitMenuItem does, and as QPDOKButton does with a capital S.
        /// Each is its own field.
        /// </summary>
        public string DMQuit = "Close safe";

        public string EditMenu = "Edit";
        /// <summary>
        /// The EM prefix is used both for this Edit group and for the Extras group below, from
        /// EMOptions to EMResetUserHintsMenuItem. The full field names still differ, so nothing
        /// clashes.
        /// </summary>
        public string EMCut = "Cut";
        public string EMCopy = "Copy";
        public string EMPaste = "Paste";
        public string EMDelete = "Delete";
        public string EMSelectAll = "Select all";
        /// <summary>
        /// Same text as CMSendByEMail further down. The two fields are independent, so a change to
        /// one does not carry over.
        /// </summary>
        public string EMSendByEMail = "Send by E-Mail";
        public string EMInvertSelection = "Invert selection";

        public string ViewMenu = "View";
        /// <summary>
        /// VMHideIconBar and VMShowIconBar name two opposite states of the button bar, worded as
        /// fewer and more buttons rather than hide and show.
        /// </summary>
        public string VMHideIconBar = "Fewer buttons";
        public string VMShowIconBar = "More buttons";
        /// <summary>
        /// VMShortPath and VMFullPath name alternative ways of showing a path. The first uses the
        /// program's own name and the second the Windows path.
        /// </summary>
        public string VMShortPath = "Protectorion path";
        public string VMFullPath = "Windows path";
        /// <summary>
        /// Another pair for opposite states: one caption hides the grid and the other shows it.
        /// </summary>
        public string VMHideGrid = "Hide grid";
        public string VMShowGrid = "Show grid";
        public string VMUpdateViews = "Update views";

        public string ExtrasMenu = "Extras";
        /// <summary>
        /// The five entries from here to EMChangeMasterPassword end in three dots.
        /// EMResetUserHintsMenuItem has no dots, and neither does the safe manager's
        /// CPChangeMasterPasswordMenuItem.
        /// </summary>
        public string EMOptions = "Options...";
        public string EMSafeManager = "Safe manager...";
        public string EMBuyNow = "Buy now...";
        public string EMRegister = "License...";
        public string EMChangeMasterPassword = "Change master password...";
        /// <summary>
        /// Same text as CPShowHiddenHintsButton. The confirmation CPShowingUserHintsMessage speaks
        /// of the hints being reset, which matches this field's name rather than its caption.
        /// </summary>
        public string EMResetUserHintsMenuItem = "Show user hints";

        public string HelpMenu = "Help";
        public string HMAbout = "About...";
        public string HMWebsite = "vendor-site.example";
        public string HMManual = "Manual";
        /// <summary>
        /// Two sentences and no format slots. The reader application is named literally in the
        /// text, not filled in from elsewhere.
        /// </summary>
        public string HMManualError = "The Manual could not be opened! Please install Acrobat Reader(TM) in order to read the Protectorion manual!";

        /// <summary>
        /// A plain caption without slots, like CMProperties to CMUnencryptedExport. In this group
        /// only CMPropertiesFormat takes arguments.
        /// </summary>
        public string CMEmptyWastebin = "Empty wastebin";

        public string CMProperties = "Properties";
        public string CMSendByEMail = "Send by E-Mail";
        public string CMUnencryptedExport = "Unencrypted export";

        /// <summary>
        /// A composite format string with three slots: {0} the folder, {1} the number of files, {2}
        /// the total size. Called with "Docs", 12 and "3 MB", it yields "Folder: Docs", then a
        /// blank line, then "Number of files: 12" and "Total size: 3 MB" on the next two lines.
        /// With fewer than three arguments, String.Format throws a FormatException.
        /// </summary>
        public string CMPropertiesFormat = "Folder: {0}\r\n\r\n" +
                                            "Number of files: {1}\r\n" +
                                            "Total size: {2}";

        /// <summary>
        /// Caption text with no slots. PRDCaption holds the shorter "Properties" in a separate
        /// field.
        /// </summary>
        public string CMPropertiesCaption = "Folder properties";

        /// <summary>
        /// Holds the program name itself, while GBFilesViewBox holds a plain word. Neither has
        /// slots.
        /// </summary>
        public string GBFoldersViewBox = "Protectorion";
        public string GBFilesViewBox = "Files";

        /// <summary>
        /// Six column header texts. TLDescriptionFilesHeader breaks the TLEncryptedFiles naming
        /// pattern, and the owner header reads "User" rather than "Owner". When changing headers,
        /// search by value as well as by name.
        /// </summary>
        public string TLEncryptedFilesNameHeader = "Name";
        public string TLEncryptedFilesSizeHeader = "Size";
        public string TLEncryptedFilesTypeHeader = "Type";
        public string TLEncryptedFilesDateHeader = "Date";
        public string TLDescriptionFilesHeader = "Description";
        public string TLEncryptedFilesOwnerHeader = "User";

        /// <summary>
        /// Toolbar captions, worded like the matching DM and EM menu fields but stored separately.
        /// MWSafeManagerButton capitalizes "Manager" where EMSafeManager does not.
        /// </summary>
        public string MWOpenButton = "Open";
        public string MWOpenWithButton = "Open with";
        public string MWNewFolderButton = "New folder";
        public string MWRenameButton = "Rename";
        public string MWEncryptButton = "Encrypt";
        public string MWDecryptButton = "Decrypt";
        public string MWCopyButton = "Copy";
        public string MWCutButton = "Cut";
        public string MWPasteButton = "Paste";
        public string MWDeleteButton = "Delete";
        public string MWSafeManagerButton = "Safe Manager";
        public string MWPasswordSafeButton = "Password Safe";
        public string MWBuyNowButton = "Buy now";
        public string MWLicenseButton = "License";
        /// <summary>
        /// Same text as CPInviteToSafeButton. MWInviteToSafeSubject holds a related but different
        /// phrase.
        /// </summary>
        public string MWInviteToSafeButton = "Invite to safe";

        /// <summary>
        /// One tooltip covers both starting and continuing a search, the two joined by " / ".
        /// MWSearchUnencryptedButtonToolTip follows the same pattern for unencrypted files.
        /// </summary>
        public string MWSearchButtonToolTip = "Find files / continue search";
        public string MWSearchUnencryptedButtonToolTip = "Find unencrypted files / continue search";

// dialogs
        public string AFUDExplanationLabel = "Protectorion is free only for non-commercial use. If you use Protectorion for business purposes, you need to purchase a license.\r\n\r\n" +
                                              "Please select an option below!";

        /// <summary>
        /// The two radio texts are the alternative answers to the request in AFUDExplanationLabel:
        /// commercial use with a license, or the free version.
        /// </summary>
        public string AFUDCommercialUseRadioButton = "I use Protectorion commercially and want to purchase a license";
        public string AFUDFreeUseRadioButton = "I do not use Protectorion commercially and want to continue with the free version";
        public string AFUDOKButton = "OK";

// AboutDialog
        public string ADCaption = "About Protectorion";
        /// <summary>
        /// The field is named OK but reads "Close". Several dialog fields here keep OK or Cancel in
        /// their names while their captions say something else, such as ESDCancelDialogButton
        /// reading "OK".
        /// </summary>
        public string ADOKButton = "Close";
        /// <summary>
        /// {0} is the license owner, the only argument formatted in. It is appended below the
        /// version lines of a licensed copy; the free edition gets ADDemo instead.
        /// </summary>
        public string ADLicense = "License owner: {0}";
        /// <summary>
        /// Same wording as CPLicenseLabelFree. Neither has a slot, and they are separate fields.
        /// </summary>
        public string ADDemo = "Protectorion free edition";

        // General - password assessment
        public string GACFalseCode = "False password";
        public string GACFalseAccessCode = "False password";
        /// <summary>
        /// Joined after a band such as GACSecurityRating5, it reads "Password Security Rating:
        /// Average - Passwords do not match". The leading space keeps the two parts apart.
        /// </summary>
        public string GACCodesDoNotMatch = " - Passwords do not match";
        /// <summary>
        /// Entry 1 of this series is not a strength band but the case where the new password equals
        /// the previous one. In the GACPWSecurityRating series, entry 1 is the band "Extremely low"
        /// instead, so the two series do not line up at 1.
        /// </summary>
        public string GACSecurityRating1 = "Password Security Rating: Password is equal to previous password";
        /// <summary>
        /// Bands 2 to 8 run from lowest to highest, and each field's number is its rank in that
        /// order. Inserting a band therefore means renumbering the later fields rather than
        /// appending one.
        /// </summary>
        public string GACSecurityRating2 = "Password Security Rating: Too Low";
        public string GACSecurityRating3 = "Password Security Rating: Very Low";
        public string GACSecurityRating4 = "Password Security Rating: Low";
        public string GACSecurityRating5 = "Password Security Rating: Average";
        public string GACSecurityRating6 = "Password Security Rating: High";
        public string GACSecurityRating7 = "Password Security Rating: Very High";
        public string GACSecurityRating8 = "Password Security Rating: Excellent";
        /// <summary>
        /// Not one of the eight ranked bands above: it replaces the band text once the password is
        /// 32 characters or longer.
        /// </summary>
        public string GACSecurityRating9 = "Password Security Rating: Ultra high";
        /// <summary>
        /// Shorter counterpart of GACCodesDoNotMatch for the GACPWSecurityRating series. It has the
        /// same leading " - ", so after "Security: Low" it gives "Security: Low - no match".
        /// </summary>
        public string GACPasswordsDoNotMatch = " - no match";
        /// <summary>
        /// This series has nine ranked texts with no special first entry, from 1 "Extremely low" up
        /// to 9 "Ultra high". Each uses the shorter "Security:" prefix.
        /// </summary>
        public string GACPWSecurityRating1 = "Security: Extremely low";
        public string GACPWSecurityRating2 = "Security: Too Low";
        public string GACPWSecurityRating3 = "Security: Very Low";
        public string GACPWSecurityRating4 = "Security: Low";
        public string GACPWSecurityRating5 = "Security: Average";
        public string GACPWSecurityRating6 = "Security: High";
        public string GACPWSecurityRating7 = "Security: Very High";
        public string GACPWSecurityRating8 = "Security: Excellent";
        public string GACPWSecurityRating9 = "Security: Ultra high";

        // General - code assessment (export code)
        /// <summary>
        /// Leading space and dash as in GACCodesDoNotMatch: this suffix is appended to a rating.
        /// </summary>
        public string GACCodesDoNotMatch2 = " - Codes do not match";
        /// <summary>
        /// The export dialog's rating of a separate code. Rating1 is shown when the code equals the
        /// master password, 2 to 8 are the bands from "Too Low" to "Excellent", and 9 replaces the
        /// band text once the code is 32 characters or longer.
        /// </summary>
        public string GACCodeSecurityRating1 = "Code Security Rating: Code is equal to the master password";
        /// <summary>
        /// Bands 2 to 8 mirror GACSecurityRating2 to 8 word for word, apart from "Code" in place of
        /// "Password". Keep both series in step when rewording a band.
        /// </summary>
        public string GACCodeSecurityRating2 = "Code Security Rating: Too Low";
        public string GACCodeSecurityRating3 = "Code Security Rating: Very Low";
        public string GACCodeSecurityRating4 = "Code Security Rating: Low";
        public string GACCodeSecurityRating5 = "Code Security Rating: Average";
        public string GACCodeSecurityRating6 = "Code Security Rating: High";
        public string GACCodeSecurityRating7 = "Code Security Rating: Very High";
        public string GACCodeSecurityRating8 = "Code Security Rating: Excellent";
        public string GACCodeSecurityRating9 = "Code Security Rating: Ultra high";

// Change password
        public string CACCaption = "Change master password";
        /// <summary>
        /// The angle brackets around ENTER are literal characters. String.Format treats only curly
        /// braces specially, so this text passes through formatting unchanged.
        /// </summary>
        public string CACCurrentAccessCodeBox = "Type your currrent master password here and press <ENTER>";
        /// <summary>
        /// The two leading spaces are part of the caption and shift its visible text. The angle
        /// brackets are literal here too.
        /// </summary>
        public string CACEnterCurrentAccessCodeButton = "  <Enter>";
        public string CACInfoLabel = "Choose the new master password!";
        public string CACAccessCode1Box = "New master password";
        public string CACAccessCode2Box = "New master password (repeat)";
        /// <summary>
        /// Same text as SACDAccessCodeSecurityBox. PSDAccessCodeSecurityBox differs from both only
        /// in letter case.
        /// </summary>
        public string CACAccessCodeSecurityBox = "Password Security Index";
        public string CACDPasswordHintHelpLabel = "Please enter a hint for your password. This hint serves as a memory aid in case you forget your password.";
        public string CACDPasswordHintBox = "Password hint";
        public string CACCancelDialogButton = "Cancel";
        /// <summary>
        /// The confirm button repeats the dialog's task instead of reading "OK", and matches
        /// CACCaption exactly.
        /// </summary>
        public string CACOKButton = "Change master password";

// Check if update is available
        public string CUDTextLabel = "A newer version of Protectorion is available!\r\n\r\nWe strongly recommend to update Protectorion to the latest version!";
        /// <summary>
        /// CUDOKButton and CUDCancelDialogButton are the two answers, installing now or installing
        /// later.
        /// </summary>
        public string CUDOKButton = "Install update now";
        public string CUDCancelDialogButton = "Install update later";

// CheckWorkingCopy
        public string CWCDTextLabel = "This file is opened locally on {0}'s PC. Do you want to:";
        public string CWCDOpenReadOnlyRadioButton = "Open the file in read-only mode?";
        public string CWCDCreateWorkingCopyRadioButton = "Create a personal copy of this file?";
        /// <summary>
        /// CWCDFileNameBox2 repeats this caption with a reason appended in parentheses: a file with
        /// the chosen name already exists.
        /// </summary>
        public string CWCDFileNameBox = "Specify a new file name for your personal copy";
        public string CWCDFileNameBox2 = "Specify a new file name for your personal copy (a file with this name already exists!)";
        public string CWCDCancelDialogButton = "Cancel";
        /// <summary>
        /// The two OK captions mirror the two radio choices above, read-only open and personal
        /// copy, in the same order.
        /// </summary>
        public string CWCDOKButton1 = "Open in read-only mode";
        public string CWCDOKButton2 = "Open personal copy";

// EnterAccesCode
        public string EACDAccessCodeBox = "Enter your master password";
        public string EACDMessagePC = "Protectorion: Master password required!";
        public string EACDCancelDialogButton = "Cancel";
        /// <summary>
        /// Same caption as SACDOKButton, in a separate field.
        /// </summary>
        public string EACDOKButton = "Open safe";
        /// <summary>
        /// Ends with a colon and a space and has no slot, so the hint has to be joined after it.
        /// Formatting this text with the hint as an argument would leave the hint out.
        /// </summary>
        public string EACDPasswordHint = "Password hint: ";

// EnterText
        public string ETCDCaption = "Enter password";
        /// <summary>
        /// Close to EACDAccessCodeBox in wording, but a separate field with its own text.
        /// </summary>
        public string ETCDAccessCodeBox = "Enter your master password here";
        public string ETCDCancelDialogButton = "Cancel";
        public string ETCDOKButton = "OK";

// ExportDataDialog
        public string EDDCaption = "Protectorion data export";
        /// <summary>
        /// The two pieces join into one string. The visible break comes from the \r\n\r\n at the
        /// end of the first piece, not from the source line break, so moving the split in source
        /// leaves the value unchanged.
        /// </summary>
        public string EDDInfoLabel = "Welcome to the Protectorion data export.\r\n\r\n" +
                                     "Choose the target folder below. The selected data will be exported to this folder.";
        public string EDDLocationBox = "Export location";
        public string EDDOKButton = "Export data";
        public string EDDCancelDialogButton = "Cancel";

// ExportDialog
        public string EXDCaption = "Export options";
        /// <summary>
        /// The two save choices state that descriptions travel only with encrypted output.
        /// MODEncryptedButton and MODUnencryptedButton say the same for mail, so a wording change
        /// belongs in both pairs.
        /// </summary>
        public string EXDEncryptedButton = "Save as encrypted - descriptions included";
        public string EXDUnencryptedButton = "Save as unencrypted - descriptions not included";
        /// <summary>
        /// Second choice pair: reuse the master password or set a new code. The examples in
        /// parentheses are part of the text.
        /// </summary>
        public string EXDUseAccessCodeButton = "Master password - personal use (e.g. backups)";
        public string EXDUseDifferentCodeButton = "New code - for document exchange (e.g. E-Mail)";
        /// <summary>
        /// Entry and repeat captions for a separate code. EXDAccessCodeSecurityBox and
        /// MODAccessCodeSecurityBox both hold "Code Security Index".
        /// </summary>
        public string EXDNewCodeBox1 = "New code - for document exchange";
        public string EXDNewCodeBox2 = "New code (repeat)";
        public string EXDAccessCodeSecurityBox = "Code Security Index";
        /// <summary>
        /// The leading spaces keep the caption clear of the help icon on the button.
        /// </summary>
        public string EXDDialogHelpButton = "   Help";
        public string EXDIncludeVersionsBox = "Include versions if they exist";
        public string EXDCancelDialogButton = "Cancel";
        public string EXDOKButton = "OK";

// ExportSuccessfulDialog
        public string ESDCaption = "Export summary";
        /// <summary>
        /// ESDHeadline1Label ends with an exclamation mark and ISDHeadline1Label does not. Each is
        /// free text without slots.
        /// </summary>
        public string ESDHeadline1Label = "Export completed!";
        /// <summary>
        /// Ends with \r\n, so the value finishes with a line break, as ISDMessageLabel does.
        /// </summary>
        public string ESDMessageLabel = "The selected file(s)/folder(s) have been exported\r\nand the protection has been removed\r\n";
        public string ESDHeadline2Label = "Status of exported data";
        /// <summary>
        /// ESDStatusLabel1 and ESDStatusLabel2 are shown side by side: each line of the second is
        /// the value of the same line of the first, so both keep three lines in the same order.
        /// </summary>
        public string ESDStatusLabel1 = "Password protection:\r\nData encryption:\r\nName encryption:";
        public string ESDStatusLabel2 = "inactive\r\ninactive\r\ninactive";
        /// <summary>
        /// Named as a cancel button but reads "OK". ISDCancelDialogButton and ITDCancelDialogButton
        /// do the same.
        /// </summary>
        public string ESDCancelDialogButton = "OK";

// FileOverwriteDialog
        public string FODCaption = "Protectorion warning - duplicate name";
        public string FODDate = "Date";
        public string FODSize = "Size";
        /// <summary>
        /// FODFileToBeCopied and FODFileInProtectorion name the source file and the existing file
        /// in the target folder. The second field's name and its text differ in what they call that
        /// place.
        /// </summary>
        public string FODFileToBeCopied = "File to be copied";
        public string FODFileInProtectorion = "File in the target folder";
        public string FODTargetBox = "Target file";
        /// <summary>
        /// The checkbox text points to "the action selected below", meaning FODReplaceButton or
        /// FODSkipButton, which follow it in this group.
        /// </summary>
        public string FODRepeatCheckBox = "Automatically repeat the action selected below";
        public string FODReplaceButton = "Replace";
        public string FODSkipButton = "Do not replace";
        public string FODCancelDialogButton = "Cancel";
        
// FirstStartDialog
        public string FSDHeadlineLabel = "Protectorion first start";
        public string FSDHelpTextLabel = "Welcome to Protectorion Encryption Suite. Please choose an option below.";
        /// <summary>
        /// Three alternative start options. FSDStartEmptyRadioButton is the one that does neither
        /// of the other two, and FSDOKButton ends in three dots.
        /// </summary>
        public string FSDCreateSafeRadioButton = "Create a new safe on your local disk, in the cloud or in the network";
        public string FSDConnectToSafeRadioButton = "Connect to an existing safe in the cloud or in the network";
        public string FSDStartEmptyRadioButton = "Start without creating or connecting to a safe";
        public string FSDOKButton = "Continue...";

// ImportSuccessfulDialog
        public string ISDCaption = "Import summary";
        public string ISDHeadline1Label = "Import completed";
        /// <summary>
        /// Two lines joined with \r\n, plus a trailing \r\n, as in ESDMessageLabel.
        /// </summary>
        public string ISDMessageLabel = "The selected file(s)/folder(s) have been\r\nimported and protected\r\n";
        public string ISDHeadline2Label = "Status of imported data";
        /// <summary>
        /// Side by side like ESDStatusLabel1/2: one value line per label line, in the same order.
        /// </summary>
        public string ISDStatusLabel1 = "Password protection:\r\nData encryption:\r\nName encryption:";
        public string ISDStatusLabel2 = "active\r\nactive\r\nactive";
        /// <summary>
        /// A yes/no question answered by ISDDeleteDataButton and ISDDontDeleteButton.
        /// ISDCancelDialogButton, reading "OK", is a third and separate caption.
        /// </summary>
        public string ISDHeadline3Label = "Erase all source data?";
        public string ISDDeleteDataButton = "Yes";
        public string ISDDontDeleteButton = "No";
        public string ISDCancelDialogButton = "OK";

// ImportTerminatedDialog
        public string ITDCaption = "Import summary";
        /// <summary>
        /// Headline and explanation in one string, divided by a blank line. No slots.
        /// </summary>
        public string ITDQuestionLabel = "Import cancelled!\r\n\r\nSome file(s)/folder(s) have not been copied!";
        /// <summary>
        /// Replaces ITDQuestionLabel when files were skipped during the import.
        /// </summary>
        public string ITDQuestionLabel2 = "Import incomplete!\r\n\r\nSome file(s) have been skipped and have not been copied!";
        public string ITDCancelDialogButton = "OK";

// InstallToGoDialog
        public string ITGDCaption = "Install Protectorion ToGo";
        /// <summary>
        /// The single-quoted phrase in the second paragraph repeats ITGDOKButton word for word, so
        /// renaming that button needs the quotation changed too.
        /// </summary>
        public string ITGDInfoLabel = "Install Protectorion ToGo on USB flash drives, external hard disks or any other mobile storage devices.\r\n\r\n" +
                                      "Choose the target folder below and click on 'Install Protectorion ToGo'.";
        public string ITGDLocationBox = "Install location";
        public string ITGDOKButton = "Install Protectorion ToGo";
        public string ITGDCancelDialogButton = "Cancel";
        
// KeyStatusDialog
        public string KSDHeadlineLabel = "Print or save the safe configuration!";
        /// <summary>
        /// Two paragraphs divided by \r\n\r\n. No slots.
        /// </summary>
        public string KSDExplanationLabel = "The safe configuration contains the master password and your current safe configuration.\r\n\r\nPrint the safe configuration or save it to a file separated from your computer!";
        public string KSDPrintButton = "Print safe configuration";
        public string KSDSafeButton = "Store the status in an unencrypted file";
        /// <summary>
        /// Two captions for the same role: KSDDismissButton1 reads "Finish" and KSDDismissButton2
        /// reads "Close". Which one is used is not decided in this class.
        /// </summary>
        public string KSDDismissButton1 = "Finish";
        public string KSDDismissButton2 = "Close";

// MailOptionsDialog
        public string MODCaption = "Mail options";
        public string MODEncryptedButton = "Send encrypted - descriptions included";
        public string MODUnencryptedButton = "Send unencrypted - descriptions not included";
        /// <summary>
        /// Entry and repeat captions for the mail code. They differ from EXDNewCodeBox1/2 in
        /// calling it an E-Mail code.
        /// </summary>
        public string MODNewCodeBox1 = "E-Mail code";
        public string MODNewCodeBox2 = "E-Mail code (repeat)";
        public string MODAccessCodeSecurityBox = "Code Security Index";
        /// <summary>
        /// The leading spaces keep the caption clear of the help icon on the button.
        /// </summary>
        public string MODDialogHelpButton = "   Help";
        /// <summary>
        /// ArchiveNameBox1 is the normal caption; ArchiveNameBox2 replaces it while the name is
        /// empty or contains characters not allowed in file names.
        /// </summary>
        public string MODArchiveNameBox1 = "Name of attachment - versions are not included";
        public string MODArchiveNameBox2 = "Name of attachment - the name is empty or contains forbidden characters";
        public string MODCancelDialogButton = "Cancel";
        public string MODOKButton = "OK";

// OptionsDialog
        public string ODCaption = "Options";
        public string ODTitleBox = "Main window title";
        /// <summary>
        /// The size choices (5 MB, 15 MB, 30 MB) follow this caption as radio buttons.
        /// </summary>
        public string ODShowProgressBox = "Show progress display for transactions handling more than";
        public string ODStatusUpdateBox = "Update status bar";
        /// <summary>
        /// "(F5)" in the manual options is literal text naming a key, and
        /// ODDisplayFolderSizeManuallyButton repeats it. Neither is a format slot.
        /// </summary>
        public string ODUpdateStatusBarAutomaticallyButton = "automatically";
        public string ODUpdateStatusBarManuallyButton = "manually (F5)";
        public string ODDisplayFolderSizeBox = "Display folder size and status icons";
        public string ODDisplayFolderSizeAutomaticallyButton = "automatically";
        public string ODDisplayFolderSizeManuallyButton = "manually (F5)";
        /// <summary>
        /// A third choice that only the folder size option has. The status bar option offers just
        /// two.
        /// </summary>
        public string ODDisplayFolderSizeNeverButton = "never";
        public string ODCancelDialogButton = "Cancel";
        public string ODOKButton = "OK";

// ProtectorionMainWindow        
        public string MWDSelectFile = "Choose target file";

// ProtectorionMessageDialog
        public string PMDDoNotShowAgainCheckBox ="Do not show again";
        public string PMDOKButton = "OK";

// ProgressDialog
        public string PDCaption = "Protectorion Progress Display";
        public string PDDescriptionBox = "Task description";
        public string PDActivityBox = "Current activity";
        /// <summary>
        /// PDProgressBox ends with a colon and PDProgress with a colon and a space. They are
        /// separate fields holding different forms of the same word.
        /// </summary>
        public string PDProgressBox = "Progress:";
        public string PDCancelTransactionButton = "Cancel";
        /// <summary>
        /// No format slots: the total size is appended to PDStartProgress, and the progress line
        /// is built as PDProgress + percent + PDRemaining + remaining size, e.g.
        /// "Progress: 25% - remaining: 1.5 MB". Keep the spaces at the joins.
        /// </summary>
        public string PDStartProgress = "Progress: 0% - total: ";
        public string PDProgress = "Progress: ";
        public string PDRemaining = "% - remaining: ";
        /// <summary>
        /// Fixed text with no slot, equal to PDProgress followed by "100%". The final line can
        /// therefore be shown without formatting.
        /// </summary>
        public string PDEndProgress = "Progress: 100%";

// PropertiesDialog
        public string PRDCaption = "Properties";
        public string PRDLocationBox = "Location";
        /// <summary>
        /// The rows are addressed by position: 1 encrypted, 2 unencrypted, 3 versions, 4 total, in
        /// both groups.
        /// </summary>
        public string PRDSizeGroup = "Size of";
        public string PRDSizeGroup1 = "Encrypted files";
        public string PRDSizeGroup2 = "Unencrypted files";
        public string PRDSizeGroup3 = "Versions";
        public string PRDSizeGroup4 = "Total size (rounded)";
        public string PRDNumberGroup = "Number of";
        public string PRDNumberGroup1 = "Encrypted files";
        public string PRDNumberGroup2 = "Unencrypted files";
        public string PRDNumberGroup3 = "Versions";
        public string PRDNumberGroup4 = "Total number";
        public string PRDCloseButton = "Close";
        /// <summary>
        /// The two end states of the scan, completed or interrupted. The second warns that the
        /// values may be partial.
        /// </summary>
        public string PRDScanCompleted = "Scan completed";
        public string PRDScanInterupted = "Scan interrupted - the values shown may be incomplete";
        /// <summary>
        /// No trailing space: the code appends " 0.01 MB".
        /// </summary>
        public string PRDLessThan = "less than";

// QuestionDialog
        public string QDCaption = "Protectorion Encryption Suite";
        /// <summary>
        /// OK and Cancel fields that read "Yes" and "No", so the dialog's buttons answer a
        /// question.
        /// </summary>
        public string QDOKButton = "Yes";
        public string QDCancelDialogButton = "No";

// QuitProtectorion
        public string QPDCaption = "Quit Protectorion";
        /// <summary>
        /// The trailing spaces are part of the value. Trimming them changes the text that is shown,
        /// including its measured width.
        /// </summary>
        public string QPDQuestionLabel = "Do you really want to close Protectorion?      ";
        /// <summary>
        /// Two alternatives for closing: encrypt the files still left unencrypted, or leave them as
        /// they are.
        /// </summary>
        public string QPDEncryptOnExitButton = "Encrypt all unencrypted files";
        public string QPDNoEncryptOnExitButton = "Do not encrypt unencrypted files";
        public string QPDCancelDialogButton = "Cancel";
        public string QPDOKButton = "Close Safe";

// SelectConnectToSafeCode
        public string SCDCaption = "Protectorion Encryption Suite";
        public string SCDHeadlineLabel = "Accept a Protectorion safe invitation.";
        /// <summary>
        /// The pieces form one text. The five spaces before each numbered point are literal
        /// indentation, and 'find safe' in single quotes names SCDNextButton2, which reads "Find
        /// safe".
        /// </summary>
        public string SCDFindSafeHelpLabel = "Before you continue, please check that the following preliminaries are fulfilled:\r\n\r\n" +
		                                    "     1. You have received a safe connection code.\r\n\r\n" +
		                                    "     2. The safe you have been invited to is visible in your file system (e.g. in your Dropbox folder).\r\n\r\n" +
		                                    "In order to accept the invitation, copy the safe connection code to the text field below and click\r\n" +
		                                    "on 'find safe'. The safe will be searched for automatically.\r\n\r\n" +
		                                    "The search might take several minutes.";
        public string SCDSafeCodeBox1 = "Copy the connection code you recieved to the text field below";
        public string SCDSafeSearchBox1 = "";
        /// <summary>
        /// This text and SCDSearchTerminated both mention that the search may take several minutes,
        /// so the two should stay in agreement.
        /// </summary>
        public string SCDSafeSearchBox2 = "Safe is being searched (this may take several minutes)";
        public string SCDHeadline3Label = "The safe has been found!";
        /// <summary>
        /// The 30-character limit appears only as text, here and in four other fields:
        /// SCDSafeNameBox, SRDSafeNameBox, WDSafeNameBox and CPRenameSafeCaption. This class
        /// enforces nothing, so a changed limit needs all five texts edited.
        /// </summary>
        public string SCDSafeNamingHelpLabel = "Choose a name for the safe (30 characters, choose freely).";
        public string SCDSafeNameBox = "Enter the safe name of your choice here (max. 30 characters)";
        public string SCDBackButton = "Back";
        /// <summary>
        /// Three captions for moving forward through the invitation steps: a plain next, starting
        /// the search, and adding the safe. SCDBackButton is the step back.
        /// </summary>
        public string SCDNextButton1 = "Next";
        public string SCDNextButton2 = "Find safe";
        public string SCDNextButton3 = "Add the safe to the safe manager";
        /// <summary>
        /// Four numbered reasons, each on its own line after a blank line, then a closing sentence.
        /// No slots.
        /// </summary>
        public string SCDSafeNotFound = "The safe could not be found. This may have these reasons:\r\n\r\n" +
		                                "1.   The connection code is incorrect.\r\n" +
		                                "2.   No connection to the network/cloud containing the safe.\r\n" +
		                                "3.   Cloud software is not installed or not running.\r\n" +
		                                "4.   You are not logged in to the correct cloud service.\r\n\r\n" +
		                                "Please follow the instructions provided in the connection wizard.";
        public string SCDSearchTerminated = "The safe search has been interrupted!\r\n\r\n" +
		                                    "Please note that the safe search may take several minutes.\r\n" +
		                                    "Please repeat the safe search and wait until it is completed!";

// SelectRecoverSafeDialog
        public string SRDHeadlineLabel = "Restore a Protectorion safe.";
        /// <summary>
        /// Two pieces joined. The \r\n ending the first piece splits the value into two lines in
        /// the middle of the sentence pair.
        /// </summary>
        public string SRDRecoverSafeHelpLabel = "This dialog helps you to restore a previously backed up safe. Copy the safe folder from your backup\r\n" +
		                                        "to an appropriate location on your hard disk and fill the form below in order to recover the safe.";
        public string SRDSafeLocationBox = "Location of the safe folder";
        public string SRDChooseSafeLocationButton = "Choose location...";
        public string SRDSafeNameBox = "Safe name (max. 30 characters, choose freely)";
        /// <summary>
        /// Uses the same term as CPSafeKey ("Safe key: ") and CPSafeStatusMenuItem ("safe
        /// configuration"), so wording changes there affect how this text reads.
        /// </summary>
        public string SRDSafeCodeBox = "Enter the safe key (see safe configuration backup) for the safe";
        public string SRDOKButton = "Recover safe";
        public string SRDSafeNotAccessible = "The safe could not be recovered. Please ckeck if you have sufficient access rights to the safe folder!";

// SearchDialog
        public string SDSearchingLabel = "Searching for files...";
        /// <summary>
        /// Named as a cancel button, and its text names the action it stops.
        /// </summary>
        public string SDCancelDialogButton = "Cancel search";
        
// ShowInvitationCodeDialog
        public string SICDHelpLabel = "Your invitation has been published.\r\n\r\n" +
		                               "Please send the code below to all persons you wish to\r\n" +
		                               "grant access to this safe.";
        /// <summary>
        /// Named as a cancel button but reads "Hide this window".
        /// </summary>
        public string SICDCancelDialogButton = "Hide this window";

// SplashScreen (free edition)
        public string SCBuyNow = "Buy now";
        /// <summary>
        /// SCBuyNow and SCBuyNow2 are alternative wordings of the same action. SCContinue is the
        /// plain caption and SCContinue2 the form with the countdown slot.
        /// </summary>
        public string SCBuyNow2 = "Buy a license now";
        public string SCContinue = "Continue";
        /// <summary>
        /// {0} is the number of seconds left before Continue can be clicked.
        /// </summary>
        public string SCContinue2 = "Continue ({0})";
        /// <summary>
        /// {0} is the overtaxed count, the only slot: one call formats SCOvertaxedBuffer2 with the
        /// count alone, so a {1} would throw there. SCOvertaxedBuffer2 is shown during the
        /// countdown, SCOvertaxedBuffer3 after it.
        /// </summary>
        public string SCOvertaxedBuffer2 = "You have exceeded the limits of the Protectorion free edition ({0}).\r\n\r\n" +
                                           "Purchase a license in order to use Protectorion without restrictions.\r\n\r\n" +
                                           "Please wait a moment until you can continue with the free edition.";
        /// <summary>
        /// Has the same single slot {0} as SCOvertaxedBuffer2, and only the last paragraph differs;
        /// the quoted 'Continue' names SCContinue. With {0} as "X", the first line ends "free
        /// edition (X).".
        /// </summary>
        public string SCOvertaxedBuffer3 = "You have exceeded the limits of the Protectorion free edition ({0}).\r\n\r\n" +
                                           "Purchase a license in order to use Protectorion without restrictions.\r\n\r\n" +
                                           "Click on 'Continue' in order to continue with the free edition.";
        public string SCSplashReleaseBufferFree2 = "Protectorion Encryption Suite - free edition";

// START SetAccessCodeDialog
        public string SACDCaption = "Protectorion Encryption Suite";
        /// <summary>
        /// The advice on length and characters (6 characters, two different numbers or special
        /// characters) is only text. Any rule a rating actually applies is not in this class.
        /// </summary>
        public string SACDInfoLabelPC = "Protectorion master password specification:\r\n\r\n" +
		                                  "Choose your personal master password for Protectorion. This password protects your data in Protectorion.\r\n\r\n" +
		                                  "The master password should be at least 6 characters long and it should contain two different numbers ( e.g. 2 or 7 ) or special characters ( e.g. # or $ ).\r\n\r\n" +
		                                  "Choose a password you can memorize easily but which is hard to guess for others.";
        /// <summary>
        /// The first three paragraphs match SACDInfoLabelPC with the ToGo name. The last paragraph
        /// differs and warns that the data cannot be reached without the password.
        /// </summary>
        public string SACDInfoLabelToGo = "Protectorion ToGo master password specification:\r\n\r\n" +
                                          "Choose your personal master password for Protectorion ToGo. This password protects your data in Protectorion ToGo.\r\n\r\n" +
                                          "The master password should be at least 6 characters long and it should contain two different numbers ( e.g. 2 or 7 ) or special characters ( e.g. # or $ ).\r\n\r\n" +
                                          "Do not lose this password - you cannot access your Protectorion ToGo data without it!";
        public string SACDAccessCode1Box = "Choose your master password";
        public string SACDAccessCode2Box = "Repeat your master password";
        public string SACDAccessCodeSecurityBox = "Password Security Index";
        public string SACDCancelDialogButton = "Cancel";
        public string SACDOKButton = "Open safe";

// SetConnectToSafeCode
        public string STCDHeadlineLabel = "Invite to a Protectorion safe";
        /// <summary>
        /// The minimum of 8 characters lives only in this text. If the check it describes changes,
        /// this sentence needs the same number.
        /// </summary>
        public string STCDTextLabel = "Invite others to your safe in the cloud or in the network.\r\n" +
                                      "Specify a connection code (minimum 8 characters) and send this\r\n" +
                                      "code to persons you wish to invite to your safe.";
        public string STCDAccessCode1Box = "Specify a connection code";
        public string STCDAccessCodeSecurityBox = "Connection code security index";
        public string STCDCancelDialogButton = "Cancel";
        public string STCDOKButton = "Invite";

// SafeInvitationDialog
        public string SIDCaption = "Protectorion Encryption Suite";
        public string SIDNextButton = "Next";
        /// <summary>
        /// The caption of the same button on the last tab, where it closes the dialog.
        /// </summary>
        public string SIDNextButton2 = "OK";
        /// <summary>
        /// Headline of the first tab. Its two radio texts below choose between cloud and local
        /// network.
        /// </summary>
        public string SIDHeadline1Label = "Share a Protectorion safe in the cloud or in a local network";
        public string SIDDescription1Label = "Where is the safe you wish to share located? Please select an option below.";
        /// <summary>
        /// The examples in parentheses are literal text. The same cloud services appear as choices
        /// in WDSafeContextDropbox to WDSafeContextGoogleDrive.
        /// </summary>
        public string SIDChooseCloudRadioButton = "In the cloud (e.g. Dropbox, Microsoft SkyDrive or Google Drive)";
        public string SIDChooseNetworkRadioButton = "In a local network (e.g. Windows server, shared folder)";
        /// <summary>
        /// In SIDHeadline2Label to SIDHeadline5Label2 and SIDDescription2Label, {0} is the safe
        /// name, the only argument passed.
        /// </summary>
        public string SIDHeadline2Label = "Share the safe \"{0}\" in a local network";
        /// <summary>
        /// Carries the {0} slot inside escaped quotes, so the safe name appears in double quotes.
        /// With "Team" it reads "...the location of the safe "Team" you wish to share.".
        /// </summary>
        public string SIDDescription2Label = "Enter your name and choose the location of the safe \"{0}\" you wish to share.";
        public string SIDInvitorNameBox1 = "Your name";
        public string SIDNetworkLocationBox = "Choose a safe location";
        /// <summary>
        /// Both contact captions call the entry optional. SIDEMailTemplate1 and 2 still place it in
        /// {3}, so an empty entry formats to a last line ending "Contact information: ".
        /// </summary>
        public string SIDContactInformationBox1 = "Add your contact information (e.g. phone / E-Mail) - optional";
        /// <summary>
        /// {0} again sits inside escaped quotes, as in SIDHeadline2Label.
        /// </summary>
        public string SIDHeadline3Label = "Share the folder of the safe \"{0}\" in your cloud service";
        /// <summary>
        /// Two paragraphs and no slot, unlike the headline above it.
        /// </summary>
        public string SIDDescription3Label = "Before you send the invitation, share the safe folder with the persons you wish to invite, using the sharing function of your cloud service.\r\n\r\n" +
                                             "The invited persons have to accept this sharing so that the safe folder becomes visible on their computers.";
        public string SIDShareSentConfirmationCheckBox = "Sharing information has been sent or is not necessary (recipient is already connected)";
        public string SIDHeadline4Label = "Share the safe \"{0}\" in the cloud";
        /// <summary>
        /// Has no slot, although its headline SIDHeadline4Label has one. String.Format ignores
        /// unused arguments, so passing the safe name here leaves the text unchanged.
        /// </summary>
        public string SIDDescription4Label = "Enter your name and choose the cloud service containing the safe you wish to share.";
        public string SIDInvitorNameBox2 = "Your name";
        public string SIDCloudLocationBox = "Choose a cloud service";
        public string SIDContactInformationBox2 = "Add your contact information (e.g. phone / E-Mail) - optional";
        /// <summary>
        /// Label1 heads the last tab for a safe in the network, Label2 for a safe in the cloud.
        /// </summary>
        public string SIDHeadline5Label1 = "Important: send this invitation to all persons you wish to invite to the safe \"{0}\"";
        public string SIDHeadline5Label2 = "Important: send this invitation to all persons with whom you shared the safe \"{0}\"";
        public string SIDEMailInvitationBox = "Your E-Mail invitation";
        /// <summary>
        /// Both action captions include examples in parentheses as literal text.
        /// </summary>
        public string SIDCopyEMailTextButton = "Copy the invitation text for pasting into webmail (e.g. GMail, Hotmail, etc.)";
        public string SIDSaveInvitationButton = "Save the invitation text for transport on a storage medium (e.g. USB stick)";
        /// <summary>
        /// The invitation texts take four slots: {0} the inviting person's name, {1} the safe
        /// location (network path in Template1, cloud service in Template2), {2} the connection
        /// code (the safe key) and {3} the contact information. Any literal brace added to the
        /// text must be doubled.
        /// </summary>
        public string SIDEMailTemplate1 = "Hello,\r\n\r\n" +
                                          "{0} invites you to a Protectorion safe in the local network.\r\n\r\n" +
                                          "Safe location: {1}\r\n" +
                                          "Connection code: {2}\r\n\r\n" +
                                          "In order to accept the invitation, start Protectorion, click on 'Accept invitation' in the safe manager and enter the connection code above.\r\n\r\n" +
                                          "Contact information: {3}";
        /// <summary>
        /// {1} appears twice, and String.Format fills every occurrence from the same argument. With
        /// the cloud service "ServiceA", the text reads "...in the cloud (ServiceA)." and later
        /// "...shared with you in ServiceA is visible...". Template1 uses each slot once.
        /// </summary>
        public string SIDEMailTemplate2 = "Hello,\r\n\r\n" +
                                          "{0} invites you to a Protectorion safe in the cloud ({1}).\r\n\r\n" +
                                          "Connection code: {2}\r\n\r\n" +
                                          "Please make sure that the safe folder shared with you in {1} is visible on your computer. Then start Protectorion, click on 'Accept invitation' in the safe manager and enter the connection code above.\r\n\r\n" +
                                          "Contact information: {3}";

// TransactionTerminatedDialog
        public string TTDCaption = "Transaction cancelled!";
        /// <summary>
        /// The log button's caption. TTDCancelDialogButton reads "OK" despite its name.
        /// </summary>
        public string TTDViewLogButton = "View log";
        public string TTDCancelDialogButton = "OK";

// WizardDialog
        public string WDCaption = "Create a Protectorion Safe";
        public string WDCancel = "Cancel";
        public string WDPrevious = "< Previous";
        public string WDNext = "Next >";
        /// <summary>
        /// WDFinish and WDFinish2 are two texts for the wizard's last button. This class does not
        /// choose between them.
        /// </summary>
        public string WDFinish = "Create Safe";
        public string WDFinish2 = "Start Protectorion";

        /// <summary>
        /// WDPage1Label1 asks for a user name and a password, while WDPage1Label1ToGo asks only for
        /// a password.
        /// </summary>
        public string WDPage1Label1 = "Select a user name and a master password for Protectorion!";
        public string WDPage1Label1ToGo = "Select a master password for Protectorion ToGo!";
        public string WDPage1Label2 = "Choose your personal and secret master password for Protectorion below.";
        /// <summary>
        /// The \r\n in the middle of the sentence is a forced line break, so rewording may need it
        /// moved.
        /// </summary>
        public string WDPage1Label3 = "Please enter a hint for your password. This hint serves as a memory aid,\r\nin case you forget your password.";

        public string WDMasterPassword1 = "Master password";
        public string WDMasterPassword2 = "Master password (repeat)";
        /// <summary>
        /// "choose freely" is part of the caption, as in SCDSafeNameBox and SRDSafeNameBox.
        /// </summary>
        public string WDNameBox = "User name - choose freely";
        public string WDPasswordHintBox = "Master passwort hint";

        public string WDPage2Label1 = "Create a new Protectorion safe";
        /// <summary>
        /// Three paragraphs spread over four pieces. The breaks come from the \r\n sequences inside
        /// the pieces, including single \r\n breaks in the middle of sentences.
        /// </summary>
        public string WDPage2Label2 = "Select a folder for your new Protectorion safe below.\r\n\r\n" +
                                      "In order to share the safe in the cloud you need to select the folder pertaining to your\r\n" +
                                      "cloud service or a subfolder of that folder.\r\n\r\n" +
                                      "In order to use the safe in a network you need to select a folder in an appropriate network share.";

        public string WDSafeContextBox = "Safe location";
        /// <summary>
        /// Five location choices, from the local computer through the local network to three cloud
        /// services.
        /// </summary>
        public string WDSafeContextLocalComputer = "Local computer";
        public string WDSafeContextLocalNetwork = "Local network";
        public string WDSafeContextDropbox = "Dropbox";
        public string WDSafeContextSkyDrive = "SkyDrive";
        public string WDSafeContextGoogleDrive = "Google drive";

        /// <summary>
        /// Square brackets have no meaning in String.Format, so this text passes through formatting
        /// unchanged. Only curly braces would need doubling.
        /// </summary>
        public string WDSafeNameBox = "Choose a safe name [max. 30 characters]:";
        public string WDSafeLocationBox = "Folder containing the safe:";
        /// <summary>
        /// The leading space is part of the caption, as in CACEnterCurrentAccessCodeButton.
        /// </summary>
        public string WDSafeLocationButton = " Choose folder...";
        public string WDShowSafeConfigurationCheckBox = "Show safe configuration in order to make a backup";

        /// <summary>
        /// Both location errors end with the same second sentence after a single \r\n.
        /// </summary>
        public string WDLocationControlled = "This location is already controlled by another Protectorion safe.\r\n" +
		                                     "Please chose a different folder for your safe!";
        public string WDLocationNotAccessible = "This location is not accessible for Protectorion! Maybe it is a protected system folder.\r\n" +
		                                        "Please chose a different folder for your safe!";

// TransactionManager
        public string TRANDocumentExists = "The file already exists in the target directory!";

        /// <summary>
        /// One slot, {0}, inside escaped quotes. With "a.txt", the first line reads The file
        /// "a.txt" is not accessible!. The rest is fixed text with three numbered reasons, each
        /// followed by a blank line.
        /// </summary>
        public string TRANFileNotAccessible = "The file \"{0}\" is not accessible!\r\n" +
                                              "There are three possible reasons for that:\r\n\r\n" +
                                              "1. The file is in use by another application. Close the file and repeat the procedure.\r\n\r\n" +
                                              "2. The file is write-protected. Remove the write-protection by right-clicking on the file or it's containing folder and by unselecting the 'read-only' option in Properties/General.\r\n\r\n" +
                                              "3. The file is a shortcut. Shortcuts cannot be copied to Protectorion.";

        /// <summary>
        /// {0} again sits inside quotes. Braces inside the argument value are not parsed; only
        /// those in this format text are.
        /// </summary>
        public string TRANDirectoryNotAccessible = "The directory \"{0}\" is not accessible! Check if you have appropriate access rights for this folder.";
        /// <summary>
        /// TRANProcessingDocument and TRANProcessingFile hold identical text ending in a space, so
        /// a name can be joined directly after either.
        /// </summary>
        public string TRANProcessingDocument = "Processing file: ";
        public string TRANProcessingFile = "Processing file: ";
        /// <summary>
        /// Breaks its lines with \n alone, as ERRForbiddenChars and MWChangeAccessCodeWarning also
        /// do, where most texts here use \r\n.
        /// </summary>
        public string TRANRecodingError = "An error has occurred during the recoding process\nSelect an appropriate target location!";
        
        /// <summary>
        /// Two slots, {0} for files and {1} for folders. With 3 and 2 it reads "Moving 3 files(s)
        /// and 2 folders: ". The trailing colon and space lead into text joined after it.
        /// </summary>
        public string TRANMoveDescription = "Moving {0} files(s) and {1} folders: ";
        public string TRANMoveActivity = "File are being moved";
        /// <summary>
        /// Explains why a move is refused. It has no slot, so it cannot name the files involved.
        /// </summary>
        public string TRANMoveNotPossible = "The folders contain decrypted files and can therefore not be moved. Please encrypt all files contained in the folders you wish to move. Use the search for encrypted files function in order to find decrypted files.";
        /// <summary>
        /// Same shape as TRANMoveDescription, and the wording does not change with the count. With
        /// 1 and 0 it reads "Deleting 1 files(s) and 0 folders: ".
        /// </summary>
        public string TRANDeleteDescription = "Deleting {0} files(s) and {1} folders: ";
        public string TRANDeleteActivity = "File are being moved to the wastebin";
        /// <summary>
        /// The same two slots as TRANDeleteDescription: {0} files, {1} folders. The formatted total
        /// size is appended to this text before formatting, so it ends with ": ".
        /// </summary>
        public string TRANExportDescription = "Exporting {0} file(s) and {1} folders: ";
        public string TRANExportActivity = "Files are being exported to Windows";

        // Progress messages
        public string TRANInitializingChangeAccessCode = "\r\nInitializing the change of the master password and scanning data...";
        public string TRANInitializingCopy = "\r\nInitializing copying process and scanning data...";
        public string TRANExecutingCopy = "\r\nInitializing copying process and scanning data...\r\nCopying data to the selected target folder\r\n\r\nProcessing file: ";
        public string TRANInitializingDecryption = "\r\nInitializing decryption process and scanning data...";
        public string TRANExecutingDecryption = "\r\nInitializing decryption process and scanning data...\r\nDecrypting selected files\r\n\r\nProcessing file: ";
        public string TRANInitializingDelete = "\r\nInitializing data deletion process and scanning data...";
        public string TRANExecutingDelete1 = "\r\nInitializing data deletion process and scanning data...\r\nEncrypting files\r\n\r\nProcessing file: ";
        /// <summary>
        /// Ends with a full sentence rather than a colon and space, unlike TRANExecutingDelete1
        /// before it.
        /// </summary>
        public string TRANExecutingDelete2 = "\r\nMoving files and folders to wastebin.\r\n\r\nThis may take several minutes!";
        /// <summary>
        /// Refusal message with no slot. TRANMoveNotPossible gives the matching reason for moves.
        /// </summary>
        public string TRANDeleteNotPossible = "You are trying to delete a decrypted file or a folder containing decrypted files! Please encrypt all files before deleting them. Use the search for encrypted files function in order to find these decrypted files.";
        public string TRANEraseWastebin = "\r\nErasing data from the wastebin...";
        public string TRANInitializingEncrypt = "\r\nInitializing data encryption process and scanning data...";
        public string TRANExecutingEncrypt = "\r\nInitializing data encryption process and scanning data...\r\nEncrypting files\r\n\r\nProcessing file: ";
        public string TRANInitializingErase = "\r\nInitializing data erasure process and scanning data...";
        public string TRANExecutingErase = "\r\nInitializing data erasure process and scanning data...\r\n\r\nErasing files\r\nProcesssing file: ";
        public string TRANInitializingExport = "\r\nInitializing data export and scanning data...";
        public string TRANExecutingExport = "\r\nInitializing data export and scanning data...\r\n\r\nExporting data and decrypting contents and names\r\nProcessing file: ";
        /// <summary>
        /// TRANExportComplete1 holds the incomplete case and TRANExportComplete2 the complete one,
        /// despite their shared name.
        /// </summary>
        public string TRANExportComplete1 = "Data export incomplete. Some files have not been exported.";
        public string TRANExportComplete2 = "Data export complete. The selected files and folders have been exported to Windows.";
        /// <summary>
        /// Shown instead of the export summary when the exported data contains Protectorion safe
        /// data.
        /// </summary>
        public string TRANUseRestore = "The exported data contains Protectorion safe data, which cannot be used directly in Windows.\r\n\r\n" +
                                       "Please use the restore function of Protectorion (e.g. 'Recover a safe' in the safe manager) in order to access these data.";
        public string TRANInitializingImport = "\r\nInitializing import process and scanning data...";
        public string TRANExecutingImport = "\r\nInitializing import process and scanning data...\r\n\r\nImporting data and encrypting contents and names\r\nProcessing file: ";
        /// <summary>
        /// A question in two paragraphs. The answer captions are kept in other fields.
        /// </summary>
        public string TRANEraseData = "The selected files and folders will be encrypted and copied to your Protectorion safe.\r\n\r\nDo you want to erase the source data afer the import?";
        public string TRANImportIncomplete = "An error occurred during the import process. Obviously the Protectorion safe directory has been modified while the import was in progress. Please check the imported data.";
        public string TRANInitializingMove = "\r\nInitializing the moving of data and scanning data...";
        public string TRANExecutingMove = "\r\nInitializing the moving of data and scanning data...\r\n\r\nMoving files and folders\r\nProcessing file: ";
        /// <summary>
        /// Both the leading and the trailing space are part of the value, so it keeps a space on
        /// each side when joined between two names: "a" + TRANCopy + "b" gives "a Copy - b".
        /// </summary>
        public string TRANCopy = " Copy - ";
        /// <summary>
        /// Two slots, in the reverse order of CWCDTextLabel: here {0} is the file and {1} the
        /// person's name. With "a.txt" and "user1" it reads "The file a.txt is opened locally on
        /// user1's PC.", then the question on a new line.
        /// </summary>
        public string TRANCreateWorkingCopy = "The file {0} is opened locally on {1}'s PC.\r\nDo you want to create a working copy?";

// ERROR MESSAGES
        public string ERRProtectorionInformation = "Protectorion information";
        public string ERRProtectorionError = "Protectorion error";
        public string ERRProtectorionAttention = "Attention";
        public string ERRNotEnoughSpaceOnTargetDevice = "There is not enough space left on the target device.";
        public string ERRCopyItemOntoItself = "You cannot copy a file or folder onto itself or on one of its own subfolders.";
        /// <summary>
        /// The limit of 248 characters is fixed text. The example in parentheses names the root of
        /// drive C:.
        /// </summary>
        public string ERRPathTooLong = "A file's or folder's path length exceeds the maximum length allowed by the Windows file system (248 characters). Try to create a safe with a short path length (e.g. on the root directory C:).";
        /// <summary>
        /// In source, \\ is one backslash and \" one double quote, so the value lists \ / : * ? "
        /// &lt; &gt; | after a line feed and a space.
        /// </summary>
        public string ERRForbiddenChars = "The folder name or file name contains forbidden characters - the following characters must not be used:\n \\ / : * ? \" < > |";
        public string ERRFolderExists = "A folder with this name already exists.";
        public string ERRFileExists = "A file with this name already exists.";

        /// <summary>
        /// Indexed by the ErrorHandler codes (NotAccessibleError = 1 ... MailArchiveCorrupted = 19),
        /// so the order must follow those constants. Entry 0 means no error. Entries 2, 3, 4, 5,
        /// 14 and 18 repeat ERRPathTooLong, ERRForbiddenChars, ERRFolderExists, ERRFileExists,
        /// ERRCopyItemOntoItself and ERRNotEnoughSpaceOnTargetDevice word for word.
        /// </summary>
        public string[] ERRMessage = {
            "",
            "The file or folder is not accessible.",
            "A file's or folder's path length exceeds the maximum length allowed by the Windows file system (248 characters). Try to create a safe with a short path length (e.g. on the root directory C:).",
            "The folder name or file name contains forbidden characters - the following characters must not be used:\n \\ / : * ? \" < > |",
            "A folder with this name already exists.",
            "A file with this name already exists.",
            "Access to the folder has been denied. Check if you have appropriate access rights for this folder.",
            "The file or folder cannot be renamed.",
            "The folder cannot be created.",
            "The new code is identical to the current code.",
            "A file or folder with this name already exists in the target folder.",
            "The content of the file is not accessible.",
            "The file is in use by another application. Close the file and repeat the procedure.",
            "The file extension has been changed.",
            "You cannot copy a file or folder onto itself or on one of its own subfolders.",
            "The documents folder cannot be deleted.",
            "The templates folder cannot be deleted.",
            "The templates folder cannot be moved.",
            "There is not enough space left on the target device.",
            "The mail archive is corrupted and cannot be opened."
        };

        /// <summary>
        /// Progress text with no slot.
        /// </summary>
        public string TMTransactionInProgress = "Transaction in progress - please be patient...";
        /// <summary>
        /// Default names for a new folder and a new file. They carry no slot for a number, so these
        /// texts alone cannot tell two new items apart.
        /// </summary>
        public string FNMNewFolder = "New Folder";
        public string FNMNewDocument = "New File";

// START Password safe
        public string PSDCaption = "Protectorion Password Safe";
        public string PSDPasswordMenuButton = "Password";
        public string PSDNewPasswordMenuItem = "New password";
        public string PSDNewGroupMenuItem = "New Group";
        public string PSDRenameGroupMenuItem = "Rename group";
        public string PSDDeleteMenuItem = "Delete";
        /// <summary>
        /// "(*.encpw)" is a literal part of the caption that names the backup file pattern.
        /// </summary>
        public string PSDBackupMenuItem = "Backup (*.encpw)";
        public string PSDRestoreMenuItem = "Restore backup";
        public string PSDExportMenuItem = "Unencrypted export";
        public string PSDExitMenuItem = "Close safe";

        /// <summary>
        /// These button captions repeat the menu items above with small changes: "New group" here
        /// against "New Group" in PSDNewGroupMenuItem, and "Delete selection" against "Delete".
        /// </summary>
        public string PSDNewPasswordButton = "New password";
        public string PSDNewGroupButton = "New group";
        public string PSDRenameGroupButton = "Rename group";
        public string PSDDeleteButton = "Delete selection";

        public string PSDNewPasswordButtonToolTip = "Create a new password";
        public string PSDNewGroupButtonToolTip = "Create a new Group";
        public string PSDRenameGroupButtonToolTip = "Rename the selected group";
        public string PSDDeleteButtonToolTip = "Delete the selected item";

        public string PSDEditPasswordButton = "Edit password";
        public string PSDCopyUsernameButton = "Copy username";
        public string PSDCopyPasswordButton = "Copy password";

        /// <summary>
        /// PSDNewGoup holds "New group", the same text as PSDNewGroupButton.
        /// </summary>
        public string PSDNewGoup = "New group";
        public string PSDNewPassword = "New password";
        public string PSDUnlock = "Edit";
        public string PSDCopy = "Copy";
        public string PSDOpen = "Open";
        public string PSDHelp = "Help";
        /// <summary>
        /// A compact caption for showing the password masked or in plain text, with the two states
        /// written on either side of the slash. PSDShowPasswordPlaintext holds the long form.
        /// </summary>
        public string PSDShowPW = "***/abc";
        public string PSDCreationTime = "Created";
        public string PSDLastModified = "Modified";

        public string PSDPasswordTitleBox = "Password title";
        public string PSDInternetAddressBox = "Internet address";
        public string PSDUserNameBox = "User name";
        public string PSDPassword1Box = "Password";
        public string PSDPassword2Box = "Password (repeat)";
        public string PSDAccessCodeSecurityBox = "Password security index";
        public string PSDEMailBox = "E-Mail address";
        public string PSDPrintButton = "Print";
        /// <summary>
        /// PSDDontSafeButton shows "Back" and PSDSaveButton shows "Save".
        /// </summary>
        public string PSDDontSafeButton = "Back";
        public string PSDSaveButton = "Save";
        public string PSDNotesTabButton = "Notes";
        /// <summary>
        /// The history tab's caption reads "Previous".
        /// </summary>
        public string PSDHistoryTabButton = "Previous";

        /// <summary>
        /// Each delete question uses \r\n\r\n to set the consequence apart.
        /// PSDDeletePasswordQuestion is a single line.
        /// </summary>
        public string PSDDeleteGroupQuestion = "Are you sure you want to delete this group?\r\n\r\n" +
                                               "All passwords contained will be lost!";
        public string PSDDeleteSafeQuestion = "Are you sure you want to delete your entire safe?\r\n\r\n" +
                                              "All passwords and groups will be lost!";
        public string PSDDeletePasswordQuestion = "Are you sure you want to delete this password?";

        public string PSDBackupDialogCaption = "Password backup";
        public string PSDBackupFile = "Protectorion passwords";
        
        /// <summary>
        /// Starts with \r\n, leaving an empty first line, and sets each statement apart with a
        /// blank line.
        /// </summary>
        public string PSDBackupInfoLabel = "\r\nWelcome to the backup utility for your password safe!\r\n\r\n" +
		                                    "Select a backup location on a different storage device for your password safe below.\r\n\r\n" +
		                                    "The backup will be encrypted using your current password.\r\n\r\n" + 
		                                    "The backup can only be restored using this password!";
        public string PSDBackupLocationBox = "Backup file";

        public string PSDExportUnencrypted = "Unencrypted";
        public string PSDExportEncrypted = "Encrypted";

        public string PSDBackupOKButton = "Backup your passwords";

        public string PSDBackupCancelDialogButton = "Cancel";

        public string PSDBackupCaption = "Protectorion Password Backup";
        /// <summary>
        /// Success and failure texts for backup and export. Only the success texts say how the
        /// resulting file is protected.
        /// </summary>
        public string PSDBackupSuccessfulMessage = "Backup completed. The backup file has been encrypted with your master password.";
        public string PSDBackupFailedMessage = "Backup failed";
        public string PSDExportSuccessfulMessage = "Export completed. The passwords have been stored in an unencrypted (.txt) file.";
        public string PSDExportFailedMessage = "Export failed";
        public string PSDUnencryptedBackupMessage = "Attention - Restoring your passwords from an unencrypted export is not supported.";
        /// <summary>
        /// Starts with WARNING! on its own line, followed by two paragraphs.
        /// </summary>
        public string PSDRestoreWarningMessage = "WARNING!\r\nAll current passwords will be deleted.\r\n\r\nMake a backup of the existing data before you restore different data!";
        public string PSDTransferCodeLabel = "Enter the password for this password backup";

        public string PSDCopyUsernameTooltip = "Copy username to clipboard";
        public string PSDCopyPasswordTooltip = "Copy password to clipboard";
        public string PSDOpenBrowserTooltip = "Open web browser with this internet address";
        public string PSDOpenEMailTooltip = "Open E-Mail client with this E-Mail address";
        public string PSDShowPasswordPlaintext = "Show password as plain text";
        public string PSDPrintTooltip = "Print";

        public string PSDNoInternetAddress = "An Internet address for this password has not been specified!";
        /// <summary>
        /// Same texts as MWDockLeft and MWDockRight, kept in separate fields for the password
        /// window.
        /// </summary>
        public string PSDDockLeft = "Dock in upper left corner";
        public string PSDDockRight = "Dock in upper right corner";
        public string PSDMaximizeRegular = "Switch between maximized and regular view";

        public string PSDNumberOfGroups = "Number of password groups";
        public string PSDNumberOfPasswords = "Number of Passwords";
        /// <summary>
        /// Ends with a colon and a space and has no slot, so an address is joined after it.
        /// </summary>
        public string PSDOpenLabel = "Open website: ";
        /// <summary>
        /// The leading space and parentheses make it read as a suffix: a title "Mail" joined with
        /// it gives "Mail (Conflict)". MWSyncing and MWConflict are built the same way.
        /// </summary>
        public string PSDConflict = " (Conflict)";

// Context menu
        public string STShowProtectorionContextMenuItem = "Show File Safe";
        public string STShowPasswordSafeContextMenuItem = "Show Password Safe";
        public string STEnableDesktopSecurityContextMenuItem1 = "Enable password request on the PC";
        public string STEnableDesktopSecurityContextMenuItem2 = "Disable password request on the PC";
        public string STShowSafeManagerContextMenuItem = "Show safe manager";
        public string STQuitProtectorionContextMenuItem = "Quit";

// Main Window
        public string MWDeleteFilesAndFolders = "Are you sure you want to move the selected data to the Protectorion wastebin?";

        public string MWDeleteFilesAndFoldersPermanently = "Are you sure you want to erase the selected data permanently? " +
                                                            "These data cannot be recovered using data recovery software!";

        /// <summary>
        /// Three lines separated by \n alone, with no slots.
        /// </summary>
        public string MWChangeAccessCodeWarning = "Warning - changing the password CANNOT be cancelled!\n" +
                                                  "Depending on the amount of data this proces might take some time.\n" +
                                                  "Do you want to proceed?";

        public string MWProtectorionWarning = "Protectorion warning";
        public string MWAccessCodeChanged = "Your Protectorion password has been changed.";
        public string MWAccessCodeCompleted = "Completed";

        /// <summary>
        /// Shares its second sentence with MWDeleteFilesAndFoldersPermanently. The first piece ends
        /// with a space, so the two join cleanly.
        /// </summary>
        public string MWDeleteWastebin = "Are you sure you want to erase the Wastebin contents permanently? " +
                                         "These data cannot be recovered using data recovery software!";

        public string MWDocuments = "Files";
        public string MWFolder = "Folder";
        /// <summary>
        /// Three wastebin captions: plain, empty, and with a count in {0}. With 5, MWWastebinItems
        /// reads "Wastebin (5)".
        /// </summary>
        public string MWWastebin = "Wastebin";
        public string MWWastebinEmpty = "Wastebin (empty)";
        public string MWWastebinItems = "Wastebin ({0})";
        public string MWDuplicateName = "A file or folder with the specified name already exists - choose a different name.";
        /// <summary>
        /// Opposite states of the import erase setting. MWEraseButton reads "Import settings".
        /// </summary>
        public string MWEraseOn = "Erase data in Windows after Import";
        public string MWEraseOff = "Do not erase data in Windows after Import";
        public string MWEncryptAllButton = "Encrypt all";
        public string MWEraseButton = "Import settings";
        public string MWEncryptAll = "Encrypt all unencrypted files";
        public string MWMinimize = "Minimize";
        public string MWCancel = "Cancel";
        public string MWDockLeft = "Dock in upper left corner";
        public string MWCenter = "Center window";
        public string MWDockRight = "Dock in upper right corner";

        /// <summary>
        /// The leading space and parentheses mark a suffix, as with PSDConflict.
        /// </summary>
        public string MWSyncing = " (Synchronizing)";
        public string MWSearchFinished = "Seach completed. All files have been scanned.";
        public string MWInviteToSafeSubject = "Protectorion safe invitation";
        public string MWSearch = "Search...";

        public string MWSendByEMailCaption = "Send by E-Mail hint";
        /// <summary>
        /// Two pieces. The \r\n sequences inside are hard line breaks, and 'paste' in single quotes
        /// is literal.
        /// </summary>
        public string MWSendByEMailText = "Your E-Mail transfer is ready. Open your E-Mail client (e.g. Outlook)\r\n" +
                                "and use 'paste' in order to add the selected files to your E-Mail as\r\nattachments.";

        public string MWCannotCleanupROTempDir = "Some files which were opened in read-only mode are still openned. Please close these files before closing the safe!";

        /// <summary>
        /// A suffix that starts with a space and is wrapped in square brackets, which String.Format
        /// leaves alone.
        /// </summary>
        public string MWConflict = " [Name conflict - rename this file]";

        public string MWCannotOpenConflict = "This file cannot be opened until the name conflict has been resolved.\r\nPlease rename the file.";

        public string MWSafeIsEmpty = "This safe does not contain any data.\r\n\r\nDrag files and folders into the safe with the mouse or use copy and paste in order to add files and folders to this safe.";

// Safe Manager
        public string CPKeyRingStatus = "Protectorion Safe configuration - date: ";
        public string CPSafeName = "Safe name: ";
        public string CPSafeLocation = "Safe location: ";
        public string CPSafeKey = "Safe key: ";
        public string CPMasterPassword = "Master password: ";
        
        /// <summary>
        /// {0} is the safe name in escaped quotes. CPRemoveSafeWarning, CPEraseSafeWarning and
        /// CPSafeDeleted use the same single slot.
        /// </summary>
        public string CPSafeOpen = "The safe \"{0}\" is currently in use. Close the safe before you delete it.";
        /// <summary>
        /// The slot sits in the first piece. The pieces join into one format string before any
        /// formatting, so a single argument fills it.
        /// </summary>
        public string CPRemoveSafeWarning = "Warning! You are hiding the Safe \"{0}\" in the safe list!\r\n\r\nThe safe will no longer be displayed in the safe list. The data in the safe will not be deleted.\r\n" +
                                            "In order to access this safe again, please use 'Unhide removed safes'.\r\n\r\nDo you want to hide the safe?";

        public string CPEraseSafeWarning = "Warning! You are removing the safe \"{0}\" irrevocably from the safe list!\r\n\r\n" +
                                           "Once removed, the safe cannot be restored!\r\n" +
                                           "The data in the safe will not be deleted. Delete the data in the safe window before deleting the safe.\r\n\r\n" +
                                           "Do you want to delete the safe irrevocably?";
        /// <summary>
        /// Three numbered reasons after a blank line, each indented by five spaces.
        /// </summary>
        public string CPSafeNonexistent = "This safe folder is currently not available. this can have the following reasons:\r\n\r\n" +
                                                "     1. The safe storage device is disconected.\r\n" +
                                                "     2. The network for this safe is not available.\r\n" +
                                                "     3. The safe path has been modified.";

        public string CPCannotClose = "One or more of your safes are still open. Close these safes before quitting Protectorion!";
        /// <summary>
        /// Mentions the 30-character limit, as SCDSafeNameBox does.
        /// </summary>
        public string CPRenameSafeCaption = "New safe name (max. 30 characters)";
        public string CPSafeDeleted = "The safe \"{0}\" has been deleted! Make a backup of the new safe status.";

        /// <summary>
        /// Lower-case yes and no, separate from QDOKButton and QDCancelDialogButton, which are
        /// capitalized.
        /// </summary>
        public string CPYes = "yes";
        public string CPNo = "no";
        /// <summary>
        /// Starts in lower case, so it reads as the continuation of text placed before it.
        /// </summary>
        public string CPSafeKeyDescription = "required for connecting to extern safes.";

        public string CPSafesPage = "Safes";
        public string CPOptionsPage = "Options";
        public string CPLicensePage = "License";
        public string CPHelpPage = "Help";

        public string CPOpenFileSafeButton = "Open file safe";
        public string CPOpenPasswordSafeButton = "Open password safe";
        public string CPCreateSafeButton = "Create safe";
        public string CPConnectToSafeButton = "Accept invitation";
        public string CPInviteToSafeButton = "Invite to safe";
        public string CPProtectExternalDriveButton = "Protect external drive";
        public string CPSetAsDefaultButton = "Set as default safe";
        public string CPExtrasButton = "Extras";
        public string CPShowSafeKeyMenuItem = "Show safe key";
        /// <summary>
        /// CPRemoveSafeMenuItem hides a safe and CPDeleteSafeMenuItem removes it, matching the
        /// warnings in CPRemoveSafeWarning and CPEraseSafeWarning.
        /// </summary>
        public string CPRenameSafeMenuItem = "Change safe name / safe location";
        public string CPRemoveSafeMenuItem = "Hide safe in list";
        public string CPRestoreSafesMenuItem = "Unhide hidden safes";
        public string CPSafeStatusMenuItem = "Show / backup safe configuration";
        public string CPChangeMasterPasswordMenuItem = "Change master password";
        public string CPChangeUsernameMenuItem = "Change user name";
        public string CPDeleteSafeMenuItem = "Remove safe from list";
        public string CPRecoverASafeMenuItem = "Recover a safe";

        public string CPSafesBox = "Safes";
        public string CPLocationBox = "Safe location";
        public string CPNameHeader = "Name";
        public string CPSafeContextHeader = "Safe location";
        public string CPCreationTimeHeader = "Creation time";
        public string CPLastAccessHeader = "Last access";
        public string CPDefaultheader = "Default safe";
        public string CPAvailable = "Available";

        public string CPLicenseButton = "Get license";
        public string CPAutoLoadCheckBox = "Start Protectorion when Windows starts";
        /// <summary>
        /// Two alternatives for system startup: show the default safe, or send the program to the
        /// system tray.
        /// </summary>
        public string CPShowDefaultSafeRadioButton = "Show default safe when Protectorion starts on system startup";
        public string CPSendToSysTrayRadioButton = "Send Protectorion to the systray when Protectorion starts on system startup";
        public string CPRememberMasterPasswordBox = "Remember the master password while Protectorion is running";
        public string CPAskCloseSafeQuestionBox = "Show confirmation dialog when you close a file safe";
        public string CPKeyHintExplanationLabel = "Chose a suitable memory hint for your master password.";
        public string CPKeyHintLabel = "Key hint:";
        public string CPResetButton = "Reset to default";
        public string CPApplyButton = "Apply";

        /// <summary>
        /// One text spread over nine pieces. Its four numbered steps are indented by four spaces,
        /// each on its own line.
        /// </summary>
        public string CPRegisterMessageLabel = "Protectorion for professional use!\r\n\r\n" +
                                               "Use Protectorion also for your business! Choose a suitable edition in the webshop depending on how many people will use Protectorion.\r\n\r\n" +
                                               "Activate your Protectorion license in just a few steps:\r\n\r\n" +
                                               "    1. Purchase your license in our webshop.\r\n" +
                                               "    2. You get your license information immediatey after your purchase is complete.\r\n" +
                                               "    3. Enter your name and your license key as provided in your purchase confirmation.\r\n" +
                                               "    4. Click on activate license.\r\n\r\n" +
                                               "You will also receive an E-Mail containing your license and your receipt immediately after your purchase.\r\n" +
                                               "An additional software download is NOT required! Thank you for choosing Protectorion!";

        public string CPLicenseOwnerBox = "Name:";
        /// <summary>
        /// The X groups are literal text showing the expected key shape, four groups of four. They
        /// are not format slots, which only curly braces would create.
        /// </summary>
        public string CPLicenseKeyBox = "Key: (XXXX-XXXX-XXXX-XXXX)";
        public string CPBuyNowButton = "Buy now ...";
        public string CPRegisterButton = "Activate license";
        public string CPWebsiteBox = "Protectorion web site";
        public string CPInfoEMailBox = "General information";
        public string CPSupportEMailBox = "Support";
        public string CPAboutBox = "About";
        public string CPLicenseBox = "License information";
        /// <summary>
        /// Two slots, {0} the owner and {1} the key, on separate lines. With "A" and "B" it gives
        /// "License owner: A", then "License key: B". CPLicenseLabelToGo holds the same text.
        /// </summary>
        public string CPLicenseLabel = "License owner: {0}\r\nLicense key: {1}";
        public string CPLicenseLabelToGo = "License owner: {0}\r\nLicense key: {1}";
        public string CPLicenseLabelFree = "Protectorion free edition";
        
        public string CPToGoLabelHeadline = "Install Protectorion ToGo";

        /// <summary>
        /// Four numbered steps, each followed by a blank line. Step 1 quotes the caption of
        /// CPInstallToGoButton.
        /// </summary>
        public string CPToGoHelpText = "Install Protectorion ToGo on USB flash drives, external hard disks or any other mobile storage devices.\r\n\r\n" +
		                                "Please proceed as follows:\r\n\r\n" +
		                                "     1. Select the target directory of your choice by clicking on the 'Install Protectorion ToGo' button below.\r\n\r\n" +
		                                "     2. The Protectorion ToGo executable will be installed to that directory automatically.\r\n\r\n" +
		                                "     3. Navigate to the install directory using the Windows file manager and double click on the ProtectorionToGo executable.\r\n\r\n" +
		                                "     4. Follow the instructions provided by Protectorion ToGo.";

        public string CPInstallToGoButton = "Install Protectorion ToGo";
        public string CPInstallToGoSuccessful = "Protectorion ToGo has been successfully installed to the selected directory";
        public string CPInstallToGoFailed = "An error hes occurred while installing Protectorion ToGo\r\n\r\nPlease check if you have sufficient access rights for the chosen target folder!";
        /// <summary>
        /// Two numbered reasons, each in its own paragraph.
        /// </summary>
        public string CPBaseDirRecreated = "The Protectorion safe folder has disappeared! This can have two reasons.\r\n\r\n" +
                                            "1. You disabled folder syncing in your cloud software. Re-enable syncing for the Protectorion safe folder.\r\n\r\n" +
                                            "2. The safe folder has been moved to a different location. Restore the Protectorion safe folder at the previous location.";

        /// <summary>
        /// One slot, {0}, at the end. With "Work" it reads "Import and encrypt to: Work".
        /// </summary>
        public string CPContextMenuEntry = "Import and encrypt to: {0}";

        public string CPChangeUsernameLabel = "Please enter your new user name";
        public string CPChangeUsernameButton = "Change user name";
        public string CPChangeUsernameError = "Please close all safes before changing the user name";

        /// <summary>
        /// The \r\n inside the headline splits it over two lines.
        /// </summary>
        public string CPAPHeadlineLabel = "Use Protectorion\r\nfor your business!";
        public string CPAPTextLabel1 = "";
        public string CPAPTextLabel1ToGo = "";
        public string CPAPWebshopLinkLabel = "Buy now and\r\nsave money";
        public string CPAPTestLabel2 = "Only for a short time\r\n20% off";
        public string CPAPTestLabel2ToGo = "Only for a short time\r\n10% off";
        public string CPAPTestLabel3 = "Coupon Code:";
        public string CPAPCouponCode = "BRY-TEQ";
        public string CPAPCouponCodeToGo = "7V7-JLW";

        public string CPANPHeadlineLabel = "A new update for Protectorion\r\nis available";
        /// <summary>
        /// The hints are broken into short lines with \r\n.
        /// </summary>
        public string CPANPTestLabel1 = "Quit Protectorion and restart it\r\nin order to install the new update\r\n\r\n" +
                                        "Hint: Click on the Protectorion icon\r\nin the taskbar with the right mouse button\r\nbutton in order to quit Protectorion!";

        /// <summary>
        /// Ends in a colon and a space and has no slot. CPFileSafe and CPPasswordSafe name the two
        /// kinds of safe.
        /// </summary>
        public string CPOpen = "Open: ";
        public string CPFileSafe = "File safe";
        public string CPPasswordSafe = "Password safe";

        public string CPMasterPasswordChanged = "Your master password has been changed";
        public string CPUsernameChanged = "Your user name has been changed";

        public string CPDoNotShowFastImportHint = "Please select a destination folder and use 'paste'\r\nin order to insert the selected files";
        public string CPShowHiddenHintsButton = "Show user hints";
        public string CPShowingUserHintsMessage = "User hints have been reset";
        /// <summary>
        /// Two paragraphs. The second says the license takes effect at the next start.
        /// </summary>
        public string CPLicenseOKMessage = "Licensing successfully completed!\r\n\r\nYour license will be activated at the next start.";
        public string CPLicenseFailMessage = "Licensing failed! Either the license is not valid or you do not have appropriate access permissions.";
        public string CPNumUsersExceeded = "The maximum number of users has beed exceeded. Please reduce the number of users for this safe or purchase an appropriate license!";
        /// <summary>
        /// States the free-edition limit of two safes only as text.
        /// </summary>
        public string CPNumSafesExceeded = "The Protectorion Free Edition does not allow for the creation of more than two safes. If you have hidden safes please use the 'Show hidden safes' option in the extras menu to show them.";

        public string CPHideBubbleText = "The safe is now in standby.\r\n\r\nClick here with the right mouse button for the Protectorion context menu.";
        /// <summary>
        /// Import and export completion texts with no slots.
        /// </summary>
        public string CPImportCompleted = "Files and folders have been encrypted and imported to your Protectorion safe.";
        public string CPExportCompleted = "The selected files and folders have been decrypted and exported to Windows.";
    }
}
