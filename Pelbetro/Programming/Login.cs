namespace Pelbetro.Programming
{
	/// <summary>
	/// Names the trace switch of the login and password transactions.
	/// </summary>
	internal class Login
	{
		private Login() {}
	}
}
