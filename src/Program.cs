using System;
using System.Windows.Forms;

namespace Sprachausgabe
{
    /// <summary>
    /// This is the start of the application and the holder of the slot counts.
    /// </summary>
    static class Program
    {
        #region public: Constants

        /// <summary>
        /// This is the number of the floors.
        /// </summary>
        public const int NoFloors = 63;

        /// <summary>
        /// This is the number of the special modes.
        /// </summary>
        public const int NoSpModes = 17;

        /// <summary>
        /// This is the number of the gongs.
        /// </summary>
        public const int NoGongs = 3;

        /// <summary>
        /// This is the number of the background music files.
        /// </summary>
        public const int NoBgMusic = 1;

        #endregion

        #region private: Implementation

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        #endregion
    }
}
