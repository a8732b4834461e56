/*
 * A modal dialog that collects the four parts of a test case ID. The caller reads them through the
 * properties after the dialog closes with OK. The group and number properties parse the text on
 * each read.
 */
using System;
using System.Windows.Forms;

namespace MTMTTestAutomation.Inputforms
{
    /// <summary>
    /// Asks for the four parts of a test case ID. Group and number are kept in two digits each
    /// in the ID, so OK takes them only as whole numbers from 0 to 99. OK or Enter accepts,
    /// Cancel or Escape cancels.
    /// </summary>
    public class TestCaseNameInputBox : Form
    {
        private Label lblBlock;
        private TextBox tbBlock;
        private Label lblLevel;
        private TextBox tbLevel;
        private Label lblGroup;
        private TextBox tbGroup;
        private Label lblNumber;
        private TextBox tbNumber;
        private Button btnOk;
        private Button btnCancel;

        public TestCaseNameInputBox()
        {
            InitializeComponent();
        }

        public string IDBlock
        {
            get { return this.tbBlock.Text; }
        }

        public string IDLevel
        {
            get { return this.tbLevel.Text; }
        }

        public int IDGroup
        {
            // int.Parse throws on text that is not a number, so read this only after an OK close,
            // where btnOk_Click has checked the text.
            get { return int.Parse(this.tbGroup.Text); }
        }

        public int IDNumber
        {
            get { return int.Parse(this.tbNumber.Text); }
        }

        /// <summary>
        /// Keeps the dialog open until group and number are whole numbers from 0 to 99.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!IsTwoDigitNumber(this.tbGroup.Text) || !IsTwoDigitNumber(this.tbNumber.Text))
            {
                MessageBox.Show("Group and number must be whole numbers from 0 to 99.", "Create testcase", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The button's DialogResult of OK would close the modal form after this handler
                // returns, so resetting it to None keeps the form open for correction.
                this.DialogResult = DialogResult.None;
            }
        }

        private static bool IsTwoDigitNumber(string text)
        {
            int value;
            // MaxLength 2 limits what can be typed, but "-1" still fits in two characters, so the
            // range check is still needed; "7" passes, while "-1" and "ab" fail.
            return int.TryParse(text, out value) && value >= 0 && value <= 99;
        }

        private void InitializeComponent()
        {
            this.lblBlock = new System.Windows.Forms.Label();
            this.tbBlock = new System.Windows.Forms.TextBox();
            this.lblLevel = new System.Windows.Forms.Label();
            this.tbLevel = new System.Windows.Forms.TextBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.tbGroup = new System.Windows.Forms.TextBox();
            this.lblNumber = new System.Windows.Forms.Label();
            this.tbNumber = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblBlock
            // 
            this.lblBlock.AutoSize = true;
            this.lblBlock.Location = new System.Drawing.Point(12, 15);
            this.lblBlock.Name = "lblBlock";
            this.lblBlock.Text = "Block (e.g. ABCD):";
            // 
            // tbBlock
            // 
            this.tbBlock.Location = new System.Drawing.Point(150, 12);
            this.tbBlock.Name = "tbBlock";
            this.tbBlock.Size = new System.Drawing.Size(125, 20);
            this.tbBlock.TabIndex = 0;
            // 
            // lblLevel
            // 
            this.lblLevel.AutoSize = true;
            this.lblLevel.Location = new System.Drawing.Point(12, 41);
            this.lblLevel.Name = "lblLevel";
            this.lblLevel.Text = "Level (e.g. 12):";
            // 
            // tbLevel
            // 
            this.tbLevel.Location = new System.Drawing.Point(150, 38);
            this.tbLevel.Name = "tbLevel";
            this.tbLevel.Size = new System.Drawing.Size(125, 20);
            this.tbLevel.TabIndex = 1;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(12, 67);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Text = "Group (0-99):";
            // 
            // tbGroup
            // 
            this.tbGroup.Location = new System.Drawing.Point(150, 64);
            this.tbGroup.MaxLength = 2;
            this.tbGroup.Name = "tbGroup";
            this.tbGroup.Size = new System.Drawing.Size(125, 20);
            this.tbGroup.TabIndex = 2;
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(12, 93);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Text = "Number (0-99):";
            // 
            // tbNumber
            // 
            this.tbNumber.Location = new System.Drawing.Point(150, 90);
            this.tbNumber.MaxLength = 2;
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.Size = new System.Drawing.Size(125, 20);
            this.tbNumber.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(119, 125);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(200, 125);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // TestCaseNameInputBox
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 160);
            this.Controls.Add(this.lblBlock);
            this.Controls.Add(this.tbBlock);
            this.Controls.Add(this.lblLevel);
            this.Controls.Add(this.tbLevel);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.tbGroup);
            this.Controls.Add(this.lblNumber);
            this.Controls.Add(this.tbNumber);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestCaseNameInputBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Create testcase";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
