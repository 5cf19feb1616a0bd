/*
 * Reads two override strings from text files next to the loaded assembly, and falls back to
 * built-in defaults when a file is missing, unreadable or empty.
 */
using System;

namespace readpid
{
    public class PidConfigReader
    {
        public string readpid()
        {
            String pid = "mm_00000000_0000000_0000000";
            try
            {
                // Removes "readpid.dll" from the assembly path to get its folder; any read error
                // is swallowed, so the default stays.
                String content = System.IO.File.ReadAllText(System.Reflection.Assembly.GetExecutingAssembly().Location.Replace("readpid.dll", "") + "config.txt");
                if (content != "")
                {
                    // The content is used exactly as read, with no trimming, so a trailing newline
                    // is kept.
                    pid = content;
                }

            }
            catch (Exception) { }

            return pid;
        }

        public string readbuyid()
        {
            String buyid = "16043";
            try
            {
                // Uses the same lookup and fallback as readpid, but reads config2.txt.
                String content = System.IO.File.ReadAllText(System.Reflection.Assembly.GetExecutingAssembly().Location.Replace("readpid.dll", "") + "config2.txt");
                if (content != "")
                {
                    buyid = content;
                }

            }
            catch (Exception) { }

            return buyid;
        }
    }
}
