using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace AnalogOutputFormula
{
	/// <summary>
	/// Read-only window that explains formula syntax. Each click on "Formula help" opens a new one.
	/// </summary>
	public class FormulaHelp : System.Windows.Forms.Form
	{
		private System.Windows.Forms.RichTextBox RTB_Help;
		private System.ComponentModel.Container components = null;

		public FormulaHelp()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
		}

		/// <summary>
		/// Libérer les ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur Windows Form
		/// <summary>
		/// Méthode requise pour la prise en charge du Concepteur - ne modifiez pas
		/// le contenu de cette méthode avec l'éditeur de code.
		/// </summary>
		private void InitializeComponent()
		{
			this.RTB_Help = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// RTB_Help
			// 
			this.RTB_Help.Location = new System.Drawing.Point(8, 8);
			this.RTB_Help.Name = "RTB_Help";
			this.RTB_Help.ReadOnly = true;
			this.RTB_Help.Size = new System.Drawing.Size(856, 488);
			this.RTB_Help.TabIndex = 0;
			this.RTB_Help.Text = "This is the formula that alows you to write the analog values. This is an inverste d" +
				" polish notation formula,\nfor example, 1+2 must be written 1 2 +\n\nIn the formu" +
				"la the following variable are recognized : \n'X ': Is a long integer variable th" +
				"at is incremented by the timestep value for\neach datum. The formula is always " +
				"started with X = 0 \n'MAXOUT': Is the maximum output code. Please refer to the u" +
				"seer mannual for\nthe exact range. ie. for 0-5V (MAXOUT corresponding to 10V) ,code for 5v = 32767 /2\nThis code is adjusted according to the polarity, unipolar or bipolar,\n\n";
			// 
			// FormulaHelp
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(875, 503);
			this.Controls.Add(this.RTB_Help);
			this.Name = "FormulaHelp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Formula help";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
