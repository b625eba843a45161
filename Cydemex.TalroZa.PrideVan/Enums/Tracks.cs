/*
 * Five serializable track letters, A through E, numbered 0 to 4.
 */
using System;

namespace Cydemex.TalroZa.PrideVan.Enums
{
	[Serializable()]
	public enum Tracks
	{
		A,
		B,
		C,
		D,
		E,
	}
}
