/*
 * NUnit tests for FolderOperations that cover name generation with and without zero padding, and
 * folder creation on disk. Each test gets a unique root under the temp path with a "target"
 * subfolder inside it. Teardown deletes the whole root recursively, so it also removes folders
 * that land beside target through a relative name such as "../x".
 */
using System;
using System.Collections.Specialized;
using System.IO;
using NUnit.Framework;

namespace NewFolderWizard.Tests
{
    [TestFixture]
    public class FolderOperationsTests
    {
        private string root;
        private string target;

        [SetUp]
        public void CreateTarget()
        {
            root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            target = Path.Combine(root, "target");
            Directory.CreateDirectory(target);
        }

        [TearDown]
        public void DeleteTarget()
        {
            Directory.Delete(root, true);
        }

        /// <summary>
        /// NameValueCollection has no value array, so each key is mapped to its value in key order.
        /// </summary>
        private static string[] Names(NameValueCollection folderList)
        {
            return Array.ConvertAll(folderList.AllKeys, key => folderList[key]);
        }

        [Test]
        public void GenerateFolderListPadsNumbers()
        {
            FolderOperations operations = new FolderOperations();
            // Padding on with length -1 is expected to use the digit count of End; 12 has two
            // digits, so 1, 6 and 11 become 01, 06 and 11.
            CollectionAssert.AreEqual(new[] { "A01B", "A06B", "A11B" }, Names(operations.GenerateFolderList("A", "B", 1, 12, 5, true, -1)));
            // An explicit length of 4 gives four digits: 1 becomes 0001.
            CollectionAssert.AreEqual(new[] { "A0001B", "A0006B", "A0011B" }, Names(operations.GenerateFolderList("A", "B", 1, 12, 5, true, 4)));
            CollectionAssert.AreEqual(new[] { "A1B", "A6B", "A11B" }, Names(operations.GenerateFolderList("A", "B", 1, 12, 5, false, -1)));
        }

        [Test]
        public void CreateNewFoldersCreatesAllAndReportsCount()
        {
            FolderOperations operations = new FolderOperations();
            int[] lastCreated = null;
            // Keeps only the last "New Folder Created" report; for three folders it should be
            // current 3 of max 3.
            operations.OnFeedback += (message, current, max) =>
            {
                if (message == "New Folder Created") lastCreated = new[] { current, max };
            };
            NameValueCollection folderList = operations.GenerateFolderList("F", "", 1, 3, 1, false, -1);

            Assert.AreEqual("3 of 3 folders successfully created.", operations.CreateNewFolders(folderList, target));
            CollectionAssert.AreEqual(new[] { 3, 3 }, lastCreated);
            foreach (string name in Names(folderList))
            {
                Assert.IsTrue(Directory.Exists(Path.Combine(target, name)), name);
            }
            // Folders that already exist count as created.
            Assert.AreEqual("3 of 3 folders successfully created.", operations.CreateNewFolders(folderList, target));
        }

        [Test]
        public void CreateNewFoldersStopsAtFirstError()
        {
            // Built by hand so that the middle entry is a relative path; the test expects this
            // entry to cause the error.
            NameValueCollection folderList = new NameValueCollection();
            folderList.Add("1", "first");
            folderList.Add("2", "../x");
            folderList.Add("3", "third");

            string result = new FolderOperations().CreateNewFolders(folderList, target);

            StringAssert.StartsWith("There was an error when attempting to create a folder", result);
            StringAssert.Contains("../x", result);
            // "first" exists and "third" does not, so creation is expected to stop at the failing
            // entry without undoing earlier folders.
            Assert.IsTrue(Directory.Exists(Path.Combine(target, "first")));
            Assert.IsFalse(Directory.Exists(Path.Combine(target, "third")));
        }
    }
}
