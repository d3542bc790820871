using System;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace EconBaseballSimulation
{
	public partial class BaseballSimulation : Form
	{
		// Allows easier textbox entry for users by highlighting any text in the box on mouse click
		protected void genericTextBox_Enter(object sender, EventArgs e)
		{
			((TextBox)sender).SelectAll();
		}

		// QUICK DB QUERYING METHODS

		protected string getHashedPassword(string username, string plainPassword)
		{
			// Prep concatenated string and values for hashing
			var concatString = username + plainPassword;
			HashAlgorithm hashValues = new SHA1CryptoServiceProvider();
			var encoded = Encoding.UTF8.GetBytes(concatString);

			//Compute hash as encoded byte arrya
			var encoded_hash = hashValues.ComputeHash(encoded);

			// Clear our compute values and return string version of hashed bytes
			hashValues.Clear();
			return (Convert.ToBase64String(encoded_hash));
		}
	}
}
