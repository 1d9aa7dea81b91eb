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
            transaction.FileNames = new[] { Path.Combine(safe.DataDirectory, "gone") };
            transaction.TargetPath = safe.WastebinDirectory;
            Ui.Run(() => Assert.Single(Ui.Answering(transaction.Run, Ui.Press(DialogResult.OK))));
            Assert.True(transaction.Finished);
            Assert.Equal(BaseTransaction.EXECUTION_ERROR, transaction.Result);
        }

        [Fact]
        public void StoredNamesDecodeWithTheSuffixesTheWastebinAddsAndSafeFoldersPruneToOnePlace()
        {
            Assert.Equal("Docs(2)", FileNameManager.Code2FileName(FileNameManager.FileName2Code("Docs") + "(2)"));
            Assert.Equal("Übersicht 2024", FileNameManager.Code2FileName(FileNameManager.FileName2Code("Übersicht 2024")));
            string pruned = FileNameManager.PruneSafeLocation("/data/Cloud/RaldevanSafe/");
            Assert.Equal("/data/Cloud", pruned);
            Assert.Equal(pruned, FileNameManager.PruneSafeLocation(pruned));
        }
    }
}
