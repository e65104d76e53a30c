/*
 * Keeps one player-facing rules text per AttributeCard value in a dictionary, which the
 * constructor fills with fixed strings. Callers read a text with GetAttributeCardDescription,
 * which returns an empty string for a card that has no entry instead of throwing.
 * AddAttributeCardDescription only inserts cards that are not yet present, and
 * SetAttributeCardDescription only replaces cards that already are. Since the constructor
 * registers every card it lists, a later Add for one of them has no effect, and changing its text
 * has to go through Set.
 */
using System.Collections.Generic;

namespace ExtraterrestrialGrail
{
	public class AttributeCardDescription
	{
		/// <summary>
		/// Maps each card to its single description; the guards in Add and Set mean no method here
		/// throws on a duplicate or missing key.
		/// </summary>
		private Dictionary<AttributeCard, string> attribute_card_dictionary;

		public AttributeCardDescription()
		{
			// The initial capacity of 30 matches the 30 cards added below, so filling it does not
			// trigger a resize; further Adds still work and let the dictionary grow.
			attribute_card_dictionary = new Dictionary<AttributeCard, string>(30);

			// Each text starts with the card's display name and a colon, then its rules, so
			// callers can show the string as is; the order of these calls has no effect on
			// lookups.
			AddAttributeCardDescription(AttributeCard.BODY_SUIT, "Body Suit: If on body when booby traps are found on a planet, then the Booby Traps take away 1 Life Point each instead of 2 and discard the Body Suit. If on body in battle and hit for 2 or more damage, then take away no Life Points that turn and discard. This card is visible to all players.");

			AddAttributeCardDescription(AttributeCard.BOMB, "Bomb: Takes away enemy 3 Life Points when used in battle. Roll a 3/4/5/6 to hit. This card is used once then discarded.");

			AddAttributeCardDescription(AttributeCard.BOOBY_TRAP, "Booby Trap: When a character finds this when searching a planet, it takes away 2 Life Points for each Booby Trap. This card is used once then discarded.");

			AddAttributeCardDescription(AttributeCard.DECRYPTING_HEADSET, "Decrypting Headset: If 1 or more aliens are within 8 spaces of you, then use this card to try to take a peek at their hands. Roll a 4/5/6 – you get to look at each enemy’s hand of hidden attribute cards (within 8 spaces of your alien token). This card is visible to all players.");

			AddAttributeCardDescription(AttributeCard.EBOOLIAN_VIRUS, "Eboolian Virus: Fatally poisons the victim when it is found searching a planet. Lose 1 Life Point at the beginning of each turn. Take the Eboolian Virus card and slide it under the infected planet on the board. Each planet the victim touches becomes infected. Cannot be used in battle. This card is used once then discarded.");

			AddAttributeCardDescription(AttributeCard.FIFTH_DIMENSIONAL_PORTAL_DEVICE, "5th Dimensional Portal Device: The alien token is taken off the board for up to 5 minutes. The player can come down at anytime and anywhere. If after 5 min the player doesn’t choose where to land after 15 seconds, then the default is their home planet. If the timer goes off when an alien is in the 5th dimension and holds the Grail, then that player wins. If the player does not have the Grail and is in the 5th dimension then that player loses. This card is used once then discarded.");

			AddAttributeCardDescription(AttributeCard.FLASHLIGHT, "Flashlight: Lets you search a dark planet for Attribute cards. This card is visible to all players.");

			AddAttributeCardDescription(AttributeCard.FOOD, "Food: Heals you 2 Life Points but not past your maximum (original amount of starting Life Points). This card is used once then discarded.");

			AddAttributeCardDescription(AttributeCard.FREEZE_PUMP, "Freeze Pump: When held in your hand of attribute cards, it can pump out cold air to make the planet’s temperature moderate or cold. When both the freeze and heat pump are held in the hand, it will create a healing energy for the alien which gains 1 life point at the beginning of a new turn (if not past the max). This card is visible to all players.");

			AddAttributeCardDescription(AttributeCard.GAS_MASK, "Gas Mask: Nitrous Oxide Canister does not affect you and it also doubles as a Respiration Headgear. This card is visible to all players.");

			AddAttributeCardDescription(AttributeCard.GRENADE, "Grenade: Takes away 2 enemy Life Points when used in battle. Roll a 2/3/4/5/6 to hit. This card is used once then discarded.");

			AddAttributeCardDescription(AttributeCard.HEAT_PUMP, "Heat Pump: When held in your hand of attribute cards, it can pump out heat to make the planet’s temperature moderate or hot. When both the freeze and heat pump are held in the hand, it will create a healing energy for the alien which gains 1 life point at the beginning of a new turn (if not past the max). This card is visible to all players.");

			AddAttributeCardDescription(AttributeCard.HYPERSPACE_PORTAL_DEVICE, "Hyperspace Portal Device: Go to any spot on the board immediately (except another blue hyperspace portal) and continue your turn. Can be used in battle as a means to escape. This card is used once then discarded.");

			AddAttributeCardDescription(AttributeCard.IMMUNITY_PILL, "Immunity Pill: Makes you immune/cures you of the Eboolian Virus. This card is used once then discarded.");

			AddAttributeCardDescription(AttributeCard.INTELLIGENCE_BOOSTER, "Intelligence Booster: Raises INT to average from stupid and to smart from average. No effect on INT if already smart. This card is used once then discarded.");

			AddAttributeCardDescription(AttributeCard.LASER_RIFLE, "Laser Rifle: Can be used in space or in battle once per turn. It has a range of 8 spaces away (planet to planet is possible). Roll a 4/5/6 to take away 1 enemy Life Point.");

			AddAttributeCardDescription(AttributeCard.MASK_SELECTOR, "Mask Selector: An enemy will need to roll a 5/6 to battle a player with this card in their hand when the player is on a planet. Otherwise the enemy cannot battle you for that turn. When an enemy is looking for a space battle (passes by your star or lands on it), then the enemy needs to roll a 4/5/6 to find you. This card is visible to all players.");

			AddAttributeCardDescription(AttributeCard.MISSILE, "Missile: Takes away 4 enemy Life Points when used in battle. Roll a 4/5/6 to hit. This card is used once then discarded.");

			AddAttributeCardDescription(AttributeCard.MUG_GLOVES, "Mug Gloves: Lets you steal in battle and also can act as a Flashlight. Remember, you can only hold 6 attribute cards at a time. Roll a 4/5/6 – enemy gives you one random card (only if the enemy has an attribute card and you have less than 6 attribute cards in your hand). This card is visible to all players.");

			AddAttributeCardDescription(AttributeCard.NITROUS_OXIDE_CANISTER, "Nitrous Oxide Canister: Stuns the victim when it is found searching a planet that you don't have control of or when used in battle. The victim ends his turn immediately when found searching a planet. If in battle, then the victim is stunned for one turn (i.e. attacker takes their turn again). This card is used once then discarded.");

			AddAttributeCardDescription(AttributeCard.RAY_GUN, "Ray Gun: Takes away 3 enemy Life Points when used in battle. Roll a 4/5/6 to hit.");

			AddAttributeCardDescription(AttributeCard.RESPIRATION_HEADGEAR, "Respiration Headgear: Lets you breathe on any planets’ atmosphere. This card is visible to all players.");

			AddAttributeCardDescription(AttributeCard.ROCKET_BOOTS, "Rocket Boots: when this card is in your hand, you only need a 4/5/6 to run from a battle. Also, add 1 to you dice roll when moving. This card is visible to all players.");

			AddAttributeCardDescription(AttributeCard.ROPE, "Rope: Lets you search a mountainous planet for Attribute cards. The rope will also allow the attacker in battle to randomly steal a card from the defender by tying them up (if the attacker has room for an attribute card). Roll 5/6 when the defender has half or more than half their Life Points. Roll 3/4/5/6 when defender has less than half their Life Points. This card is visible to all players.");

			AddAttributeCardDescription(AttributeCard.STUN_RAY_GUN, "Stun Ray Gun: Used in battle to stun opponent. If the opponent is successfully stunned then the operator can choose to flee the battle. Roll a 4/5/6 to stun enemy for two turns (take turns in a row).");

			AddAttributeCardDescription(AttributeCard.SUPER_FOOD, "Super Food: Heals you 3 Life Points but not past your original amount of starting Life Points. This card is used once then discarded.");

			AddAttributeCardDescription(AttributeCard.THE_GRAIL, "The Grail: Most important card in the game. When the buzzer sounds at the end of the game, all opponents and their planets blow up except the sole character in possession of The Grail!");

			AddAttributeCardDescription(AttributeCard.THERMAL_GARMENT, "Thermal Garment: Adverse planet temperatures no longer hurt you. For example, if you like Hot and land on a Cold planet with a Thermal Garment then you don’t lose a Life Point for each turn on the planet. And vice versa for a Cold Alien on a Hot planet. This card is visible to all players.");

			AddAttributeCardDescription(AttributeCard.TIME_ALTERING_DEVICE, "Time Altering Device: Take another turn if used outside of battle (you can use attribute cards again and re-roll to move again). If this card is used in battle, then the alien who uses this card gets to take two turns in a row since the defender will be stunned during that time. This card is used once then discarded.");

			AddAttributeCardDescription(AttributeCard.WHIP, "Whip: Automatically takes away 1 Life Point from enemy in battle for each turn it is used.");
		}

