namespace EconBaseballSimulation {
    public partial class draftLeagueForm : BaseballSimulation {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ListView displayCurrentBatters;
        private System.Windows.Forms.ListView displayCurrentPitchers;
        private System.Windows.Forms.ListView displayAvailBatters;
        private System.Windows.Forms.ListView displayAvailPitchers;
        private System.Windows.Forms.Button addBatter;
        private System.Windows.Forms.Button addPitcher;
        private System.Windows.Forms.TextBox instructPrompt;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button saveExitButton;
        private System.Windows.Forms.TextBox currentAvailSal;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.TextBox welcomePrompt;
        private System.Windows.Forms.TextBox batterProgress;
        private System.Windows.Forms.TextBox pitcherProgress;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(draftLeagueForm));
            this.displayCurrentBatters = new System.Windows.Forms.ListView();
            this.displayCurrentPitchers = new System.Windows.Forms.ListView();
            this.displayAvailBatters = new System.Windows.Forms.ListView();
            this.displayAvailPitchers = new System.Windows.Forms.ListView();
            this.addBatter = new System.Windows.Forms.Button();
            this.addPitcher = new System.Windows.Forms.Button();
            this.instructPrompt = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.saveExitButton = new System.Windows.Forms.Button();
            this.currentAvailSal = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.welcomePrompt = new System.Windows.Forms.TextBox();
            this.batterProgress = new System.Windows.Forms.TextBox();
            this.pitcherProgress = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // displayCurrentBatters
            // 
            this.displayCurrentBatters.FullRowSelect = true;
            this.displayCurrentBatters.HideSelection = false;
            this.displayCurrentBatters.Location = new System.Drawing.Point(12, 104);
            this.displayCurrentBatters.MultiSelect = false;
            this.displayCurrentBatters.Name = "displayCurrentBatters";
            this.displayCurrentBatters.Size = new System.Drawing.Size(499, 199);
            this.displayCurrentBatters.TabIndex = 0;
            this.displayCurrentBatters.UseCompatibleStateImageBehavior = false;
            this.displayCurrentBatters.View = System.Windows.Forms.View.Details;
            this.displayCurrentBatters.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lv_ColumnClick);
            // 
            // displayCurrentPitchers
            // 
            this.displayCurrentPitchers.FullRowSelect = true;
            this.displayCurrentPitchers.HideSelection = false;
            this.displayCurrentPitchers.Location = new System.Drawing.Point(532, 104);
            this.displayCurrentPitchers.MultiSelect = false;
            this.displayCurrentPitchers.Name = "displayCurrentPitchers";
            this.displayCurrentPitchers.Size = new System.Drawing.Size(499, 199);
            this.displayCurrentPitchers.TabIndex = 3;
            this.displayCurrentPitchers.UseCompatibleStateImageBehavior = false;
            this.displayCurrentPitchers.View = System.Windows.Forms.View.Details;
            this.displayCurrentPitchers.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lv_ColumnClick);
            // 
            // displayAvailBatters
            // 
            this.displayAvailBatters.FullRowSelect = true;
            this.displayAvailBatters.HideSelection = false;
            this.displayAvailBatters.Location = new System.Drawing.Point(12, 334);
            this.displayAvailBatters.MultiSelect = false;
            this.displayAvailBatters.Name = "displayAvailBatters";
            this.displayAvailBatters.Size = new System.Drawing.Size(499, 199);
            this.displayAvailBatters.TabIndex = 1;
            this.displayAvailBatters.UseCompatibleStateImageBehavior = false;
            this.displayAvailBatters.View = System.Windows.Forms.View.Details;
            this.displayAvailBatters.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lv_ColumnClick);
            // 
            // displayAvailPitchers
            // 
            this.displayAvailPitchers.FullRowSelect = true;
            this.displayAvailPitchers.HideSelection = false;
            this.displayAvailPitchers.Location = new System.Drawing.Point(532, 334);
            this.displayAvailPitchers.MultiSelect = false;
            this.displayAvailPitchers.Name = "displayAvailPitchers";
            this.displayAvailPitchers.Size = new System.Drawing.Size(499, 199);
            this.displayAvailPitchers.TabIndex = 4;
            this.displayAvailPitchers.UseCompatibleStateImageBehavior = false;
            this.displayAvailPitchers.View = System.Windows.Forms.View.Details;
            this.displayAvailPitchers.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lv_ColumnClick);
            // 
            // addBatter
            // 
            this.addBatter.Location = new System.Drawing.Point(193, 540);
            this.addBatter.Name = "addBatter";
            this.addBatter.Size = new System.Drawing.Size(145, 62);
            this.addBatter.TabIndex = 2;
            this.addBatter.Text = "Add Selected Batter";
            this.addBatter.UseVisualStyleBackColor = true;
            this.addBatter.Click += new System.EventHandler(this.addBatter_Click);
            // 
            // addPitcher
            // 
            this.addPitcher.Location = new System.Drawing.Point(730, 540);
            this.addPitcher.Name = "addPitcher";
            this.addPitcher.Size = new System.Drawing.Size(145, 62);
            this.addPitcher.TabIndex = 5;
            this.addPitcher.Text = "Add Currently Selected Pitcher";
            this.addPitcher.UseVisualStyleBackColor = true;
            this.addPitcher.Click += new System.EventHandler(this.addPitcher_Click);
            // 
            // instructPrompt
            // 
            this.instructPrompt.BackColor = System.Drawing.Color.MintCream;
            this.instructPrompt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.instructPrompt.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.instructPrompt.Location = new System.Drawing.Point(12, 42);
            this.instructPrompt.Name = "instructPrompt";
            this.instructPrompt.Size = new System.Drawing.Size(1032, 20);
            this.instructPrompt.TabIndex = 8;
            this.instructPrompt.TabStop = false;
            this.instructPrompt.Text = "To add a player, simply select one from the availble list and click the correspo" +
    "nding button";
            this.instructPrompt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.MintCream;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(12, 79);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(194, 19);
            this.textBox1.TabIndex = 9;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "Batters on Your Team";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.MintCream;
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(532, 79);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(194, 19);
            this.textBox2.TabIndex = 10;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "Pitchers on Your Team";
            // 
            // textBox3
            // 
            this.textBox3.BackColor = System.Drawing.Color.MintCream;
            this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox3.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox3.Location = new System.Drawing.Point(12, 309);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(499, 19);
            this.textBox3.TabIndex = 11;
            this.textBox3.TabStop = false;
            this.textBox3.Text = "Available Batters";
            // 
            // textBox4
            // 
            this.textBox4.BackColor = System.Drawing.Color.MintCream;
            this.textBox4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox4.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox4.Location = new System.Drawing.Point(532, 309);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(499, 19);
            this.textBox4.TabIndex = 12;
            this.textBox4.TabStop = false;
            this.textBox4.Text = "Available Pitchers";
            // 
            // saveExitButton
            // 
            this.saveExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.saveExitButton.Location = new System.Drawing.Point(426, 580);
            this.saveExitButton.Name = "saveExitButton";
            this.saveExitButton.Size = new System.Drawing.Size(213, 61);
            this.saveExitButton.TabIndex = 6;
            this.saveExitButton.Text = "Save and Exit to Main Menu";
            this.saveExitButton.UseVisualStyleBackColor = true;
            this.saveExitButton.Click += new System.EventHandler(this.saveExitButton_Click);
            // 
            // currentAvailSal
            // 
            this.currentAvailSal.BackColor = System.Drawing.Color.White;
            this.currentAvailSal.Location = new System.Drawing.Point(466, 557);
            this.currentAvailSal.Name = "currentAvailSal";
            this.currentAvailSal.ReadOnly = true;
            this.currentAvailSal.Size = new System.Drawing.Size(173, 22);
            this.currentAvailSal.TabIndex = 14;
            this.currentAvailSal.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(383, 540);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 14);
            this.label1.TabIndex = 15;
            this.label1.Text = "Current Available Salary:";
            // 
            // welcomePrompt
            // 
            this.welcomePrompt.BackColor = System.Drawing.Color.MintCream;
            this.welcomePrompt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.welcomePrompt.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.welcomePrompt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.welcomePrompt.Location = new System.Drawing.Point(12, 12);
            this.welcomePrompt.MaxLength = 255;
            this.welcomePrompt.Name = "welcomePrompt";
            this.welcomePrompt.ReadOnly = true;
            this.welcomePrompt.Size = new System.Drawing.Size(1019, 24);
            this.welcomePrompt.TabIndex = 16;
            this.welcomePrompt.TabStop = false;
            this.welcomePrompt.Text = "Welcome to Draft Day!";
            this.welcomePrompt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // batterProgress
            // 
            this.batterProgress.BackColor = System.Drawing.Color.MintCream;
            this.batterProgress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.batterProgress.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.batterProgress.Location = new System.Drawing.Point(193, 79);
            this.batterProgress.Name = "batterProgress";
            this.batterProgress.Size = new System.Drawing.Size(318, 19);
            this.batterProgress.TabIndex = 17;
            this.batterProgress.TabStop = false;
            this.batterProgress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pitcherProgress
            // 
            this.pitcherProgress.BackColor = System.Drawing.Color.MintCream;
            this.pitcherProgress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.pitcherProgress.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pitcherProgress.Location = new System.Drawing.Point(713, 79);
            this.pitcherProgress.Name = "pitcherProgress";
            this.pitcherProgress.Size = new System.Drawing.Size(318, 19);
            this.pitcherProgress.TabIndex = 18;
            this.pitcherProgress.TabStop = false;
            this.pitcherProgress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // draftLeagueForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.MintCream;
            this.CancelButton = this.saveExitButton;
            this.ClientSize = new System.Drawing.Size(1056, 686);
            this.Controls.Add(this.pitcherProgress);
            this.Controls.Add(this.batterProgress);
            this.Controls.Add(this.welcomePrompt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.currentAvailSal);
            this.Controls.Add(this.saveExitButton);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.instructPrompt);
            this.Controls.Add(this.addPitcher);
            this.Controls.Add(this.addBatter);
            this.Controls.Add(this.displayAvailPitchers);
            this.Controls.Add(this.displayAvailBatters);
            this.Controls.Add(this.displayCurrentPitchers);
            this.Controls.Add(this.displayCurrentBatters);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "draftLeagueForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "The SELRETOR Baseball Simulator";
            this.Load += new System.EventHandler(this.draftScreen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
