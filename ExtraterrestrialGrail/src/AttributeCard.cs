/*
 * Lists every card in the game as an enum member and attaches its data through five custom
 * attributes: usage, value and roll success as integers, and reusable and public-view as flags.
 * The enum values run without gaps from -1 for BLANK to 29, and the integer attributes range from
 * -1 to 5.
 */
namespace ExtraterrestrialGrail
{
	/// <summary>
	/// Each member carries five attribute values; the game form reads the roll success and usage
	/// back by reflection on the enum field. Their order inside the brackets does not matter,
	/// since each attribute is found by its type.
	/// Integer values are explicit, so a cast from a stored int keeps pointing at the same card
	/// even if members are reordered.
	/// </summary>
	public enum AttributeCard
	{
		/// <summary>
		/// BLANK and THE_GRAIL carry the same five attribute values, so code that reads only the
		/// attributes cannot tell them apart; only the enum value does.
		/// </summary>
		[AttributeCardUsage(-1), AttributeCardReusable(false), AttributeCardPublicView(false), AttributeCardValue(-1), AttributeCardRollSuccess(-1)]
		BLANK = -1,
		[AttributeCardUsage(-1), AttributeCardValue(-1), AttributeCardRollSuccess(-1), AttributeCardReusable(false), AttributeCardPublicView(false)]
		THE_GRAIL = 0,
		/// <summary>
		/// IMMUNITY_PILL and INTELLIGENCE_BOOSTER share one attribute set, as do
		/// HYPERSPACE_PORTAL_DEVICE, FIFTH_DIMENSIONAL_PORTAL_DEVICE and TIME_ALTERING_DEVICE,
		/// which all have usage 2 and every other integer at -1.
		/// </summary>
		[AttributeCardValue(-1), AttributeCardRollSuccess(-1), AttributeCardReusable(false), AttributeCardPublicView(false), AttributeCardUsage(1)]
		IMMUNITY_PILL = 1,
		[AttributeCardUsage(2), AttributeCardValue(-1), AttributeCardPublicView(false), AttributeCardRollSuccess(-1), AttributeCardReusable(false)]
		HYPERSPACE_PORTAL_DEVICE = 2,
		/// <summary>
		/// THERMAL_GARMENT, HEAT_PUMP, FREEZE_PUMP, RESPIRATION_HEADGEAR and GAS_MASK have
		/// identical attributes (value 1, reusable, public view), and BODY_SUIT matches them except
		/// that it is not reusable.
		/// </summary>
		[AttributeCardValue(1), AttributeCardUsage(-1), AttributeCardRollSuccess(-1), AttributeCardReusable(true), AttributeCardPublicView(true)]
		THERMAL_GARMENT = 3,
		/// <summary>
		/// MUG_GLOVES, DECRYPTING_HEADSET and MASK_SELECTOR share roll success 4 and both flags
		/// set, and differ only in usage: 0, 2 and 1.
		/// </summary>
		[AttributeCardUsage(0), AttributeCardPublicView(true), AttributeCardValue(-1), AttributeCardRollSuccess(4), AttributeCardReusable(true)]
		MUG_GLOVES = 4,
		[AttributeCardUsage(2), AttributeCardRollSuccess(4), AttributeCardReusable(true), AttributeCardPublicView(true), AttributeCardValue(-1)]
		DECRYPTING_HEADSET = 5,
		[AttributeCardUsage(-1), AttributeCardValue(1), AttributeCardRollSuccess(-1), AttributeCardReusable(false), AttributeCardPublicView(false)]
		EBOOLIAN_VIRUS = 6,
		[AttributeCardUsage(2), AttributeCardValue(-1), AttributeCardRollSuccess(-1), AttributeCardReusable(false), AttributeCardPublicView(false)]
		FIFTH_DIMENSIONAL_PORTAL_DEVICE = 7,
		/// <summary>
		/// NITROUS_OXIDE_CANISTER and WHIP are the only cards with roll success 1.
		/// </summary>
		[AttributeCardReusable(false), AttributeCardRollSuccess(1), AttributeCardPublicView(false), AttributeCardUsage(0), AttributeCardValue(-1)]
		NITROUS_OXIDE_CANISTER = 8,
		[AttributeCardPublicView(true), AttributeCardRollSuccess(-1), AttributeCardUsage(-1), AttributeCardReusable(true), AttributeCardValue(1)]
		HEAT_PUMP = 9,
		[AttributeCardRollSuccess(-1), AttributeCardReusable(true), AttributeCardPublicView(true), AttributeCardValue(1), AttributeCardUsage(-1)]
		FREEZE_PUMP = 10,
		/// <summary>
		/// The only card that is public but not reusable; every other public-view card is also
		/// reusable.
		/// </summary>
		[AttributeCardPublicView(true), AttributeCardReusable(false), AttributeCardValue(1), AttributeCardUsage(-1), AttributeCardRollSuccess(-1)]
		BODY_SUIT = 11,
		[AttributeCardPublicView(false), AttributeCardUsage(2), AttributeCardRollSuccess(-1), AttributeCardReusable(false), AttributeCardValue(-1)]
		TIME_ALTERING_DEVICE = 12,
		[AttributeCardValue(-1), AttributeCardRollSuccess(-1), AttributeCardReusable(false), AttributeCardPublicView(false), AttributeCardUsage(1)]
		INTELLIGENCE_BOOSTER = 13,
		/// <summary>
		/// Value 4 is the highest value of any card.
		/// </summary>
		[AttributeCardUsage(0), AttributeCardValue(4), AttributeCardRollSuccess(4), AttributeCardReusable(false), AttributeCardPublicView(false)]
		MISSILE = 14,
		[AttributeCardUsage(1), AttributeCardValue(-1), AttributeCardRollSuccess(4), AttributeCardReusable(true), AttributeCardPublicView(true)]
		MASK_SELECTOR = 15,
		/// <summary>
		/// RAY_GUN and STUN_RAY_GUN differ only in value: 3 here, and -1 for the stun version.
		/// </summary>
		[AttributeCardValue(3), AttributeCardUsage(0), AttributeCardRollSuccess(4), AttributeCardReusable(true), AttributeCardPublicView(false)]
		RAY_GUN = 16,
		[AttributeCardRollSuccess(3), AttributeCardValue(3), AttributeCardUsage(0), AttributeCardReusable(false), AttributeCardPublicView(false)]
		BOMB = 17,
		[AttributeCardValue(-1), AttributeCardUsage(0), AttributeCardRollSuccess(4), AttributeCardReusable(true), AttributeCardPublicView(false)]
		STUN_RAY_GUN = 18,
		/// <summary>
		/// GRENADE's value and roll success are both 2, just as BOMB's are both 3.
		/// </summary>
		[AttributeCardPublicView(false), AttributeCardReusable(false), AttributeCardValue(2), AttributeCardUsage(0), AttributeCardRollSuccess(2)]
		GRENADE = 19,
		/// <summary>
		/// FOOD and SUPER_FOOD differ only in value, 2 versus 3.
		/// </summary>
		[AttributeCardValue(2), AttributeCardReusable(false), AttributeCardPublicView(false), AttributeCardUsage(2), AttributeCardRollSuccess(-1)]
		FOOD = 20,
		[AttributeCardPublicView(true), AttributeCardUsage(-1), AttributeCardRollSuccess(-1), AttributeCardReusable(true), AttributeCardValue(-1)]
		FLASHLIGHT = 21,
		[AttributeCardRollSuccess(-1), AttributeCardValue(2), AttributeCardUsage(-1), AttributeCardReusable(false), AttributeCardPublicView(false)]
		BOOBY_TRAP = 22,
		[AttributeCardValue(1), AttributeCardUsage(-1), AttributeCardRollSuccess(-1), AttributeCardReusable(true), AttributeCardPublicView(true)]
		RESPIRATION_HEADGEAR = 23,
		[AttributeCardPublicView(false), AttributeCardUsage(0), AttributeCardRollSuccess(1), AttributeCardReusable(true), AttributeCardValue(1)]
		WHIP = 24,
		[AttributeCardUsage(2), AttributeCardValue(3), AttributeCardRollSuccess(-1), AttributeCardReusable(false), AttributeCardPublicView(false)]
		SUPER_FOOD = 25,
		[AttributeCardPublicView(false), AttributeCardReusable(true), AttributeCardUsage(2), AttributeCardValue(1), AttributeCardRollSuccess(4)]
		LASER_RIFLE = 26,
		/// <summary>
		/// Roll success 5 is the highest in the enum; all other cards have 4 or lower.
		/// </summary>
		[AttributeCardUsage(0), AttributeCardReusable(true), AttributeCardPublicView(true), AttributeCardValue(-1), AttributeCardRollSuccess(5)]
		ROPE = 27,
		[AttributeCardReusable(true), AttributeCardPublicView(true), AttributeCardValue(1), AttributeCardRollSuccess(4), AttributeCardUsage(-1)]
		ROCKET_BOOTS = 28,
		[AttributeCardPublicView(true), AttributeCardReusable(true), AttributeCardValue(1), AttributeCardUsage(-1), AttributeCardRollSuccess(-1)]
		GAS_MASK = 29
	};
}
