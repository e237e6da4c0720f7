using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Sprachausgabe
{
    public partial class MainForm : Form
    {
        #region public: Construction

        /// <summary>
        /// Constructor of MainForm.
        /// It initializes the controls of the main form.
        /// </summary>
        public MainForm()
        {
            // The InitializeComponent() call is required for Windows Forms designer support.
            InitializeComponent();
        }

        #endregion

        #region private: Implementation

        /// <summary>
        /// This is the default data directory.
        /// </summary>
        private static string StartupPath = Application.LocalUserAppDataPath.Replace(Path.DirectorySeparatorChar + Application.ProductVersion, "");

        /// <summary>
        /// This is the directory, where the source files are stored.
        /// </summary>
        private String SourcePath = Path.Combine(StartupPath, "Source") + Path.DirectorySeparatorChar;

        /// <summary>
        /// This is the directory, where the selected files are stored.
        /// </summary>
        private String SelectedPath = Path.Combine(StartupPath, "Selected") + Path.DirectorySeparatorChar;

        /// <summary>
        /// This is the directory, where the temporary playback files are stored.
        /// </summary>
        private String TempPath = Path.Combine(StartupPath, "Temp") + Path.DirectorySeparatorChar;

        /// <summary>
        /// This is the file name of the configuration file.
        /// </summary>
        private String SetupFileName = "Setup.bin";

        /// <summary>
        /// This is the target device name.
        /// </summary>
        private String SaveToDriveName = "";

        /// <summary>
        /// This random number generator is used for the name of the temporary file.
        /// </summary>
        private Random rnd;

        /// <summary>
        /// This is the volume value of the floors. (0 - min, 255 - max)
        /// </summary>
        private byte FloorsVolume = 128;

        /// <summary>
        /// This is the volume value of the special modes. (0 - min, 255 - max)
        /// </summary>
        private byte SpModesVolume = 128;

        /// <summary>
        /// This is the volume value of the gongs. (0 - min, 255 - max)
        /// </summary>
        private byte GongsVolume = 128;

        /// <summary>
        /// This is the volume value of the background music. (0 - min, 255 - max)
        /// </summary>
        private byte BgMusicVolume = 64;

        /// <summary>
        /// This is the activation type.
        /// 0x01 - Default activation
        /// 0x02 - Linear
        /// 0x04 - Gray code
        /// 0x08 - Binary code
        /// </summary>
        private byte ActivationType = 1;

        /// <summary>
        /// This is the playback mode of the background music.
        /// </summary>
        private bool PlayBgMusic = true;

        /// <summary>
        /// This delegate sets the control text of the status bar.
        /// </summary>
        private delegate void SetCtrlTextDelegate(string strText);

        /// <summary>
        /// This is the MP3 player.
        /// </summary>
        private MP3Player myMp3Player;

        /// <summary>
        /// This is the flag that a copy is in progress or not.
        /// </summary>
        private bool IsCopying;

        /// <summary>
        /// This is the selected start value (0 or 1) of the Gray / binary activation code.
        /// </summary>
        private byte StartWith = 255;

        /// <summary>
        /// This is the list of the source items.
        /// </summary>
        private ArrayList SourceArray;

        /// <summary>
        /// This is the list of the floors.
        /// </summary>
        private ArrayList[] FloorsArray;

        /// <summary>
        /// This is the list of the special modes.
        /// </summary>
        private ArrayList[] SpModesArray;

        /// <summary>
        /// This is the list of the gongs.
        /// </summary>
        private ArrayList[] GongsArray;

        /// <summary>
        /// This is the list of the background music files.
        /// </summary>
        private ArrayList[] BgMusicArray;

        /// <summary>
        /// This is the floor address.
        /// </summary>
        private byte FloorAddress;

        /// <summary>
        /// This is the flag whether the settings are used for the group.
        /// </summary>
        private byte UseGroup;

        /// <summary>
        /// This is the control label handler.
        /// </summary>
        private CtrlLabels Labels;

        /// <summary>
        /// This procedure performs when the main form loaded firstly.
        /// </summary>
        private void OnMainFromLoad(object sender, EventArgs e)
        {
            // Initialize the necessary objects and variables.
            rnd = new Random();
            myMp3Player = new MP3Player();

            // Delete the old configuration files.
            try
            {
                // Application.LocalUserAppDataPath includes the ProductVersion folder, while
                // StartupPath strips it. For example, "...\Product\<version>" becomes
                // "...\Product". Deleting the versioned folders here therefore leaves Source,
                // Selected, Temp and Setup.bin under StartupPath in place.
                if (Directory.Exists(Application.LocalUserAppDataPath))
                {
                    Directory.Delete(Application.LocalUserAppDataPath, true);
                }
                if (Directory.Exists(Application.UserAppDataPath))
                {
                    Directory.Delete(Application.UserAppDataPath, true);
                }
            }
            catch { }

            // Create the array lists
            InitializeArrayLists();

            // Create the list of the ctrl labels
            Labels = new CtrlLabels();

            // Initialize the special modes selection list
            cbSpecialMode.SelectedIndex = 0;

            // Initialize the gong selection list
            cbGong.SelectedIndex = 0;

            // Set the "is copying" flag
            IsCopying = false;

            // Create the default source directory, if it isn't exist.
            if (!Directory.Exists(SourcePath))
            {
                Directory.CreateDirectory(SourcePath);
            }

            // Load the volume value from file.
            LoadSetup();
            // The LoadSetup call above sets cbLanguages.SelectedIndex, which raises
            // OnSelectionChanged. That handler uses Labels and restores the combo box indices, so
            // Labels and both SelectedIndex values must be set before LoadSetup runs. ChangeVolume
            // then shows the loaded volume of the checked type.
            ChangeVolume();

            // Set the activation type button
            rbLisa.Checked = ((ActivationType & 0x01) != 0);
            // A loaded value with none of the four bits set leaves every activation button
            // unchecked. Assigning Checked here does not raise Click.
            rbLinear.Checked = ((ActivationType & 0x02) != 0);
            rbGray.Checked = ((ActivationType & 0x04) != 0);
            rbBinary.Checked = ((ActivationType & 0x08) != 0);

            // Enable / disable the start points group
            gbStartsWith.Enabled = (rbGray.Checked || rbBinary.Checked);

            // Set the start points buttons
            rbStartsWith0.Checked = (StartWith == 0);
            // StartWith 0xFF leaves both start buttons unchecked.
            rbStartsWith1.Checked = (StartWith == 1);

            // Set the play mode of the background music
            chkPlayBgMusic.Checked = PlayBgMusic;

            // Set the controls on the form.
            udFloorAddress.Value = FloorAddress;
            chkUseForGroup.Checked = (UseGroup == 1);

            // Fill up the source list box.
            FillSourceListBox(SourcePath);
            btnShowSourceFolder.Enabled = SourceArray.Count == 0;

            // Clear the selected list.
            lboxSelected.Items.Clear();
        }

        /// <summary>
        /// This procedure starts before the main form closes.
        /// </summary>
        private void OnMainFormClosing(object sender, FormClosingEventArgs e)
        {
            // Any failure here is swallowed, so closing the form is never blocked by saving or
            // cleanup.
            try
            {
                // Save the volume value.
                SaveSetup();

                // Close the MP3Player.
                myMp3Player.Close();

                // Delete the temp directory content.
                foreach (String fileName in Directory.GetFiles(TempPath))
                {
                    // The player is closed first so that it releases the last temp file. Each
                    // delete is guarded separately, so one locked file does not stop the others.
                    try
                    {
                        File.Delete(fileName);
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// This procedure performs when any button on the form was released.
        /// </summary>
        private void OnButtonClicked(object sender, EventArgs e)
        {
            if (sender == btnClose)
            {
                // Close the form.
                Close();
            }
            else if (sender == btnSelect)
            {
                if (lboxSource.SelectedIndex >= 0)
                {
                    lboxSelected.Items.Add(lboxSource.SelectedItem);
                    if (rbFloors.Checked)
                    {
                        // udFloors is 1-based (minimum 1, maximum 63), while FloorsArray is
                        // 0-based, hence the - 1.
                        FloorsArray[((int)udFloors.Value) - 1].Add(SourceArray[lboxSource.SelectedIndex]);
                    }
                    else if (rbSpecialModes.Checked)
                    {
                        SpModesArray[cbSpecialMode.SelectedIndex].Add(SourceArray[lboxSource.SelectedIndex]);
                    }
                    else if (rbGongs.Checked)
                    {
                        GongsArray[cbGong.SelectedIndex].Add(SourceArray[lboxSource.SelectedIndex]);
                    }
                    else
                    {
                        // Background music uses only slot 0 in the UI. btnSave nevertheless writes
                        // a B file for every slot in BgMusicArray.
                        BgMusicArray[0].Add(SourceArray[lboxSource.SelectedIndex]);
                    }
                }
                // Reordering needs at least two entries, and removing needs at least one.
                btnDeselect.Enabled = lboxSelected.Items.Count > 0;
                btnUp.Enabled = lboxSelected.Items.Count > 1;
                btnDown.Enabled = lboxSelected.Items.Count > 1;
            }
            else if (sender == btnDeselect)
            {
                if (lboxSelected.SelectedIndex >= 0)
                {
                    // Each index in lboxSelected is the same as the index in the active ArrayList.
                    // Every add, remove and move below is mirrored on both lists so that they stay
                    // in step.
                    int idx = lboxSelected.SelectedIndex;
                    lboxSelected.Items.RemoveAt(idx);
                    if (rbFloors.Checked)
                    {
                        FloorsArray[((int)udFloors.Value) - 1].RemoveAt(idx);
                    }
                    else if (rbSpecialModes.Checked)
                    {
                        SpModesArray[cbSpecialMode.SelectedIndex].RemoveAt(idx);
                    }
                    else if (rbGongs.Checked)
                    {
                        GongsArray[cbGong.SelectedIndex].RemoveAt(idx);
                    }
                    else
                    {
                        BgMusicArray[0].RemoveAt(idx);
                    }
                }
                btnDeselect.Enabled = lboxSelected.Items.Count > 0;
                btnUp.Enabled = lboxSelected.Items.Count > 1;
                btnDown.Enabled = lboxSelected.Items.Count > 1;
            }
            else if (sender == btnUp)
            {
                // Index 0 is excluded because the first item cannot move up.
                if (lboxSelected.SelectedIndex > 0)
                {
                    int newitemidx = lboxSelected.SelectedIndex - 1;
                    Object myitem = lboxSelected.SelectedItem;
                    lboxSelected.Items.Remove(myitem);
                    lboxSelected.Items.Insert(newitemidx, myitem);
                    lboxSelected.SelectedIndex = newitemidx;

                    // The ArrayList has not been changed yet, so the moved entry is still at its
                    // old position, newitemidx + 1. It is moved to newitemidx to match the list
                    // box.
                    if (rbFloors.Checked)
                    {
                        ListItem obj = (ListItem)FloorsArray[((int)udFloors.Value) - 1][newitemidx + 1];
                        FloorsArray[((int)udFloors.Value) - 1].Remove(obj);
                        FloorsArray[((int)udFloors.Value) - 1].Insert(newitemidx, obj);
                    }
                    else if (rbSpecialModes.Checked)
                    {
                        ListItem obj = (ListItem)SpModesArray[cbSpecialMode.SelectedIndex][newitemidx + 1];
                        SpModesArray[cbSpecialMode.SelectedIndex].Remove(obj);
                        SpModesArray[cbSpecialMode.SelectedIndex].Insert(newitemidx, obj);
                    }
                    else if (rbGongs.Checked)
                    {
                        ListItem obj = (ListItem)GongsArray[cbGong.SelectedIndex][newitemidx + 1];
                        GongsArray[cbGong.SelectedIndex].Remove(obj);
                        GongsArray[cbGong.SelectedIndex].Insert(newitemidx, obj);
                    }
                    else
                    {
                        ListItem obj = (ListItem)BgMusicArray[0][newitemidx + 1];
                        BgMusicArray[0].Remove(obj);
                        BgMusicArray[0].Insert(newitemidx, obj);
                    }
                }
            }
            else if (sender == btnDown)
            {
                // The last item cannot move down, so both ends of the range are excluded.
                if (lboxSelected.SelectedIndex >= 0 && lboxSelected.SelectedIndex < (lboxSelected.Items.Count - 1))
                {
                    int newitemidx = lboxSelected.SelectedIndex + 1;
                    Object myitem = lboxSelected.SelectedItem;
                    lboxSelected.Items.Remove(myitem);
                    lboxSelected.Items.Insert(newitemidx, myitem);
                    lboxSelected.SelectedIndex = newitemidx;

                    // The ArrayList still holds the moved entry at its old position, newitemidx -
                    // 1, and it is moved to newitemidx to match the list box.
                    if (rbFloors.Checked)
                    {
                        ListItem obj = (ListItem)FloorsArray[((int)udFloors.Value) - 1][newitemidx - 1];
                        FloorsArray[((int)udFloors.Value) - 1].Remove(obj);
                        FloorsArray[((int)udFloors.Value) - 1].Insert(newitemidx, obj);
                    }
                    else if (rbSpecialModes.Checked)
                    {
                        ListItem obj = (ListItem)SpModesArray[cbSpecialMode.SelectedIndex][newitemidx - 1];
                        SpModesArray[cbSpecialMode.SelectedIndex].Remove(obj);
                        SpModesArray[cbSpecialMode.SelectedIndex].Insert(newitemidx, obj);
                    }
                    else if (rbGongs.Checked)
                    {
                        ListItem obj = (ListItem)GongsArray[cbGong.SelectedIndex][newitemidx - 1];
                        GongsArray[cbGong.SelectedIndex].Remove(obj);
                        GongsArray[cbGong.SelectedIndex].Insert(newitemidx, obj);
                    }
                    else
                    {
                        ListItem obj = (ListItem)BgMusicArray[0][newitemidx - 1];
                        BgMusicArray[0].Remove(obj);
                        BgMusicArray[0].Insert(newitemidx, obj);
                    }
                }
            }
            else if (sender == btnSave)
            {
                // Build up the datafiles and save to the working directory.

                if (!Directory.Exists(SelectedPath))
                {
                    Directory.CreateDirectory(SelectedPath);
                }

                // Save the volume value.
                SaveSetup();

                String fileName = "";

                for (int i = 0; i < Program.NoFloors; i++)
                {
                    // FXXX.mp3
                    try
                    {
                        // The name is the 1-based index padded to three digits. For example, i = 0
                        // gives "F001.mp3" and i = 11 gives "F012.mp3".
                        fileName = SelectedPath + "F" + (i + 1).ToString().PadLeft(3, '0') + ".mp3";
                        if (File.Exists(fileName))
                        {
                            // The old file is deleted first so that FileMode.Append below starts
                            // from an empty file. Without this step, each save would add onto the
                            // previous content.
                            File.Delete(fileName);
                        }
                        FileStream fs = new FileStream(fileName, FileMode.Append);
                        BinaryWriter bw = new BinaryWriter(fs);

                        // The stream is already created, so an entry with no assigned files still
                        // produces a zero-length file.
                        if (FloorsArray[i].Count > 0)
                        {
                            try
                            {
                                for (int j = 0; j < FloorsArray[i].Count; j++)
                                {
                                    // The raw MP3 files are concatenated in list order, which is
                                    // the order set with btnUp and btnDown.
                                    byte[] cont = File.ReadAllBytes(((ListItem)(FloorsArray[i][j])).FullName);
                                    bw.Write(cont);
                                }
                            }
                            catch (System.Exception ex)
                            {
                                // A failed read stops the remaining parts of this entry only. The
                                // bytes written so far stay in the file, and the loop continues
                                // with the next entry.
                                MessageBox.Show(ex.Message);
                            }
                        }
                        bw.Close();
                        fs.Close();
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

                // With default activation (1), every special mode gets a file. All other
                // activation types write only S001 to S006, matching the six "T1".."T6" entries
                // built in FillSpecialModesList.
                int noSPModes = ((ActivationType == 1) ? Program.NoSpModes : 6);

                for (int i = 0; i < noSPModes; i++)
                {
                    // SXXX.mp3
                    try
                    {
                        fileName = SelectedPath + "S" + (i + 1).ToString().PadLeft(3, '0') + ".mp3";
                        if (File.Exists(fileName))
                        {
                            File.Delete(fileName);
                        }
                        FileStream fs = new FileStream(fileName, FileMode.Append);
                        BinaryWriter bw = new BinaryWriter(fs);

                        if (SpModesArray[i].Count > 0)
                        {
                            try
                            {
                                for (int j = 0; j < SpModesArray[i].Count; j++)
                                {
                                    byte[] cont = File.ReadAllBytes(((ListItem)(SpModesArray[i][j])).FullName);
                                    bw.Write(cont);
                                }
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                        bw.Close();
                        fs.Close();
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

                for (int i = 0; i < Program.NoGongs; i++)
                {
                    // GXXX.mp3
                    try
                    {
                        fileName = SelectedPath + "G" + (i + 1).ToString().PadLeft(3, '0') + ".mp3";
                        if (File.Exists(fileName))
                        {
                            File.Delete(fileName);
                        }
                        FileStream fs = new FileStream(fileName, FileMode.Append);
                        BinaryWriter bw = new BinaryWriter(fs);

                        if (GongsArray[i].Count > 0)
                        {
                            try
                            {
                                for (int j = 0; j < GongsArray[i].Count; j++)
                                {
                                    byte[] cont = File.ReadAllBytes(((ListItem)(GongsArray[i][j])).FullName);
                                    bw.Write(cont);
                                }
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                        bw.Close();
                        fs.Close();
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

                for (int i = 0; i < Program.NoBgMusic; i++)
                {
                    // BXXX.mp3
                    try
                    {
                        fileName = SelectedPath + "B" + (i + 1).ToString().PadLeft(3, '0') + ".mp3";
                        if (File.Exists(fileName))
                        {
                            File.Delete(fileName);
                        }
                        FileStream fs = new FileStream(fileName, FileMode.Append);
                        BinaryWriter bw = new BinaryWriter(fs);

                        if (BgMusicArray[i].Count > 0)
                        {
                            try
                            {
                                for (int j = 0; j < BgMusicArray[i].Count; j++)
                                {
                                    byte[] cont = File.ReadAllBytes(((ListItem)(BgMusicArray[i][j])).FullName);
                                    bw.Write(cont);
                                }
                            }
                            catch (System.Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }
                        }
                        bw.Close();
                        fs.Close();
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

                // This message is shown even when individual files above reported errors.
                MessageBox.Show(Labels.MsgDataSuccessfullySaved);
            }
            else if (sender == btnSaveTo)
            {
                // The button toggles. The first click starts a copy, and a click during the copy
                // cancels it. The second click can be handled only because CopyDirectoryToDevice
                // pumps messages with Application.DoEvents.
                if (!IsCopying)
                {
                    // Change the button text.
                    btnSaveTo.Text = Labels.btnStopText;

                    // Copy all data into the selected directory.
                    if (fbdSaveTo.ShowDialog() == DialogResult.OK)
                    {
                        SaveToDriveName = fbdSaveTo.SelectedPath;
                        // This flag is cleared again on success, on error and on cancel. A later
                        // click then starts a new copy instead of cancelling.
                        IsCopying = true;
                        try
                        {
                            CopyDirectoryToDevice(SelectedPath, SaveToDriveName);
                            btnSaveTo.Text = Labels.btnSaveToText;
                            ShowStatus(Labels.MsgDataSuccessfullyCopied);
                        }
                        catch (System.Exception ex)
                        {
                            // This catch also receives the cancel exception, so a cancelled copy
                            // shows Labels.MsgCopyCanceledByUser.
                            MessageBox.Show(ex.Message);
                            btnSaveTo.Text = Labels.btnSaveToText;
                            ShowStatus("");
                        }
                        IsCopying = false;
                    }
                    else
                    {
                        // Change the button text.
                        btnSaveTo.Text = Labels.btnSaveToText;
                        // Cancelling the folder dialog only restores the button text, which was
                        // switched to the stop label before the dialog opened.
                        return;
                    }
                }
                else
                {
                    // This branch runs while CopyDirectoryToDevice is still on the stack,
                    // re-entered through DoEvents. Clearing the flag makes that loop throw at its
                    // next entry.
                    IsCopying = false;
                    btnSaveTo.Text = Labels.btnSaveToText;
                    ShowStatus("");
                }
            }
            else if (sender == btnPlay)
            {
                // All selected files are joined into one temporary MP3 in list order, so playback
                // matches what btnSave would write for this entry.
                if (lboxSelected.Items.Count > 0)
                {
                    if (!Directory.Exists(TempPath))
                    {
                        // Recreate the temp directory
                        Directory.CreateDirectory(TempPath);
                    }
                    try
                    {
                        // Create an unique temporary file
                        String fileName = TempPath + rnd.Next().ToString() + ".mp3";
                        // A new random name is drawn until an unused one is found. Earlier temp
                        // files may still be open in the player, and OnMainFormClosing deletes
                        // them all.
                        while (File.Exists(fileName))
                        {
                            fileName = TempPath + rnd.Next().ToString() + ".mp3";
                        }

                        String itemName = "";
                        byte[] cont;

                        // Open a new filestream for the temporary file
                        FileStream fs = new FileStream(fileName, FileMode.Append);
                        BinaryWriter bw = new BinaryWriter(fs);

                        // Copy all selected MP3 files in the temporary file
                        for (int i = 0; i < lboxSelected.Items.Count; i++)
                        {
                            if (rbFloors.Checked)
                            {
                                itemName = ((ListItem)(FloorsArray[((int)udFloors.Value) - 1][i])).FullName;
                            }
                            else if (rbSpecialModes.Checked)
                            {
                                itemName = ((ListItem)(SpModesArray[cbSpecialMode.SelectedIndex][i])).FullName;
                            }
                            else if (rbGongs.Checked)
                            {
                                itemName = ((ListItem)(GongsArray[cbGong.SelectedIndex][i])).FullName;
                            }
                            else if (rbBackgroundMusic.Checked)
                            {
                                itemName = ((ListItem)(BgMusicArray[0][i])).FullName;
                            }
                            cont = File.ReadAllBytes(itemName);
                            bw.Write(cont);
                        }
                        bw.Close();
                        fs.Close();

                        // Open the temporary file in the MP3 player
                        myMp3Player.Open(fileName);
                        // Play the temporary file
                        myMp3Player.Play();
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            else if (sender == btnStop)
            {
                // Stop playing
                myMp3Player.Stop();
            }
            else if (sender == btnImport)
            {
                if (ofdSelectSource.ShowDialog() == DialogResult.OK)
                {
                    foreach (String fileName in ofdSelectSource.FileNames)
                    {
                        try
                        {
                            // The extension check ignores case. A name shorter than four
                            // characters throws in Substring and is skipped by the outer catch.
                            if (fileName.Substring(fileName.Length - 4).ToLower() == ".mp3")
                            {
                                // The entry keeps the file's original directory, so playback and
                                // saving read from there. The copy in SourcePath is what
                                // FillSourceListBox lists at the next start.
                                int last = fileName.LastIndexOf(Path.DirectorySeparatorChar);
                                String dirName = fileName.Substring(0, last);
                                String flName = fileName.Substring(last + 1);
                                SourceArray.Add(new ListItem(dirName, flName));
                                lboxSource.Items.Add(flName);
                                try
                                {
                                    // File.Copy without overwrite throws when the name already
                                    // exists in SourcePath. The existing copy is then kept, and
                                    // the error is ignored.
                                    File.Copy(fileName, Path.Combine(SourcePath, flName));
                                }
                                catch { }
                            }
                        }
                        catch { }
                    }
                }
                btnSelect.Enabled = lboxSource.Items.Count > 0;
                btnDeselect.Enabled = lboxSelected.Items.Count > 0;
                btnUp.Enabled = lboxSelected.Items.Count > 1;
                btnDown.Enabled = lboxSelected.Items.Count > 1;
            }
            else if (sender == btnClearSource)
            {
                if (MessageBox.Show(Labels.MsgDeleteFiles, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // Only the copies in SourcePath are deleted, by file name. Entries already
                        // assigned to floors, modes, gongs or music keep their ListItem
                        // references.
                        foreach (String fileName in lboxSource.Items)
                        {
                            try
                            {
                                File.Delete(Path.Combine(SourcePath, fileName));
                            }
                            catch { }
                        }
                    }
                    catch { }
                    // Clear source list
                    SourceArray.Clear();
                    lboxSource.Items.Clear();
                    // This button is enabled only while the source list is empty, here and in
                    // OnMainFromLoad.
                    btnShowSourceFolder.Enabled = SourceArray.Count == 0;
                    btnSelect.Enabled = lboxSource.Items.Count > 0;
                    btnDeselect.Enabled = lboxSelected.Items.Count > 0;
                    btnUp.Enabled = lboxSelected.Items.Count > 1;
                    btnDown.Enabled = lboxSelected.Items.Count > 1;
                }
            }
            else if (sender == btnShowSourceFolder)
            {
                // Create the default source directory, if it isn't exist.
                if (!Directory.Exists(SourcePath))
                {
                    Directory.CreateDirectory(SourcePath);
                }

                // Show the file manager at the current directory
                Process.Start("explorer", SourcePath);
            }
            else if (sender == btnShowSelectedFolder)
            {
                // Create the default selected directory, if it isn't exist.
                if (!Directory.Exists(SelectedPath))
                {
                    Directory.CreateDirectory(SelectedPath);
                }

                // Show the file manager at the current directory
                Process.Start("explorer", SelectedPath);
            }
        }

        /// <summary>
        /// This procedure performs when button has leaved on form.
        /// </summary>
        private void OnButtonLeaved(object sender, EventArgs e)
        {
            // Leaving btnSaveTo clears any copy status that is still shown.
            if (sender == btnSaveTo)
            {
                // Change the status text.
                ShowStatus("");
            }
        }

        /// <summary>
        /// This procedure performs when the RadioButtons changed their status.
        /// </summary>
        private void OnCheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the radio button being unchecked and the one being
            // checked. Both passes read the currently checked button, so the result is the same
            // either way.
            if ((sender == rbFloors) ||
                (sender == rbSpecialModes) ||
                (sender == rbGongs) ||
                (sender == rbBackgroundMusic))
            {
                lbFloor.Enabled = rbFloors.Checked;
                udFloors.Enabled = rbFloors.Checked;
                lbSpecialMode.Enabled = rbSpecialModes.Checked;
                cbSpecialMode.Enabled = rbSpecialModes.Checked;
                lbGong.Enabled = rbGongs.Checked;
                cbGong.Enabled = rbGongs.Checked;
                chkPlayBgMusic.Enabled = rbBackgroundMusic.Checked;
                if (rbFloors.Checked)
                {
                    FillSelectedListBox(0, ((int)udFloors.Value) - 1);
                }
                else if (rbSpecialModes.Checked)
                {
                    FillSelectedListBox(1, cbSpecialMode.SelectedIndex);
                }
                else if (rbGongs.Checked)
                {
                    FillSelectedListBox(2, cbGong.SelectedIndex);
                }
                else
                {
                    FillSelectedListBox(3, 0);
                }
                // Setting TrackBar.Value from code does not raise Scroll. Switching the type
                // therefore shows the stored volume without overwriting it in OnValueChanged.
                ChangeVolume();
            }
            else if ((sender == rbLisa) ||
                (sender == rbLinear) ||
                (sender == rbGray) ||
                (sender == rbBinary))
            {
                // The activation radio buttons are wired to Click, not CheckedChanged. Setting
                // Checked from code, as OnMainFromLoad does, never reaches this branch.
                byte oldActivationType = ActivationType;
                // Set the activation type
                if (rbLisa.Checked)
                {
                    // Default activation
                    ActivationType = 0x01;
                }
                else if (rbLinear.Checked)
                {
                    // Linear
                    ActivationType = 0x02;
                }
                else if (rbGray.Checked)
                {
                    // Gray code
                    ActivationType = 0x04;
                }
                else if (rbBinary.Checked)
                {
                    // Binary code
                    ActivationType = 0x08;
                }

                if (oldActivationType != ActivationType)
                {
                    // Only default activation has named special modes; the other three share the
                    // six "T" entries. The list is rebuilt only when crossing that boundary. For
                    // example, Lisa to Gray rebuilds it, while Linear to Gray does not.
                    if ((ActivationType != 1 && oldActivationType == 1) ||
                        (ActivationType == 1 && oldActivationType != 1))
                    {
                        // Refill the special modes list
                        FillSpecialModesList();
                    }
                }

                // Enable / disable the start points group
                gbStartsWith.Enabled = (rbGray.Checked || rbBinary.Checked);
            }
            else if (sender == chkPlayBgMusic)
            {
                PlayBgMusic = chkPlayBgMusic.Checked;
            }
            else if (sender == chkUseForGroup)
            {
                UseGroup = (byte)(chkUseForGroup.Checked ? 1 : 0);
            }
        }

        /// <summary>
        /// This procedure performs when the value changed on any control.
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            // The percentage uses integer division. For example, 128 * 100 / 255 = 50, 255 gives
            // 100, and 0 gives 0.
            if (sender == tbarVolume)
            {
                // Set the volume percentual value
                lbVolumePercent.Text = ((tbarVolume.Value * 100 / tbarVolume.Maximum).ToString()) + "%";
                if (rbFloors.Checked)
                {
                    // The bar ranges from 0 to 255, so the cast to byte never truncates.
                    FloorsVolume = (byte)tbarVolume.Value;
                }
                else if (rbSpecialModes.Checked)
                {
                    SpModesVolume = (byte)tbarVolume.Value;
                }
                else if (rbGongs.Checked)
                {
                    GongsVolume = (byte)tbarVolume.Value;
                }
                else
                {
                    BgMusicVolume = (byte)tbarVolume.Value;
                }
            }
            else if (sender == udFloors)
            {
                FillSelectedListBox(0, ((int)udFloors.Value) - 1);
            }
            else if (sender == udFloorAddress)
            {
                // udFloorAddress ranges from 0 to 64, which fits in a byte.
                FloorAddress = (byte)udFloorAddress.Value;
            }
        }

        /// <summary>
        /// This procedure performs when the selected item changed in any listbox.
        /// </summary>
        private void OnSelectionChanged(object sender, EventArgs e)
        {
            // A combo box change refreshes the selected list only while its type is shown, so the
            // list always reflects the active group.
            if (sender == cbSpecialMode && rbSpecialModes.Checked)
            {
                // Fill the selected items list
                FillSelectedListBox(1, cbSpecialMode.SelectedIndex);
            }
            else if (sender == cbGong && rbGongs.Checked)
            {
                FillSelectedListBox(2, cbGong.SelectedIndex);
            }
            else if (sender == cbLanguages)
            {
                // Set the actual language
                Labels.LanguageIndex = cbLanguages.SelectedIndex;

                // Refresh the control texts
                Text = Labels.frmMainText;
                lbLanguage.Text = Labels.lbLanguageText;
                gbType.Text = Labels.gbTypeText;
                rbFloors.Text = Labels.rbFloorsText;
                rbSpecialModes.Text = Labels.rbSpecialModesText;
                rbGongs.Text = Labels.rbGongsText;
                rbBackgroundMusic.Text = Labels.rbBackgroundMusicText;
                chkPlayBgMusic.Text = Labels.chkPlayBgMusicText;
                lbFloor.Text = Labels.lbFloorText;
                lbSpecialMode.Text = Labels.lbSpecialModeText;
                lbGong.Text = Labels.lbGongText;
                gbMP3Files.Text = Labels.gbMP3FilesText;
                lbSource.Text = Labels.lbSourceText;
                lbSelected.Text = Labels.lbSelectedText;
                lbVolume.Text = Labels.lbVolumeText;
                btnSave.Text = Labels.btnSaveText;
                btnSaveTo.Text = Labels.btnSaveToText;
                btnClose.Text = Labels.btnCloseText;
                gbActivation.Text = Labels.gbActivationText;
                rbLisa.Text = Labels.rbLisaText;
                rbLinear.Text = Labels.rbLinearText;
                rbGray.Text = Labels.rbGrayText;
                rbBinary.Text = Labels.rbBinaryText;
                rbStartsWith0.Text = Labels.rbStartsWith0Text;
                rbStartsWith1.Text = Labels.rbStartsWith1Text;
                btnPlay.Text = Labels.btnPlayText;
                btnStop.Text = Labels.btnStopText;
                btnImport.Text = Labels.btnImportText;
                btnShowSourceFolder.Text = Labels.btnShowSourceFolderText;
                btnShowSelectedFolder.Text = Labels.btnShowSelectedFolderText;
                btnClearSource.Text = Labels.btnClearSourceText;
                lbFloorAddress.Text = Labels.lbFloorAddressText;
                chkUseForGroup.Text = Labels.chkUseForGroupText;

                // Refill the special modes list
                FillSpecialModesList();

                // Refill the gong list
                FillGongList();
            }
        }

        /// <summary>
        /// This procedure performs when the item of the source or selected list was double clicked.
        /// </summary>
        private void OnMouseDoubleClicked(object sender, EventArgs e)
        {
            if (sender == lboxSource)
            {
                if (lboxSource.SelectedIndex >= 0)
                {
                    // A source entry plays from the directory stored in its ListItem.
                    myMp3Player.Open(((ListItem)SourceArray[lboxSource.SelectedIndex]).FullName);
                    myMp3Player.Play();
                }
            }
            else if (sender == lboxSelected)
            {
                String fileName = "";
                if (lboxSelected.SelectedIndex >= 0)
                {
                    if (rbFloors.Checked)
                    {
                        fileName = ((ListItem)FloorsArray[((int)udFloors.Value) - 1][lboxSelected.SelectedIndex]).FullName;
                    }
                    else if (rbSpecialModes.Checked)
                    {
                        fileName = ((ListItem)SpModesArray[cbSpecialMode.SelectedIndex][lboxSelected.SelectedIndex]).FullName;
                    }
                    else if (rbGongs.Checked)
                    {
                        fileName = ((ListItem)GongsArray[cbGong.SelectedIndex][lboxSelected.SelectedIndex]).FullName;
                    }
                    else if (rbBackgroundMusic.Checked)
                    {
                        fileName = ((ListItem)BgMusicArray[0][lboxSelected.SelectedIndex]).FullName;
                    }
                    // fileName stays empty when none of the four type buttons is checked, and then
                    // nothing is played.
                    if (!String.IsNullOrEmpty(fileName))
                    {
                        myMp3Player.Open(fileName);
                        myMp3Player.Play();
                    }
                }
            }
        }

        /// <summary>
        /// This function initializes the arraylists of the forms.
        /// </summary>
        private void InitializeArrayLists()
        {
            // Initialize the source list        
            SourceArray = new ArrayList();

            // Initialize the floors list
            FloorsArray = new ArrayList[Program.NoFloors];
            for (int i = 0; i < Program.NoFloors; i++)
            {
                FloorsArray[i] = new ArrayList();
            }

            // Initialize the special modes list
            SpModesArray = new ArrayList[Program.NoSpModes];
            for (int i = 0; i < Program.NoSpModes; i++)
            {
                SpModesArray[i] = new ArrayList();
            }

            // Initialize the gongs list
            GongsArray = new ArrayList[Program.NoGongs];
            for (int i = 0; i < Program.NoGongs; i++)
            {
                GongsArray[i] = new ArrayList();
            }

            // Initialize the background music list
            BgMusicArray = new ArrayList[Program.NoBgMusic];
            for (int i = 0; i < Program.NoBgMusic; i++)
            {
                BgMusicArray[i] = new ArrayList();
            }
        }

        /// <summary>
        /// This procedure fills the source list box with the MP3 files of the given directory.
        /// </summary>
        /// <param name="Path">The directory of the source files.</param>
        private void FillSourceListBox(String Path)
        {
            // Clear the source listbox.
            lboxSource.Items.Clear();

            // The parameter Path hides System.IO.Path inside this method, so Path here is the
            // directory string. SourcePath ends with a separator, so removing it from a full name
            // leaves the bare file name.
            if (Directory.Exists(Path))
            {
                try
                {
                    String[] fileNames = Directory.GetFiles(Path);

                    for (int i = 0; i < fileNames.Length; i++)
                    {
                        try
                        {
                            if (fileNames[i].Substring(fileNames[i].Length - 4).ToLower() == ".mp3")
                            {
                                SourceArray.Add(new ListItem(Path, fileNames[i].Replace(Path, "")));
                                lboxSource.Items.Add(fileNames[i].Replace(Path, ""));
                            }
                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }

            // An empty list disables only selecting and deselecting, while a filled list also
            // enables both save buttons. The save buttons are never disabled here.
            if (lboxSource.Items.Count == 0)
            {
                btnSelect.Enabled = false;
                btnDeselect.Enabled = false;
            }
            else
            {
                btnSelect.Enabled = true;
                btnSave.Enabled = true;
                btnSaveTo.Enabled = true;
            }
        }

        /// <summary>
        /// This procedure loads the last volume value from a file.
        /// </summary>
        private void LoadSetup()
        {
            String fileName = SelectedPath + SetupFileName;
            if (File.Exists(fileName))
            {
                FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);

                // These reads mirror the order written by SaveSetup. If fewer than nine bytes are
                // present, the catch block below replaces every value with the defaults.
                try
                {
                    // Read in the volume values
                    FloorsVolume = (byte)(0xFF - br.ReadByte());
                    SpModesVolume = (byte)(0xFF - br.ReadByte());
                    GongsVolume = (byte)(0xFF - br.ReadByte());
                    BgMusicVolume = (byte)(0xFF - br.ReadByte());
                    ActivationType = br.ReadByte();
                    PlayBgMusic = (br.ReadByte() == 1);
                    byte langIdx = br.ReadByte();
                    // A stored language index outside the combo box falls back to the first entry.
                    cbLanguages.SelectedIndex = langIdx < cbLanguages.Items.Count ? langIdx : 0;
                    FloorAddress = br.ReadByte();
                    UseGroup = br.ReadByte();
                    // The tenth byte is optional. A nine-byte file reaches end of stream here and
                    // gets StartWith = 0xFF, meaning neither start value is chosen.
                    try
                    {
                        StartWith = br.ReadByte();
                    }
                    catch
                    {
                        StartWith = 0xFF;
                    }
                }
                catch
                {
                    // Set the default values
                    FloorsVolume = 0xDD;
                    // All four volumes default to 0xDD (221), which the bar shows as 221 * 100 /
                    // 255 = 86 %.
                    SpModesVolume = 0xDD;
                    GongsVolume = 0xDD;
                    BgMusicVolume = 0xDD;
                    ActivationType = 0x01;
                    PlayBgMusic = true;
                    // A setup file that cannot be read selects language 1. A missing file selects
                    // language 0 in the else branch below.
                    cbLanguages.SelectedIndex = 1;
                    FloorAddress = 0x00;
                    UseGroup = 0x00;
                    StartWith = 0xFF;
                }
                finally
                {
                    br.Close();
                    fs.Close();
                }
            }
            else
            {
                // Set the default values
                FloorsVolume = 0xDD;
                SpModesVolume = 0xDD;
                GongsVolume = 0xDD;
                BgMusicVolume = 0xDD;
                ActivationType = 0x01;
                PlayBgMusic = true;
                FloorAddress = 0x00;
                UseGroup = 0x00;
                cbLanguages.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// This procedure saves the actual volume value on a file.
        /// </summary>
        private void SaveSetup()
        {
            String fileName = SelectedPath + SetupFileName;

            if (!Directory.Exists(SelectedPath))
            {
                Directory.CreateDirectory(SelectedPath);
            }

            // OpenOrCreate does not truncate the file. All ten bytes are overwritten in place, and
            // LoadSetup reads only the first ten.
            FileStream fs = new FileStream(fileName, FileMode.OpenOrCreate);
            BinaryWriter bw = new BinaryWriter(fs);

            // The byte layout, in this order: four volumes stored as 0xFF - volume,
            // ActivationType, PlayBgMusic (1/0), language index, FloorAddress, UseGroup,
            // StartWith. LoadSetup reads the bytes in exactly this order, so both must change
            // together. For example, a volume of 221 (0xDD) is stored as 34 (0x22).
            try
            {
                // Save the volume values
                bw.Write((byte)(0xFF - FloorsVolume));
                bw.Write((byte)(0xFF - SpModesVolume));
                bw.Write((byte)(0xFF - GongsVolume));
                bw.Write((byte)(0xFF - BgMusicVolume));
                bw.Write(ActivationType);
                bw.Write((byte)(PlayBgMusic ? 1 : 0));
                bw.Write((byte)cbLanguages.SelectedIndex);
                bw.Write(FloorAddress);
                bw.Write(UseGroup);
                // StartWith is stored as 0 or 1 only while Gray or Binary activation is selected.
                // In every other case, and when neither start button is checked, it is stored as
                // 0xFF.
                bw.Write((byte)((rbGray.Checked || rbBinary.Checked) ? (rbStartsWith0.Checked ? 0 : (rbStartsWith1.Checked ? 1 : 0xFF)) : 0xFF));
            }
            catch (System.Exception ex)
            {
                // Show error message.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                bw.Close();
                fs.Close();
            }
        }

        /// <summary>
        /// This procedure sets the track bar on the form to the volume of the selected settings group.
        /// </summary>
        private void ChangeVolume()
        {
            // Set the volume value
            if (rbFloors.Checked)
            {
                tbarVolume.Value = FloorsVolume;
            }
            else if (rbSpecialModes.Checked)
            {
                tbarVolume.Value = SpModesVolume;
            }
            else if (rbGongs.Checked)
            {
                tbarVolume.Value = GongsVolume;
            }
            else
            {
                tbarVolume.Value = BgMusicVolume;
            }
            lbVolumePercent.Text = ((tbarVolume.Value * 100 / tbarVolume.Maximum).ToString()) + "%";
        }

        /// <summary>
        /// This procedure searches in the arraylist for the files, which has been already selected to one floor
        /// and fills up the selectedfiles list.
        /// </summary>
        private void FillSelectedListBox(byte type, int idx)
        {            
            // Clear the selected listbox.
            lboxSelected.Items.Clear();

            // type 0 means floors, 1 special modes, 2 gongs and 3 background music. idx must be a
            // valid index into the chosen array.
            switch (type)
            {
                // Floors
                case 0:
                    for (int i = 0; i < FloorsArray[idx].Count; i++)
                    {
                        lboxSelected.Items.Add(((ListItem)FloorsArray[idx][i]).FileName);
                    }
                    break;
                // Special modes
                case 1:
                    for (int i = 0; i < SpModesArray[idx].Count; i++)
                    {
                        lboxSelected.Items.Add(((ListItem)SpModesArray[idx][i]).FileName);
                    }
                    break;
                // Gongs
                case 2:
                    for (int i = 0; i < GongsArray[idx].Count; i++)
                    {
                        lboxSelected.Items.Add(((ListItem)GongsArray[idx][i]).FileName);
                    }
                    break;
                // Background music
                case 3:
                    for (int i = 0; i < BgMusicArray[idx].Count; i++)
                    {
                        lboxSelected.Items.Add(((ListItem)BgMusicArray[idx][i]).FileName);
                    }
                    break;
            }

            btnUp.Enabled = lboxSelected.Items.Count > 1;
            btnDown.Enabled = lboxSelected.Items.Count > 1;
            btnDeselect.Enabled = lboxSelected.Items.Count > 0;
        }

        /// <summary>
        /// This function copies the content of the source directory to the device.
        /// </summary>
        private bool CopyDirectoryToDevice(String SrcDir, String DstDir)
        {
            bool bRetVal = true;
            try
            {
                // Check, if it ends with "\".
                if (DstDir[DstDir.Length - 1] != Path.DirectorySeparatorChar)
                {
                    DstDir += Path.DirectorySeparatorChar;
                }

                // Create this directory at the target device
                Directory.CreateDirectory(DstDir);

                // Copy the files and directories from the source directory.
                String[] fileList = Directory.GetFileSystemEntries(SrcDir);
                foreach (String strFile in fileList)
                {
                    // The cancel flag is checked once per entry, so a file already being copied
                    // always finishes. Throwing here unwinds every recursion level back to the
                    // btnSaveTo handler, which shows Labels.MsgCopyCanceledByUser.
                    if (IsCopying == false)
                    {
                        throw new Exception(Labels.MsgCopyCanceledByUser);
                    }
                    if (Directory.Exists(strFile))
                    {
                        // Subdirectories are copied recursively, and any exception propagates to
                        // the btnSaveTo handler. When the method returns, the value is always
                        // true.
                        CopyDirectoryToDevice(strFile, DstDir + Path.GetFileName(strFile));
                    }
                    else
                    {
                        // The status shows each file name as it is copied. DoEvents after the copy
                        // lets it repaint.
                        ShowStatus(Labels.MsgCopying + "\"" + Path.GetFileName(strFile) + "\"");
                        // Existing files on the target are overwritten.
                        File.Copy(strFile, DstDir + Path.GetFileName(strFile), true);
                    }

                    // This processes pending UI messages between entries. It lets a second
                    // btnSaveTo click clear IsCopying, and it lets the status text repaint.
                    // Without it, a copy could not be cancelled.
                    Application.DoEvents();
                }
            }
            catch (System.Exception ex)
            {
                bRetVal = false;
                throw ex;
            }
            return bRetVal;
        }

        /// <summary>
        /// This function changes the title and numbers of special mode list.
        /// </summary>
        private void FillSpecialModesList()
        {
            // Store the actual index of the special mode combobox.
            int idxSp = cbSpecialMode.SelectedIndex;
            cbSpecialMode.Items.Clear();

            // Clearing Items resets the selection. The SelectedIndex assignment below raises
            // OnSelectionChanged, which refreshes the selected list while special modes are shown.
            if (ActivationType == 1)
            {
                for (int i = 0; i < Program.NoSpModes; i++)
                {
                    cbSpecialMode.Items.Add(Labels.SpecialModesNames[i]);
                }
                // The previous index is restored as-is, and -1 leaves nothing selected.
                cbSpecialMode.SelectedIndex = idxSp;
            }
            else
            {
                for (int i = 0; i < 6; i++)
                {
                    cbSpecialMode.Items.Add("T" + (i + 1).ToString());
                }
                // A stored index beyond the six "T" entries resets to the first entry.
                cbSpecialMode.SelectedIndex = (idxSp < 6) ? idxSp : 0;
            }
        }

        /// <summary>
        /// This function changes the title and numbers of gong list.
        /// </summary>
        private void FillGongList()
        {
            // Store the actual index of the gong combobox.
            int idxGong = cbGong.SelectedIndex;

            cbGong.Items.Clear();
            for (int i = 0; i < Program.NoGongs; i++)
            {
                cbGong.Items.Add(Labels.GongsNames[i]);
            }
            // The gong list is rebuilt only to change language, so the previous index stays valid.
            cbGong.SelectedIndex = idxGong;
        }

        /// <remarks>
        /// This function clears all list boxes and array lists.
        /// </remarks>
        private void ClearAll()
        {
            // Clear all listboxes
            lboxSource.Items.Clear();
            lboxSelected.Items.Clear();

            // Clear all arraylists
            for (int i = 0; i < FloorsArray.Length; i++)
            {
                FloorsArray[i].Clear();
            }
            for (int i = 0; i < SpModesArray.Length; i++)
            {
                SpModesArray[i].Clear();
            }
            for (int i = 0; i < GongsArray.Length; i++)
            {
                GongsArray[i].Clear();
            }
            for (int i = 0; i < BgMusicArray.Length; i++)
            {
                BgMusicArray[i].Clear();
            }
        }

        /// <summary>
        /// This function displayes a text in the status bar.
        /// </summary>
        /// <param name="strStatus">The text which will be shown in the status bar.</param>
        private void ShowStatus(string strStatus)
        {
            // From another thread, the update is posted to the UI thread. BeginInvoke returns
            // before the text is set.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SetCtrlTextDelegate(ShowStatus), new object[] { strStatus });
            }
            else {
                this.lbStatus.Text = strStatus;
            }
        }

        #endregion
    }
}
