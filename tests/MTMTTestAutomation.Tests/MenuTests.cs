/*
 * Drives the tree's context menu commands against a temporary folder. Each test builds folders and
 * files on disk, reads them into the tree, selects or right-clicks a node, queues an answer for
 * the dialog the command opens, and then runs the command's handler. Each test then checks both
 * the disk and the tree nodes, so a command that changes only one of them fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Org.Mip_interop.TestAutomation;
using Xunit;

namespace MTMTTestAutomation.Tests
{
    public class MenuTests : MainWindowTestBase
    {
        [Fact]
        public void AddBranch_MakesFolderAndNode_ButNothingForAnEmptyName()
        {
            string block = Path.Combine(_root, "Block1");
            Directory.CreateDirectory(block);
            ReadTree();
            Select("Block1");

            // The answer is queued before the handler runs because the handler blocks in the modal
            // dialog, whose message loop is what lets the timer tick and close it.
            AnswerNextDialog(box =>
            {
                Find(box, "tbName").Text = "New";
                Click(box, "OK");
            });
            Handle("cmsaddBranch_Click");
            // The second dialog gets OK with its name box left empty, and the single-entry checks
            // below prove that it added no folder and no node.
            AnswerNextDialog(box => Click(box, "OK"));
            Handle("cmsaddBranch_Click");

            Assert.Equal(new[] { "New" }, Directory.GetDirectories(block).Select(Path.GetFileName));
            Assert.Equal(new[] { "New" }, Node("Block1").Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Compared by reference: the new node must carry the window's own cmsTreeBranch
            // instance.
            Assert.Same(Get<ContextMenuStrip>("cmsTreeBranch"), Node("Block1", "New").ContextMenuStrip);
        }

        [Fact]
        public void CreateTestcase_WritesShowsAndAddsTheNewCase()
        {
            Directory.CreateDirectory(Path.Combine(_root, "Block1"));
            ReadTree();
            Select("Block1");
            // base.testcase.xml is read from the working directory.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);

            // Group 3 and number 5 are padded to two digits, which gives the ID "ABCD12_0305" used
            // for both the file name and the tree node.
            AnswerNextDialog(box =>
            {
                Find(box, "tbBlock").Text = "ABCD";
                Find(box, "tbLevel").Text = "12";
                Find(box, "tbGroup").Text = "3";
                Find(box, "tbNumber").Text = "5";
                Click(box, "OK");
            });
            Handle("cmscreateTestcase_Click");

            // The new file is written inside the selected branch Block1, named by the ID plus
            // ".testcase.xml".
            string path = Path.Combine(_root, "Block1", "ABCD12_0305.testcase.xml");
            Assert.Equal("ABCD12_0305", TestCaseType.Load(path).TestBlockIDCombined());
            // Row 0 of the field grid shows the ID, which proves that the new case was also opened
            // for editing.
            Assert.Equal("ABCD12_0305", Get<DataGridView>("dgvMainBody")["Description", 0].Value);
            TreeNode file = Node("Block1", "ABCD12_0305", "ABCD12_0305.testcase.xml");
            // The new file gets the test case file menu, and the new case has no edits to save.
            Assert.Same(Get<ContextMenuStrip>("cmsTreeLeaveTestCase"), file.ContextMenuStrip);
            Assert.False(Get<TestCaseType>("_currentTestCase").IsChanged);
        }

        [Fact]
        public void DeleteFile_FromTheTestCaseFileMenu_RemovesFileAndNode()
        {
            // A bare root element is enough here because the file is only deleted, never loaded.
            string file = WriteFile("Block1/ABCD12_0305.testcase.xml", "<TestCase/>");
            WriteFile("Block1/ABCD12_0305.txt", "text");
            ReadTree();
            // The case file and the .txt sit under the same group node ABCD12_0305, which must
            // survive with only the .txt left in it.
            Select("Block1", "ABCD12_0305", "ABCD12_0305.testcase.xml");

            AnswerNextMessageBox("Yes");
            // PerformClick goes through the menu item itself, so the item's Click wiring is tested
            // along with the handler.
            Get<ToolStripMenuItem>("cmsLeaveTestCaseDelete").PerformClick();

            Assert.False(File.Exists(file));
            Assert.Equal(new[] { "ABCD12_0305.txt" }, Node("Block1", "ABCD12_0305").Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void DeleteTestcase_RemovesAllItsFilesAndTheGroupNode()
        {
            WriteFile("Block1/ABCD12_0305.testcase.xml", "<TestCase/>");
            WriteFile("Block1/ABCD12_0305.txt", "text");
            WriteFile("Block1/notes.doc", "doc");
            ReadTree();
            // Selecting the group node, not a file, deletes every file of that case.
            Select("Block1", "ABCD12_0305");

            AnswerNextMessageBox("Yes");
            Handle("cmsDeleteTestcase_Click");

            // notes.doc has another name before its dot, so it must stay on disk.
            Assert.Equal(new[] { "notes.doc" }, Directory.GetFiles(Path.Combine(_root, "Block1")).Select(Path.GetFileName));
            // The ABCD12_0305 group node goes, and only the notes node is left under Block1.
            Assert.Equal(new[] { "notes" }, Node("Block1").Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Theory]
        [InlineData("Yes")]
        [InlineData("No")]
        public void DeleteBranch_RemovesFolderFilesAndNodeOnlyOnYes(string answer)
        {
            WriteFile("Block1/ABCD12_0305.testcase.xml", "<TestCase/>");
            WriteFile("Block1/ABCD12_0305.txt", "text");
            // A file in a subfolder checks that the branch is removed with everything nested in
            // it.
            WriteFile("Block1/Sub/notes.doc", "doc");
            string kept = WriteFile("Block2/keep.txt", "text");
            ReadTree();
            // The menu acts on the right-clicked branch, not on the one selected before.
            Select("Block2");
            RightClick("Block1");

            AnswerNextMessageBox(answer);
            Handle("cmsdeleteBranch_Click");

            // The question must appear in both cases, so the No run cannot pass merely because
            // nothing was asked.
            Assert.True(_dialogAnswered);
            bool yes = answer == "Yes";
            Assert.Equal(!yes, Directory.Exists(Path.Combine(_root, "Block1")));
            Assert.Equal(!yes, Tree.Nodes[0].Nodes.Cast<TreeNode>().Any(n => n.Text == "Block1"));
            // The sibling branch that was selected before the right-click must be left untouched.
            Assert.True(File.Exists(kept));
        }
    }
}
