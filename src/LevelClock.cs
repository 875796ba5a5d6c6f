/*
 * Keeps one static level time, shared by all instances, which counts up from zero, or down from 30
 * seconds in time trial mode, unless paused.
 */
using UnityEngine;

public class LevelClock : MonoBehaviour {

    static float time = 0;
    public bool pause = false;
	// Use this for initialization
	void Start () {
        time = 0f;
        if (GameSettings.TIME_TRIAL)
        {
            time = 30f;
        }
	}
	
	// Update is called once per frame
    void Update()
    {
        if(pause)
        {
            return;
        }
        if (GameSettings.TIME_TRIAL)
        {
            time -= 1f * Time.deltaTime;
        }
        else
        {
            time += 1f * Time.deltaTime;
        }
    }

    public static float GetTime()
    {
        // This rounds to hundredths, so 12.3456 gives 12.35, while GetLongTime instead truncates
        // to whole milliseconds.
        return Mathf.Round(time * 100f) / 100f;
    }

    public static long GetLongTime()
    {
        return (long)(time * 1000f);
    }

    public static void AddExtraTime(int et)
    {
        time += et;
    }
}
