/*
 * Holds a string-keyed map of text arrays that stays null until DoLoad replaces it with an empty
 * dictionary.
 */
using System.Collections.Generic;
namespace OblaRex
{
    public class ProfileText
    {
        public Dictionary<string, string[]> textConfigs;

        public ProfileText()
        {
        }

        public void DoLoad()
        {
            textConfigs = new Dictionary<string, string[]>();
        }
    }

}
