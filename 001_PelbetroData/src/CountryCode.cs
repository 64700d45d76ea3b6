namespace Pelbetro.Data
{
	public enum CountryCode
	{
		/// <summary>
		/// Numbers are set explicitly and are not consecutive.
		/// </summary>
		Japan = 1, USA = 2, EU = 5
	}
}
