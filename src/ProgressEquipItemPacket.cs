/*
 * Pairs an integer index with a level, and ToString prints both values in a bracketed, labelled
 * text form.
 */
using UnityEngine;

public class ProgressEquipItemPacket
{
	
	public int index { get; set; }
	
	public int level { get; set; }
	
	public override string ToString ()
	{
		return string.Format ("[ProgressEquipItemPacket: index={0}, level={1}]", index, level);
	}
}
