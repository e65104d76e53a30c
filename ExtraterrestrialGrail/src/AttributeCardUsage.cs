/*
 * Custom attribute holding a single integer usage value that cannot change after construction.
 */
using System;

namespace ExtraterrestrialGrail
{
	public class AttributeCardUsage : Attribute
	{
		public readonly int usage;

		public AttributeCardUsage(int u): base()
		{
			this.usage = u;
		}
	}
}
