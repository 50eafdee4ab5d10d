/*
 * Pairs an integer index with a settable hasCostume flag, with no other logic.
 */
using UnityEngine;

public class ProgressCostumePacket
{
	
	public int index { get; set; }
	
	public bool hasCostume { get; set; }
}
