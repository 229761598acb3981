// Stand-in for Steam's user stats (Steam is a host service, not rebuilt). It keeps the achievements
// set and the ones stored, for a test to read; Host.Reset clears both.
using System.Collections.Generic;

namespace Steamworks
{
    public static class SteamUserStats
    {
        public static readonly HashSet<string> achievements = new HashSet<string>();
        public static readonly HashSet<string> stored = new HashSet<string>();

        public static bool SetAchievement(string name)
        {
            achievements.Add(name);
            return true;
        }

        /// <summary>Stores every achievement set so far.</summary>
        public static bool StoreStats()
        {
            stored.UnionWith(achievements);
            return true;
        }
    }
}
