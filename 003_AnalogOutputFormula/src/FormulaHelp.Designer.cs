namespace AnalogOutputFormula
{
    partial class FormulaHelp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormulaHelp));
            this.RTB_Help = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // RTB_Help
            // 
            this.RTB_Help.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RTB_Help.BackColor = System.Drawing.Color.White;
            this.RTB_Help.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.RTB_Help.Location = new System.Drawing.Point(-1, 0);
            this.RTB_Help.Name = "RTB_Help";
            this.RTB_Help.ReadOnly = true;
            this.RTB_Help.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.RTB_Help.Size = new System.Drawing.Size(968, 929);
            this.RTB_Help.TabIndex = 0;
            this.RTB_Help.Text = "";
            // 
            // FormulaHelp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(966, 723);
            this.Controls.Add(this.RTB_Help);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormulaHelp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "C# Formula help";
            this.Load += new System.EventHandler(this.FormulaHelp_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox RTB_Help;
    }
}
