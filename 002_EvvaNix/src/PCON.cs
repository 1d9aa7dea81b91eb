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
            // The clock is read once, so all fields come from the same moment.
            DateTime now = DateTime.Now;
            string timestamp = 
                String.Format("{0:00}:{1:00}:{2:00}:{3:0000}", 
                now.Hour,
                now.Minute,
                now.Second,
                now.Millisecond);

            // Milliseconds of the clock, so the difference also holds across midnight.
            long milliseconds = now.Ticks / TimeSpan.TicksPerMillisecond;
            // Zero marks no previous entry, so the first entry shows 0.
            long difftime = _lasttime == 0 ? 0 : milliseconds - _lasttime;
            
            ConsoleLine cline = new ConsoleLine();
            cline.DiffTime = difftime.ToString();
            cline.TimeStamp = timestamp;
            cline.Method = method;
            cline.Comment = comment;

            _schedule.Add(cline);

            _lasttime = milliseconds;
        }

        public static List<ConsoleLine> Schedule { get { return _schedule; } }
    }
}
