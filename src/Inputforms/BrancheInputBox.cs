/*
 * A fixed-size modal dialog whose OK and Cancel buttons carry their own DialogResult, so either
 * one closes it with that result before the caller reads Input.
 */
using System.Windows.Forms;

namespace MTMTTestAutomation.Inputforms
{
    /// <summary>
    /// Asks for the name of a new branch (folder). OK or Enter accepts, Cancel or Escape cancels.
    /// </summary>
    public class BrancheInputBox : Form
    {
        private Label lblName;
        private TextBox tbName;
        private Button btnOk;
        private Button btnCancel;

        public BrancheInputBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The branch name typed.
        /// </summary>
        public string Input
        {
            // The raw text, not trimmed, so an empty box gives an empty string.
            get { return this.tbName.Text; }
        }

        private void InitializeComponent()
        {
            this.lblName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Text = "Name of the new branch:";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(15, 35);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(260, 20);
            this.tbName.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(119, 70);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(200, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            // 
            // BrancheInputBox
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(290, 105);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BrancheInputBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add branch";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
