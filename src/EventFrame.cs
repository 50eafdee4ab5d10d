/// <summary>
/// One frame of DBArrayOfEventFrame.eventTrack.
/// </summary>
[System.Serializable]
public class EventFrame
{
}
