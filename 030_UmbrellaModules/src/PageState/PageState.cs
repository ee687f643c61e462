/*
 * Flags packing width class, device kind and platform into one short; Wasm occupies the ninth bit.
 */
using System;

namespace Umbrella.Modules.PageState
{
	[Flags]
	public enum PageState : short
	{
		Unspecified =	0b00000000,
		Narrow =		0b00000001,
		Medium =		0b00000010,
		Wide =			0b00000100,
		Phone =			0b00001000,
		Tablet =        0b00010000,
		Windows =       0b00100000,
		iOS =           0b01000000,
		Android =       0b10000000,
		Wasm =			0b100000000
	}
}
