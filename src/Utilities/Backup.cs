using System;
using System.IO;

namespace WoTMaster.Utilities
{
    /// <summary>
    /// Keeps one copy of a file beside it, under the same name with ".bak" added.
    /// </summary>
    public class Backup
    {
        private readonly String _filePath;
        private readonly String _backupPath;

        /// <summary>
        /// Takes the backup at once, replacing an older one.
        /// </summary>
        public Backup(String filePath)
        {
            this._filePath = filePath;
            this._backupPath = filePath + ".bak";

            MakeNew();
        }

        public void MakeNew()
        {
            File.Copy(this._filePath, this._backupPath, true);
        }

        public void Restore()
        {
            File.Copy(this._backupPath, this._filePath, true);
        }
    }
}
