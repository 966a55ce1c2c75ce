/*
 * Setting DbName stores the name and shows it under the fixed caption text, Caption sets the
 * window title, and the Enter and Esc keys act as OK and Cancel.
 */
using System.Windows.Forms;

namespace Idea.Results.IdeaCommonComponents
{
    /// <summary>
    /// Modal dialog that names a database the frame has just created and asks whether to keep it.
    /// Show() is true when the user presses OK.
    /// </summary>
    public class PreviewDatabase : Form
    {
        private string m_oszDbName;
        private Label captionLabel;
        private Label dbNameLabel;
        private Button okButton;
        private Button cancelButton;

        public PreviewDatabase()
        {
            InitializeComponent();
        }

        public string DbName
        {
            get { return m_oszDbName; }
            set
            {
                m_oszDbName = value;
                dbNameLabel.Text = value;
            }
        }

        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// The new keyword only hides Form.Show, so a call made through a Form reference opens the
        /// window modeless and returns nothing.
        /// </summary>
        public new bool Show()
        {
            return ShowDialog() == DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.captionLabel = new System.Windows.Forms.Label();
            this.dbNameLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // captionLabel
            // 
            this.captionLabel.Location = new System.Drawing.Point(12, 12);
            this.captionLabel.Name = "captionLabel";
            this.captionLabel.Size = new System.Drawing.Size(460, 20);
            this.captionLabel.Text = "The record was extracted into the database:";
            // 
            // dbNameLabel
            // 
            this.dbNameLabel.Location = new System.Drawing.Point(12, 36);
            this.dbNameLabel.Name = "dbNameLabel";
            this.dbNameLabel.Size = new System.Drawing.Size(460, 40);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(316, 84);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 25);
            this.okButton.Text = "OK";
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(397, 84);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 25);
            this.cancelButton.Text = "Cancel";
            // 
            // PreviewDatabase
            // 
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(484, 121);
            this.Controls.Add(this.captionLabel);
            this.Controls.Add(this.dbNameLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PreviewDatabase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
