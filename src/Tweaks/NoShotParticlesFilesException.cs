/*
 * Exception carrying the particles file type whose shot particles files were not found; with no
 * message set, FileType is its only detail.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace WoTMaster.Tweaks
{
    public class NoShotParticlesFilesException : Exception
    {
        private readonly ParticlesFileType _fileType;

        public NoShotParticlesFilesException(ParticlesFileType type)
        {
            this._fileType = type;
        }

        public ParticlesFileType FileType
        {
            get
            {
                return this._fileType;
            }
        }
    }
}