		/// <summary>
		/// Adds the text only when the card has no entry yet; a duplicate call is silently ignored
		/// rather than overwriting. For example, Add(BOMB, "x") after construction leaves the
		/// original Bomb text in place. A null description is stored as given, and Get then returns
		/// null for that card.
		/// </summary>
		public void AddAttributeCardDescription(AttributeCard c, string description)
		{
			// Checking first prevents Dictionary.Add from throwing ArgumentException on a key that
			// is already present.
			if (!attribute_card_dictionary.ContainsKey(c))
			{
				attribute_card_dictionary.Add(c, description);
			}
		}

		/// <summary>
		/// Returns the stored text, or an empty string when the card was never registered. A caller
		/// therefore cannot tell "no entry" apart from an entry whose text is empty.
		/// </summary>
		public string GetAttributeCardDescription(AttributeCard c)
		{
			// This default is what the caller receives when the key check below fails.
			string description = "";
			if (attribute_card_dictionary.ContainsKey(c))
			{
				// Runs only after ContainsKey has succeeded, so TryGetValue always finds the key
				// here and overwrites the empty default with the stored text.
				attribute_card_dictionary.TryGetValue(c, out description);
			}
			return description;
		}

		/// <summary>
		/// Replaces the text only for a card that already has an entry; for an unregistered card it
		/// does nothing, so this method never creates entries. Use Add to register a card first.
		/// </summary>
		public void SetAttributeCardDescription(AttributeCard c, string description)
		{
			if (attribute_card_dictionary.ContainsKey(c))
			{
				// The old entry must be removed before the Add below, because Dictionary.Add
				// throws when the key already exists; the net effect is the same key holding the
				// new text.
				attribute_card_dictionary.Remove(c);
				attribute_card_dictionary.Add(c, description);
			}
		}
	}
}
