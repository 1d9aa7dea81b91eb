/*
 * Holds one password entry and turns it into several text forms: a tagged record block, a
 * plain-text export, a single-line-per-field listing and an HTML fragment for printing. Every
 * field has a non-null default, so each serializer can concatenate values without checks. Copy
 * makes this object a field-for-field duplicate of another record, including its ID. PushHistory
 * overwrites History with a readable snapshot of the current fields, so it must run before the
 * fields are edited for the snapshot to hold the old values.
 */
using System;
using System.Net;
using System.Text;

namespace EvvaNix
{
    public class PasswordRecord
    {

        /// <summary>
        /// A new ID is drawn for every instance, even one that Copy will overwrite straight away.
        /// </summary>
        private string _id = FileNameManager.NextID();
        /// <summary>
        /// Both timestamps start at the same construction moment in local time; no setter here
        /// changes LastModified, so callers must set it themselves.
        /// </summary>
        private DateTime _creationtime = DateTime.Now;
        private DateTime _lastmodified = DateTime.Now;
        private string _passwordtitle = "";
        private string _internetaddress = "";
        private string _username = "";
        private string _password = "";
        private string _emailaddress = "";
        private string _notes = "";
        private string _history = "";

        public PasswordRecord()
        {

        }

        /// <summary>
        /// Each value sits on the line after its bracketed tag. Notes and History also get closing
        /// tags because they can span several lines (PushHistory, for one, writes line breaks into
        /// History), so their end is marked by a tag and not by a single line.
        /// </summary>
        public string ToRecordString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("[RECORD]\r\n");
            sb.Append("[ID]\r\n");
            sb.Append(ID + "\r\n");
            sb.Append("[CREATED]\r\n");
            // ToBinary packs ticks and DateTimeKind into one Int64, so DateTime.FromBinary can
            // restore both, unlike a culture-formatted date string.
            sb.Append(CreationTime.ToBinary().ToString() + "\r\n");
            sb.Append("[MODIFIED]\r\n");
            sb.Append(LastModified.ToBinary().ToString() + "\r\n");
            sb.Append("[TITLE]\r\n");
            sb.Append(PasswordTitle + "\r\n");
            sb.Append("[URL]\r\n");
            sb.Append(InternetAddress + "\r\n");
            sb.Append("[USER]\r\n");
            sb.Append(Username + "\r\n");
            sb.Append("[PASS]\r\n");
            sb.Append(Password + "\r\n");
            sb.Append("[EMAIL]\r\n");
            sb.Append(EMailAddress + "\r\n");
            sb.Append("[NOTES]\r\n");
            sb.Append(Notes + "\r\n");
            sb.Append("[ENDNOTES]\r\n");
            sb.Append("[HISTORY]\r\n");
            sb.Append(History + "\r\n");
            sb.Append("[ENDHISTORY]\r\n");
            sb.Append("[ENDRECORD]\r\n");
            return sb.ToString();
        }

