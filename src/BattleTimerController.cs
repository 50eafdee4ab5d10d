/*
 * Counts elapsed battle time in real seconds while active and shows it on a label as minutes and
 * seconds; pausing stops the count, and resuming continues it or restarts it from zero.
 */
using UnityEngine;

public class BattleTimerController : MonoBehaviour
{
    float durationTime;
    /// <summary>
    /// Starts false, so nothing counts until SetResume is called.
    /// </summary>
    bool bActive;

    public UILabel labelTimer;

    // Use this for initialization
    void Start()
    {
        labelTimer.text = "00:00";
        durationTime = 0.0f;
    }

    // Update is called once per frame
    void Update()
    {
        if (bActive)
        {
            // Unscaled time keeps counting when the game's time scale is slowed or zero.
            durationTime += Time.unscaledDeltaTime;

            // The cast truncates first: 125.7 becomes 125, giving 2 minutes and 5 seconds, shown
            // as "02:05".
            int minute = (int)durationTime / 60;
            int second = (int)durationTime % 60;

            labelTimer.text = string.Format("{0:00}:{1:00}", minute, second);
        }
    }

    //---------------------------------------------------------------------
    // life.
    //---------------------------------------------------------------------
    public void SetPause()
    {
        bActive = false;
    }

    public void SetResume(bool _bInitZero)
    {
        if (_bInitZero)
        {
            durationTime = 0.0f;
        }

        bActive = true;
    }

    public float GetDurationTime()
    {
        return durationTime;
    }
}
