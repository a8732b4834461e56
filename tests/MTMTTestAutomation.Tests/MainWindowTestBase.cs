using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Xunit;

// The tests share one display and change the working directory, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MTMTTestAutomation.Tests
{
    /// <summary>
    /// Gives each test a MainWindow and a fresh temporary folder, and reaches the window's private
    /// members by reflection, as the program's own menus and events would call them.
    /// </summary>
    public abstract class MainWindowTestBase : IDisposable
    {
        protected readonly string _root;
        protected readonly MainWindow _window;
        protected bool _dialogAnswered;
        private Timer _dialogTimer;

        protected MainWindowTestBase()
        {
            _root = Path.Combine(Path.GetTempPath(), "mtmt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_root);
            _window = new MainWindow();
        }

        public void Dispose()
        {
            if (_dialogTimer != null)
            {
                _dialogTimer.Dispose();
            }
            _window.Dispose();
            Directory.Delete(_root, true);
        }

        protected object Call(string method, params object[] args)
        {
            try
            {
                return typeof(MainWindow).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(_window, args);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// Runs an event handler of the window, e.g. a menu item's Click.
        /// </summary>
        protected void Handle(string handler)
        {
            Call(handler, _window, EventArgs.Empty);
        }

        protected T Get<T>(string field)
        {
            return (T)typeof(MainWindow).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_window);
        }

        protected TreeView Tree
        {
            get { return Get<TreeView>("tvTestCases"); }
        }

        /// <summary>
        /// Files > Read XML testcases on the temporary folder, past its folder dialog.
        /// </summary>
        protected void ReadTree()
        {
            Call("ProcessDirectory", _root, "TESTCASE");
        }

        /// <summary>
        /// The node reached from the root node by the given node texts.
        /// </summary>
        protected TreeNode Node(params string[] texts)
        {
            TreeNode node = Tree.Nodes[0];
            foreach (string text in texts)
            {
                node = node.Nodes.Cast<TreeNode>().Single(n => n.Text == text);
            }
            return node;
        }

        /// <summary>
        /// Selects a node, as the left click before a menu does.
        /// </summary>
        protected TreeNode Select(params string[] texts)
        {
            Tree.SelectedNode = Node(texts);
            return Tree.SelectedNode;
        }

        /// <summary>
        /// Right-clicks a node, as the user does to open its menu.
        /// </summary>
        protected void RightClick(params string[] texts)
        {
            TreeNode node = Node(texts);
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Tree, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Right, 1, node.Bounds.X, node.Bounds.Y) });
        }

        protected string WriteFile(string relativePath, string text)
        {
            string path = Path.Combine(_root, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, text);
            return path;
        }

        protected string CopyData(string dataFile, string relativePath)
        {
            return WriteFile(relativePath, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", dataFile)));
        }

        /// <summary>
        /// Answers the next modal dialog (an input box or a MessageBox) once it is open: a
        /// timer's tick finds it among the open forms and hands it to answer. _dialogAnswered
        /// tells whether it came.
        /// </summary>
        protected void AnswerNextDialog(Action<Form> answer)
        {
            _dialogAnswered = false;
            _dialogTimer = new Timer();
            _dialogTimer.Interval = 100;
            _dialogTimer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is MainWindow));
                if (dialog != null)
                {
                    _dialogTimer.Stop();
                    _dialogAnswered = true;
                    answer(dialog);
                }
            };
            _dialogTimer.Start();
        }

        /// <summary>
        /// Answers the next MessageBox with the button of that text, e.g. "Yes".
        /// </summary>
        protected void AnswerNextMessageBox(string button)
        {
            AnswerNextDialog(box => Click(box, button));
        }

        protected static void Click(Form dialog, string button)
        {
            Controls(dialog).OfType<Button>().Single(b => b.Text.Replace("&", "") == button).PerformClick();
        }

        protected static Control Find(Form dialog, string name)
        {
            return Controls(dialog).Single(c => c.Name == name);
        }

        private static Control[] Controls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Controls(c))).ToArray();
        }
    }
}
