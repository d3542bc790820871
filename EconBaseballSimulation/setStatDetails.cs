/*
 * Shows and saves the statistical weights of one league and season, which are kept in a single
 * LEAGUE_DETAILS row. Load reads that row and builds a label and text box for every column from
 * the third onward. Save parses those boxes back into the same columns in the same order and
 * writes the row through the adapter. Save relies on the table and the box list that Load filled,
 * so Load must run first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EconBaseballSimulation
{
	/// <summary>
	/// Shows the statistical weights of one league and season, and saves the user's edits.
	/// The simulation scores each team with these weights.
	/// </summary>
	public class setStatDetails : BaseballSimulation
	{
		private int lgID;
		private int seasonID;
		/// <summary>
		/// Only row 0 of this table is read and written, so the query must return at least one row.
		/// </summary>
		private BaseballDataSet.LEAGUE_DETAILSDataTable weights;
		// one text box per weight column, in the column order of LEAGUE_DETAILS
		private List<TextBox> weightBoxes = new List<TextBox>();

		protected System.Windows.Forms.TextBox welcomePrompt;
		private System.Windows.Forms.Button saveButton;
		private System.Windows.Forms.Button returnButton;

		public setStatDetails(int p_lgID, int p_seasonID)
		{
			lgID = p_lgID;
			seasonID = p_seasonID;
			InitializeComponent();
		}

		//one label and text box for each weight, filled from the league's current details
		private void setStatDetails_Load(object sender, System.EventArgs e)
		{
			weights = leagueDetailsAdapt.GetDataByLeagueAndSeason(lgID, seasonID);
			welcomePrompt.Text = "Statistical Weights for Season " + seasonID;
			// The first two columns are neither shown nor written; box k stands for column k + 2.
			for (int i = 2; i < weights.Columns.Count; i++)
			{
				// The first 12 weights go in a left column at x = 12 and the rest at x = 300, with
				// rows 26 pixels apart from y = 50. For example, i = 15 gives index 13, so x = 300
				// and y = 50 + 1 * 26 = 76.
				int x = (i - 2) < 12 ? 12 : 300, y = 50 + ((i - 2) % 12) * 26;
				Label name = new Label();
				name.Location = new System.Drawing.Point(x, y + 3);
				name.Size = new System.Drawing.Size(180, 20);
				name.Text = weights.Columns[i].ColumnName;
				TextBox box = new TextBox();
				box.Location = new System.Drawing.Point(x + 185, y);
				box.Size = new System.Drawing.Size(70, 22);
				box.Text = weights[0][i].ToString();
				box.Enter += new System.EventHandler(this.genericTextBox_Enter);
				weightBoxes.Add(box);
				this.Controls.Add(name);
				this.Controls.Add(box);
			}
		}

		//save every weight, refusing any that is not a number
		private void saveButton_Click(object sender, System.EventArgs e)
		{
			double value;
			// Every box is checked before any is written, so one bad entry leaves the row
			// unchanged and the form open.
			foreach (TextBox box in weightBoxes)
			{
				if (!Double.TryParse(box.Text, out value))
				{
					MessageBox.Show("Please Enter a Number for Every Weight", "Input Error");
					return;
				}
			}
			for (int i = 0; i < weightBoxes.Count; i++)
				weights[0][i + 2] = Double.Parse(weightBoxes[i].Text);
			leagueDetailsAdapt.Update(weights);
			Close();
		}

		//return to the main menu without saving
		private void returnButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The Cancel-result return button is also the form's CancelButton, so Escape closes
		/// without saving.
		/// </summary>
		private void InitializeComponent()
		{
			this.welcomePrompt = new System.Windows.Forms.TextBox();
			this.saveButton = new System.Windows.Forms.Button();
			this.returnButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// welcomePrompt
			// 
			this.welcomePrompt.BackColor = System.Drawing.Color.MintCream;
			this.welcomePrompt.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.welcomePrompt.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.welcomePrompt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.welcomePrompt.Location = new System.Drawing.Point(0, 12);
			this.welcomePrompt.Name = "welcomePrompt";
			this.welcomePrompt.ReadOnly = true;
			this.welcomePrompt.Size = new System.Drawing.Size(580, 24);
			this.welcomePrompt.TabStop = false;
			this.welcomePrompt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// saveButton
			// 
			this.saveButton.Location = new System.Drawing.Point(160, 370);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(120, 40);
			this.saveButton.Text = "Save Weights and Return";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// returnButton
			// 
			this.returnButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.returnButton.Location = new System.Drawing.Point(300, 370);
			this.returnButton.Name = "returnButton";
			this.returnButton.Size = new System.Drawing.Size(120, 40);
			this.returnButton.Text = "Return to Main Menu";
			this.returnButton.UseVisualStyleBackColor = true;
			this.returnButton.Click += new System.EventHandler(this.returnButton_Click);
			// 
			// setStatDetails
			// 
			this.BackColor = System.Drawing.Color.MintCream;
			this.CancelButton = this.returnButton;
			this.ClientSize = new System.Drawing.Size(580, 425);
			this.Controls.Add(this.returnButton);
			this.Controls.Add(this.saveButton);
			this.Controls.Add(this.welcomePrompt);
			this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "setStatDetails";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "The SELRETOR Baseball Simulator";
			this.Load += new System.EventHandler(this.setStatDetails_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
