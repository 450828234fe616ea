using System;

namespace Gemini.Lib.FTP
{
    /// <summary>
    /// Raised by Client when an operation starts, moves on and ends.
    /// </summary>
    public delegate void FileEventHandler(FileEventArgs Args);

    /// <summary>
    /// Raised by Client instead of throwing when the operation fails or is cancelled.
    /// </summary>
    public delegate void FileErrorEventHandler(Exception Except);

    /// <summary>
    /// State of a running operation. Length and Position are in bytes; Position never exceeds
    /// Length, so both can drive a progress bar. A handler of OnStart or OnProgress sets Cancel to
    /// stop the operation, which then ends with OnError.
    /// </summary>
    public class FileEventArgs : EventArgs
    {
        #region Constructor

        internal FileEventArgs(long Length, long Position)
        {
            this.Length = Length;
            this.Position = Position;
        }

        #endregion

        #region Properties

        public long Length { get; private set; }

        public long Position { get; private set; }

        public bool Cancel { get; set; }

        #endregion
    }
}
