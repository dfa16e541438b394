using MXCommon_WebReference = AnalogOutputSingleMode.MXCommon_WebReference;
using MSXE351x_WebReference = AnalogOutputSingleMode.MSXE351x_WebReference;
namespace AnalogOutputDiagnose
{
    partial class F_AnalogOutputDiagnose
    {
        private MXCommon_WebReference.MXCommon MX_Common;
        private MSXE351x_WebReference.MSXE351x MSXE351x;
        private MSXE351x_WebReference.DefaultResponse Response;
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox GB_Help;
        private System.Windows.Forms.Label L_Help;
        private System.Windows.Forms.GroupBox GB_Description;
        private System.Windows.Forms.Label L_Description;
        private System.Windows.Forms.Button B_StopSample;
        private System.Windows.Forms.Button B_AOWrite;
        private System.Windows.Forms.Button B_StartSample;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_IPAddress_3;
        private System.Windows.Forms.TextBox TB_IPAddress_2;
        private System.Windows.Forms.TextBox TB_IPAddress_1;
        private System.Windows.Forms.TextBox TB_IPAddress_0;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox GB_AOInfo;
        private System.Windows.Forms.Label L_AOInfo;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button B_Rearm;
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_AnalogOutputDiagnose));
            this.GB_Help = new System.Windows.Forms.GroupBox();
            this.L_Help = new System.Windows.Forms.Label();
            this.GB_Description = new System.Windows.Forms.GroupBox();
            this.L_Description = new System.Windows.Forms.Label();
            this.B_StopSample = new System.Windows.Forms.Button();
            this.B_AOWrite = new System.Windows.Forms.Button();
            this.B_StartSample = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_IPAddress_3 = new System.Windows.Forms.TextBox();
            this.TB_IPAddress_2 = new System.Windows.Forms.TextBox();
            this.TB_IPAddress_1 = new System.Windows.Forms.TextBox();
            this.TB_IPAddress_0 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.GB_AOInfo = new System.Windows.Forms.GroupBox();
            this.L_AOInfo = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.B_Rearm = new System.Windows.Forms.Button();
            this.GB_Help.SuspendLayout();
            this.GB_Description.SuspendLayout();
            this.GB_AOInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // GB_Help
            // 
            this.GB_Help.Controls.Add(this.L_Help);
            this.GB_Help.Location = new System.Drawing.Point(16, 88);
            this.GB_Help.Name = "GB_Help";
            this.GB_Help.Size = new System.Drawing.Size(544, 56);
            this.GB_Help.TabIndex = 44;
            this.GB_Help.TabStop = false;
            this.GB_Help.Text = "Help";
            // 
            // L_Help
            // 
            this.L_Help.Location = new System.Drawing.Point(8, 16);
            this.L_Help.Name = "L_Help";
            this.L_Help.Size = new System.Drawing.Size(528, 32);
            this.L_Help.TabIndex = 0;
            this.L_Help.Text = "You must first enter the IP address of the MSX-E351x module, than click on button" +
                " \"Start the sample\" and than you write a output value with \"Set the first analog" +
                " output to 10V\".";
            // 
            // GB_Description
            // 
            this.GB_Description.Controls.Add(this.L_Description);
            this.GB_Description.Location = new System.Drawing.Point(16, 16);
            this.GB_Description.Name = "GB_Description";
            this.GB_Description.Size = new System.Drawing.Size(544, 64);
            this.GB_Description.TabIndex = 43;
            this.GB_Description.TabStop = false;
            this.GB_Description.Text = "Description";
            // 
            // L_Description
            // 
            this.L_Description.Location = new System.Drawing.Point(8, 16);
            this.L_Description.Name = "L_Description";
            this.L_Description.Size = new System.Drawing.Size(528, 40);
            this.L_Description.TabIndex = 0;
            this.L_Description.Text = "This sample  test the analog output diagnose. \r\n( in voltage mode )";
            this.L_Description.Click += new System.EventHandler(this.L_Description_Click);
            // 
            // B_StopSample
            // 
            this.B_StopSample.Enabled = false;
            this.B_StopSample.Location = new System.Drawing.Point(408, 184);
            this.B_StopSample.Name = "B_StopSample";
            this.B_StopSample.Size = new System.Drawing.Size(152, 24);
            this.B_StopSample.TabIndex = 42;
            this.B_StopSample.Text = "Stop the sample";
            this.B_StopSample.Click += new System.EventHandler(this.B_StopSample_Click);
            // 
            // B_AOWrite
            // 
            this.B_AOWrite.Enabled = false;
            this.B_AOWrite.Location = new System.Drawing.Point(208, 184);
            this.B_AOWrite.Name = "B_AOWrite";
            this.B_AOWrite.Size = new System.Drawing.Size(184, 41);
            this.B_AOWrite.TabIndex = 41;
            this.B_AOWrite.Text = "Set the first analog output to 10 V\r\n( voltage, unipolar )";
            this.B_AOWrite.Click += new System.EventHandler(this.B_AOWrite_Click);
            // 
            // B_StartSample
            // 
            this.B_StartSample.Location = new System.Drawing.Point(16, 184);
            this.B_StartSample.Name = "B_StartSample";
            this.B_StartSample.Size = new System.Drawing.Size(176, 24);
            this.B_StartSample.TabIndex = 40;
            this.B_StartSample.Text = "Start the sample";
            this.B_StartSample.Click += new System.EventHandler(this.B_StartSample_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(384, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(8, 16);
            this.label3.TabIndex = 39;
            this.label3.Text = "-";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(328, 152);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(8, 16);
            this.label1.TabIndex = 38;
            this.label1.Text = "-";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(272, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(8, 16);
            this.label2.TabIndex = 37;
            this.label2.Text = "-";
            // 
            // TB_IPAddress_3
            // 
            this.TB_IPAddress_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_3.Location = new System.Drawing.Point(400, 152);
            this.TB_IPAddress_3.MaxLength = 3;
            this.TB_IPAddress_3.Name = "TB_IPAddress_3";
            this.TB_IPAddress_3.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_3.TabIndex = 36;
            this.TB_IPAddress_3.Enter += new System.EventHandler(this.TB_IPAddress_3_Enter);
            // 
            // TB_IPAddress_2
            // 
            this.TB_IPAddress_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_2.Location = new System.Drawing.Point(344, 152);
            this.TB_IPAddress_2.MaxLength = 3;
            this.TB_IPAddress_2.Name = "TB_IPAddress_2";
            this.TB_IPAddress_2.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_2.TabIndex = 35;
            this.TB_IPAddress_2.Enter += new System.EventHandler(this.TB_IPAddress_2_Enter);
            // 
            // TB_IPAddress_1
            // 
            this.TB_IPAddress_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_1.Location = new System.Drawing.Point(288, 152);
            this.TB_IPAddress_1.MaxLength = 3;
            this.TB_IPAddress_1.Name = "TB_IPAddress_1";
            this.TB_IPAddress_1.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_1.TabIndex = 34;
            this.TB_IPAddress_1.Enter += new System.EventHandler(this.TB_IPAddress_1_Enter);
            // 
            // TB_IPAddress_0
            // 
            this.TB_IPAddress_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TB_IPAddress_0.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.TB_IPAddress_0.Location = new System.Drawing.Point(232, 152);
            this.TB_IPAddress_0.MaxLength = 3;
            this.TB_IPAddress_0.Name = "TB_IPAddress_0";
            this.TB_IPAddress_0.Size = new System.Drawing.Size(32, 20);
            this.TB_IPAddress_0.TabIndex = 33;
            this.TB_IPAddress_0.Enter += new System.EventHandler(this.TB_IPAddress_0_Enter);
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(16, 152);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(208, 16);
            this.label19.TabIndex = 32;
            this.label19.Text = "IP address of the MSX-E351x module :";
            // 
            // GB_AOInfo
            // 
            this.GB_AOInfo.Controls.Add(this.L_AOInfo);
            this.GB_AOInfo.Location = new System.Drawing.Point(16, 264);
            this.GB_AOInfo.Name = "GB_AOInfo";
            this.GB_AOInfo.Size = new System.Drawing.Size(544, 48);
            this.GB_AOInfo.TabIndex = 46;
            this.GB_AOInfo.TabStop = false;
            this.GB_AOInfo.Text = "Analog Output information";
            // 
            // L_AOInfo
            // 
            this.L_AOInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_AOInfo.ForeColor = System.Drawing.Color.Black;
            this.L_AOInfo.Location = new System.Drawing.Point(8, 16);
            this.L_AOInfo.Name = "L_AOInfo";
            this.L_AOInfo.Size = new System.Drawing.Size(528, 24);
            this.L_AOInfo.TabIndex = 0;
            this.L_AOInfo.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 300;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // B_Rearm
            // 
            this.B_Rearm.Enabled = false;
            this.B_Rearm.Location = new System.Drawing.Point(208, 234);
            this.B_Rearm.Name = "B_Rearm";
            this.B_Rearm.Size = new System.Drawing.Size(184, 24);
            this.B_Rearm.TabIndex = 47;
            this.B_Rearm.Text = "Rearm analog output diagnose";
            this.B_Rearm.Click += new System.EventHandler(this.B_Rearm_Click);
            // 
            // F_AnalogOutputDiagnose
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(576, 318);
            this.Controls.Add(this.B_Rearm);
            this.Controls.Add(this.GB_Help);
            this.Controls.Add(this.GB_Description);
            this.Controls.Add(this.B_StopSample);
            this.Controls.Add(this.B_AOWrite);
            this.Controls.Add(this.B_StartSample);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TB_IPAddress_3);
            this.Controls.Add(this.TB_IPAddress_2);
            this.Controls.Add(this.TB_IPAddress_1);
            this.Controls.Add(this.TB_IPAddress_0);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.GB_AOInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_AnalogOutputDiagnose";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MSX-E351x : Analog output diagnose sample";
            this.Closed += new System.EventHandler(this.F_AnalogOutputDiagnose_Closed);
            this.Load += new System.EventHandler(this.F_AnalogOutputDiagnose_Load);
            this.GB_Help.ResumeLayout(false);
            this.GB_Description.ResumeLayout(false);
            this.GB_AOInfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
