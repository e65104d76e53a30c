/*
 * Wraps one list of AttributeCard objects; each method adds, removes, indexes, counts, clears,
 * checks or replaces that list, and indexing out of range throws ArgumentOutOfRangeException.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
#pragma warning disable 0169

/*
 * Class to represent the deck of all cards in a custom deck
 * */
namespace ExtraterrestrialGrail
{
    public class DeckOfAttributeCards
    {
        private List<AttributeCard> deck_of_attribute_cards;

        public DeckOfAttributeCards()
        {
            this.deck_of_attribute_cards = new List<AttributeCard>();
        }

        public void AddAttributeCard(AttributeCard a) { this.deck_of_attribute_cards.Add(a); }

        /// <summary>
        /// Removes only the first matching card; a card not in the deck leaves the deck unchanged.
        /// </summary>
        public void RemoveAttributeCard(AttributeCard a) { if (deck_of_attribute_cards.Count > 0) { deck_of_attribute_cards.Remove(a); } }

        public AttributeCard GetAttributeCard(int index) { return deck_of_attribute_cards[index]; }

        public void ClearDeckOfAttributeCards() { this.deck_of_attribute_cards.Clear(); }

        /// <summary>
        /// Stores the caller's list itself, not a copy, so later changes to it show up here.
        /// </summary>
        public void SetDeckOfAttributeCards(List<AttributeCard> a) { this.deck_of_attribute_cards = a; }

        public int GetNumberOfAttributeCardsInDeck() { return this.deck_of_attribute_cards.Count; }

        public bool ContainsAttributeCard(AttributeCard a) { return deck_of_attribute_cards.Contains(a); }

    }
}
