/*
 * Reads the launcher configuration XML from a game install folder and exposes its transport
 * setting as a three-state torrent flag. The constructor loads the document and caches the
 * transport element. Setting IsTorrentsEnabled changes that element only in memory, so Save must
 * be called afterwards to write the whole document back to the same file.
 */
using System;
using System.Linq;
using System.IO;
using System.Xml.Linq;

namespace WoTMaster.Tweaks
{
    public class LauncherTweaks
    {
        private String _launcherConfigPath;

        private XDocument _config;
        private XElement _launcherTransport;
        private Boolean? _isTorrentsEnabled;

        public LauncherTweaks(String wotInstallLocation)
        {
            var fileLoc = Path.Combine(wotInstallLocation, "WOTLauncher.cfg");
            if (File.Exists(fileLoc))
                this._launcherConfigPath = fileLoc;
            else
                throw new FileNotFoundException(fileLoc);

            this._config = XDocument.Load(fileLoc);

            // Takes the launcher_transport child of the first info element. With no info element,
            // First throws InvalidOperationException; a missing child leaves null, so reading
            // Value below throws.
            this._launcherTransport = this._config.Descendants(@"info").Select(f => f.Element("launcher_transport")).First();

            switch (this._launcherTransport.Value)
            {
                case "3":
                    this._isTorrentsEnabled = true;
                    break;
                case "2":
                    this._isTorrentsEnabled = false;
                    break;
                // Any other value maps to null, meaning unknown; the element itself is left
                // untouched.
                default:
                    this._isTorrentsEnabled = null;
                    break;
            }
        }

        public void Save()
        {
            this._config.Save(this._launcherConfigPath);
        }

        public Boolean? IsTorrentsEnabled
        {
            get
            {
                return this._isTorrentsEnabled;
            }

            set
            {
                // Assigning null is ignored, so the flag can never be set back to unknown.
                if (value.HasValue)
                {
                    if (value != this._isTorrentsEnabled)
                    {
                        if (value == true)
                            this._launcherTransport.Value = "3";
                        else if (value == false)
                            this._launcherTransport.Value = "2";

                        this._isTorrentsEnabled = value;
                    }
                }
            }
        }
    }
}
