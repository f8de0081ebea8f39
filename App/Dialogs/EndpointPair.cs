/*
 * Holds two ToggleHolder endpoints as a read-only pair, checked once at construction: the first
 * must be disabled and the second enabled.
 */
using System;

namespace App.Dialogs
{
	internal sealed class EndpointPair
	{
		private readonly ToggleHolder first;

		private readonly ToggleHolder second;

		internal ToggleHolder First
		{
			get
			{
				return first;
			}
		}

		internal ToggleHolder Second
		{
			get
			{
				return second;
			}
		}

		internal EndpointPair(ToggleHolder first, ToggleHolder second)
		{
			// A failed check throws ArgumentException before either field is assigned, so no
			// half-checked pair is ever created.
			if (first.IsEnabled)
			{
				throw new ArgumentException(StringPool.ReadString(146760), StringPool.ReadString(146803));
			}
			if (!second.IsEnabled)
			{
				throw new ArgumentException(StringPool.ReadString(146834), StringPool.ReadString(146879));
			}
			this.first = first;
			this.second = second;
		}
	}
}
