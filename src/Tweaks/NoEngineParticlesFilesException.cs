/*
 * Exception recording which particles file type lacked engine particles files; it sets no message,
 * so FileType is its only detail.
 */
using System;

namespace WoTMaster.Tweaks
{
    public class NoEngineParticlesFilesException : Exception
    {
        private readonly ParticlesFileType _fileType;

        public NoEngineParticlesFilesException(ParticlesFileType type)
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
