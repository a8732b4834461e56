using System.IO;
using System.Xml.Serialization;

namespace Org.Mip_interop.TestAutomation
{
    /// <summary>
    /// One test case as it is kept in a "*.testcase.xml" file. Load reads a file and remembers its
    /// path; Save writes the case back to that path.
    /// </summary>
    [XmlRoot("TestCase")]
    public class TestCaseType
    {
        private static readonly XmlSerializer _serializer = new XmlSerializer(typeof(TestCaseType));

        private string _path;

        public TestCaseIdType TestCaseId { get; set; }
        public TestCaseTitleType TestCaseTitle { get; set; }
        public TestCaseExecutionPriorityType TestCaseExecutionPriority { get; set; }
        public TestCaseObjectiveType TestCaseObjective { get; set; }
        public TestCaseScenarioType TestCaseScenario { get; set; }
        public TestCaseEnvironmentType TestCaseEnvironment { get; set; }
        public TestCaseParticipationType TestCaseMaximumParticipation { get; set; }
        public TestCasePreConditionType TestCasePreCondition { get; set; }
        public TestCaseInputType TestCaseInput { get; set; }
        public TestCaseConclusionType TestCaseConclusion { get; set; }
        public TestCaseOutputType TestCaseOutput { get; set; }
        public TestCaseTraceabilityType TestCaseTraceability { get; set; }

        // One element per step; null slots are left out of the file.
        [XmlElement("TestCaseStep")]
        public TestCaseStepType[] TestCaseStep { get; set; }

        public TestCaseEventGenerationType TestCaseEventGeneration { get; set; }

        /// <summary>
        /// True when the case holds edits that are not saved. Never written to the file.
        /// </summary>
        [XmlIgnore]
        public bool IsChanged { get; set; }

        /// <summary>
        /// Reads a test case file and remembers its path for Save.
        /// </summary>
        public static TestCaseType Load(string path)
        {
            TestCaseType testCase;
            using (StreamReader reader = new StreamReader(path))
            {
                testCase = (TestCaseType)_serializer.Deserialize(reader);
            }
            testCase.SetPath(path);
            return testCase;
        }

        /// <summary>
        /// Writes the case to its remembered path.
        /// </summary>
        public void Save()
        {
            using (StreamWriter writer = new StreamWriter(_path))
            {
                _serializer.Serialize(writer, this);
            }
        }

        public void SaveAs(string path)
        {
            SetPath(path);
            Save();
        }

        public void SetPath(string path)
        {
            _path = path;
        }

        public string GetPath()
        {
            return _path;
        }

        /// <summary>
        /// True once the case has a path, from Load, SetPath or SaveAs.
        /// </summary>
        public bool IsLoaded()
        {
            return _path != null;
        }

        /// <summary>
        /// The ID layout: block + level + "_" + group and number in two digits each, so
        /// ("ABCD", "12", 3, 5) gives "ABCD12_0305".
        /// </summary>
        public static string MakeCombinedID(string block, string level, int group, int number)
        {
            return block + level + "_" + group.ToString("00") + number.ToString("00");
        }

        public string TestBlockIDCombined()
        {
            return MakeCombinedID(TestCaseId.TestCaseIdBlock.Value, TestCaseId.TestCaseIdLevel.Value,
                TestCaseId.TestCaseIdGroup.Value, TestCaseId.TestCaseIdNumber.Value);
        }
    }

    public class TestCaseIdType
    {
        public TestCaseIdBlockType TestCaseIdBlock { get; set; }
        public TestCaseIdLevelType TestCaseIdLevel { get; set; }
        public TestCaseIdGroupType TestCaseIdGroup { get; set; }
        public TestCaseIdNumberType TestCaseIdNumber { get; set; }
    }

    public class TestCaseStepType
    {
        public TestCaseStepNumberType TestCaseStepNumber { get; set; }
        public TestCaseStepActionType TestCaseStepAction { get; set; }
        public TestCaseStepResultType TestCaseStepResult { get; set; }
        public TestCaseStepSourceDestinationType TestCaseStepSource { get; set; }
        public TestCaseStepSourceDestinationType TestCaseStepDestination { get; set; }
    }

    /// <summary>
    /// A single value, kept as the text of its element.
    /// </summary>
    public abstract class TestCaseValueType<T>
    {
        [XmlText]
        public T Value { get; set; }
    }

    public class TestCaseIdBlockType : TestCaseValueType<string> { }
    public class TestCaseIdLevelType : TestCaseValueType<string> { }
    public class TestCaseIdGroupType : TestCaseValueType<int> { }
    public class TestCaseIdNumberType : TestCaseValueType<int> { }
    public class TestCaseTitleType : TestCaseValueType<string> { }
    public class TestCaseExecutionPriorityType : TestCaseValueType<int> { }
    public class TestCaseObjectiveType : TestCaseValueType<string> { }
    public class TestCaseScenarioType : TestCaseValueType<string> { }
    public class TestCaseEnvironmentType : TestCaseValueType<string> { }
    public class TestCaseParticipationType : TestCaseValueType<string> { }
    public class TestCasePreConditionType : TestCaseValueType<string> { }
    public class TestCaseInputType : TestCaseValueType<string> { }
    public class TestCaseConclusionType : TestCaseValueType<string> { }
    public class TestCaseOutputType : TestCaseValueType<string> { }
    public class TestCaseTraceabilityType : TestCaseValueType<string> { }
    public class TestCaseStepNumberType : TestCaseValueType<int> { }
    public class TestCaseStepActionType : TestCaseValueType<string> { }
    public class TestCaseStepResultType : TestCaseValueType<string> { }
    public class TestCaseStepSourceDestinationType : TestCaseValueType<string> { }
    public class TestCaseEventGenerationType : TestCaseValueType<bool> { }
}
