/*
 * Assigns integer codes to country and region names. Many names are aliases that share a code:
 * Canada, FR and USA all convert to 2, JP equals Japan at 1, and UK equals UNITED_KINGDOM at 12.
 */
namespace Pelbetro.Data
{
	public enum CountryCode
	{
		Japan = 1, USA = 2, EU = 5,
		// The database version folders (all _00000002) name their country in these ways.
		DEFAULT = 2, Canada = 2, FR = 2, ES = 2, ThailandPalmOil = 2, KOREA_NORTH = 2, CTR_UNITED_KINGDOM = 2,
		UnitedStatesOfAmerica = 2, EnglishUnitedStates = 2, NORTH_AMERICA = 2,
		JP = 1, Europe = 5, International = 5,
		Jaltetra = 3, EtaaJaltetra = 4, SSA = 6, France = 7, Germany = 9, Italy = 10, Pacific = 11,
		UNITED_KINGDOM = 12, UK = 12, HongKong = 13, ECS = 14, ETM = 15, ECSMulti = 16, China = 17,
		Brazil = 18, Arabia = 19, Korea = 20, SingaporeSubmarine = 21, Thai = 22, CH = 23
	}
}
