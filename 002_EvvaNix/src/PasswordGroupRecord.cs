/*
 * Holds a group's name and an identifier that FileNameManager.NextID() supplies when the object is
 * built; Copy overwrites both from another record.
 */
namespace EvvaNix
{
    public class PasswordGroupRecord
    {

        private string _name = "";
        private string _gid = FileNameManager.NextID();

        public PasswordGroupRecord()
        {

        }

        /// <summary>
        /// The GID is copied too, so afterwards both records carry the same identifier.
        /// </summary>
        public void Copy(PasswordGroupRecord record)
        {

            Name = record.Name;
            GID = record.GID;

        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string GID
        {
            get { return _gid; }
            set { _gid = value; }
        }

    }

}
