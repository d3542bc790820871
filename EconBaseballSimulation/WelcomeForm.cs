/*
 * Runs the login screen. Both buttons check the two boxes and reload the user table. Login looks
 * for a row that matches the username and a hash of username plus password. Create New User
 * inserts a new row when the name is free. A successful login stores username, enables the league
 * controls and fills leagueList and leagueIDs, which must stay index-aligned so a selected row
 * maps to its league ID. Opening or creating a league hides this form, shows the next form
 * modally, disposes it and then shows this form again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EconBaseballSimulation
{
    /// <summary>
    /// First screen of the application: the user logs in (or creates a new user), then opens one of
    /// their leagues in mainMenu or creates a new league.
    /// </summary>
    public class WelcomeForm : BaseballSimulation
    {
        /// <summary>
        /// The user that logged in, null until a login succeeds
        /// </summary>
        private string username;
        /// <summary>
        /// League IDs in the order of the leagues shown in leagueList
        /// </summary>
        private List<int> leagueIDs = new List<int>();

        private System.Windows.Forms.TextBox welcomePrompt;
        private System.Windows.Forms.Label usernameLabel;
        private System.Windows.Forms.TextBox usernameBox;
        private System.Windows.Forms.Label passwordLabel;
        private System.Windows.Forms.TextBox passwordBox;
        private System.Windows.Forms.Button loginButton;
        private System.Windows.Forms.Button newUserButton;
        private System.Windows.Forms.Label leagueLabel;
        private System.Windows.Forms.ListBox leagueList;
        private System.Windows.Forms.Button openLeagueButton;
        private System.Windows.Forms.Button newLeagueButton;

        public WelcomeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Logs in an existing user: the stored password is the hash of username and password
        /// </summary>
        private void loginButton_Click(object sender, EventArgs e)
        {
            // checkInput shows its own message box, so the handler only has to return.
            if (!checkInput()) return;
            usersAdapt.Fill(BaseballDataFrame.USER_HEADERS);
            foreach (BaseballDataSet.USER_HEADERSRow user in BaseballDataFrame.USER_HEADERS)
            {
                // Both comparisons are exact and case-sensitive on the untrimmed box text, and the
                // stored password is only ever compared as the hash taken over both the name and
                // the password.
                if (user.USERNAME == usernameBox.Text && user.PASSWORD == getHashedPassword(usernameBox.Text, passwordBox.Text))
                {
                    logIn();
                    return;
                }
            }
            MessageBox.Show("Incorrect Username or Password", "Login Error");
        }

        /// <summary>
        /// Creates a new user with a hashed password and logs it in
        /// </summary>
        private void newUserButton_Click(object sender, EventArgs e)
        {
            if (!checkInput()) return;
            usersAdapt.Fill(BaseballDataFrame.USER_HEADERS);
            foreach (BaseballDataSet.USER_HEADERSRow user in BaseballDataFrame.USER_HEADERS)
            {
                // String equality here is ordinal and case-sensitive, so "Bob" and "bob" count as
                // different users.
                if (user.USERNAME == usernameBox.Text)
                {
                    MessageBox.Show("That Username is Already Taken", "Login Error");
                    return;
                }
            }
            // The row is written straight through the adapter, and the new name is logged in
            // without refilling the user table.
            usersAdapt.Insert(usernameBox.Text, getHashedPassword(usernameBox.Text, passwordBox.Text));
            logIn();
        }

        private bool checkInput()
        {
            // The username must contain a non-space character, while any non-empty password is
            // accepted, spaces included; for example a username of "  " is refused.
            if (usernameBox.Text.Trim() == "" || passwordBox.Text == "")
            {
                MessageBox.Show("Please Enter a Username and Password", "Login Error");
                return false;
            }
            return true;
        }

        private void logIn()
        {
            username = usernameBox.Text;
            welcomePrompt.Text = "Welcome, " + username + "! Select a League";
            // The league controls start disabled in InitializeComponent, so the open and
            // new-league handlers only run once username has been set here.
            leagueList.Enabled = openLeagueButton.Enabled = newLeagueButton.Enabled = true;
            loadLeagues();
        }

        /// <summary>
        /// Lists the leagues of the logged in user
        /// </summary>
        private void loadLeagues()
        {
            // Both lists are cleared together and filled in the same loop, which keeps leagueList
            // item i matched to leagueIDs[i].
            leagueList.Items.Clear();
            leagueIDs.Clear();
            leagueHeadersAdapt.Fill(BaseballDataFrame.LEAGUE_HEADERS);
            foreach (BaseballDataSet.LEAGUE_HEADERSRow league in BaseballDataFrame.LEAGUE_HEADERS)
            {
                // Only leagues owned by the logged-in user are listed.
                if (league.USERNAME != username) continue;
                leagueIDs.Add(league.LEAGUE_ID);
                leagueList.Items.Add(league.LEAGUE_NAME);
            }
        }

        private void openLeagueButton_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no league is chosen.
            if (leagueList.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select a League", "League Select Error");
                return;
            }
            // The selected row index is turned into a league ID through the parallel leagueIDs
            // list.
            mainMenu menu = new mainMenu(leagueIDs[leagueList.SelectedIndex]);
            this.Hide();
            // ShowDialog blocks until mainMenu closes, and only then is it disposed and this form
            // shown again.
            menu.ShowDialog();
            menu.Dispose();
            Show();
        }

        private void newLeagueButton_Click(object sender, EventArgs e)
        {
            createNewLeague tmp = new createNewLeague(username);
            this.Hide();
            tmp.ShowDialog();
            tmp.Dispose();
            Show();
            // Reloads the list so a newly created league appears; if none was created, the same
            // list is simply rebuilt.
            loadLeagues();
        }

        private void InitializeComponent()
        {
            this.welcomePrompt = new System.Windows.Forms.TextBox();
            this.usernameLabel = new System.Windows.Forms.Label();
            this.usernameBox = new System.Windows.Forms.TextBox();
            this.passwordLabel = new System.Windows.Forms.Label();
            this.passwordBox = new System.Windows.Forms.TextBox();
            this.loginButton = new System.Windows.Forms.Button();
            this.newUserButton = new System.Windows.Forms.Button();
            this.leagueLabel = new System.Windows.Forms.Label();
            this.leagueList = new System.Windows.Forms.ListBox();
            this.openLeagueButton = new System.Windows.Forms.Button();
            this.newLeagueButton = new System.Windows.Forms.Button();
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
            this.welcomePrompt.Size = new System.Drawing.Size(446, 24);
            this.welcomePrompt.TabStop = false;
            this.welcomePrompt.Text = "Welcome to the SELRETOR Baseball Simulator! ";
            this.welcomePrompt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // usernameLabel, usernameBox, passwordLabel, passwordBox
            // 
            this.usernameLabel.Location = new System.Drawing.Point(60, 60);
            this.usernameLabel.Size = new System.Drawing.Size(100, 20);
            this.usernameLabel.Text = "Username:";
            this.usernameBox.Location = new System.Drawing.Point(170, 58);
            this.usernameBox.MaxLength = 50;
            this.usernameBox.Name = "usernameBox";
            this.usernameBox.Size = new System.Drawing.Size(200, 22);
            this.usernameBox.TabIndex = 0;
            this.usernameBox.Enter += new System.EventHandler(this.genericTextBox_Enter);
            this.passwordLabel.Location = new System.Drawing.Point(60, 92);
            this.passwordLabel.Size = new System.Drawing.Size(100, 20);
            this.passwordLabel.Text = "Password:";
            this.passwordBox.Location = new System.Drawing.Point(170, 90);
            this.passwordBox.MaxLength = 50;
            this.passwordBox.Name = "passwordBox";
            this.passwordBox.PasswordChar = '*';
            this.passwordBox.Size = new System.Drawing.Size(200, 22);
            this.passwordBox.TabIndex = 1;
            this.passwordBox.Enter += new System.EventHandler(this.genericTextBox_Enter);
            // 
            // loginButton
            // 
            this.loginButton.Location = new System.Drawing.Point(100, 125);
            this.loginButton.Name = "loginButton";
            this.loginButton.Size = new System.Drawing.Size(110, 30);
            this.loginButton.TabIndex = 2;
            this.loginButton.Text = "Log In";
            this.loginButton.UseVisualStyleBackColor = true;
            this.loginButton.Click += new System.EventHandler(this.loginButton_Click);
            // 
            // newUserButton
            // 
            this.newUserButton.Location = new System.Drawing.Point(236, 125);
            this.newUserButton.Name = "newUserButton";
            this.newUserButton.Size = new System.Drawing.Size(110, 30);
            this.newUserButton.TabIndex = 3;
            this.newUserButton.Text = "Create New User";
            this.newUserButton.UseVisualStyleBackColor = true;
            this.newUserButton.Click += new System.EventHandler(this.newUserButton_Click);
            // 
            // leagueLabel, leagueList
            // 
            this.leagueLabel.Location = new System.Drawing.Point(60, 172);
            this.leagueLabel.Size = new System.Drawing.Size(300, 20);
            this.leagueLabel.Text = "Your Leagues:";
            this.leagueList.Enabled = false;
            this.leagueList.Location = new System.Drawing.Point(60, 195);
            this.leagueList.Name = "leagueList";
            this.leagueList.Size = new System.Drawing.Size(326, 130);
            this.leagueList.TabIndex = 4;
            // 
            // openLeagueButton
            // 
            this.openLeagueButton.Enabled = false;
            this.openLeagueButton.Location = new System.Drawing.Point(100, 340);
            this.openLeagueButton.Name = "openLeagueButton";
            this.openLeagueButton.Size = new System.Drawing.Size(110, 40);
            this.openLeagueButton.TabIndex = 5;
            this.openLeagueButton.Text = "Open Selected League";
            this.openLeagueButton.UseVisualStyleBackColor = true;
            this.openLeagueButton.Click += new System.EventHandler(this.openLeagueButton_Click);
            // 
            // newLeagueButton
            // 
            this.newLeagueButton.Enabled = false;
            this.newLeagueButton.Location = new System.Drawing.Point(236, 340);
            this.newLeagueButton.Name = "newLeagueButton";
            this.newLeagueButton.Size = new System.Drawing.Size(110, 40);
            this.newLeagueButton.TabIndex = 6;
            this.newLeagueButton.Text = "Create New League";
            this.newLeagueButton.UseVisualStyleBackColor = true;
            this.newLeagueButton.Click += new System.EventHandler(this.newLeagueButton_Click);
            // 
            // WelcomeForm
            // 
            this.AcceptButton = this.loginButton;
            this.BackColor = System.Drawing.Color.MintCream;
            this.ClientSize = new System.Drawing.Size(447, 405);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.welcomePrompt, this.usernameLabel, this.usernameBox,
                this.passwordLabel, this.passwordBox, this.loginButton, this.newUserButton, this.leagueLabel, this.leagueList,
                this.openLeagueButton, this.newLeagueButton });
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "WelcomeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "The SELRETOR Baseball Simulator";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
