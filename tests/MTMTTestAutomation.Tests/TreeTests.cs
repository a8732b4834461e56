/*
 * Drives the main window through its test base: checks the grid's twelve field labels, the tree
 * that ReadTree builds from files written by WriteFile, and the expand and collapse handlers that
 * Handle runs by name.
 */
using System.Linq;
using System.Windows.Forms;
using MTMTTestAutomation.Dataclasses;
using Xunit;

namespace MTMTTestAutomation.Tests
{
    public class TreeTests : MainWindowTestBase
    {
        [Fact]
        public void Start_ShowsTheTwelveFieldLabelsWhole()
        {
            DataGridView body = Get<DataGridView>("dgvMainBody");

            Assert.Equal(12, body.RowCount);
            Assert.Equal("Pre-test Conditions", body["Field", 7].Value);
            DataGridViewColumn field = body.Columns["Field"];
            // Measuring with the column's own font checks that this label fits the column width
            // without being cut off.
            Assert.True(TextRenderer.MeasureText("Pre-test Conditions", field.DefaultCellStyle.Font).Width <= field.Width);
        }

        [Fact]
        public void ReadXmlTestcases_BuildsBranchesGroupsAndLooseNodes()
        {
            WriteFile("Block1/ABCD12_0305.testcase.xml", "<TestCase/>");
            WriteFile("Block1/ABCD12_0305.txt", "text");
            WriteFile("Block1/notes.doc", "doc");
            WriteFile("Block1/other.pdf", "pdf");
            WriteFile("ABCD12_0101.testcase.xml", "<TestCase/>");

            ReadTree();

            // Files sharing a base name are grouped under a node with that name; the group's Tag
            // is null, while file nodes carry a TestCaseFileInfo.
            TreeNode group = Node("Block1", "ABCD12_0305");
            Assert.Null(group.Tag);
            // Sorting the texts makes the check independent of child order.
            Assert.Equal(new[] { "ABCD12_0305.testcase.xml", "ABCD12_0305.txt" }, group.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
            Assert.Equal(FileTypes.TESTCASE, ((TestCaseFileInfo)Node("Block1", "ABCD12_0305", "ABCD12_0305.testcase.xml").Tag).FileType);
            Assert.Equal(FileTypes.TXT, ((TestCaseFileInfo)Node("Block1", "ABCD12_0305", "ABCD12_0305.txt").Tag).FileType);
            Assert.Equal(FileTypes.DOC, ((TestCaseFileInfo)Node("Block1", "notes").Tag).FileType);
            // A file of no known kind must not be taken for a test case on double-click.
            Assert.NotEqual(FileTypes.TESTCASE, ((TestCaseFileInfo)Node("Block1", "other").Tag).FileType);
            // Block1 has three children: the ABCD12_0305 group, notes and other. Loose files are
            // shown without their extension.
            Assert.Equal(3, Node("Block1").Nodes.Count);
            // Test cases in the chosen folder itself are listed too.
            Assert.Equal(new[] { "ABCD12_0101.testcase.xml" }, Node("ABCD12_0101").Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void ExpandAndCollapseNodes_OpenAndCloseTheBranch()
        {
            // The nested Sub folder gives Block1 a child node to show when it expands.
            WriteFile("Block1/Sub/notes.doc", "doc");
            ReadTree();
            Select("Block1");

            Handle("cmsExpandNodes_Click");
            Assert.True(Node("Block1").IsExpanded);
            Handle("cmsCollapseNodes_Click");
            Assert.False(Node("Block1").IsExpanded);
        }
    }
}
