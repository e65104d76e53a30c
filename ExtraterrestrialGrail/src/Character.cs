/*
 * Describes one alien character: its fixed traits plus mutable game state, which covers an
 * attribute card hand, current life points, intelligence level, a label number and virus and pill
 * flags. The constructor switches on the Alien value to fill every field, and callers then read
 * traits through getters and change state through setters. The two life point setters both report
 * whether the character is out, meaning its points are at or below zero. The index-based hand
 * methods return AttributeCard.BLANK for an index at or past the end of the hand instead of
 * reading it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace ExtraterrestrialGrail
{
	/// <summary>
	/// Each of the eight Alien cases sets the same full set of fields, so a new trait field needs a
	/// value in every case to avoid falling back to its default.
	/// </summary>
	public class Character
	{
		// Player data
		protected List<AttributeCard> attribute_hand;
		/// <summary>
		/// Starts from the alien's table value but can be replaced later through SetIntLevel.
		/// </summary>
		protected Intelligence intelligence_level;
		
		// Alien data
		protected TemperaturePreference temp_pref;
		protected Galaxy home_planet;
		protected Alien alien_type;
		protected int life_points; // number of life points
		protected int original_life_points; // number of original life points
		protected int natural_attack_modifier; // number of additional points a natural attack has (Krlb = 2 / others = 1)
		/// <summary>
		/// Every alien starts at -1; only SetLabelNumber changes it.
		/// </summary>
		protected int label_number;
		protected string character_advantages;
		protected string alien_name;
		/// <summary>
		/// A colour name kept alongside alien_color; the constructor sets the two together, but no
		/// other method keeps them in step.
		/// </summary>
		protected string color;
		protected Color alien_color;
		
		// Attribute detail:
		protected bool can_see_in_dark;
		protected bool can_sustain_any_temp;
		protected bool can_breathe_any_atmosphere;
		/// <summary>
		/// Starts false for every alien and is changed only through SetInfectedWithEboolianVirus,
		/// which can set it either way.
		/// </summary>
		protected bool is_infected_with_Eboolian_Virus;
		/// <summary>
		/// Starts false and can only be turned on, by SwallowedImmunityPill; no method clears it.
		/// </summary>
		protected bool has_swallowed_Immunity_Pill;
	
		/// <summary>
		/// An Alien value that matches none of the cases leaves every field at its default,
		/// including a null attribute_hand, so the hand methods need one of the eight known types.
		/// </summary>
		public Character (Alien type)
		{
			switch (type)
			{
				// Character Reference Page #1
				case Alien.ANDONT:
					alien_type = Alien.ANDONT;
					intelligence_level = Intelligence.STUPID;
					// Current and original life points start equal; later damage changes only
					// life_points, so original_life_points keeps the starting figure.
					life_points = 7;
					original_life_points = 7;
					natural_attack_modifier = 1;
					label_number = -1;
					home_planet = Galaxy.TEON;
					temp_pref = TemperaturePreference.MODERATE;
					character_advantages = "Always goes first in a battle.";
					alien_name = "Andont";
					can_see_in_dark = false;
					can_sustain_any_temp = true;
					can_breathe_any_atmosphere = false;
					is_infected_with_Eboolian_Virus = false;
					has_swallowed_Immunity_Pill = false;
					color = "Purple";
					alien_color = Color.Purple;
					// Each character gets its own empty list, so cards added to one hand never
					// appear in another.
					attribute_hand = new List<AttributeCard>();
		
					break;
				case Alien.CRATIC:
					alien_type = Alien.CRATIC;
					intelligence_level = Intelligence.AVERAGE;
					life_points = 8;
					original_life_points = 8;
					natural_attack_modifier = 1;
					label_number = -1;
					home_planet = Galaxy.FRXTLN;
					temp_pref = TemperaturePreference.MODERATE;
					character_advantages = "Immune to the Eboolian Virus and can see in dark.";
					alien_name = "Cratic";
					can_see_in_dark = true;
					can_sustain_any_temp = true;
					can_breathe_any_atmosphere = false;
					is_infected_with_Eboolian_Virus = false;
					has_swallowed_Immunity_Pill = false;
					color = "Black";
					alien_color = Color.Black;
					attribute_hand = new List<AttributeCard>();
					break;
				case Alien.KRLB:
					alien_type = Alien.KRLB;
					intelligence_level = Intelligence.SMART;
					life_points = 8;
					original_life_points = 8;
					// Krlb is the only alien whose modifier is 2; every other case sets 1.
					natural_attack_modifier = 2;
					label_number = -1;
					home_planet = Galaxy.VRILB;
					temp_pref = TemperaturePreference.HOT;
					character_advantages = "Natural attack is +2";
					alien_name = "Krlb";
					can_see_in_dark = false;
					can_sustain_any_temp = false;
					can_breathe_any_atmosphere = false;
					is_infected_with_Eboolian_Virus = false;
					has_swallowed_Immunity_Pill = false;
					color = "Blue";
					alien_color = Color.Blue;
					attribute_hand = new List<AttributeCard>();
					break;

				// Character reference Page #2
				// Gaup (can scale a mountain)
				case Alien.GAUP:
				    alien_type = Alien.GAUP;
					intelligence_level = Intelligence.AVERAGE;
					life_points = 9;
					original_life_points = 9;
					natural_attack_modifier = 1;
					label_number = -1;
					home_planet = Galaxy.ZAZAZBEE;
					temp_pref = TemperaturePreference.COLD;
					character_advantages = "Has a high number of Life Points and able to scale mountains.";
					alien_name = "Gaup";
					can_see_in_dark = false;
					can_sustain_any_temp = false;
					can_breathe_any_atmosphere = false;
					is_infected_with_Eboolian_Virus = false;
					has_swallowed_Immunity_Pill = false;
					color = "Green";
					alien_color = Color.Green;
					attribute_hand = new List<AttributeCard>();
					break;
				// Fungen (can sustain any temp)
				case Alien.FUNGEN:
					alien_type = Alien.FUNGEN;
					intelligence_level = Intelligence.STUPID;
					life_points = 7;
					original_life_points = 7;
					natural_attack_modifier = 1;
					label_number = -1;
					home_planet = Galaxy.OBRIDLENGILE;
					temp_pref = TemperaturePreference.MODERATE;
					character_advantages = "Can see in dark and breathe in any atmosphere.";
					alien_name = "Fungen";
					can_see_in_dark = true;
					can_sustain_any_temp = true;
					can_breathe_any_atmosphere = true;
					is_infected_with_Eboolian_Virus = false;
					has_swallowed_Immunity_Pill = false;
					color = "Pink";
					alien_color = Color.Pink;
					attribute_hand = new List<AttributeCard>();
					break;
				// Lonya (Decrypting Headsets and Mask Selectors do not work against her)
				case Alien.LONYA:
					alien_type = Alien.LONYA;
					intelligence_level = Intelligence.AVERAGE;
					life_points = 8;
					original_life_points = 8;
					natural_attack_modifier = 1;
					label_number = -1;
					home_planet = Galaxy.PHLAEIOUB;
					temp_pref = TemperaturePreference.MODERATE;
					character_advantages = "Decrypting Headsets and Mask Selectors do not work against this character.";
					alien_name = "Lonya";
					can_see_in_dark = false;
					can_sustain_any_temp = true;
					can_breathe_any_atmosphere = false;
					is_infected_with_Eboolian_Virus = false;
					has_swallowed_Immunity_Pill = false;
					color = "Orange";
					alien_color = Color.Orange;
					attribute_hand = new List<AttributeCard>();
					break;
				// Nedut (prefers cold)
				case Alien.NEDUT:
					alien_type = Alien.NEDUT;
					intelligence_level = Intelligence.AVERAGE;
					life_points = 8;
					original_life_points = 8;
					natural_attack_modifier = 1;
					label_number = -1;
					home_planet = Galaxy.BLIENO;
					temp_pref = TemperaturePreference.COLD;
					character_advantages = "Able to scale mountains.";
					alien_name = "Nedut";
					can_see_in_dark = false;
					can_sustain_any_temp = false;
					can_breathe_any_atmosphere = false;
					is_infected_with_Eboolian_Virus = false;
					has_swallowed_Immunity_Pill = false;
					color = "Red";
					alien_color = Color.Red;
					attribute_hand = new List<AttributeCard>();
					break;
				case Alien.YULMA:
					alien_type = Alien.YULMA;
					intelligence_level = Intelligence.SMART;
					life_points = 7;
					original_life_points = 7;
					natural_attack_modifier = 1;
					label_number = -1;
					home_planet = Galaxy.TAVOOSH;
					temp_pref = TemperaturePreference.HOT;
					character_advantages = "Ability to stun enemy in battle using her natural attack (if natural attack hits then roll again, 4/5/6 in order to stun) and able to scale mountains.";
					alien_name = "Yulma";
					can_see_in_dark = false;
					can_sustain_any_temp = false;
					can_breathe_any_atmosphere = false;
					is_infected_with_Eboolian_Virus = false;
					has_swallowed_Immunity_Pill = false;
					color = "Brown";
					alien_color = Color.Brown;
					attribute_hand = new List<AttributeCard>();
					break;
			}
		}
		/// <summary>
		/// Stores the caller's list itself, so later changes the caller makes to that list also
		/// change this hand.
		/// </summary>
		public void SetAttributeHand(List<AttributeCard> hand)
		{
			attribute_hand = hand;
		}
		/// <summary>
		/// Returns the live list, not a copy: adding or removing through it edits the character's
		/// hand directly.
		/// </summary>
		public List<AttributeCard> GetAttributeHand()
		{
			return attribute_hand;
		}
		public void AddAttributeCard(AttributeCard card)
		{
			attribute_hand.Add(card);
		}
		/// <summary>
		/// With three cards, index 2 returns the third card and index 3 returns BLANK; the hand is
		/// not changed.
		/// </summary>
		public AttributeCard GetAttributeCard(int index)
		{
			AttributeCard card = AttributeCard.BLANK;
			if (index < attribute_hand.Count)
			{
				card = attribute_hand[index];
			}
			return card;
		}
		/// <summary>
		/// Removes only the first equal card, and does nothing if the card is not held.
		/// </summary>
		public void RemoveAttributeCard(AttributeCard card)
		{
			attribute_hand.Remove(card);
		}
		/// <summary>
		/// Looks the card up by index, then removes it by value, so with duplicates the first equal
		/// copy is removed. The returned card is the same either way; only the order of the
		/// remaining cards differs.
		/// </summary>
		public AttributeCard RemoveAttributeCard(int index)
		{
			AttributeCard card = AttributeCard.BLANK;
			if (index < attribute_hand.Count)
			{
				card = attribute_hand[index];
				attribute_hand.Remove(card);
			}
			return card;
		}
		public bool ContainsAttributeCard(AttributeCard card)
		{
			return attribute_hand.Contains(card);
		}
		/// <summary>
		/// Six is the limit: a hand of 6 gives true and a hand of 7 gives false.
		/// </summary>
		public bool DoesAttributeHandHoldSixOrLess()
		{
			if (attribute_hand.Count <= 6)
			{
				return true;
			}
			return false;
		}
		public int GetAttributeHandCount()
		{
			return attribute_hand.Count;
		}
		public string GetAlienName()
		{
			return alien_name;
		}
		public Alien GetAlienType()
		{
			return alien_type;
		}
		public Intelligence GetIntLevel()
		{
			return intelligence_level;
		}
		public void SetIntLevel(Intelligence i)
		{
			intelligence_level = i;
		}
		public TemperaturePreference GetTempPref()
		{
			return temp_pref;
		}
		public Galaxy GetHomePlanet()
		{
			return home_planet;
		}
		public int GetLifePoints()
		{
			return life_points;
		}
		/// <summary>
		/// Returns true when the new value is 0 or less; for example, setting 0 returns true and
		/// setting 1 returns false.
		/// </summary>
		public bool SetLifePoints(int lpts)
		{
			life_points = lpts;
			if (life_points > 0)
			{
				return false;
			}
			return true;
		}
		public int GetOriginalLifePoints()
		{
			return original_life_points;
		}
		/// <summary>
		/// Changes only the reference figure; current life_points stays as it was.
		/// </summary>
		public void SetOriginalLifePoints(int lpts)
		{
			original_life_points = lpts;
		}
		/// <summary>
		/// Adds the value as given, so damage is passed as a negative number. From 8, a value of -2
		/// leaves 6 and returns false; from 1, the same value leaves -1 and returns true. There is
		/// no clamp at zero or at original_life_points.
		/// </summary>
		public bool ModifyLifePoints(int modify_value)
		{
			life_points += modify_value;
			if (life_points > 0)
			{
				return false;
			}
			return true;
		}
		public int GetNaturalAttackModifier()
		{
			return natural_attack_modifier;
		}
		public string GetCharacterAdvantages()
		{
			return character_advantages;
		}
		public void SetLabelNumber(int n)
		{
			label_number = n;
		}
		public int GetLabelNumber()
		{
			return label_number;
		}
		/// <summary>
		/// Returns the colour as a name string; GetAlienDrawingColor returns the matching Color
		/// value.
		/// </summary>
		public string GetAlienTokenColor()
		{
			return color;
		}
		public Color GetAlienDrawingColor()
		{
			return alien_color;
		}
		public bool CanISeeInDark()
		{
			return can_see_in_dark;
		}
		public bool CanISustainAnyTemp()
		{
			return can_sustain_any_temp;
		}
		public bool CanIBreatheAnyAtmosphere()
		{
			return can_breathe_any_atmosphere;
		}
		public bool AmIInfectedWithEboolianVirus()
		{
			return is_infected_with_Eboolian_Virus;
		}
		public void SetInfectedWithEboolianVirus(bool infect)
		{
			is_infected_with_Eboolian_Virus = infect;
		}
		public bool HaveISwallowedImmunityPill()
		{
			return has_swallowed_Immunity_Pill;
		}
		/// <summary>
		/// One-way: it sets the flag to true and offers no way to undo it.
		/// </summary>
		public void SwallowedImmunityPill()
		{
			has_swallowed_Immunity_Pill = true;
		}

	}
}
