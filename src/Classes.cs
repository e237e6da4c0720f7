/*
 * Holds two helper types for the voice output tool: ListItem keeps a folder and a file name and
 * joins them into one path, and CtrlLabels holds every caption, message and list name the user
 * interface shows, in English or German. CtrlLabels fills its public fields only when
 * LanguageIndex is assigned, so a caller has to set that property before reading any text, and
 * again to switch language. The two types share no state.
 */
namespace Sprachausgabe
{
    /// <summary>
    /// Pairs a folder path with a file name so each can be kept and changed separately, while
    /// FullName gives the combined path for file access.
    /// </summary>
    class ListItem
    {
        string m_Path;		// Pfad der Datei ohne Dateiname
        string m_FileName;	// Dateiname

        /// <summary>
        /// Starts both parts as empty strings rather than null, so FullName works at once and
        /// returns an empty string.
        /// </summary>
        public ListItem()
        {
            m_Path = "";
            m_FileName = "";
        }

        /// <summary>
        /// Stores both values as given, with no checks; a null Path makes FullName throw, because
        /// that getter reads Path.Length.
        /// </summary>
        public ListItem(string Path, string FileName)
        {
            m_Path = Path;
            m_FileName = FileName;
        }

        public string Path
        {
            get { return m_Path; }
            set { m_Path = value; }
        }

        public string FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        /// <summary>
        /// Read-only and rebuilt on each read, so it always reflects the current Path and FileName.
        /// </summary>
        public string FullName
        {
            get
            {
                // Adds a separator only when the path is not empty and does not already end with
                // one, so it is never doubled. On Windows, Path "C:\Audio" and FileName "gong.mp3"
                // give "C:\Audio\gong.mp3", "C:\Audio\" gives the same result, and an empty Path
                // returns just "gong.mp3".
                string PathLast = m_Path;
                if (PathLast.Length > 0 && PathLast[PathLast.Length - 1] != System.IO.Path.DirectorySeparatorChar) PathLast += System.IO.Path.DirectorySeparatorChar;

                return PathLast + m_FileName;
            }
        }

    }

    /// <summary>
    /// Holds the interface texts for one language at a time; each field is named after the control
    /// or message it belongs to, and SetLanguage fills them all together.
    /// </summary>
    class CtrlLabels
    {
        /// <summary>
        /// Holds the last value passed to SetLanguage, even one that matches no language case.
        /// </summary>
        int LangIdx;

        /// <summary>
        /// Every string field stays null until a known language index is assigned, so readers must
        /// set LanguageIndex first.
        /// </summary>
        public string frmMainText;
        public string lbLanguageText;
        public string gbTypeText;
        public string rbFloorsText;
        public string rbSpecialModesText;
        public string rbGongsText;
        public string rbBackgroundMusicText;
        public string lbFloorText;
        public string lbSpecialModeText;
        public string lbGongText;
        public string gbMP3FilesText;
        public string lbSourceText;
        public string lbSelectedText;
        public string lbVolumeText;
        public string btnSaveText;
        public string btnSaveToText;
        public string btnCloseText;
        public string btnStopText;
        public string gbActivationText;
        public string rbLisaText;
        public string rbLinearText;
        public string rbGrayText;
        public string rbBinaryText;
        public string rbStartsWith0Text;
        public string rbStartsWith1Text;
        public string chkPlayBgMusicText;
        public string MsgSourceEmpty;
        public string MsgDataSuccessfullySaved;
        public string MsgDataSuccessfullyCopied;
        public string MsgCopyCanceledByUser;
        public string MsgCopying;
        /// <summary>
        /// Sized in the constructor and filled by index in SetLanguage, so the position of an entry
        /// ties it to a special text or gong.
        /// </summary>
        public string[] SpecialModesNames;
        public string[] GongsNames;
        public string btnPlayText;
        public string btnImportText;
        public string btnShowSourceFolderText;
        public string btnShowSelectedFolderText;
        public string btnClearSourceText;
        public string lbFloorAddressText;
        public string chkUseForGroupText;
        public string MsgDeleteFiles;

        /// <summary>
        /// Assigning this property is the only way to load texts. It always runs SetLanguage, even
        /// when the index has not changed, and reading it returns the stored index (0 until first
        /// set).
        /// </summary>
        public int LanguageIndex
        {
            get { return LangIdx; }
            set { SetLanguage(value); }
        }

