using System.Drawing;
using System.Windows.Forms;

namespace AnalogOutputFormula
{
	/// <summary>
	/// "Please wait" window shown while a long call blocks the UI thread; End() ends the wait
	/// before the caller closes it.
	/// </summary>
	public class Wait : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label L_Wait;

		/// <summary>
		/// With bShow the window is shown and painted at once, since the call that follows keeps
		/// the UI thread busy; DoEvents first lets Mono map the window, or nothing is painted.
		/// </summary>
		public Wait(bool bShow)
		{
			InitializeComponent();
			if (bShow)
			{
				Show();
				Application.DoEvents();
				Refresh();
				Cursor.Current = Cursors.WaitCursor;
			}
		}

		public void End()
		{
			Cursor.Current = Cursors.Default;
		}

		private void InitializeComponent()
		{
			this.L_Wait = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// L_Wait
			// 
			this.L_Wait.Dock = System.Windows.Forms.DockStyle.Fill;
			this.L_Wait.Name = "L_Wait";
			this.L_Wait.Text = "Please wait, the generator is being initialised ...";
			this.L_Wait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Wait
			// 
			this.ClientSize = new System.Drawing.Size(300, 80);
			this.ControlBox = false;
			this.Controls.Add(this.L_Wait);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "Wait";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Wait";
			this.ResumeLayout(false);
		}
	}
}
