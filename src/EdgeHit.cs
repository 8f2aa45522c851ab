/*
 * Bundles a float scalar with two Edge values, splitA and splitB, as one value type.
 */
using UnityEngine;

public struct EdgeHit
{
	public float scalar;

	public Edge splitA;

	public Edge splitB;
}
