/// <summary>
/// Static fields holding the chosen steering type and the time-trial flag.
/// </summary>
public static class GameSettings
{
    public static int STEERING_TYPE;
    public static bool TIME_TRIAL;
}
