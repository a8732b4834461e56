namespace MTMTTestAutomation.Dataclasses
{
    /// <summary>
    /// The kinds of file a tree node can stand for. TESTCASE is not the default, so a file of
    /// another kind, which ProcessAddendum leaves untyped, is not loaded as a test case.
    /// </summary>
    public enum FileTypes
    {
        TXT,
        JPG,
        DOC,
        XML,
        TESTCASE
    }

    /// <summary>
    /// The Tag of a file node in the test case tree.
    /// </summary>
    public class TestCaseFileInfo
    {
        public FileTypes FileType { get; set; }
        // The test case name the file belongs to, e.g. "ABCD12_0305".
        public string TestCase { get; set; }
        // The full path of the file on disk.
        public string TestCaseFileName { get; set; }
    }
}
