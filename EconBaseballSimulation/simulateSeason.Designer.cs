namespace EconBaseballSimulation
{
    partial class simulateSeason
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(simulateSeason));
            this.openReportingButton = new System.Windows.Forms.Button();
            this.runSimulation = new System.Windows.Forms.Button();
            this.saveAndExitButton = new System.Windows.Forms.Button();
            this.simStatusMessage = new System.Windows.Forms.TextBox();
            this.welcomePrompt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // openReportingButton
            // 
            this.openReportingButton.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.openReportingButton.Location = new System.Drawing.Point(201, 101);
            this.openReportingButton.Name = "openReportingButton";
            this.openReportingButton.Size = new System.Drawing.Size(156, 28);
            this.openReportingButton.TabIndex = 3;
            this.openReportingButton.Text = "Open Reporting Options";
            this.openReportingButton.UseVisualStyleBackColor = true;
            this.openReportingButton.Click += new System.EventHandler(this.openReportingButton_Click);
            // 
            // runSimulation
            // 
            this.runSimulation.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.runSimulation.Location = new System.Drawing.Point(115, 67);
            this.runSimulation.Name = "runSimulation";
            this.runSimulation.Size = new System.Drawing.Size(156, 28);
            this.runSimulation.TabIndex = 4;
            this.runSimulation.Text = "Simulate Current Season";
            this.runSimulation.UseVisualStyleBackColor = true;
            this.runSimulation.Click += new System.EventHandler(this.runSimulation_Click);
            // 
            // saveAndExitButton
            // 
            this.saveAndExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.saveAndExitButton.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.saveAndExitButton.Location = new System.Drawing.Point(14, 101);
            this.saveAndExitButton.Name = "saveAndExitButton";
            this.saveAndExitButton.Size = new System.Drawing.Size(156, 28);
            this.saveAndExitButton.TabIndex = 5;
            this.saveAndExitButton.Text = "Return to Main Menu";
            this.saveAndExitButton.UseVisualStyleBackColor = true;
            this.saveAndExitButton.Click += new System.EventHandler(this.saveAndExitButton_Click);
            // 
            // simStatusMessage
            // 
            this.simStatusMessage.BackColor = System.Drawing.Color.MintCream;
            this.simStatusMessage.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.simStatusMessage.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simStatusMessage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.simStatusMessage.Location = new System.Drawing.Point(14, 46);
            this.simStatusMessage.MaxLength = 255;
            this.simStatusMessage.Name = "simStatusMessage";
            this.simStatusMessage.ReadOnly = true;
            this.simStatusMessage.Size = new System.Drawing.Size(353, 16);
            this.simStatusMessage.TabIndex = 9;
            this.simStatusMessage.TabStop = false;
            this.simStatusMessage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // welcomePrompt
            // 
            this.welcomePrompt.BackColor = System.Drawing.Color.MintCream;
            this.welcomePrompt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.welcomePrompt.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.welcomePrompt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.welcomePrompt.Location = new System.Drawing.Point(14, 16);
            this.welcomePrompt.MaxLength = 255;
            this.welcomePrompt.Name = "welcomePrompt";
            this.welcomePrompt.ReadOnly = true;
            this.welcomePrompt.Size = new System.Drawing.Size(353, 24);
            this.welcomePrompt.TabIndex = 10;
            this.welcomePrompt.TabStop = false;
            this.welcomePrompt.Text = "Simulate A Season";
            this.welcomePrompt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // simulateSeason
            // 
            this.AcceptButton = this.runSimulation;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MintCream;
            this.CancelButton = this.saveAndExitButton;
            this.ClientSize = new System.Drawing.Size(379, 141);
            this.Controls.Add(this.welcomePrompt);
            this.Controls.Add(this.simStatusMessage);
            this.Controls.Add(this.saveAndExitButton);
            this.Controls.Add(this.runSimulation);
            this.Controls.Add(this.openReportingButton);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "simulateSeason";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "The SELRETOR Baseball Simulator";
            this.Load += new System.EventHandler(this.simulateSeason_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.Button openReportingButton;
        protected System.Windows.Forms.Button runSimulation;
        protected System.Windows.Forms.Button saveAndExitButton;
        protected System.Windows.Forms.TextBox simStatusMessage;
        protected System.Windows.Forms.TextBox welcomePrompt;
    }
}
