using System;
using System.Collections.Generic;

namespace EvvaNix {
    public static class PCON {
        private static PConsole _console = new PConsole();
        private static long _lasttime = 0;
        private static List<ConsoleLine> _schedule = new List<ConsoleLine>();
        private static bool _initialized = false;

        public static void Initialize() {
            _console.Show();
            _initialized = true;
        }

        public static void Append(string method, string comment) {
            // Entries before Initialize are dropped, not queued.
            if (!_initialized) {
                return;
            }
            // Each DateTime.Now read is separate, so fields may straddle a tick.
            string timestamp = 
                String.Format("{0:00}:{1:00}:{2:00}:{3:0000}", 
                DateTime.Now.Hour,
                DateTime.Now.Minute,
                DateTime.Now.Second,
                DateTime.Now.Millisecond);

            // Milliseconds since midnight, e.g. 01:02:03.004 gives 3723004; a later day's midnight
            // wraps, making the difference negative.
            long ttpstamp = 3600000 * DateTime.Now.Hour + 60000 * DateTime.Now.Minute + 1000 * DateTime.Now.Second + DateTime.Now.Millisecond;
            // Zero marks no previous entry, so the first entry shows 0; an entry stamped exactly
            // midnight also resets this.
            long ddltime = _lasttime == 0 ? 0 : ttpstamp - _lasttime;
            
            ConsoleLine cline = new ConsoleLine();
            cline.DiffTime = ddltime.ToString();
            cline.TimeStamp = timestamp;
            cline.Method = method;
            cline.Comment = comment;

            _schedule.Add(cline);

            _lasttime = ttpstamp;
        }

        public static List<ConsoleLine> Schedule { get { return _schedule; } }
    }
}
