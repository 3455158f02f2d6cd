using System;
using System.IO;

namespace WoTMaster.Tweaks
{
    /// <summary>
    /// Switches the shot-smoke and engine-exhaust particles on and off by renaming their files in
    /// the game folder: a file is on under its own name and off with ".off" added. Every change
    /// acts on the disk at once, so there is no Save.
    /// </summary>
    public class ParticlesTweaks
    {
        private const String RenamedSuffix = ".off";

        private readonly String _shotDirectory;
        private readonly String _engineDirectory;

        public ParticlesTweaks(String installLocation)
        {
            this._shotDirectory = Path.Combine(installLocation, "res", "particles", "Shot");
            this._engineDirectory = Path.Combine(installLocation, "res", "particles", "Tank", "exhaust");

            if (!HasFiles(this._shotDirectory))
                throw new NoShotParticlesFilesException(ParticlesFileType.Original);
            if (!HasFiles(this._engineDirectory))
                throw new NoEngineParticlesFilesException(ParticlesFileType.Original);
        }

        public Boolean IsShotSmokeEnabled
        {
            get
            {
                return IsEnabled(this._shotDirectory);
            }
            set
            {
                Switch(this._shotDirectory, value, type => new NoShotParticlesFilesException(type));
            }
        }

        public Boolean IsEngineSmokeEnabled
        {
            get
            {
                return IsEnabled(this._engineDirectory);
            }
            set
            {
                Switch(this._engineDirectory, value, type => new NoEngineParticlesFilesException(type));
            }
        }

        private static String[] GetFiles(String directory, ParticlesFileType type)
        {
            return Directory.GetFiles(directory, type == ParticlesFileType.Original ? "*.xml" : "*.xml" + RenamedSuffix);
        }

        private static Boolean HasFiles(String directory)
        {
            return IsEnabled(directory) || GetFiles(directory, ParticlesFileType.Renamed).Length > 0;
        }

        private static Boolean IsEnabled(String directory)
        {
            return GetFiles(directory, ParticlesFileType.Original).Length > 0;
        }

        /// <summary>
        /// Renames every file of the other form into the wanted one. Setting the present state does
        /// nothing; files that are not there to rename throw with their missing type.
        /// </summary>
        private static void Switch(String directory, Boolean enable, Func<ParticlesFileType, Exception> missingFiles)
        {
            if (enable == IsEnabled(directory))
                return;

            ParticlesFileType from = enable ? ParticlesFileType.Renamed : ParticlesFileType.Original;
            String[] files = GetFiles(directory, from);
            if (files.Length == 0)
                throw missingFiles(from);

            foreach (String file in files)
            {
                if (enable)
                    File.Move(file, file.Substring(0, file.Length - RenamedSuffix.Length));
                else
                    File.Move(file, file + RenamedSuffix);
            }
        }
    }
}
