using System;

namespace EvvaNix
{
    /// <summary>
    /// Defines functionality for a browsers history.
    /// </summary>
    public static class HistoryManager
    {
        #region Class Variables

        /// <summary>
        /// Shared by every browser in the process, since the class is static.
        /// </summary>
        private const int MAXENTRIES = 500;
        /// <summary>
        /// Append never writes slot 0, so entries start at index 1.
        /// </summary>
        private static String[] History = new String[MAXENTRIES];
        private static int CurrentPos = 0;
        /// <summary>
        /// Index of the last valid entry rather than a count. After three appends it is 3, with
        /// entries in slots 1 to 3.
        /// </summary>
        private static int NumEntries = 0;
        private static ClipboardModeType _clipboardmode = ClipboardModeType.NoOperation;
        private static String _descriptioncache = "";

        #endregion

        #region Class Functions

        /// <summary>
        /// Checks to see if there is another item in the history to navigate to.
        /// </summary>
        /// <returns>Whether there is another item in the history to navigate to.</returns>
        public static bool HasNext()
        {
            // CurrentPos never passes MAXENTRIES - 1, so Next reads at most slot 499.
            if ((CurrentPos < NumEntries) && (CurrentPos < MAXENTRIES))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks to see if there is another item in the history to navigate back to.
        /// </summary>
        /// <returns>Whether there is another item in the history to navigate back to.</returns>
        public static bool HasPrev()
        {
            // Slot 0 is never written, so the first entry (slot 1) has none before it.
            if (CurrentPos > 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the next item in the history.
        /// </summary>
        /// <returns>The next item in the history.</returns>
        public static String Next()
        {
            if (HasNext())
            {
                CurrentPos++;
                return History[CurrentPos];
            }
            return "";
        }

        /// <summary>
        /// Gets the previous item in the history.
        /// </summary>
        /// <returns>The previous item in the history.</returns>
        public static String Prev()
        {
            if (HasPrev())
            {
                CurrentPos--;
                return History[CurrentPos];
            }
            return "";
        }

        /// <summary>
        /// Appends the entry to the history log.
        /// </summary>
        /// <param name="entry">The entry to add.</param>
        public static void Append(String entry)
        {
            //
            // Don't add the same entry twice
            //
            if (entry.Equals(History[CurrentPos]))
            {
                // Only the current entry is compared, so revisiting an older entry is stored
                // again. A null entry throws here.
                return;
            }

            CurrentPos++;
            // When full, the oldest slot is dropped and everything shifts down one. Appending at
            // position 499 gives 500, the shift runs, and the entry lands at 499.
            if (CurrentPos >= MAXENTRIES)
            {
                for (int i = 0; i < (MAXENTRIES - 1); i++)
                {
                    History[i] = History[i + 1];
                }
                History[MAXENTRIES - 1] = entry;
                CurrentPos = MAXENTRIES - 1;
            }
            else
            {
                History[CurrentPos] = entry;
            }
            // Any forward entries past the new position are discarded.
            NumEntries = CurrentPos;
        }

        /// <summary>
        /// Clears the history log.
        /// </summary>
        public static void Clear()
        {
            // The array is not cleared; later appends overwrite the old slots.
            CurrentPos = 0;
            NumEntries = 0;
        }

        #endregion

        #region Properties

        public static ClipboardModeType ClipboardMode
        {
            get { return _clipboardmode; }
            set { _clipboardmode = value; }
        }

        public static String DescriptionCache
        {
            get { return _descriptioncache; }
            set { _descriptioncache = value; }
        }

        #endregion
    }
}
