/*
 * Pairs an integer index with a count, and ToString prints both values in a bracketed, labelled
 * text form.
 */
using UnityEngine;

public class ProgressInvItemPacket
{
	
	public int index { get; set; }
	
	public int count { get; set; }
	
	public override string ToString ()
	{
		return string.Format ("[ProgressInvItemPacket: index={0}, count={1}]", index, count);
	}
}
