/*
 * Small game enums; Alien, Difficulty and Player start their named members at 1, so a
 * default-initialised field of those types holds 0, which names no member.
 */
namespace ExtraterrestrialGrail
{
    public enum Intelligence
	{
		STUPID = -1,
		AVERAGE = 0,
		SMART = 1
	}

	public enum Alien
	{
		NULL = -1,
		YULMA = 1,
		FUNGEN,
		ANDONT,
		GAUP,
		LONYA,
		KRLB,
		CRATIC,
		NEDUT
	}

	public enum Galaxy
	{
		/// <summary>
		/// Values step by 8 from 0 to 56, and three negative members follow.
		/// </summary>
		FRXTLN = 0,
		ZAZAZBEE = 8,
		PHLAEIOUB = 16,
		TAVOOSH = 24,
		OBRIDLENGILE = 32,
		VRILB = 40,
		BLIENO = 48,
		TEON = 56,
		STAR = -3,
		INSTRUCTION_STAR = -2,
		HYPERSPACE_TUNNEL = -1
		
    }
    public enum Difficulty
	{
		EASY = 1,
		MEDIUM,
		HARD
    }
    public enum Player
	{
		NOBODY = -1,
		PLAYER_ONE = 1,
		PLAYER_TWO,
		PLAYER_THREE,
		PLAYER_FOUR
    }

	public enum TemperaturePreference
	{
		COLD = -1,
		MODERATE,
		HOT
	}
}
