/*
 * Wraps an EventFrame array in a serializable class so the array can be stored as one object.
 */
using UnityEngine;

[System.Serializable]
public class DBArrayOfEventFrame
{
    public EventFrame[] eventTrack;
}
