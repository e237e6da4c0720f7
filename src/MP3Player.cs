using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Sprachausgabe
{
    /// <summary>
    /// This class plays MP3 files through the multimedia command strings of the Windows MCI.
    /// </summary>
    class MP3Player
    {
        #region public: Implementation

        /// <summary>
        /// This procedure opens the given MP3 file. The file opened before is closed.
        /// </summary>
        /// <param name="fileName">The full name of the MP3 file.</param>
        public void Open(string fileName)
        {
            Close();
            mciSendString("open \"" + fileName + "\" type mpegvideo alias " + Alias, null, 0, IntPtr.Zero);
        }

        /// <summary>
        /// This procedure plays the opened file.
        /// </summary>
        public void Play()
        {
            mciSendString("play " + Alias, null, 0, IntPtr.Zero);
        }

        /// <summary>
        /// This procedure stops the playback.
        /// </summary>
        public void Stop()
        {
            mciSendString("stop " + Alias, null, 0, IntPtr.Zero);
        }

        /// <summary>
        /// This procedure closes the opened file.
        /// </summary>
        public void Close()
        {
            mciSendString("close " + Alias, null, 0, IntPtr.Zero);
        }

        #endregion

        #region private: Implementation

        /// <summary>
        /// This is the alias of the opened file in the MCI.
        /// </summary>
        private const string Alias = "MediaFile";

        /// <summary>
        /// This function sends a command string to the MCI.
        /// </summary>
        [DllImport("winmm.dll", CharSet = CharSet.Auto)]
        private static extern int mciSendString(string command, StringBuilder returnValue, int returnLength, IntPtr hwndCallback);

        #endregion
    }
}