        /// <summary>
        /// Creates only the two arrays. SetLanguage writes indices 0 to 16 for special texts and 0
        /// to 2 for gongs, so Program.NoSpModes must be at least 17 and Program.NoGongs at least 3,
        /// or SetLanguage throws IndexOutOfRangeException.
        /// </summary>
        public CtrlLabels()
        {
            SpecialModesNames = new string [Program.NoSpModes];
            GongsNames = new string [Program.NoGongs];
        }

        /// <summary>
        /// Stores the index first, then overwrites the fields for that language. It reuses the two
        /// arrays from the constructor, so any reference to them held elsewhere also sees the new
        /// names.
        /// </summary>
        void SetLanguage(int value)
        {
            LangIdx = value;

            // Only 0 (English) and 1 (German) have cases. Any other value has no default branch:
            // LangIdx changes, but every field keeps the text of the previous language, or stays
            // null if none was loaded yet.
            switch (value)
            {
                case 0:	// English
                    frmMainText = "Main";
                    lbLanguageText = "Languages";
                    gbTypeText = "";
                    rbFloorsText = "Floors";
                    rbSpecialModesText = "Special texts";
                    rbGongsText = "Gongs";
                    rbBackgroundMusicText = "Background Music";
                    lbFloorText = "Floor:";
                    lbSpecialModeText = "Special Text:";
                    lbGongText = "Gong:";
                    gbMP3FilesText = "Files";
                    lbSourceText = "Source";
                    lbSelectedText = "Selected";
                    lbVolumeText = "Volume";
                    btnSaveText = "Make Output Files";
                    btnSaveToText = "Save to ...";
                    btnCloseText = "Close";
                    btnStopText = "Stop";
                    gbActivationText = "Activation";
                    rbLisaText = "LiSA Bus";
                    rbLinearText = "Linear";
                    rbGrayText = "Gray code";
                    rbBinaryText = "Binary code";
                    rbStartsWith0Text = "Starts with 0";
                    rbStartsWith1Text = "Starts with 1";
                    chkPlayBgMusicText = "Play background music";
                    MsgSourceEmpty = "The source folder is empty";
                    MsgDataSuccessfullySaved = "Data successfully saved.";
                    MsgDataSuccessfullyCopied = "Copy successfully completed";
                    MsgCopyCanceledByUser = "Copy canceled by user";
                    MsgCopying = "Copying";
                    MsgDeleteFiles = "All files in the source folder will be permanently deleted. Continue?";

                    // Each special text name carries a bracketed number from 64 to 80, which rises
                    // by one with each array index, so index i shows number 64 + i.
                    SpecialModesNames[0] = "Full load [64]";
                    SpecialModesNames[1] = "Overload [65]";
                    SpecialModesNames[2] = "Priority travel [66]";
                    SpecialModesNames[3] = "Special travel [67]";
                    SpecialModesNames[4] = "Fire [68]";
                    SpecialModesNames[5] = "Evacuation [69]";
                    SpecialModesNames[6] = "Fireman travel [70]";
                    SpecialModesNames[7] = "Maintenance [71]";
                    SpecialModesNames[8] = "Out of order [72]";
                    SpecialModesNames[9] = "Emergency travel [73]";
                    SpecialModesNames[10] = "Emergency call [74]";
                    SpecialModesNames[11] = "Please talk [75]";
                    SpecialModesNames[12] = "Going up [76]";
                    SpecialModesNames[13] = "Going down [77]";
                    SpecialModesNames[14] = "Door(s) opening [78]";
                    SpecialModesNames[15] = "Door(s) closing [79]";
                    SpecialModesNames[16] = "Door release [80]";

                    // The gong names are in a fixed order (upward, downward, passing) that is the
                    // same in both languages, so an index picks the same gong whatever language is
                    // set.
                    GongsNames[0] = "Upward gong";
                    GongsNames[1] = "Downward gong";
                    GongsNames[2] = "Passing gong";

                    btnPlayText = "Play";
                    btnImportText = "Import File(s)";
                    btnShowSourceFolderText = "Show Folder";
                    btnShowSelectedFolderText = "Show Folder";
                    btnClearSourceText = "Alle löschen";

                    // Contains a \r\n pair, so a control that honours line breaks shows this
                    // caption on two lines. The second line gives the valid range, 0 to 64.
                    lbFloorAddressText = "Installation Position (only gong):\r\n(0: for cabin, 1-64 for floors)";

                    chkUseForGroupText = "Group";
                    break;

				// Sets the same fields as the English case, in the same order. A field added to
				// one case must also be added here, or after a language switch it keeps the text
				// of the other language.
				case 1:	// German
                    frmMainText = "Main";
                    lbLanguageText = "Sprachen";
                    gbTypeText = "";
                    rbFloorsText = "Etagen";
                    rbSpecialModesText = "Sondertexte";
                    rbGongsText = "Gong";
                    rbBackgroundMusicText = "Hintergrundmusik";
                    lbFloorText = "Etage:";
                    lbSpecialModeText = "Sondertext:";
                    lbGongText = "Gong:";
                    gbMP3FilesText = "Dateien";
                    lbSourceText = "Quelle";
                    lbSelectedText = "ausgewählte";
                    lbVolumeText = "Lautstärke";
                    btnSaveText = "Generiere Dateien";
                    btnSaveToText = "Speichern unter ...";
                    btnCloseText = "Schliessen";
                    btnStopText = "Stop";
                    gbActivationText = "Ansteuerung";
                    rbLisaText = "LiSA Bus";
                    rbLinearText = "Linear";
                    rbGrayText = "Graycode";
                    rbBinaryText = "Binärcode";
                    rbStartsWith0Text = "startet mit 0";
                    rbStartsWith1Text = "startet mit 1";
                    chkPlayBgMusicText = "Play background music";
                    MsgSourceEmpty = "Im Ordner \"Source\" sind keine Dateien vorhanden.";
                    MsgDataSuccessfullySaved = "Daten wurden erfolgreich konvertiert";
                    MsgDataSuccessfullyCopied = "Daten wurden erfolgreich kopiert.";
                    MsgCopyCanceledByUser = "Kopiervorgang wurde vom Benutzer abgebrochen";
                    MsgCopying = "kopiere";
                    MsgDeleteFiles = "Alle Dateien im Quellordner werden dauerhaft gelöscht. Fortsetzen?";

                    // Keeps the same bracketed numbers as the English list at the same indices, so
                    // a name found by its index matches in both languages.
                    SpecialModesNames[0] = "Volllast [64]";
                    SpecialModesNames[1] = "Überlast [65]";
                    SpecialModesNames[2] = "Vorzugsfahrt [66]";
                    SpecialModesNames[3] = "Sonderfahrt [67]";
                    SpecialModesNames[4] = "Brandfall [68]";
                    SpecialModesNames[5] = "Evakuierung [69]";
                    SpecialModesNames[6] = "Feuerwehrfahrt [70]";
                    SpecialModesNames[7] = "Wartung [71]";
                    SpecialModesNames[8] = "Ausser Betrieb [72]";
                    SpecialModesNames[9] = "Notfallfahrt [73]";
                    SpecialModesNames[10] = "Notruf [74]";
                    SpecialModesNames[11] = "Bitte sprechen [75]";
                    SpecialModesNames[12] = "fährt aufwärts [76]";
                    SpecialModesNames[13] = "fährt abwärts [77]";
                    SpecialModesNames[14] = "Türe öffnen [78]";
                    SpecialModesNames[15] = "Türe schließen [79]";
                    SpecialModesNames[16] = "Tür freigeben [80]";

                    GongsNames[0] = "Aufwärtsgong";
                    GongsNames[1] = "Abwärtsgong";
                    GongsNames[2] = "Durchfahrtsgong";

                    btnPlayText = "Spielen";
                    btnImportText = "Import Datei(en)";
                    btnShowSourceFolderText = "Ordner anzeigen";
                    btnShowSelectedFolderText = "Ordner anzeigen";
                    btnClearSourceText = "Quelle entfernen";

                    lbFloorAddressText = "Installationsetage (nur Gong):\r\n(0: Kabine, 1-64 Etagen)";

                    chkUseForGroupText = "Gruppe";
                    break;
            }
        }
    }
}
