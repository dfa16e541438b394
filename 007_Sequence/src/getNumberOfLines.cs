/*
 * Modal dialog: OK closes it with DialogResult.OK, and its click handler first copies the spinner
 * value into numberOfLines for the caller to read.
 */
using System;
using System.Windows.Forms;

namespace Sequence
{
    /// <summary>
    /// Asks how many lines each CSV file gets when a RAW file is converted; 0 keeps every line in
    /// one file.
    /// </summary>
    public class getNumberOfLines : Form
    {
        public ulong numberOfLines;
        private Label linesLabel;
        private NumericUpDown linesNumericUpDown;
        private Button okButton;

        public getNumberOfLines()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The spinner runs from 0 to uint.MaxValue with no decimals, so this cast never loses
            // a value.
            numberOfLines = (ulong)linesNumericUpDown.Value;
        }

        private void InitializeComponent()
        {
            this.linesLabel = new System.Windows.Forms.Label();
            this.linesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // linesLabel
            // 
            this.linesLabel.Location = new System.Drawing.Point(12, 15);
            this.linesLabel.Size = new System.Drawing.Size(200, 20);
            this.linesLabel.Text = "Lines per CSV file (0 = one file) :";
            // 
            // linesNumericUpDown
            // 
            this.linesNumericUpDown.Location = new System.Drawing.Point(215, 12);
            this.linesNumericUpDown.Maximum = new decimal(uint.MaxValue);
            this.linesNumericUpDown.Size = new System.Drawing.Size(100, 20);
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(240, 45);
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // getNumberOfLines
            // 
            this.AcceptButton = this.okButton;
            this.ClientSize = new System.Drawing.Size(330, 80);
            this.Controls.Add(this.linesLabel);
            this.Controls.Add(this.linesNumericUpDown);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Number of lines";
            this.ResumeLayout(false);
        }
    }
}
