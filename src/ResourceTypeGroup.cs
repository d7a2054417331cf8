/*
 * Resource type groups as flags, each a single high bit, so they combine bitwise.
 */
using UnityEngine;

[System.Flags]
public enum ResourceTypeGroup
{
	CurrencyType            = 1 << 30,
	CardsType               = 1 << 29,
	ConsumableType          = 1 << 28,
	MiscType                = 1 << 27,
}
