/*
 * Plain holder for one log entry's text; every field starts empty, never null.
 */
namespace EvvaNix {
    public class ConsoleLine {
        public string TimeStamp = "";
        public string DiffTime = "";
        public string Method = "";
        public string Comment = "";
    }
}
