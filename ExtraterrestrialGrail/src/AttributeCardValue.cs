/*
 * Custom attribute carrying one integer, the value read from each card's enum member.
 */
using System;

namespace ExtraterrestrialGrail
{
	public class AttributeCardValue : Attribute
	{
		public readonly int value;

		public AttributeCardValue(int v)
        {
			value = v;
        }
    }
}
