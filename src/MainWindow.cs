/*
 * Provides the main editing window, with a tree of a chosen test folder on the left and, on the
 * right, two grids and a radio pair that edit one test case at a time. Scanning a folder
 * (ProcessDirectory, FindTestGroups, FindTestCases, ProcessAddendum) builds tree nodes whose texts
 * chain into file system paths and whose Tag carries a TestCaseFileInfo for file leaves.
 * Double-clicking, creating or importing loads a TestCaseType into _currentTestCase.
 * DisplayTestInPlane copies it into the grids, and GetValuesFromPlane copies the grids back just
 * before each Save. Edit events set IsChanged, and each switch to another test case first offers
 * to save a changed one. ConvertTXT builds a TestCaseType from a plain-text description by
 * consuming a list of lines in a fixed token order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Org.Mip_interop.TestAutomation;

using MTMTTestAutomation.Inputforms;
using MTMTTestAutomation.Dataclasses;



namespace MTMTTestAutomation
{
    /// <summary>
    /// Form that keeps one open test case plus the paths of the known test case files; the controls
    /// declared in the variables region are created and wired in InitializeComponent.
    /// </summary>
    public class MainWindow : Form
    {
        /** \brief Holds the TestCase currently being edited
         * 
         * Holds an TestCase from file Loaded with the TestCase.Load() method
         * or converted from a text file
         */
        private TestCaseType _currentTestCase; 
        /// <summary>
        /// Full paths of the test case XML files the tree knows about. FindTestCases and the create
        /// and import handlers add to it, DeleteNode removes from it and ProcessDirectory clears
        /// it; the import handler checks it so a repeat import adds no second node.
        /// </summary>
        private List<String> _testCasesFileNames = new List<string>();

        #region variables
        private ToolStripMenuItem readTestDirectoryToolStripMenuItem;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem tsmReadXMLTestcases;
        /// <summary>
        /// Menu for folder nodes and the root node: collapse, expand, add branch, create testcase
        /// and delete branch.
        /// </summary>
        private ContextMenuStrip cmsTreeBranch;
        private ToolStripMenuItem addBranchToolStripMenuItem;
        private ToolStripMenuItem deleteBranchToolStripMenuItem;
        /// <summary>
        /// Menu for .txt file nodes, offering delete and import, the only route into ConvertTXT.
        /// </summary>
        private ContextMenuStrip cmsTreeLeaveText;
        private ToolStripMenuItem deleteFileToolStripMenuItem;
        private ToolStripMenuItem createTestcaseToolStripMenuItem;
        /// <summary>
        /// Menu for the test case branch node that groups a test case file with its addenda; it
        /// only offers delete.
        /// </summary>
        private ContextMenuStrip cmsBranchTestCase;
        private ToolStripMenuItem cmsDeleteTestcase;

        /// <summary>
        /// Designer container that owns the context menus; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Fixed two-column grid of 12 rows; user row add and delete are off, so row indexes stay
        /// stable for the display and read-back code.
        /// </summary>
        private DataGridView dgvMainBody;
        private DataGridViewTextBoxColumn Field;
        private DataGridViewTextBoxColumn Description;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label11;
        private Panel panel1;
        private RadioButton rbEventGenerationTrue;
        private RadioButton rbEventGenerationFalse;
        /// <summary>
        /// Step grid; it keeps the default user-add row, which GetValuesFromPlane skips.
        /// </summary>
        private DataGridView dgvTestSteps;
        private DataGridViewTextBoxColumn Step;
        private DataGridViewTextBoxColumn Action;
        private DataGridViewTextBoxColumn ExpectedResult;
        private DataGridViewTextBoxColumn Src;
        private DataGridViewTextBoxColumn Dst;

        /// <summary>
        /// Tree of the scanned folder. File leaves carry a TestCaseFileInfo in Tag, while folder
        /// and test case branch nodes have a null Tag, which the double-click, edit and delete code
        /// rely on.
        /// </summary>
        private TreeView tvTestCases;

        private TableLayoutPanel tableLayoutPanel1;
        private ToolStripMenuItem cmsImportFile;
        /// <summary>
        /// Menu for plain file leaves that are neither text nor test case files; it offers delete
        /// only.
        /// </summary>
        private ContextMenuStrip cmsTreeLeaveFile;
        private ToolStripMenuItem cmsLeaveFileDelete;
        private ToolStripMenuItem cmsCollapseNodes;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem cmsExpandNodes;
        /// <summary>
        /// Menu for test case XML leaves: delete, or open in the program the shell associates with
        /// the file.
        /// </summary>
        private ContextMenuStrip cmsTreeLeaveTestCase;
        private ToolStripMenuItem cmsLeaveTestCaseDelete;
        private ToolStripMenuItem cmsLeaveTestCaseEdit;
        #endregion

        /// <summary>
        /// Builds the controls, installs an empty test case and fills the fixed field labels.
        /// </summary>
        public MainWindow()
        {
            // Must run first, because both grids and the radio buttons are created here.
            InitializeComponent();

            // Gives the edit handlers and the save prompts an object to work on before any file
            // has been opened.
            _currentTestCase = new TestCaseType();

            InitializeMainBodyGrid();
        }

        /// <summary>
        /// Adds the 12 rows and writes the field labels into the read-only Field column.
        /// </summary>
        private  void InitializeMainBodyGrid()
        {

            //Make 12 rows, one for each field
            for (int i = 0; i < 12; i++)
            {
                this.dgvMainBody.Rows.Add();            
            }
            
            // These row indexes are shared with DisplayTestInPlane and GetValuesFromPlane, so a
            // row moved here must move in both of those as well.
            this.dgvMainBody["Field", 0].Value = "Test ID";
            this.dgvMainBody["Field", 1].Value = "Test Title";
            this.dgvMainBody["Field", 2].Value = "Execution Priority";
            this.dgvMainBody["Field", 3].Value = "Objective";
            this.dgvMainBody["Field", 4].Value = "Scenario";
            this.dgvMainBody["Field", 5].Value = "Environment";
            this.dgvMainBody["Field", 6].Value = "Participation";
            this.dgvMainBody["Field", 7].Value = "Pre-test Conditions";
            this.dgvMainBody["Field", 8].Value = "Test Inputs";
            this.dgvMainBody["Field", 9].Value = "Conclusion";
            this.dgvMainBody["Field", 10].Value = "Test Outputs";
            this.dgvMainBody["Field", 11].Value = "Traceability";
            // Fits the Field column to the longest label once the labels are in place.
            this.dgvMainBody.AutoResizeColumn(0);
        }


        #region TestCaseEdit


        /// <summary>
        /// Copies every field of testCase into the Description column, rebuilds the step grid and
        /// sets the event generation radio pair. Setting the radio buttons raises
        /// rbEventGenerationFalse_CheckedChanged, so callers reset IsChanged afterwards.
        /// </summary>
        private void DisplayTestInPlane(TestCaseType testCase)
        {
            //Add TestCaseID         
            this.dgvMainBody["Description", 0].Value = testCase.TestBlockIDCombined();

            //Add TestCaseTitle             
            this.dgvMainBody["Description", 1].Value = testCase.TestCaseTitle.Value;

            //Add Execution priority
            this.dgvMainBody["Description", 2].Value = testCase.TestCaseExecutionPriority.Value.ToString();

            //Add Objective
            this.dgvMainBody["Description", 3].Value = testCase.TestCaseObjective.Value;
            
            //Add Scenario
            this.dgvMainBody["Description", 4].Value = testCase.TestCaseScenario.Value;

            //Add Environment
            this.dgvMainBody["Description", 5].Value = testCase.TestCaseEnvironment.Value;
            
            //Add Participation
            this.dgvMainBody["Description", 6].Value = testCase.TestCaseMaximumParticipation.Value;

            //Add Pre-condition
            this.dgvMainBody["Description", 7].Value = testCase.TestCasePreCondition.Value;

            //Add Input
            this.dgvMainBody["Description", 8].Value = testCase.TestCaseInput.Value;

            //Add Conclusion
            this.dgvMainBody["Description", 9].Value = testCase.TestCaseConclusion.Value;

            //Add Output
            this.dgvMainBody["Description", 10].Value = testCase.TestCaseOutput.Value;

            //Add Traceability
            this.dgvMainBody["Description", 11].Value = testCase.TestCaseTraceability.Value;

            //Clear steps from any old data
            this.dgvTestSteps.Rows.Clear();


            //Inserting steps
            if (testCase.TestCaseStep != null)
            {
                // Steps go in array order, and the Step column shows each step's own number rather
                // than its position in the array.
                for (int i = 0; i < testCase.TestCaseStep.Length; i++)
                {
                    TestCaseStepType step = testCase.TestCaseStep[i];
                    // Null entries are skipped, so a sparse array such as the 20-slot one from
                    // ConvertTXT shows only the steps that were found.
                    if (step != null)
                    {
                        int rowIndex = this.dgvTestSteps.Rows.Add();
                        this.dgvTestSteps["Step", rowIndex].Value = step.TestCaseStepNumber.Value;
                        this.dgvTestSteps["Action", rowIndex].Value = step.TestCaseStepAction.Value;
                        this.dgvTestSteps["ExpectedResult", rowIndex].Value = step.TestCaseStepResult.Value;
                        this.dgvTestSteps["Src", rowIndex].Value = step.TestCaseStepSource.Value;
                        this.dgvTestSteps["Dst", rowIndex].Value = step.TestCaseStepDestination.Value;
                    }
                }
            }

            //Settings the EventGeneration bool
            if (testCase.TestCaseEventGeneration.Value)
            {
                // Both buttons are set explicitly, so the displayed state never depends on what
                // the previous test case left behind.
                rbEventGenerationFalse.Checked = false;
                rbEventGenerationTrue.Checked = true;
            }
            else
            {
                rbEventGenerationFalse.Checked = true;
                rbEventGenerationTrue.Checked = false;
            }
        }

        /// <summary>
        /// Writes the grid and radio contents back into _currentTestCase; callers run it just
        /// before Save so the edits reach the file. Row 0 is not read back, so the test ID keeps
        /// its loaded value.
        /// </summary>
        private void GetValuesFromPlane()
        {            
            _currentTestCase.TestCaseTitle.Value = this.dgvMainBody["Description", 1].Value.ToString();
            // Convert.ToInt32 accepts the cell's object value, so a numeric string such as "3"
            // becomes 3.
            _currentTestCase.TestCaseExecutionPriority.Value = Convert.ToInt32(this.dgvMainBody["Description", 2].Value);
            
            _currentTestCase.TestCaseObjective.Value = this.dgvMainBody["Description", 3].Value.ToString();
            _currentTestCase.TestCaseScenario.Value = this.dgvMainBody["Description", 4].Value.ToString();
            _currentTestCase.TestCaseEnvironment.Value = this.dgvMainBody["Description", 5].Value.ToString();
            _currentTestCase.TestCaseMaximumParticipation.Value = this.dgvMainBody["Description", 6].Value.ToString();
            _currentTestCase.TestCasePreCondition.Value = this.dgvMainBody["Description", 7].Value.ToString();
            _currentTestCase.TestCaseInput.Value = this.dgvMainBody["Description", 8].Value.ToString();
            _currentTestCase.TestCaseConclusion.Value = this.dgvMainBody["Description", 9].Value.ToString();
            _currentTestCase.TestCaseOutput.Value = this.dgvMainBody["Description", 10].Value.ToString();
            _currentTestCase.TestCaseTraceability.Value = this.dgvMainBody["Description", 11].Value.ToString();

            //Configure TestStep event
            _currentTestCase.TestCaseEventGeneration.Value = rbEventGenerationTrue.Checked;

            // The array is sized to RowCount, but the loop stops one short because the last grid
            // row is the empty user-add row; the array's final element is therefore left null.
            _currentTestCase.TestCaseStep = new TestCaseStepType[dgvTestSteps.RowCount];
            for (int i = 0; i < dgvTestSteps.RowCount -1; i++)
            {
                TestCaseStepType newStep = new TestCaseStepType();

                newStep.TestCaseStepNumber = new TestCaseStepNumberType();
                // Each step object is always created, and an empty cell leaves that part at its
                // default, so a half-filled row still yields a complete step.
                if (this.dgvTestSteps["Step", i].Value != null)
                {
                    newStep.TestCaseStepNumber.Value = Convert.ToInt32(this.dgvTestSteps["Step", i].Value);
                }

                newStep.TestCaseStepAction = new TestCaseStepActionType();
                if (this.dgvTestSteps["Action", i].Value != null)
                {
                    newStep.TestCaseStepAction.Value = this.dgvTestSteps["Action", i].Value.ToString();
                }

                newStep.TestCaseStepResult = new TestCaseStepResultType();
                if (this.dgvTestSteps["ExpectedResult", i].Value != null)
                {
                    newStep.TestCaseStepResult.Value = this.dgvTestSteps["ExpectedResult", i].Value.ToString();
                }

                newStep.TestCaseStepSource = new TestCaseStepSourceDestinationType();
                if (this.dgvTestSteps["Src", i].Value != null)
                {
                    newStep.TestCaseStepSource.Value = this.dgvTestSteps["Src", i].Value.ToString();
                }

                newStep.TestCaseStepDestination = new TestCaseStepSourceDestinationType();
                if (this.dgvTestSteps["Dst", i].Value != null)
                {
                    newStep.TestCaseStepDestination.Value = this.dgvTestSteps["Dst", i].Value.ToString();
                }

                // Step i comes from grid row i, so reordering grid rows reorders the steps written
                // to the file.
                _currentTestCase.TestCaseStep[i] = newStep;
            }
        }

        #endregion

        /// <summary>
        /// Shows a folder picker that starts in the current directory and returns the chosen path,
        /// or "" on cancel, which the callers test for.
        /// </summary>
        private String SelectTestCaseFolder()
        {
            FolderBrowserDialog ofn = new FolderBrowserDialog();
            ofn.Description = "Select the directory that you want to use as the default.";
            ofn.ShowNewFolderButton = false;
            ofn.SelectedPath = Directory.GetCurrentDirectory();
            DialogResult result = ofn.ShowDialog();

            if (result == DialogResult.OK)
            {
                return ofn.SelectedPath;
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// Makes a tree node for one file. The file type and context menu are chosen from the
        /// extension and name, and a TestCaseFileInfo holding the name and full path goes in Tag.
        /// testCaseOrFile true gives a node without the extension, used for test case branches and
        /// loose files; false keeps the full file name, used for addenda.
        /// </summary>
        private TreeNode ProcessAddendum(FileInfo file, bool testCaseOrFile)
        {
            TreeNode node = new TreeNode();
            TestCaseFileInfo temp = new TestCaseFileInfo();
            // Default menu for any file whose type is not matched below.
            node.ContextMenuStrip = this.cmsTreeLeaveFile;

            // Contains rather than equality, so an extension such as .docx also counts as DOC in
            // the later check.
            if (file.Extension.ToUpper().Contains(".TXT"))
            {
                temp.FileType = FileTypes.TXT;
                node.ContextMenuStrip = this.cmsTreeLeaveText;
            }
            if (file.Extension.ToUpper().Contains(".JPG"))
            {
                temp.FileType = FileTypes.JPG;
            }
            if (file.Extension.ToUpper().Contains(".DOC"))
            {
                temp.FileType = FileTypes.DOC;
            }

            if (file.Extension.ToUpper().Contains(".XML"))
            {
                temp.FileType = FileTypes.XML;
            }
            string nodeName = file.Name;
            // Checked after the extension tests, so a name like A.testcase.xml ends as TESTCASE
            // rather than XML, with the test case leaf menu.
            if (nodeName.ToUpper().Contains(".TESTCASE"))
            {
                temp.FileType = FileTypes.TESTCASE;
                node.ContextMenuStrip = this.cmsTreeLeaveTestCase;
            }

            if (testCaseOrFile)
            {
                // Drops the last extension only: A.testcase.xml becomes A.testcase.
                nodeName = file.Name.Substring(0, file.Name.Length - file.Extension.Length);
                if (nodeName.ToUpper().Contains(".TESTCASE"))
                {
                    // Removes the 9 characters of ".testcase": A.testcase becomes A, which is the
                    // text later used to collect the addendum files named after it.
                    nodeName = nodeName.Substring(0, nodeName.Length - 9);
                    node.ContextMenuStrip = this.cmsBranchTestCase;
                }
                node.Text = nodeName;
            }
            else
            {
                node.Text = file.Name;
            }
            // The test case name is the stripped node name when testCaseOrFile is true, and the
            // full file name otherwise.
            temp.TestCase = nodeName;
            temp.TestCaseFileName = file.FullName;
            node.Tag = temp;

            return node;
        }
        /// <summary>
        /// Accepts every attribute set, so no file is left out on account of its attributes.
        /// </summary>
        private bool CheckAttributes(FileAttributes attributes)
        {
            return true;
        }
        /// <summary>
        /// Adds the files of one folder under rootNode and returns true when at least one name
        /// contains filter. Each matching file becomes a branch node, and every file whose name
        /// contains that branch's text, the match file included, becomes its child. Consumed
        /// entries are blanked in files so that each file appears once, and whatever is left is
        /// added as a loose node.
        /// </summary>
        private bool FindTestCases(String rootDir, TreeNode rootNode, String filter)
        {
            bool testCaseFound = false;
            // Only direct files; subfolders are handled by FindTestGroups.
            String[] files = Directory.GetFiles(rootDir);
            for (int i = 0; i < files.Length; i++)
            {
                if (files[i] != "")
                {
                    //Does the file have TESTCASE in its name
                    System.IO.FileInfo file = new System.IO.FileInfo(files[i]);
                    // filter is compared with an upper-cased name, so callers must pass it in
                    // upper case, as "TESTCASE".
                    if (file.Name.ToUpper().Contains(filter) && CheckAttributes(file.Attributes))
                    {
                        //Add foulder and add all files belonging to the testecase folder to the folder
                        TreeNode tempNode = ProcessAddendum(file, true);
                        // The Tag is cleared so the branch behaves like a folder: double-click
                        // ignores it and DeleteNode deletes no file for it.
                        tempNode.Tag = null;
                        tempNode.ForeColor = Color.Green;
                        rootNode.Nodes.Add(tempNode);
                        rootNode.ForeColor = Color.Blue;

                        //Check if folder has the correct content
                        testCaseFound = true;
                        _testCasesFileNames.Add(file.FullName); //Paa denne maaden vet vi alltid hvor en testcase finnes
                        // Rescans the whole array, including earlier entries. Example with files
                        // A.testcase.xml, A.doc and B.txt: branch A receives A.testcase.xml
                        // (green) and A.doc (dark magenta), and B.txt is left for the loose-file
                        // pass.
                        for (int ii = 0; ii < files.Length; ii++)
                        {
                            if (files[ii] != "")
                            {
                                System.IO.FileInfo addendumFile = new System.IO.FileInfo(files[ii]);
                                // A plain substring test, ignoring case, so any file whose name
                                // contains the branch text is collected, wherever in the name it
                                // appears.
                                if ((addendumFile.Name.ToUpper().Contains(tempNode.Text.ToUpper())) && CheckAttributes(file.Attributes))
                                {
                                    //Add all file to the folder designated as a test folder
                                    TreeNode tempNode2 = ProcessAddendum(addendumFile, false);
                                    tempNode.Nodes.Add(tempNode2);

                                    TestCaseFileInfo addendumsInfo = (TestCaseFileInfo)tempNode2.Tag;

                                    if (addendumsInfo.FileType == FileTypes.TESTCASE)
                                    {
                                        tempNode2.ForeColor = Color.Green;
                                    }
                                    else
                                    {
                                        tempNode2.ForeColor = Color.DarkMagenta;
                                    }

                                    // Blanking marks the file as used, so later outer iterations
                                    // and the loose-file pass skip it.
                                    files[ii] = "";
                                }
                            }
                        }

                        // Blanks the match file too, in case the inner loop did not already do so.
                        files[i] = "";
                    }
                }
            }
            //Add every "orhpan" file as a node of its own
            for (int i = 0; i < files.Length; i++)
            {
                // Loose files keep their Tag, so they can still be opened, imported or deleted
                // from the tree.
                if (files[i] != "")
                {
                    FileInfo file = new FileInfo(files[i]);
                    TreeNode tempNode = ProcessAddendum(file, true);
                    tempNode.ForeColor = Color.DarkGreen;
                    rootNode.Nodes.Add(tempNode);
                    if (!testCaseFound)
                    {
                        rootNode.ForeColor = Color.Blue;
                    }
                    files[i] = "";
                }
            }

            // FindTestGroups uses this to colour the parent folder blue.
            return testCaseFound;
        }
        /// <summary>
        /// Walks the folder tree depth first, adding a branch node per subfolder, recursing into it
        /// and then listing its files, so within each folder node the subfolders come before the
        /// files.
        /// </summary>
        private void FindTestGroups(String rootDir, TreeNode rootNode, String filter)
        {
            String[] subFolders = Directory.GetDirectories(rootDir);
            for (int i = 0; i < subFolders.Length; i++)
            {
                System.IO.FileInfo nodeDir = new System.IO.FileInfo(subFolders[i]);
                TreeNode tempNode = new TreeNode(nodeDir.Name);
                tempNode.ContextMenuStrip = this.cmsTreeBranch;
                rootNode.Nodes.Add(tempNode);
                // Tests the Directory flag alone, so a folder that also carries flags such as
                // ReadOnly or Archive is recursed into as well.
                if ((nodeDir.Attributes & System.IO.FileAttributes.Directory) == System.IO.FileAttributes.Directory)
                {
                    // Recursion happens before FindTestCases, which fixes the child order
                    // described above.
                    FindTestGroups(nodeDir.FullName, tempNode, filter);
                }
                // Only direct test case files of the subfolder colour rootNode; deeper finds
                // colour only their own parents.
                if (FindTestCases(nodeDir.FullName, tempNode, filter))
                    rootNode.ForeColor = Color.Blue;
            }
        }
        /// <summary>
        /// Rebuilds the whole tree for rootDir; an empty rootDir only clears the tree and the path
        /// list.
        /// </summary>
        private void ProcessDirectory(String rootDir, String filter)
        {
            // Clearing first keeps the path list in step with the nodes that are about to be
            // rebuilt.
            _testCasesFileNames.Clear();
            
            this.tvTestCases.Nodes.Clear();
            if (rootDir != "")
            {
                // The root text is the absolute folder path, so the FullPath of any node below it
                // joins the node texts into a real file system path, which DeleteNode and the add
                // branch and create testcase handlers rely on.
                TreeNode RootNode = new TreeNode(rootDir);
                RootNode.ContextMenuStrip = cmsTreeBranch;

                this.tvTestCases.Nodes.Add(RootNode);


                FindTestGroups(rootDir, RootNode, filter);
                // Files in the root folder itself are listed after its subfolders.
                FindTestCases(rootDir, RootNode, filter);
            }
        }


        #region TXT file convert

        /// <summary>
        /// Consumes lines up to and including the first line containing start, then joins the
        /// following lines with no separator until a line containing end, which stays in the list
        /// so the next call can use it as its start. Calls must therefore follow the document
        /// order. If a token is never found, the list runs empty and indexing lines[0] throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string GetAllLinesBetweenElements(List<string> lines, string start, string end)
        {                                          
            string result = "";
            //Go to start of test ID
            while (!lines[0].Contains(start))
            {                 
                // Lines before the start token are discarded for good, so later searches see only
                // what follows.
                lines.RemoveAt(0);                
            }

            //Remove start token
            lines.RemoveAt(0);

            //Add all lines until the next start
            while (!lines[0].Contains(end))
            {               
                // No line break is added between joined lines, so multi-line text becomes one
                // string.
                result = result + lines[0];
                lines.RemoveAt(0);
            }

            // Example: for lines "Test ID", "ABCD1_0203", "Test Title", the result is "ABCD1_0203"
            // and the list then begins at "Test Title".
            return result;
        }

        /// <summary>
        /// Consumes lines through the first one containing "EventGeneration" and reads the
        /// following line as the flag.
        /// </summary>
        public bool GetEventGeneration(List<string> lines)
        {
            //Go to start of event generation
            while (!lines[0].Contains("EventGeneration"))
            {                                  
                lines.RemoveAt(0);
            }
            //Remove start token
            lines.RemoveAt(0);

            // Any line containing the digit 1 counts as true, so "1" and "10" both give true and
            // "0" gives false.
            if (lines[0].Contains("1"))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads step stepNr+1 from the front of the remaining lines and removes what it reads.
        /// After the token line come the action lines up to one containing "~~", then the result
        /// lines up to the next "~~", then one source line and one destination line. Returns null
        /// when no line contains the token.
        /// </summary>
        public TestCaseStepType ReadTestStep(List<string> lines, int stepNr)
        {            
            //Determine the findToken
            string findToken = (stepNr +1).ToString() + ".";

            string restoredStep = "";

            //Definde teststep
            TestCaseStepType newStep = new TestCaseStepType();
            
            //Configure  step object
            newStep.TestCaseStepNumber = new TestCaseStepNumberType();

            newStep.TestCaseStepAction = new TestCaseStepActionType();
            newStep.TestCaseStepResult = new TestCaseStepResultType();

            newStep.TestCaseStepSource = new TestCaseStepSourceDestinationType();
            newStep.TestCaseStepDestination = new TestCaseStepSourceDestinationType();

            // Steps are numbered from 1 although stepNr counts from 0, so stepNr 0 looks for "1."
            // and stores number 1.
            newStep.TestCaseStepNumber.Value = stepNr +1;


            // The search is bounded by the last index, so a missing token ends on the last line,
            // and the check below decides.
            int index = 0;
            //Find any occurance of the stepnumber token
            while (!lines[index].Contains(findToken) && index < lines.Count -1)
            {                
                index++;
            }
            //Did we find the token
            if (lines[index].Contains(findToken)) 
            {
                //Remove first element + token
                lines.RemoveAt(index);

                //Entering action token
                while (!lines[index].Contains("~~") && index < lines.Count -1)
                {                    
                    //add action description to step. Reinsert lineEnd
                    restoredStep = restoredStep + lines[index] + "\r\n";
                    // Removing at index shifts the next line into the same position, so index
                    // never has to move.
                    lines.RemoveAt(index);                    
                }
                // Only the text before "~~" on the marker line is kept; for "press OK~~" the last
                // action line adds "press OK".
                restoredStep = restoredStep + lines[index].Substring(0, lines[index].IndexOf("~~"));                
                newStep.TestCaseStepAction.Value = restoredStep;                
                //Remove ActionToken             
                lines.RemoveAt(index);

                restoredStep = "";
                //Entering result token
                while (!lines[index].Contains("~~") && index < lines.Count -1)
                {                    
                    //add result description to step
                    restoredStep = restoredStep + lines[index] + "\r\n";
                    lines.RemoveAt(index);                    
                }
                // The result text is built the same way as the action text, and the lines between
                // the two markers are joined with \r\n so that line breaks survive in the grid.
                restoredStep = restoredStep + lines[index].Substring(0, lines[index].IndexOf("~~"));                
                newStep.TestCaseStepResult.Value = restoredStep;
                
                //Remove ResultToken                
                lines.RemoveAt(index);
                
                //Insert SRC               
                newStep.TestCaseStepSource.Value = lines[index]; 

                //remove source line
                lines.RemoveAt(index);

                //insert DST
                newStep.TestCaseStepDestination.Value = lines[index];  

                //remove destination line
                lines.RemoveAt(index);
                
                
                
                // The list now starts after this step's destination line, ready for the next call.
                return newStep;
            }
            else //No we didnt
            {
                return null;
            }
        }

        /// <summary>
        /// Reads a text test description into a new TestCaseType. Each field is taken with
        /// GetAllLinesBetweenElements in document order, then up to 20 steps and the event
        /// generation flag are read, and the save path is set beside the source file. The result is
        /// marked changed but not written here.
        /// </summary>
        public TestCaseType ConvertTXT(String path)
        {           
            //make new TestCase object
            TestCaseType returnValue = new TestCaseType();
            
            //load file into list
            System.IO.StreamReader file = new System.IO.StreamReader(path);
            // Writes the source path to the debug output.
            Debug.WriteLine(path);
            if (file != null)
            {
                string line;
                List<string> fileData = new List<string>();
                //Put all lines in a list
                while ((line = file.ReadLine()) != null)
                {                     
                    // The whole file is buffered, because the parsing helpers remove lines from
                    // the front of the list as they go.
                    fileData.Add(line);                                                            
                }
                file.Close();

                //Configure TestCaseID returnvalue object
                returnValue.TestCaseId = new TestCaseIdType();
                returnValue.TestCaseId.TestCaseIdBlock = new TestCaseIdBlockType();
                returnValue.TestCaseId.TestCaseIdGroup = new TestCaseIdGroupType();
                returnValue.TestCaseId.TestCaseIdLevel = new TestCaseIdLevelType();
                returnValue.TestCaseId.TestCaseIdNumber = new TestCaseIdNumberType();

                //Get TestCaseID

                line = GetAllLinesBetweenElements(fileData, "Test ID", "Test Title");

                //Parse ID
                returnValue.TestCaseId.TestCaseIdBlock.Value = line.Substring(0,4);
                // The ID text is split by position. For "ABCD1_0203", the block is the first 4
                // characters "ABCD", the level runs from index 4 up to the underscore ("1"), the
                // group is the two digits after it (2) and the number the next two (3).
                returnValue.TestCaseId.TestCaseIdLevel.Value = line.Substring(4, line.IndexOf('_') - 4);                
                returnValue.TestCaseId.TestCaseIdGroup.Value = Convert.ToInt32(line.Substring(line.IndexOf('_')+1, 2));
                returnValue.TestCaseId.TestCaseIdNumber.Value = Convert.ToInt32(line.Substring(line.IndexOf('_')+3, 2));

                //Configure TestCaseTitle returnvalue object
                returnValue.TestCaseTitle = new TestCaseTitleType();
                // Each later call starts at the end token of the previous one, so the order of
                // these calls must match the order of the headings in the file.
                returnValue.TestCaseTitle.Value = GetAllLinesBetweenElements(fileData, "Test Title", "Execution Priority");

                //Configure TestCaseExecutionPriority returnvalue object
                returnValue.TestCaseExecutionPriority = new TestCaseExecutionPriorityType();

                line = GetAllLinesBetweenElements(fileData, "Execution Priority", "Objective");

                string temp = "";
                // Keeps only the digits, in order: "Priority 2" gives 2, while "1 of 3" gives 13.
                for (int i = 0; i < line.Length; i++)
                {
                    if (line[i] >= '0' & line[i] <= '9')
                    {
                        temp = temp + line[i];
                    }
                }
                returnValue.TestCaseExecutionPriority.Value = Convert.ToInt32(temp);

                //Configure TestCaseObjective returnvalue object
                returnValue.TestCaseObjective = new TestCaseObjectiveType();
                returnValue.TestCaseObjective.Value = GetAllLinesBetweenElements(fileData, "Objective", "Scenario");
                
                //Configure TestCaseScenario returnvalue object
                returnValue.TestCaseScenario = new TestCaseScenarioType();
                returnValue.TestCaseScenario.Value =GetAllLinesBetweenElements(fileData, "Scenario", "Environment");
                
                //Configure TestCaseEnvironment returnvalue object
                returnValue.TestCaseEnvironment = new TestCaseEnvironmentType();
                returnValue.TestCaseEnvironment.Value =GetAllLinesBetweenElements(fileData, "Environment", "Participation");
                
                //Configure TestCaseParticipation returnvalue object
                returnValue.TestCaseMaximumParticipation = new TestCaseParticipationType();
                // The participation text ends at a line containing "MTRS"; the next call then
                // skips forward to "Pre-test Conditions", dropping whatever lies between.
                returnValue.TestCaseMaximumParticipation.Value =GetAllLinesBetweenElements(fileData, "Participation", "MTRS");

                //Configure TestCasePreCondition returnvalue object
                returnValue.TestCasePreCondition = new TestCasePreConditionType();
                returnValue.TestCasePreCondition.Value =GetAllLinesBetweenElements(fileData, "Pre-test Conditions", "Test Inputs");

                //Configure TestCaseInput returnvalue object
                returnValue.TestCaseInput = new TestCaseInputType();
                returnValue.TestCaseInput.Value =GetAllLinesBetweenElements(fileData, "Test Inputs", "Conclusion");

                //Configure TestCaseConclusion returnvalue object
                returnValue.TestCaseConclusion = new TestCaseConclusionType();
                returnValue.TestCaseConclusion.Value =GetAllLinesBetweenElements(fileData, "Conclusion", "Test Outputs");
                
                //Configure TestCaseOutput returnvalue object
                returnValue.TestCaseOutput = new TestCaseOutputType();
                returnValue.TestCaseOutput.Value =GetAllLinesBetweenElements(fileData, "Test Outputs", "Traceability");
                
                //Configure TestCaseTraceability returnvalue object
                returnValue.TestCaseTraceability = new TestCaseTraceabilityType();
                // Every '?' in the traceability text is turned into a space.
                returnValue.TestCaseTraceability.Value =GetAllLinesBetweenElements(fileData, "Traceability", "Test Procedure").Replace('?',' ');                                            
                
                //Configure TestCaseStep returnvalue object
                // This cant be reached with an easy method because it goes 1-2-2-3-3 like, but actions has spaces in them
                //so it has to be badly builded
                GetAllLinesBetweenElements(fileData, "Test Procedure", "1.");                    
                
                // Fixed at 20 slots; steps that are not found leave null entries, which
                // DisplayTestInPlane skips.
                TestCaseStepType[] steps = new TestCaseStepType[20];
                returnValue.TestCaseStep = steps;

                for (int i = 0; i < steps.Length; i++)
                {                    
                    // Each call resumes where the previous step ended, so the steps must appear in
                    // numeric order.
                    TestCaseStepType teststep = ReadTestStep(fileData, i);
                    if (teststep != null)
                    {
                        returnValue.TestCaseStep[i] = teststep;
                    }
                }

                //Configure TestCaseEventGeneration returnvalue object
                returnValue.TestCaseEventGeneration = new TestCaseEventGenerationType();
                // Read after the steps, because the steps consume the lines in front of the flag.
                returnValue.TestCaseEventGeneration.Value = GetEventGeneration(fileData);
                
                //Save file in same folder
                path = path.Substring(0, path.LastIndexOf(".txt", StringComparison.OrdinalIgnoreCase)) + ".testcase.xml";
                // The path above swaps the last ".txt", in any case, for ".testcase.xml":
                // C:\t\A.txt becomes C:\t\A.testcase.xml.
                returnValue.SetPath(path);

                // Marked changed because nothing has been written to disk yet.
                returnValue.IsChanged = true;
            }
            return returnValue;
        }


        #endregion

        

        #region TestCaseEditEvents
        /// <summary>
        /// Any finished cell edit marks the test case as changed.
        /// </summary>
        private void dgvMainBody_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this._currentTestCase.IsChanged = true;
        }

        private void dgvTestSteps_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            this._currentTestCase.IsChanged = true;
        }

        /// <summary>
        /// Only the False button has a handler, but the two share a panel, so checking either one
        /// changes this button's state and raises it; setting the buttons from code raises it as
        /// well.
        /// </summary>
        private void rbEventGenerationFalse_CheckedChanged(object sender, EventArgs e)
        {
            this._currentTestCase.IsChanged = true;
        }


        #endregion

        /// <summary>
        /// Opens the test case of the selected leaf for editing, after offering to save the current
        /// one when it is loaded and changed.
        /// </summary>
        private void LoadTestCaseToEdit()
        {
            TestCaseFileInfo addendumInfo = (TestCaseFileInfo)this.tvTestCases.SelectedNode.Tag;

            if (_currentTestCase.IsLoaded())
            {
                if (_currentTestCase.IsChanged)
                {
                    DialogResult dlgresult = MessageBox.Show("Do you want to save the changes", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                    if (dlgresult == DialogResult.Yes)
                    {
                        // The grid contents must be copied into the object before Save, or edits
                        // made since loading would not reach the file.
                        GetValuesFromPlane();
                        _currentTestCase.Save();
                    }
                }
            }

            // The selected node's Tag supplies the file path to load.
            _currentTestCase = TestCaseType.Load(addendumInfo.TestCaseFileName);

            DisplayTestInPlane(_currentTestCase);

            // DisplayTestInPlane sets the radio buttons, which raises the CheckedChanged handler
            // and flags the new object as changed; this reset undoes that.
            _currentTestCase.IsChanged = false;
        }

        /// <summary>
        /// Picks a folder and rebuilds the tree from it with the "TESTCASE" filter, expanding the
        /// root node; cancelling the dialog leaves the tree as it is.
        /// </summary>
        private void tsmreadXMLTestcases_Click(object sender, EventArgs e)
        {
            String root = SelectTestCaseFolder();
            if (root != "")
            {
                ProcessDirectory(root, "TESTCASE");
                this.tvTestCases.TopNode.Expand();
            }
        }


        #region TreeEvents
        /// <summary>
        /// Removes a node and its files, children first. A file leaf with a Tag deletes its file
        /// and forgets its path. Afterwards, if the node's FullPath names an existing directory,
        /// that directory is deleted with all its content; for the root node this is the chosen
        /// folder itself. Branch and test case nodes without a directory are only removed from the
        /// tree.
        /// </summary>
        private void DeleteNode(TreeNode Current)
        {

            if (Current.Nodes.Count > 0)
            {
                // Runs backwards because each recursive call removes its child from Current.Nodes.
                for (int i = Current.Nodes.Count - 1; i >= 0; i--)
                {
                    DeleteNode(Current.Nodes[i]);
                }
            }
            else
            {
                // Only a childless node with a Tag deletes a file; folder and test case branch
                // nodes have a null Tag.
                if (Current.Tag != null)
                {
                    TestCaseFileInfo file = (TestCaseFileInfo)Current.Tag;
                    File.Delete(file.TestCaseFileName);

                    _testCasesFileNames.Remove(file.TestCaseFileName);
                }
            }

            if (Directory.Exists(Current.FullPath))
            {
                Directory.Delete(Current.FullPath, true);
            }

            Current.Remove();
        }
        /// <summary>
        /// A right-click selects its node, so the context menu handlers act on that node.
        /// </summary>
        private void tvTestCases_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.tvTestCases.SelectedNode = e.Node;
            }
        }
        /// <summary>
        /// Runs the selected file leaf: a test case file is loaded into the editor, and any other
        /// type is opened with the program the shell associates with it. Nodes without a Tag are
        /// ignored.
        /// </summary>
        private void tvTestCases_DoubleClick(object sender, EventArgs e)
        {
            if (tvTestCases.SelectedNode != null)
            {
                if (tvTestCases.SelectedNode.Tag != null)
                {
                    TestCaseFileInfo addendumInfo = (TestCaseFileInfo)this.tvTestCases.SelectedNode.Tag;

                    switch (addendumInfo.FileType)
                    {
                        case FileTypes.TESTCASE:
                            LoadTestCaseToEdit();
                            break;
                        case FileTypes.JPG:
                        case FileTypes.TXT:
                        case FileTypes.XML:
                        case FileTypes.DOC:
                        default:
                            Process.Start(addendumInfo.TestCaseFileName);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes the selected node through DeleteNode.
        /// </summary>
        private void DeleteFile()
        {
            TreeNode fileNode = this.tvTestCases.SelectedNode;

            DialogResult result = MessageBox.Show("Do you really want to delete file: " + fileNode.Text, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result == DialogResult.Yes)
            {
                DeleteNode(fileNode);
            }
        }

        /// <summary>
        /// Serves both the plain-file and the test case leaf menus.
        /// </summary>
        private void cmsLeaveFileDelete_Click(object sender, EventArgs e)
        {
            DeleteFile();
        }
        private void cmsDeleteFile_Click(object sender, EventArgs e)
        {
            DeleteFile();
        }
        /// <summary>
        /// Asks for a name and creates that subfolder under the selected node's path, adding a
        /// matching branch node; an empty name or a cancelled dialog does nothing.
        /// </summary>
        private void cmsaddBranch_Click(object sender, EventArgs e)
        {
            if (this.tvTestCases.SelectedNode != null)
            {
                BrancheInputBox branch = new BrancheInputBox();
                if (branch.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string answer = branch.Input;
                    if (answer != string.Empty)
                    {
                        //Make directory
                        Directory.CreateDirectory(this.tvTestCases.SelectedNode.FullPath + "\\" + answer);

                        //Make treenode
                        System.IO.FileInfo fileinfo = new FileInfo(this.tvTestCases.SelectedNode.FullPath + "\\" + answer);
                        // The node text is the folder name, so its FullPath continues to equal the
                        // real directory path.
                        TreeNode node = new TreeNode(fileinfo.Name);
                        node.ContextMenuStrip = this.cmsTreeBranch;
                        this.tvTestCases.SelectedNode.Nodes.Add(node);

                    }
                }
                branch.Dispose();
            }
        }
        /// <summary>
        /// Creates a new test case under the selected folder node: a branch node named by the
        /// combined ID, a file copied from the base.testcase.xml template with the entered ID, and
        /// a leaf for that file. The current test case is offered for saving first when it is
        /// flagged as changed.
        /// </summary>
        private void cmscreateTestcase_Click(object sender, EventArgs e)
        {
            if (this.tvTestCases.SelectedNode != null)
            {                
                //Load new test testcase                                
                TestCaseNameInputBox testcaseName = new TestCaseNameInputBox();
                if (testcaseName.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The combined ID becomes the branch text and the file name stem.
                    string testCaseName = TestCaseType.MakeCombinedID(testcaseName.IDBlock, testcaseName.IDLevel, testcaseName.IDGroup, testcaseName.IDNumber);

                    TreeNode testCaseDirectory = new TreeNode(testCaseName);
                    testCaseDirectory.ContextMenuStrip = this.cmsBranchTestCase;
                    testCaseDirectory.ForeColor = Color.DarkGreen;
                    this.tvTestCases.SelectedNode.ForeColor = Color.Blue;
                    this.tvTestCases.SelectedNode.Nodes.Add(testCaseDirectory);
                    
                    //Save opened testcase if need be
                    if (_currentTestCase.IsChanged)
                    {
                        // Unlike the load and import paths, this prompt does not check IsLoaded.
                        DialogResult dlgresult = MessageBox.Show("Do you want to save the changes", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                        if (dlgresult == DialogResult.Yes)
                        {
                            GetValuesFromPlane();
                            _currentTestCase.Save();
                        }
                    }

                    //Make a new TestCase from the basic TestCase.
                    _currentTestCase = TestCaseType.Load("base.testcase.xml");

                    // The template's ID is overwritten with the values from the dialog before the
                    // first save.
                    _currentTestCase.TestCaseId.TestCaseIdBlock.Value = testcaseName.IDBlock;
                    _currentTestCase.TestCaseId.TestCaseIdLevel.Value = testcaseName.IDLevel;
                    _currentTestCase.TestCaseId.TestCaseIdGroup.Value = testcaseName.IDGroup;
                    _currentTestCase.TestCaseId.TestCaseIdNumber.Value = testcaseName.IDNumber;

                    // The file lands directly in the selected folder, the same layout
                    // FindTestCases reads: for "C:\tests\G1" and ID X it is
                    // C:\tests\G1\X.testcase.xml.
                    _currentTestCase.SaveAs(this.tvTestCases.SelectedNode.FullPath + "\\" + testCaseName + ".testcase.xml");
                    DisplayTestInPlane(_currentTestCase);
                    // Reset for the same reason as in LoadTestCaseToEdit: DisplayTestInPlane
                    // above, or the load, must not leave the new case flagged as changed.
                    _currentTestCase.IsChanged = false;
                                        
                    //make new tag
                    TestCaseFileInfo temp = new TestCaseFileInfo();
                    temp.TestCase = testCaseName;
                    // The branch node sits under the selected node, so its FullPath plus
                    // ".testcase.xml" is the same path that was passed to SaveAs.
                    temp.TestCaseFileName = testCaseDirectory.FullPath + ".testcase.xml";
                    temp.FileType = FileTypes.TESTCASE;
                    _testCasesFileNames.Add(temp.TestCaseFileName);
                    
                    //make tree node to file
                    TreeNode testCaseFile = new TreeNode(testCaseName + ".testcase.xml");
                    testCaseFile.ForeColor = Color.Green;
                    testCaseFile.ContextMenuStrip = this.cmsTreeLeaveTestCase;
                    testCaseFile.Tag = temp;
                    testCaseDirectory.Nodes.Add(testCaseFile);
                }
                testcaseName.Dispose();                                
            }
        }
        /// <summary>
        /// Confirms, then deletes the folder node with all its files and its directory.
        /// </summary>
        private void cmsdeleteBranch_Click(object sender, EventArgs e)
        {
            TreeNode directoryNode = this.tvTestCases.SelectedNode;

            DialogResult result = MessageBox.Show("Do you really want to delete branch: '''" + directoryNode.Text + "''' and all it's descendants", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result == DialogResult.Yes)
            {
                DeleteNode(directoryNode);
            }
        }
        /// <summary>
        /// Confirms, then deletes the test case branch node and each file listed under it.
        /// </summary>
        private void cmsDeleteTestcase_Click(object sender, EventArgs e)
        {
            TreeNode directoryNode = this.tvTestCases.SelectedNode;

            DialogResult result = MessageBox.Show("Do you really want to delete testcase: '''" + directoryNode.Text + "''' and all it's content", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result == DialogResult.Yes)
            {
                DeleteNode(directoryNode);
            }

        }
        /// <summary>
        /// Converts the selected text file into a test case, shows it and saves it as .testcase.xml
        /// beside the source. The current test case is offered for saving first, when it is loaded
        /// and changed.
        /// </summary>
        private void cmsImportFile_Click(object sender, EventArgs e)
        {            
            TestCaseFileInfo addendumInfo = (TestCaseFileInfo)this.tvTestCases.SelectedNode.Tag;

            if (_currentTestCase.IsLoaded())
            {
                if (_currentTestCase.IsChanged)
                {
                    DialogResult dlgresult = MessageBox.Show("Do you want to save the changes", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                    if (dlgresult == DialogResult.Yes)
                    {
                        GetValuesFromPlane();
                        _currentTestCase.Save();
                    }
                }
            }

            //Convert file to TestCase object
            _currentTestCase = ConvertTXT(addendumInfo.TestCaseFileName);
            // Display comes before the IsChanged reset, for the same CheckedChanged reason as in
            // LoadTestCaseToEdit.
            DisplayTestInPlane(_currentTestCase);
            _currentTestCase.IsChanged = false;
            // Save writes to the path that ConvertTXT set, overwriting any earlier import of the
            // same text file.
            _currentTestCase.Save();

            // Adds a tree node for the generated file only when the path is not already known,
            // and records the path, so a repeat import adds no duplicate node.
            if (!_testCasesFileNames.Contains(_currentTestCase.GetPath()))
            {
                _testCasesFileNames.Add(_currentTestCase.GetPath());
                // The new leaf goes under the text file's parent, so it sits next to the source
                // file in the tree.
                TreeNode parentNode = this.tvTestCases.SelectedNode.Parent;

                FileInfo testCaseFile = new System.IO.FileInfo(_currentTestCase.GetPath());
                // false keeps the full file name as the node text.
                TreeNode tempNode2 = ProcessAddendum(testCaseFile, false);

                tempNode2.ForeColor = Color.DarkMagenta;
                parentNode.Nodes.Add(tempNode2);

                this.tvTestCases.Refresh();
            }
        }

        /// <summary>
        /// Collapses the selected node and all its descendants.
        /// </summary>
        private void cmsCollapseNodes_Click(object sender, EventArgs e)
        {
            this.tvTestCases.SelectedNode.Collapse(true);
        }

        /// <summary>
        /// Expands only the selected node; its children keep their own state.
        /// </summary>
        private void cmsExpandNodes_Click(object sender, EventArgs e)
        {
            this.tvTestCases.SelectedNode.Expand();
        }

        /// <summary>
        /// Opens a test case file with the program the shell associates with XML files; other leaf
        /// types do nothing.
        /// </summary>
        private void cmsLeaveTestCaseEdit_Click(object sender, EventArgs e)
        {
            if (tvTestCases.SelectedNode != null)
            {
                if (tvTestCases.SelectedNode.Tag != null)
                {
                    TestCaseFileInfo addendumInfo = (TestCaseFileInfo)this.tvTestCases.SelectedNode.Tag;

                    switch (addendumInfo.FileType)
                    {

                        case FileTypes.TESTCASE:
                            Process.Start(addendumInfo.TestCaseFileName);
                            break;

                        default:
                            break;
                    }
                }
            }
        }
        #endregion


        #region
        /// <summary>
        /// Releases the designer container, and with it the context menus, before the base form
        /// disposes the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code that creates the controls, sets their layout and wires the events; both
        /// leaf delete items share cmsLeaveFileDelete_Click, and only the False radio button gets a
        /// CheckedChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.readTestDirectoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReadXMLTestcases = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.cmsTreeBranch = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsCollapseNodes = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsExpandNodes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.addBranchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createTestcaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteBranchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTreeLeaveText = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsImportFile = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsBranchTestCase = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsDeleteTestcase = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvMainBody = new System.Windows.Forms.DataGridView();
            this.Field = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label11 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbEventGenerationTrue = new System.Windows.Forms.RadioButton();
            this.rbEventGenerationFalse = new System.Windows.Forms.RadioButton();
            this.dgvTestSteps = new System.Windows.Forms.DataGridView();
            this.Step = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Action = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpectedResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Src = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tvTestCases = new System.Windows.Forms.TreeView();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmsTreeLeaveFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsLeaveFileDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTreeLeaveTestCase = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsLeaveTestCaseDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsLeaveTestCaseEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.cmsTreeBranch.SuspendLayout();
            this.cmsTreeLeaveText.SuspendLayout();
            this.cmsBranchTestCase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainBody)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTestSteps)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.cmsTreeLeaveFile.SuspendLayout();
            this.cmsTreeLeaveTestCase.SuspendLayout();
            this.SuspendLayout();
            // 
            // readTestDirectoryToolStripMenuItem
            // 
            this.readTestDirectoryToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmReadXMLTestcases});
            this.readTestDirectoryToolStripMenuItem.Name = "readTestDirectoryToolStripMenuItem";
            this.readTestDirectoryToolStripMenuItem.Size = new System.Drawing.Size(42, 20);
            this.readTestDirectoryToolStripMenuItem.Text = "Files";
            // 
            // tsmReadXMLTestcases
            // 
            this.tsmReadXMLTestcases.Name = "tsmReadXMLTestcases";
            this.tsmReadXMLTestcases.Size = new System.Drawing.Size(177, 22);
            this.tsmReadXMLTestcases.Text = "Read XML testcases";
            this.tsmReadXMLTestcases.Click += new System.EventHandler(this.tsmreadXMLTestcases_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.readTestDirectoryToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // cmsTreeBranch
            // 
            this.cmsTreeBranch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsCollapseNodes,
            this.cmsExpandNodes,
            this.toolStripSeparator1,
            this.addBranchToolStripMenuItem,
            this.createTestcaseToolStripMenuItem,
            this.deleteBranchToolStripMenuItem});
            this.cmsTreeBranch.Name = "cmsTreeBranch";
            this.cmsTreeBranch.Size = new System.Drawing.Size(154, 120);
            // 
            // cmsCollapseNodes
            // 
            this.cmsCollapseNodes.Name = "cmsCollapseNodes";
            this.cmsCollapseNodes.Size = new System.Drawing.Size(153, 22);
            this.cmsCollapseNodes.Text = "Collaps nodes";
            this.cmsCollapseNodes.Click += new System.EventHandler(this.cmsCollapseNodes_Click);
            // 
            // cmsExpandNodes
            // 
            this.cmsExpandNodes.Name = "cmsExpandNodes";
            this.cmsExpandNodes.Size = new System.Drawing.Size(153, 22);
            this.cmsExpandNodes.Text = "Expand nodes";
            this.cmsExpandNodes.Click += new System.EventHandler(this.cmsExpandNodes_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(150, 6);
            // 
            // addBranchToolStripMenuItem
            // 
            this.addBranchToolStripMenuItem.Name = "addBranchToolStripMenuItem";
            this.addBranchToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.addBranchToolStripMenuItem.Text = "Add branch";
            this.addBranchToolStripMenuItem.Click += new System.EventHandler(this.cmsaddBranch_Click);
            // 
            // createTestcaseToolStripMenuItem
            // 
            this.createTestcaseToolStripMenuItem.Name = "createTestcaseToolStripMenuItem";
            this.createTestcaseToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.createTestcaseToolStripMenuItem.Text = "Create testcase";
            this.createTestcaseToolStripMenuItem.Click += new System.EventHandler(this.cmscreateTestcase_Click);
            // 
            // deleteBranchToolStripMenuItem
            // 
            this.deleteBranchToolStripMenuItem.Name = "deleteBranchToolStripMenuItem";
            this.deleteBranchToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.deleteBranchToolStripMenuItem.Text = "Delete branch";
            this.deleteBranchToolStripMenuItem.Click += new System.EventHandler(this.cmsdeleteBranch_Click);
            // 
            // cmsTreeLeaveText
            // 
            this.cmsTreeLeaveText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteFileToolStripMenuItem,
            this.cmsImportFile});
            this.cmsTreeLeaveText.Name = "cmsTreeLeave";
            this.cmsTreeLeaveText.Size = new System.Drawing.Size(130, 48);
            // 
            // deleteFileToolStripMenuItem
            // 
            this.deleteFileToolStripMenuItem.Name = "deleteFileToolStripMenuItem";
            this.deleteFileToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.deleteFileToolStripMenuItem.Text = "Delete file";
            this.deleteFileToolStripMenuItem.Click += new System.EventHandler(this.cmsDeleteFile_Click);
            // 
            // cmsImportFile
            // 
            this.cmsImportFile.Name = "cmsImportFile";
            this.cmsImportFile.Size = new System.Drawing.Size(129, 22);
            this.cmsImportFile.Text = "Import file";
            this.cmsImportFile.Click += new System.EventHandler(this.cmsImportFile_Click);
            // 
            // cmsBranchTestCase
            // 
            this.cmsBranchTestCase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsDeleteTestcase});
            this.cmsBranchTestCase.Name = "cmsTreeTestCase";
            this.cmsBranchTestCase.Size = new System.Drawing.Size(153, 26);
            // 
            // cmsDeleteTestcase
            // 
            this.cmsDeleteTestcase.Name = "cmsDeleteTestcase";
            this.cmsDeleteTestcase.Size = new System.Drawing.Size(152, 22);
            this.cmsDeleteTestcase.Text = "Delete testcase";
            this.cmsDeleteTestcase.Click += new System.EventHandler(this.cmsDeleteTestcase_Click);
            // 
            // dgvMainBody
            // 
            this.dgvMainBody.AllowUserToAddRows = false;
            this.dgvMainBody.AllowUserToDeleteRows = false;
            this.dgvMainBody.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvMainBody.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvMainBody.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMainBody.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Field,
            this.Description});
            this.dgvMainBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMainBody.Location = new System.Drawing.Point(396, 3);
            this.dgvMainBody.MinimumSize = new System.Drawing.Size(0, 400);
            this.dgvMainBody.Name = "dgvMainBody";
            this.dgvMainBody.Size = new System.Drawing.Size(585, 421);
            this.dgvMainBody.TabIndex = 4;
            this.dgvMainBody.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMainBody_CellEndEdit);
            // 
            // Field
            // 
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Field.DefaultCellStyle = dataGridViewCellStyle1;
            this.Field.HeaderText = "Field";
            this.Field.Name = "Field";
            this.Field.ReadOnly = true;
            this.Field.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Field.Width = 54;
            // 
            // Description
            // 
            this.Description.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Description.DefaultCellStyle = dataGridViewCellStyle2;
            this.Description.HeaderText = "Description";
            this.Description.Name = "Description";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 420F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.label11, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(396, 684);
            this.tableLayoutPanel3.MaximumSize = new System.Drawing.Size(0, 50);
            this.tableLayoutPanel3.MinimumSize = new System.Drawing.Size(0, 50);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(585, 50);
            this.tableLayoutPanel3.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(87, 13);
            this.label11.TabIndex = 28;
            this.label11.Text = "EventGeneration";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbEventGenerationTrue);
            this.panel1.Controls.Add(this.rbEventGenerationFalse);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(103, 3);
            this.panel1.MinimumSize = new System.Drawing.Size(410, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(414, 44);
            this.panel1.TabIndex = 29;
            // 
            // rbEventGenerationTrue
            // 
            this.rbEventGenerationTrue.AutoSize = true;
            this.rbEventGenerationTrue.Location = new System.Drawing.Point(4, 20);
            this.rbEventGenerationTrue.Name = "rbEventGenerationTrue";
            this.rbEventGenerationTrue.Size = new System.Drawing.Size(302, 17);
            this.rbEventGenerationTrue.TabIndex = 1;
            this.rbEventGenerationTrue.TabStop = true;
            this.rbEventGenerationTrue.Text = "Every step will be added to the MTMT as a separate event";
            this.rbEventGenerationTrue.UseVisualStyleBackColor = true;
            // 
            // rbEventGenerationFalse
            // 
            this.rbEventGenerationFalse.AutoSize = true;
            this.rbEventGenerationFalse.Location = new System.Drawing.Point(4, 4);
            this.rbEventGenerationFalse.Name = "rbEventGenerationFalse";
            this.rbEventGenerationFalse.Size = new System.Drawing.Size(395, 17);
            this.rbEventGenerationFalse.TabIndex = 0;
            this.rbEventGenerationFalse.TabStop = true;
            this.rbEventGenerationFalse.Text = "Combine steps to one event, generate events on source -> destination change";
            this.rbEventGenerationFalse.UseVisualStyleBackColor = true;
            this.rbEventGenerationFalse.CheckedChanged += new System.EventHandler(this.rbEventGenerationFalse_CheckedChanged);
            // 
            // dgvTestSteps
            // 
            this.dgvTestSteps.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgvTestSteps.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTestSteps.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Step,
            this.Action,
            this.ExpectedResult,
            this.Src,
            this.Dst});
            this.dgvTestSteps.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTestSteps.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTestSteps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTestSteps.Location = new System.Drawing.Point(396, 430);
            this.dgvTestSteps.MinimumSize = new System.Drawing.Size(0, 200);
            this.dgvTestSteps.Name = "dgvTestSteps";
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTestSteps.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTestSteps.Size = new System.Drawing.Size(585, 243);
            this.dgvTestSteps.TabIndex = 2;
            this.dgvTestSteps.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTestSteps_CellEndEdit);
            // 
            // Step
            // 
            this.Step.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Step.HeaderText = "Step";
            this.Step.Name = "Step";
            this.Step.Width = 30;
            // 
            // Action
            // 
            this.Action.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Action.DefaultCellStyle = dataGridViewCellStyle5;
            this.Action.HeaderText = "Action";
            this.Action.Name = "Action";
            // 
            // ExpectedResult
            // 
            this.ExpectedResult.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ExpectedResult.DefaultCellStyle = dataGridViewCellStyle6;
            this.ExpectedResult.HeaderText = "Expected Result";
            this.ExpectedResult.Name = "ExpectedResult";
            // 
            // Src
            // 
            this.Src.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Src.HeaderText = "Src";
            this.Src.Name = "Src";
            this.Src.Width = 30;
            // 
            // Dst
            // 
            this.Dst.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Dst.HeaderText = "Dst";
            this.Dst.Name = "Dst";
            this.Dst.Width = 30;
            // 
            // tvTestCases
            // 
            this.tvTestCases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvTestCases.Location = new System.Drawing.Point(3, 3);
            this.tvTestCases.Name = "tvTestCases";
            this.tableLayoutPanel1.SetRowSpan(this.tvTestCases, 3);
            this.tvTestCases.ShowNodeToolTips = true;
            this.tvTestCases.Size = new System.Drawing.Size(387, 731);
            this.tvTestCases.TabIndex = 1;
            this.tvTestCases.DoubleClick += new System.EventHandler(this.tvTestCases_DoubleClick);
            this.tvTestCases.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvTestCases_NodeMouseClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.Controls.Add(this.dgvTestSteps, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.dgvMainBody, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tvTestCases, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 24);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 63.15789F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36.84211F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(984, 737);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // cmsTreeLeaveFile
            // 
            this.cmsTreeLeaveFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsLeaveFileDelete});
            this.cmsTreeLeaveFile.Name = "cmsTreeLeave";
            this.cmsTreeLeaveFile.Size = new System.Drawing.Size(127, 26);
            // 
            // cmsLeaveFileDelete
            // 
            this.cmsLeaveFileDelete.Name = "cmsLeaveFileDelete";
            this.cmsLeaveFileDelete.Size = new System.Drawing.Size(126, 22);
            this.cmsLeaveFileDelete.Text = "Delete file";
            this.cmsLeaveFileDelete.Click += new System.EventHandler(this.cmsLeaveFileDelete_Click);
            // 
            // cmsTreeLeaveTestCase
            // 
            this.cmsTreeLeaveTestCase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsLeaveTestCaseDelete,
            this.cmsLeaveTestCaseEdit});
            this.cmsTreeLeaveTestCase.Name = "cmsTreeLeave";
            this.cmsTreeLeaveTestCase.Size = new System.Drawing.Size(184, 70);
            // 
            // cmsLeaveTestCaseDelete
            // 
            this.cmsLeaveTestCaseDelete.Name = "cmsLeaveTestCaseDelete";
            this.cmsLeaveTestCaseDelete.Size = new System.Drawing.Size(183, 22);
            this.cmsLeaveTestCaseDelete.Text = "Delete file";
            this.cmsLeaveTestCaseDelete.Click += new System.EventHandler(this.cmsLeaveFileDelete_Click);
            // 
            // cmsLeaveTestCaseEdit
            // 
            this.cmsLeaveTestCaseEdit.Name = "cmsLeaveTestCaseEdit";
            this.cmsLeaveTestCaseEdit.Size = new System.Drawing.Size(183, 22);
            this.cmsLeaveTestCaseEdit.Text = "Edit testcase external";
            this.cmsLeaveTestCaseEdit.Click += new System.EventHandler(this.cmsLeaveTestCaseEdit_Click);
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 761);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(1000, 800);
            this.Name = "MainWindow";
            this.Text = "MTMT Test Automation & Control Tool";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.cmsTreeBranch.ResumeLayout(false);
            this.cmsTreeLeaveText.ResumeLayout(false);
            this.cmsBranchTestCase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMainBody)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTestSteps)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.cmsTreeLeaveFile.ResumeLayout(false);
            this.cmsTreeLeaveTestCase.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
