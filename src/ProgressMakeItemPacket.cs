/*
 * Carries only a single integer index as a settable property.
 */
using UnityEngine;

public class ProgressMakeItemPacket
{
	
	public int index { get; set; }
}