        /// <summary>
        /// The labels come from Program.LA. ID and History are left out, and the closing rule line
        /// keeps several exported records apart when they are joined.
        /// </summary>
        public string ToTextString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Program.LA.PSDPasswordTitleBox + ":");
            sb.Append(PasswordTitle + "\r\n");
            sb.Append(Program.LA.PSDCreationTime + ":");
            // Short date and time use the current culture, so the same record reads differently on
            // machines with other regional settings.
            sb.Append(CreationTime.ToShortDateString() + " " + CreationTime.ToShortTimeString() +"\r\n");
            sb.Append(Program.LA.PSDLastModified + ":");
            sb.Append(LastModified.ToShortDateString() + " " + LastModified.ToShortTimeString() + "\r\n");
            sb.Append(Program.LA.PSDInternetAddressBox + ":");
            sb.Append(InternetAddress + "\r\n");
            sb.Append(Program.LA.PSDUserNameBox + ":");
            sb.Append(Username + "\r\n");
            sb.Append(Program.LA.PSDPassword1Box + ":");
            sb.Append(Password + "\r\n");
            sb.Append(Program.LA.PSDEMailBox + ":");
            sb.Append(EMailAddress + "\r\n");
            sb.Append(Program.LA.PSDNotesTabButton + ":\r\n");
            sb.Append(Notes + "\r\n");
            sb.Append("=======================================================================\r\n");
            return sb.ToString();
        }


        /// <summary>
        /// Writes ten lines in a fixed order with no tags, so a reader must go by position. Notes
        /// and History have each "\r\n" turned into "||" to keep them on one line; for example
        /// "a\r\nb" becomes "a||b". A lone "\n" is not replaced.
        /// </summary>
        public string ToSimpleRecordString()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append(PasswordTitle + "\r\n");
            sb.Append(ID + "\r\n");
            sb.Append(CreationTime.ToBinary() + "\r\n");
            sb.Append(LastModified.ToBinary() + "\r\n");
            sb.Append(InternetAddress + "\r\n");
            sb.Append(Username + "\r\n");
            sb.Append(Password + "\r\n");
            sb.Append(EMailAddress + "\r\n");
            sb.Append(Notes.Replace("\r\n","||") + "\r\n");
            sb.Append(History.Replace("\r\n","||") + "\r\n");
            
            return sb.ToString();
        }

        /// <summary>
        /// HTML fragment for printing; the fields are HTML-encoded, line breaks in Notes and History
        /// become &lt;br /&gt;, and History ends without the blank spacing the other fields get.
        /// </summary>
        public string ToPrintString()
        {
            StringBuilder sb = new StringBuilder();
            // Dates are built from culture formatting and are not HTML-encoded, unlike the text
            // fields below.
            sb.Append("<b>"+Program.LA.PSDCreationTime+"</b>:<br />\r\n");
            sb.Append(CreationTime.ToShortDateString() + " " + CreationTime.ToShortTimeString() + "<br /><br />\r\n");
            sb.Append("<b>" + Program.LA.PSDLastModified + "</b>:<br />\r\n");
            sb.Append(LastModified.ToShortDateString() + " " + LastModified.ToShortTimeString() + "<br /><br />\r\n");
            sb.Append("<b>" + Program.LA.PSDPasswordTitleBox + "</b>:<br />\r\n");
            sb.Append(WebUtility.HtmlEncode(PasswordTitle) + "<br /><br />\r\n");
            sb.Append("<b>" + Program.LA.PSDInternetAddressBox + "</b>:<br />\r\n");
            sb.Append(WebUtility.HtmlEncode(InternetAddress) + "<br /><br />\r\n");
            sb.Append("<b>" + Program.LA.PSDUserNameBox + "</b>:<br />\r\n");
            sb.Append(WebUtility.HtmlEncode(Username) + "<br /><br />\r\n");
            sb.Append("<b>" + Program.LA.PSDPassword1Box + "</b>:<br />\r\n");
            sb.Append(WebUtility.HtmlEncode(Password) + "<br /><br />\r\n");
            sb.Append("<b>" + Program.LA.PSDEMailBox + "</b>:<br />\r\n");
            sb.Append(WebUtility.HtmlEncode(EMailAddress) + "<br /><br />\r\n");
            sb.Append("<b>" + Program.LA.PSDNotesTabButton + "</b>:<br />\r\n");
            // Encoding comes before the replace, so the inserted <br /> tags are not escaped while
            // any markup typed into Notes is.
            sb.Append(WebUtility.HtmlEncode(Notes).Replace("\r\n", "<br />") + "<br /><br />\r\n");
            sb.Append("<b>" + Program.LA.PSDHistoryTabButton + "</b>:<br />\r\n");
            sb.Append(WebUtility.HtmlEncode(History).Replace("\r\n", "<br />") + "\r\n");
            return sb.ToString();
        }


        /// <summary>
        /// The ID is copied as well, so the target takes on the source's identity and not merely
        /// its contents.
        /// </summary>
        public void Copy(PasswordRecord record)
        {

            ID = record.ID;
            CreationTime = record.CreationTime;
            LastModified = record.LastModified;
            PasswordTitle = record.PasswordTitle;
            InternetAddress = record.InternetAddress;
            Username = record.Username;
            Password = record.Password;
            EMailAddress = record.EMailAddress;
            Notes = record.Notes;
            History = record.History;

        }

        /// <summary>
        /// History is replaced, not appended to, and the snapshot leaves out the old History, so
        /// only the latest snapshot is kept.
        /// </summary>
        public void PushHistory()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Program.LA.PSDCreationTime + ": "+CreationTime.ToShortDateString() + " " + CreationTime.ToShortTimeString() + "\r\n");
            sb.Append(Program.LA.PSDLastModified + ": " + LastModified.ToShortDateString() + " " + LastModified.ToShortTimeString() + "\r\n\r\n");
            sb.Append(Program.LA.PSDPasswordTitleBox + ": " + PasswordTitle + "\r\n");
            sb.Append(Program.LA.PSDInternetAddressBox + ": " + InternetAddress + "\r\n");
            sb.Append(Program.LA.PSDUserNameBox + ": " + Username + "\r\n");
            sb.Append(Program.LA.PSDPassword1Box + ": " + Password + "\r\n");
            sb.Append(Program.LA.PSDEMailBox + ": " + EMailAddress + "\r\n\r\n");
            // Notes come last and get no trailing line break.
            sb.Append(Program.LA.PSDNotesTabButton + ":\r\n" + Notes);
            History = sb.ToString();
        }

        public string ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public DateTime CreationTime
        {
            get { return _creationtime; }
            set { _creationtime = value; }
        }

        public DateTime LastModified
        {
            get { return _lastmodified; }
            set { _lastmodified = value; }
        }

        public string PasswordTitle
        {
            get { return _passwordtitle; }
            set { _passwordtitle = value; }
        }

        public string InternetAddress
        {
            get { return _internetaddress; }
            set { _internetaddress = value; }
        }

        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public string EMailAddress
        {
            get { return _emailaddress; }
            set { _emailaddress = value; }
        }

        public string Notes
        {
            get { return _notes; }
            set { _notes = value; }
        }

        public string History
        {
            get { return _history; }
            set { _history = value; }
        }

    }

}
