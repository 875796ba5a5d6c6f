// Stand-in for the GameAnalytics SDK: keeps the design events it is given, in order, and sends nothing.
using System.Collections.Generic;

public static class GA
{
    public static class API
    {
        public static class Design
        {
            public static List<string> events = new();

            public static void NewEvent(string eventName) => events.Add(eventName);
        }
    }
}
