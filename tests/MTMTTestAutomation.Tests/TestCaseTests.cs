/*
 * Checks how test case files reach the editor grids. Double-clicking a file in the tree loads it
 * into the field grid, the step grid and the event generation radio buttons. Editing and then
 * opening another case asks whether to save. Importing a text file writes a new case file beside
 * it. Expected values come from the files in the test output's data folder, so changing that data
 * means changing these assertions.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Org.Mip_interop.TestAutomation;
using Xunit;

namespace MTMTTestAutomation.Tests
{
    public class TestCaseTests : MainWindowTestBase
    {
        [Fact]
        public void DoubleClickTestCase_ShowsFieldsStepsAndEventGeneration()
        {
            CopyData("ABCD12_0305.testcase.xml", "Block1/ABCD12_0305.testcase.xml");
            ReadTree();
            Select("Block1", "ABCD12_0305", "ABCD12_0305.testcase.xml");

            // Runs on the node selected just before, as a real double-click would.
            Handle("tvTestCases_DoubleClick");

            DataGridView body = Get<DataGridView>("dgvMainBody");
            // Field grid rows follow the order of the TestCaseType elements: row 0 is the ID, row
            // 1 the title and row 11 the traceability, after ten elements from ID to output.
            Assert.Equal("ABCD12_0305", body["Description", 0].Value);
            Assert.Equal("Login works", body["Description", 1].Value);
            Assert.Equal("REQ-1", body["Description", 11].Value);
            DataGridView steps = Get<DataGridView>("dgvTestSteps");
            // Row 1 is the second step, and its destination is shown in the "Dst" column.
            Assert.Equal("Log in", steps["Action", 1].Value);
            Assert.Equal("C", steps["Dst", 1].Value);
            Assert.True(Get<RadioButton>("rbEventGenerationTrue").Checked);
        }

        [Theory]
        [InlineData("Yes")]
        [InlineData("No")]
        public void EditThenOpenAnotherCase_SavesTheEditsOnlyOnYes(string answer)
        {
            string first = CopyData("ABCD12_0305.testcase.xml", "Block1/ABCD12_0305.testcase.xml");
            // The same content under another file name gives a second, separate node to open.
            CopyData("ABCD12_0305.testcase.xml", "Block1/ABCD12_0306.testcase.xml");
            ReadTree();
            Select("Block1", "ABCD12_0305", "ABCD12_0305.testcase.xml");
            Handle("tvTestCases_DoubleClick");

            // Both grids are edited so that the answer has to cover the field edits and the step
            // edits alike.
            Edit(Get<DataGridView>("dgvMainBody"), "Description", 1, "Edited title");
            Edit(Get<DataGridView>("dgvTestSteps"), "Action", 0, "Edited step");
            Select("Block1", "ABCD12_0306", "ABCD12_0306.testcase.xml");
            // Opening another case while the first holds unsaved edits raises a Yes/No question;
            // Yes writes the edits to the first file's path.
            AnswerNextMessageBox(answer);
            Handle("tvTestCases_DoubleClick");

            Assert.True(_dialogAnswered);
            // Read back from disk, so only what was actually saved counts.
            TestCaseType saved = TestCaseType.Load(first);
            bool yes = answer == "Yes";
            Assert.Equal(yes ? "Edited title" : "Login works", saved.TestCaseTitle.Value);
            Assert.Equal(yes ? "Edited step" : "Open page", saved.TestCaseStep[0].TestCaseStepAction.Value);
            // Saving an edited step must not add or drop steps.
            Assert.Equal(2, saved.TestCaseStep.Length);
        }

        [Fact]
        public void ImportFile_WritesShowsAndAddsTheCaseOnce()
        {
            CopyData("sample.txt", "Block1/sample.txt");
            ReadTree();
            Select("Block1", "sample");

            Handle("cmsImportFile_Click");
            // The second import must not create a second tree node for the same case file.
            Handle("cmsImportFile_Click");

            // The imported case is written next to the text file, under the text file's name with
            // ".testcase.xml".
            TestCaseType imported = TestCaseType.Load(Path.Combine(_root, "Block1", "sample.testcase.xml"));
            Assert.Equal("ABCD12_0305", imported.TestBlockIDCombined());
            Assert.Equal(2, imported.TestCaseExecutionPriority.Value);
            Assert.Equal("Two users", imported.TestCaseMaximumParticipation.Value);
            Assert.Equal("REQ-1", imported.TestCaseTraceability.Value);
            Assert.Equal(new[] { "Open page", "Log in" }, imported.TestCaseStep.Select(s => s.TestCaseStepAction.Value));
            Assert.Equal(new[] { "B", "C" }, imported.TestCaseStep.Select(s => s.TestCaseStepDestination.Value));
            Assert.True(imported.TestCaseEventGeneration.Value);
            Assert.Equal("Login works", Get<DataGridView>("dgvMainBody")["Description", 1].Value);
            Assert.Single(Node("Block1").Nodes.Cast<TreeNode>(), n => n.Text == "sample.testcase.xml");
        }

        [Fact]
        public void ImportFile_WithoutASection_FailsAndWritesNoFile()
        {
            string text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "sample.txt"));
            // Dropping the "Traceability" heading line removes one section; this relies on the
            // data file using "\n" line endings.
            WriteFile("Block1/broken.txt", text.Replace("Traceability\n", ""));
            ReadTree();
            Select("Block1", "broken");

            // Call rethrows the handler's own exception, not the reflection wrapper, so the exact
            // type can be asserted.
            Assert.Throws<ArgumentOutOfRangeException>(() => Handle("cmsImportFile_Click"));
            // The failure must come before anything is written, leaving no partial case file.
            Assert.False(File.Exists(Path.Combine(_root, "Block1", "broken.testcase.xml")));
        }

        [Fact]
        public void MakeCombinedID_KeepsGroupAndNumberInTwoDigits()
        {
            Assert.Equal("ABCD12_0305", TestCaseType.MakeCombinedID("ABCD", "12", 3, 5));
        }

        /// <summary>
        /// Types text into a grid cell as a user does, which raises CellEndEdit.
        /// </summary>
        private static void Edit(DataGridView grid, string column, int row, string text)
        {
            // BeginEdit acts only on the current cell, so the cell is made current first.
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(false);
            grid.EditingControl.Text = text;
            // EndEdit commits the typed text to the cell, which raises CellEndEdit as the summary
            // says.
            grid.EndEdit();
        }
    }
}
