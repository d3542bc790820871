/*
 * Fills the player lists from data tables and carries out batter swaps. The user picks one
 * rostered batter and one free agent. The salary room is checked, then the roster row is deleted
 * and the new one inserted, and the salary box and batter lists are reloaded. On load, the form
 * variables are set first, then the draft is checked, then the lists and salary are filled. All
 * four lists share one column-click sort handler and the same single-selection layout with the
 * selection kept visible.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace EconBaseballSimulation
{
    /// <summary>
    /// Waiver-wire screen where the user swaps one rostered batter or pitcher for a free agent.
    /// Salary room is checked against the league cap before each swap.
    /// </summary>
    public partial class editTeamForm : BaseballSimulation
    {
        /// <summary>
        /// Displays the data table into the view selected.
        /// </summary>
        /// <param name="datatable">the table to be shown</param>
        /// <param name="listView">the list view showing the table</param>
        void ShowData(DataTable datatable, ListView listView)
        {
            // Rebuilds the view from scratch. Clear drops old columns as well as items, so
            // repeated loads don't stack headers. An empty table leaves only the headers.
            int rowCount = datatable.Rows.Count;
            int colCount = datatable.Columns.Count;
            listView.Clear();
            // The same counter i is reused by the column loop and the row loop.
            int i = 0;
            //Setting the column header in list view
            for (i = 0; i < colCount; i++)
            {
                // Every column gets a fixed width of 150 pixels.
                listView.Columns.Add(datatable.Columns[i].ColumnName, 150, HorizontalAlignment.Left);
            }
            //Row Count
            for (i = 0; i < rowCount; i++)
            {
                // Column 0 becomes the item text and is not trimmed, while later columns are
                // trimmed; SubItems[2] therefore holds the third table column.
                int j = 0;
                //first subitem goes with ListViewItem
                ListViewItem lvi = new ListViewItem(datatable.Rows[i][j].ToString());
                //add more subitem.
                for (j = 1; j < colCount; j++)
                {
                    string temp = datatable.Rows[i][j].ToString().Trim();
                    ListViewItem.ListViewSubItem lvs = new ListViewItem.ListViewSubItem(lvi, temp);
                    lvi.SubItems.Add(lvs);
                }
                // Add the item to the list view.
                listView.Items.Add(lvi);
            }
        }

        //Waivers
        void swapBatters_Click(object sender, EventArgs e)
        {
            // MultiSelect is off and HideSelection is off, so one selected row per list is the
            // focused row read below.
            if (displayCurrentBatters.SelectedIndices.Count <= 0)
            {
                MessageBox.Show("Please Select a Batter to Drop", "Transaction Error");
                return;
            }
            if (displayAvailBatters.SelectedIndices.Count <= 0)
            {
                MessageBox.Show("Please Select a Batter to Add", "Transaction Error");
                return;
            }
            // Read before the swap, so the room reflects the roster as it stands now.
            double availSal = getAvailSal(teamID);
            // Column index 2 of each list holds the player key used for salary lookup, delete and
            // insert. The adapters' column order must keep it there.
            double playerSal = (double)battersMasterAdapt.getPlayerSalary(displayAvailBatters.FocusedItem.SubItems[2].Text);
            // This is the salary of the batter being dropped, which is added back into the room in
            // the check below.
            double curPlayerSal = (double)battersMasterAdapt.getPlayerSalary(displayCurrentBatters.FocusedItem.SubItems[2].Text);
            // The incoming salary must fit within the current room plus the salary freed by the
            // dropped player. Example: room 10, dropping 15, adding 24 passes because 24 <= 25.
            // Adding 26 is refused. With no cap the check is skipped.
            if (playerSal > (availSal + curPlayerSal) && salaryCap != -1)
            {
                // When the swap is refused, nothing is written and both lists keep their
                // selection.
                MessageBox.Show("Cannot Add Player, Would Cause a Salary Cap Violation", "Salary Cap Violation");
            }
            else
            {
                // The roster rows are keyed by league, season and the user's team, plus the player
                // key from column 2.
                currBattersAdapt.Delete(lgID, seasonID, userTeam, displayCurrentBatters.FocusedItem.SubItems[2].Text);
                currBattersAdapt.Insert(lgID, seasonID, userTeam, displayAvailBatters.FocusedItem.SubItems[2].Text);
                // Commits the roster change in the data set before the salary box and lists are
                // reloaded from it.
                BaseballDataFrame.AcceptChanges();
                // Recomputes the room after the swap; only the batter lists are reloaded, because
                // no pitcher rows changed.
                loadAvailSal(teamID);
                loadBatterListViews();
            }
        }

        //personal functions
        void lv_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // Sorting is shared by all four lists through the base class handler.
            genericColumnSort_Click(sender, e);
        }

        /// <summary>
        /// Inits the form vars, checks that the league has drafted, then loads the player lists and available salary
        /// </summary>
        private void editScreen_Load(object sender, EventArgs e)
        {
            // Must run first, because salaryCap and seasonID feed every query and check that
            // follows.
            InitializeFormVars();
            // The draft check comes before any list is filled.
            validateEntry();
            loadBatterListViews();
            loadPitcherListViews();
            loadAvailSal(teamID);
        }

        void validateEntry()
        {
            // Entry is only meant for leagues whose draft is finished. Otherwise the user is told
            // and the form is closed.
            if (!hasLeagueDrafted(lgID, seasonID))
            {
                MessageBox.Show("Your League Has Not Finished Drafting, Please Draft League to Continue", "Please Complete Draft");
                this.Close();
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(editTeamForm));
            this.displayCurrentBatters = new System.Windows.Forms.ListView();
            this.displayCurrentPitchers = new System.Windows.Forms.ListView();
            this.displayAvailBatters = new System.Windows.Forms.ListView();
            this.displayAvailPitchers = new System.Windows.Forms.ListView();
            this.swapBatters = new System.Windows.Forms.Button();
            this.swapPitchers = new System.Windows.Forms.Button();
            this.instructPrompt = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.saveExitButton = new System.Windows.Forms.Button();
            this.currentAvailSal = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.welcomePrompt = new System.Windows.Forms.TextBox();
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
            // swapBatters
            // 
            this.swapBatters.Location = new System.Drawing.Point(193, 540);
            this.swapBatters.Name = "swapBatters";
            this.swapBatters.Size = new System.Drawing.Size(145, 62);
            this.swapBatters.TabIndex = 2;
            this.swapBatters.Text = "Swap Selected Batters";
            this.swapBatters.UseVisualStyleBackColor = true;
            this.swapBatters.Click += new System.EventHandler(this.swapBatters_Click);
            // 
            // swapPitchers
            // 
            this.swapPitchers.Location = new System.Drawing.Point(730, 540);
            this.swapPitchers.Name = "swapPitchers";
            this.swapPitchers.Size = new System.Drawing.Size(145, 62);
            this.swapPitchers.TabIndex = 5;
            this.swapPitchers.Text = "Swap Selected Pitchers";
            this.swapPitchers.UseVisualStyleBackColor = true;
            this.swapPitchers.Click += new System.EventHandler(this.swapPitchers_Click);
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
            this.instructPrompt.Text = "To edit your team, simply select a current player to drop and a free agent from t" +
    "he available list, then click the corresponding button";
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
            this.welcomePrompt.Text = "Welcome to the Waiver Wire!";
            this.welcomePrompt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // editTeamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.MintCream;
            this.CancelButton = this.saveExitButton;
            this.ClientSize = new System.Drawing.Size(1056, 686);
            this.Controls.Add(this.welcomePrompt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.currentAvailSal);
            this.Controls.Add(this.saveExitButton);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.instructPrompt);
            this.Controls.Add(this.swapPitchers);
            this.Controls.Add(this.swapBatters);
            this.Controls.Add(this.displayAvailPitchers);
            this.Controls.Add(this.displayAvailBatters);
            this.Controls.Add(this.displayCurrentPitchers);
            this.Controls.Add(this.displayCurrentBatters);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "editTeamForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "The SELRETOR Baseball Simulator";
            this.Load += new System.EventHandler(this.editScreen_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
