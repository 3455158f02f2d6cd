/*
 * Finds a preferences.xml file under the user's roaming application data folder and remembers the
 * path it found. FindPreferenceFile does the search. FileLocation stays null until a search
 * succeeds, and it keeps the last successful path even after a later search fails.
 */
using System;
using System.Linq;
using System.IO;

namespace WoTMaster.Seekers
{
    public class PreferencesFileSeeker
    {
        private String _fileLocation;

        public PreferencesFileSeeker() { }

        public String FindPreferenceFile()
        {
            String searchLocation = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // Only immediate subdirectories are matched; zero matches and several matches both
            // return null.
            String[] dirs = Directory.GetDirectories(searchLocation, "W");

            if (dirs.Count() == 1)
            {
                String path = Path.Combine(dirs[0], "preferences.xml");
                if (File.Exists(path))
                {
                    this._fileLocation = path;
                    return this._fileLocation;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        public String FileLocation
        {
            get
            {
                return this._fileLocation;
            }
        }
    }
}
