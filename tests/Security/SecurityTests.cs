/*
 * Tests the security manager's account list in two ways. The first test imports it from a base64
 * temporary file and queries the data object. The second loads it from an in-memory secure file
 * and logs accounts in and out. Both use the one SecurityManager.Instance, so state from earlier
 * code carries over. The second test therefore resets, sets preferences, logs out and activates
 * before it loads accounts.
 */
using System;
using System.IO;
using System.Text;
using Pelbetro.Data;
using Programmer.Security;
using Programmer.Utilities;
using Xunit;

namespace Programmer.Tests.Security
{
	/// <summary>
	/// One class, as the security manager is one per program.
	/// </summary>
	public class SecurityTests
	{
		/// <summary>
		/// Lines above the blank one give level, name, password and, for desk, a station; lines
		/// below grant boss two categories and enable supervisor changes.
		/// </summary>
		const string Accounts =
			"L3,installer,setup\r\n" +
			"L2,boss,secret\r\n" +
			"L0,desk,1234,201\r\n" +
			"L0,guest,0000\r\n" +
			"\r\n" +
			"boss,System,User Stations|Key Pattern\r\n" +
			"config,supervisor-password-change\r\n";

		static string encode(string text)
		{
			// Code page 28591 is ISO-8859-1, one byte per character, before base64.
			return Convert.ToBase64String(Encoding.GetEncoding(28591).GetBytes(text));
		}

		/// <summary>
		/// Holds the encoded list in memory so LoadSecurityDataFile reads it without a database.
		/// </summary>
		sealed class SecureFile : ISecureDBFile
		{
			public string Text;
			public string GetPbxSecureString() { return Text; }
			public void SetPbxSecureString(string str) { Text = str; }
		}

		[Fact]
		public void ImportedAccountsAreParsedAndAStationLineWithoutItsStationIsNoAccount()
		{
			string path = Path.GetTempFileName();
			try
			{
				File.WriteAllText(path, encode(Accounts), Encoding.ASCII);
				SecurityManagerData data = SecurityManager.Instance.Data;
				Assert.True(data.ImportSecurityData(path));

				Assert.Equal(SecurityManager.SecurityLevel.Level_2, data.ECSAuthenticate("boss", "secret", false));
				Assert.Equal(SecurityManager.SecurityLevel.NOPWMATCH, data.ECSAuthenticate("boss", "wrong", false));
				Assert.Equal(SecurityManager.SecurityLevel.Level_0, data.GetECSAccountSecurity("desk"));
				Assert.Equal("201", data.GetECSAccountStation("desk"));
				Assert.Equal(new object[] { "System", "User Stations|Key Pattern" }, data.GetECSAuthorizedCategories("boss").ToArray());
				Assert.True(data.CanSupervisorModify);

				// "L0" needs a station: without one the line is no account
				Assert.Equal(SecurityManager.SecurityLevel.NOACCESS, data.GetECSAccountSecurity("guest"));
				// A missing file makes the import return false rather than throw.
				Assert.False(data.ImportSecurityData(path + ".missing"));
			}
			finally
			{
				File.Delete(path);
			}
		}

		[Fact]
		public void LoggedInAccountsReachTheCategoriesOfTheirLevel()
		{
			SecurityManager sm = SecurityManager.Instance;
			// The manager keeps whether it is enabled for the rest of the process; a main window
			// opened by an earlier test has already asked, and may have left accounts loaded, so the
			// test starts it afresh.
			typeof(SecurityManager).GetField("_secManEnabled", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
				.SetValue(sm, SecurityManager.SecurityLevel.INVALID);
			sm.setPreferences(new Preferences());
			sm.SecurityLogout();
			sm.ActivateSecurityManager();
			Assert.True(sm.isSecurityActivated);

			SecureFile file = new SecureFile { Text = encode(Accounts) };
			sm.LoadSecurityDataFile(file, true);
			Assert.Equal(SecurityManager.SecurityLevel.NOPWMATCH, sm.DBLoginAuthorized("boss", "guess", false));
			// Name and password match here regardless of case.
			Assert.Equal(SecurityManager.SecurityLevel.Level_2, sm.DBLoginAuthorized("Boss", "SECRET", false));
			// A backslash separator still matches the '|' of the grant.
			Assert.True(sm.CategoryAuthorized("User Stations\\Key Pattern"));
			// Boss has no grant for this category.
			Assert.False(sm.CategoryAuthorized("User Stations|Station Speed Dial"));

			sm.SecurityLogout();
			// After logout no category is reached.
			Assert.False(sm.CategoryAuthorized("System"));
			sm.LoadSecurityDataFile(file, true);
			Assert.Equal(SecurityManager.SecurityLevel.Level_3, sm.DBLoginAuthorized("installer", "setup", false));
			// Level 3 reaches a category no line grants.
			Assert.True(sm.CategoryAuthorized("User Stations|Station Speed Dial"));
			sm.SecurityLogout();
		}
	}
}
