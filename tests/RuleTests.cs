/*
 * Checks behaviour under the jobs. A delete transaction that fails shows one message and records
 * EXECUTION_ERROR, while a selected path that no longer exists is skipped with NO_ERROR. A
 * decryption cancelled from another thread leaves no output file. History navigation stops at its
 * first entry. Stored names round-trip through their code even with a suffix added, and pruning a
 * safe location gives the same result when repeated.
 */
using System.IO;
using System.Windows.Forms;
using EvvaNix;
using Xunit;

namespace Suite.Tests
{
    /// <summary>Rules the jobs rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void ATransactionThatFailsIsShownAndReportsAnExecutionError()
        {
            SuiteUser user = new SuiteUser();
            BrowserStub safe = user.NewSafe("Work");
            DeleteTransaction transaction = new DeleteTransaction(safe.ID);
            // No file names are set and the target is the wastebin itself. The run must still end
            // finished and show exactly one box, which is answered OK.
            transaction.TargetPath = safe.WastebinDirectory;
            Ui.Run(() => Assert.Single(Ui.Answering(transaction.Run, Ui.Press(DialogResult.OK))));
            Assert.True(transaction.Finished);
            Assert.Equal(BaseTransaction.EXECUTION_ERROR, transaction.Result);

            // A selected path that vanished meanwhile is skipped.
            transaction = new DeleteTransaction(safe.ID);
            transaction.FileNames = new[] { Path.Combine(safe.DataDirectory, "gone") };
            transaction.TargetPath = safe.WastebinDirectory;
            // No answers are given here, so any box would fail the Assert.Empty check.
            Ui.Run(() => Assert.Empty(Ui.Answering(transaction.Run)));
            Assert.Equal(BaseTransaction.NO_ERROR, transaction.Result);
        }

        [Fact]
        public void ADecryptionCancelledMidwayLeavesNoPartOfTheFile()
        {
            SuiteUser user = new SuiteUser();
            BrowserStub safe = user.NewSafe("Work");
            string plain = Path.Combine(user.Home, "large.bin");
            // The file is sized to 64L << 20 = 67,108,864 bytes, so decryption runs long enough
            // for the other thread to cancel it partway.
            using (FileStream file = File.Create(plain)) file.SetLength(64L << 20);
            string stored = Path.Combine(safe.DataDirectory, "large.penc");
            Assert.True(new BaseTransaction(safe.ID).CopyAndEncrypt(MetaData.Create(plain, -1), stored, safe.SafeCode));
            // The plain file is deleted, so a file at that path afterwards can only come from the
            // decryption.
            File.Delete(plain);
            BaseTransaction transaction = new BaseTransaction(safe.ID);
            // The thread waits until RunProgress is no longer 0, so the cancel arrives only after
            // decryption has begun.
            System.Threading.Thread cancel = new System.Threading.Thread(() =>
            {
                while (transaction.RunProgress == 0) System.Threading.Thread.Sleep(1);
                transaction.CancelTransaction();
            });
            cancel.Start();
            // Decryption runs on the test thread and must report failure once it is cancelled.
            Assert.False(transaction.CopyAndDecrypt(stored, plain, safe.SafeCode));
            Assert.False(File.Exists(plain));
        }

        [Fact]
        public void TheHistoryGoesBackOnlyToItsFirstEntry()
        {
            // HistoryManager is static, so entries left by other tests are cleared first.
            HistoryManager.Clear();
            HistoryManager.Append("first");
            Assert.False(HistoryManager.HasPrev());
            HistoryManager.Append("second");
            Assert.True(HistoryManager.HasPrev());
            // Prev returns the earlier entry and steps back to it, so no earlier entry remains
            // afterwards.
            Assert.Equal("first", HistoryManager.Prev());
            Assert.False(HistoryManager.HasPrev());
        }

        [Fact]
        public void StoredNamesDecodeWithTheSuffixesTheWastebinAddsAndSafeFoldersPruneToOnePlace()
        {
            // The suffix is appended to the coded form, as the wastebin does, and it must survive
            // decoding unchanged.
            Assert.Equal("Docs(2)", FileNameManager.Code2FileName(FileNameManager.FileName2Code("Docs") + "(2)"));
            Assert.Equal("Übersicht 2024", FileNameManager.Code2FileName(FileNameManager.FileName2Code("Übersicht 2024")));
            // The trailing safe folder and slash are cut off, and pruning the result again changes
            // nothing.
            string pruned = FileNameManager.PruneSafeLocation("/data/Cloud/RaldevanSafe/");
            Assert.Equal("/data/Cloud", pruned);
            Assert.Equal(pruned, FileNameManager.PruneSafeLocation(pruned));
        }
    }
}
