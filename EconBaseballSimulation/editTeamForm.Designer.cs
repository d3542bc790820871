namespace EconBaseballSimulation
{
    partial class editTeamForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.ListView displayCurrentBatters;
        private System.Windows.Forms.ListView displayCurrentPitchers;
        private System.Windows.Forms.ListView displayAvailBatters;
        private System.Windows.Forms.ListView displayAvailPitchers;
        private System.Windows.Forms.Button swapBatters;
        private System.Windows.Forms.Button swapPitchers;
        private System.Windows.Forms.TextBox instructPrompt;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button saveExitButton;
        private System.Windows.Forms.TextBox currentAvailSal;
        private System.Windows.Forms.Label label1;
        protected System.Windows.Forms.TextBox welcomePrompt;
    }
}
