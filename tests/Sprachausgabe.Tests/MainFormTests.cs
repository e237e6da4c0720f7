using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sprachausgabe.Tests
{
    /// <summary>
    /// These tests drive the main form through its controls, as the designer wires them.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        #region private: Helpers

        /// <summary>
        /// This is the main form under test.
        /// </summary>
        private MainForm form;

        /// <summary>
        /// This is a temporary folder for the files that a test imports or copies.
        /// </summary>
        private readonly string work = Path.Combine(Path.GetTempPath(), "SprachausgabeTests");

        /// <summary>
        /// Constructor: it removes the data folders and the temporary folder of an earlier test.
        /// The test host is no entry assembly of the program's version, so the data folder is set as the program finds it.
        /// </summary>
        public MainFormTests()
        {
            // The static StartupPath is set before any MainForm of this test exists. Tests run one
            // at a time (DisableTestParallelization) because they share this static value and
            // these folders.
            string startup = Path.GetDirectoryName(Application.LocalUserAppDataPath);
            typeof(MainForm).GetField("StartupPath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, startup);
            foreach (string dir in new[] { startup, work })
            {
                if (Directory.Exists(dir))
                {
                    // Deleted recursively, so a Setup.bin saved at an earlier test's Close can't
                    // change this test's start values.
                    Directory.Delete(dir, true);
                }
            }
            Directory.CreateDirectory(work);
        }

        /// <summary>
        /// This procedure closes the open forms.
        /// </summary>
        public void Dispose()
        {
            // The forms are copied to an array first, because Close removes a form from
            // Application.OpenForms, and changing that collection while enumerating it throws.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
            {
                open.Close();
            }
        }

        /// <summary>
        /// This function reads a private field of the main form.
        /// </summary>
        private T Get<T>(string name)
        {
            // T must match the field's type. A wrong name gives GetField null, so GetValue throws
            // NullReferenceException.
            return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// This function creates the main form, puts the given files into its Source folder, and shows it (its Load runs).
        /// </summary>
        private void Start(params string[] sourceFiles)
        {
            form = new MainForm();
            Directory.CreateDirectory(Get<string>("SourcePath"));
            foreach (string name in sourceFiles)
            {
                // SourcePath is joined without a separator, so it must end with one. Each file
                // holds its own name as text, so a joined output reads, for example, "a.mp3b.mp3".
                File.WriteAllText(Get<string>("SourcePath") + name, name);
            }
            // The files are written before Show because Load lists the Source folder.
            form.Show();
        }

        /// <summary>
        /// This procedure answers the next dialog: fill runs on it, then the button with the given text is clicked.
        /// </summary>
        private static void Answer(string button, Action fill = null)
        {
            // Call this before the click that opens a modal dialog. That click blocks until the
            // dialog closes, but the dialog keeps pumping messages, so this UI-thread timer still
            // ticks and can answer it. It polls every 100 ms and keeps polling until such a dialog
            // with the button appears.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is MainForm) && f.Visible);
                Button answer = dialog == null ? null : FindButton(dialog, button);
                if (answer != null)
                {
                    // The timer stops before the click, so a later tick can't press the button a
                    // second time while the dialog closes.
                    timer.Stop();
                    fill?.Invoke();
                    answer.PerformClick();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// This function finds the button with the given text below parent.
        /// </summary>
        private static Button FindButton(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                // Mnemonic ampersands are removed, so "&OK" matches "OK". The search is
                // depth-first and returns the first match.
                Button found = (c is Button && c.Text.Replace("&", "") == text) ? (Button)c : FindButton(c, text);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// This procedure clicks the button of the main form with the given field name.
        /// </summary>
        private void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        /// <summary>
        /// This procedure selects the given Source file and assigns it to the chosen slot.
        /// </summary>
        private void Pick(string name)
        {
            Get<ListBox>("lboxSource").SelectedItem = name;
            Click("btnSelect");
        }

        /// <summary>
        /// This function returns the items of the Selected list.
        /// </summary>
        private string[] Selected()
        {
            return Get<ListBox>("lboxSelected").Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// This procedure moves the track bar as a user does: its value changes and it scrolls.
        /// </summary>
        private void Slide(int value)
        {
            TrackBar bar = Get<TrackBar>("tbarVolume");
            bar.Value = value;
            // Setting Value alone doesn't raise Scroll, which only user movement raises. OnScroll
            // is invoked so the form's Scroll handling runs as after a drag.
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// This function answers the Make Output Files message and returns the content of the given output file.
        /// </summary>
        private string MakeOutputFiles(string name)
        {
            // The answer is armed before the click because the message box blocks the click until
            // it closes.
            Answer("OK");
            Click("btnSave");
            return File.ReadAllText(Get<string>("SelectedPath") + name);
        }

        /// <summary>
        /// This C library function copies a file descriptor (here: standard output, to restore it).
        /// </summary>
        [DllImport("libc")]
        private static extern int dup(int fd);

        /// <summary>
        /// This C library function points a file descriptor at another (here: standard output at a file).
        /// </summary>
        [DllImport("libc")]
        private static extern int dup2(int fd, int fd2);

        /// <summary>
        /// This C library function opens a file for what a started program prints.
        /// </summary>
        [DllImport("libc")]
        private static extern int open(string path, int flags, int mode);

        /// <summary>
        /// This C library function closes a file descriptor.
        /// </summary>
        [DllImport("libc")]
        private static extern int close(int fd);

        #endregion

        #region public: Tests

        /// <summary>
        /// Start: the window opens in English with the Source folder's MP3 files and the default settings.
        /// </summary>
        [Fact]
        public void StartListsSourceMp3FilesWithDefaults()
        {
            Start("a.mp3", "b.MP3", "notes.txt");

            // Directory order isn't fixed, hence the sort. The extension check ignores case, so
            // "b.MP3" is listed but "notes.txt" isn't.
            Assert.Equal(new[] { "a.mp3", "b.MP3" }, Get<ListBox>("lboxSource").Items.Cast<string>().OrderBy(n => n));
            Assert.Equal("Make Output Files", Get<Button>("btnSave").Text);
            // 0xDD is 221, and 221 / 255 is about 86.7, shown as "86%", so the percentage is
            // truncated, not rounded.
            Assert.Equal(0xDD, Get<TrackBar>("tbarVolume").Value);
            Assert.Equal("86%", Get<Label>("lbVolumePercent").Text);
            Assert.True(Get<RadioButton>("rbLisa").Checked);
        }


        /// <summary>
        /// Switch language: Deutsch gives the German control texts, special text names and gong names; the floor's files stay shown.
        /// </summary>
        [Fact]
        public void DeutschGivesGermanTexts()
        {
            Start("a.mp3");
            Pick("a.mp3");
            // The language changes after a file was picked, to check that the slot's list survives
            // the switch.
            Get<ComboBox>("cbLanguages").SelectedIndex = 1;
            Assert.Equal(new[] { "a.mp3" }, Selected());

            Assert.Equal("Generiere Dateien", Get<Button>("btnSave").Text);
            Assert.Equal("Sprachen", Get<Label>("lbLanguage").Text);
            Assert.Equal("Volllast [64]", Get<ComboBox>("cbSpecialMode").Items[0]);
            Assert.Equal("Aufwärtsgong", Get<ComboBox>("cbGong").Items[0]);
        }

        /// <summary>
        /// Import: the MP3 files chosen in the file dialog are listed and copied into the Source folder; others are ignored.
        /// </summary>
        [Fact]
        public void ImportCopiesMp3FilesIntoSource()
        {
            Start();
            foreach (string name in new[] { "a.mp3", "b.mp3", "c.txt" })
            {
                File.WriteAllText(Path.Combine(work, name), name);
            }
            OpenFileDialog dialog = Get<OpenFileDialog>("ofdSelectSource");
            dialog.InitialDirectory = work;
            // The dialog's private file name box is filled, so several files can be given as
            // quoted names without typing.
            ComboBox fileName = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
            // fill runs before Open is clicked, so the dialog accepts all three names. Only the
            // two MP3 files may arrive.
            Answer("Open", () => fileName.Text = "\"a.mp3\" \"b.mp3\" \"c.txt\"");
            Click("btnImport");

            Assert.Equal(new[] { "a.mp3", "b.mp3" }, Get<ListBox>("lboxSource").Items.Cast<string>());
            Assert.Equal(new[] { "a.mp3", "b.mp3" }, Directory.GetFiles(Get<string>("SourcePath")).Select(Path.GetFileName).OrderBy(n => n));
        }

        /// <summary>
        /// Clear Source: No keeps the files, Yes deletes them and empties the list.
        /// </summary>
        [Fact]
        public void ClearSourceDeletesOnlyAfterYes()
        {
            Start("a.mp3");
            string file = Get<string>("SourcePath") + "a.mp3";

            // Each answer is armed just before its own click, since each click opens a fresh
            // question.
            Answer("No");
            Click("btnClearSource");
            Assert.True(File.Exists(file));
            Assert.Single(Get<ListBox>("lboxSource").Items);

            Answer("Yes");
            Click("btnClearSource");
            Assert.False(File.Exists(file));
            Assert.Empty(Get<ListBox>("lboxSource").Items);
        }

        /// <summary>
        /// Choose a slot: each floor, special text, gong and the background music show their own files.
        /// </summary>
        [Fact]
        public void EachSlotShowsItsOwnFiles()
        {
            Start("a.mp3", "b.mp3");
            Pick("a.mp3");
            Get<NumericUpDown>("udFloors").Value = 2;
            Assert.Empty(Selected());
            Pick("b.mp3");
            Get<RadioButton>("rbSpecialModes").Checked = true;
            // Index 16 is the last of the 17 LiSA special texts.
            Get<ComboBox>("cbSpecialMode").SelectedIndex = 16;
            Assert.Empty(Selected());
            Pick("b.mp3");
            Get<RadioButton>("rbGongs").Checked = true;
            Assert.Empty(Selected());
            Get<RadioButton>("rbBackgroundMusic").Checked = true;
            Assert.Empty(Selected());

            Get<RadioButton>("rbFloors").Checked = true;
            Assert.Equal(new[] { "b.mp3" }, Selected());
            Get<NumericUpDown>("udFloors").Value = 1;
            Assert.Equal(new[] { "a.mp3" }, Selected());
            Get<RadioButton>("rbSpecialModes").Checked = true;
            Assert.Equal(new[] { "b.mp3" }, Selected());
            Get<ComboBox>("cbSpecialMode").SelectedIndex = 0;
            Assert.Empty(Selected());
        }

        /// <summary>
        /// Select, Up, Down and Deselect change the slot's order, which the slot keeps when it is shown again.
        /// </summary>
        [Fact]
        public void SelectDeselectUpDownKeepTheSlotOrder()
        {
            Start("a.mp3", "b.mp3", "c.mp3");
            Pick("a.mp3");
            Pick("b.mp3");
            Pick("c.mp3");
            ListBox list = Get<ListBox>("lboxSelected");

            list.SelectedIndex = 2;
            Click("btnUp");
            Assert.Equal(new[] { "a.mp3", "c.mp3", "b.mp3" }, Selected());
            list.SelectedIndex = 0;
            Click("btnDown");
            Assert.Equal(new[] { "c.mp3", "a.mp3", "b.mp3" }, Selected());
            list.SelectedIndex = 1;
            Click("btnDeselect");
            Assert.Equal(new[] { "c.mp3", "b.mp3" }, Selected());

            Get<NumericUpDown>("udFloors").Value = 2;
            Get<NumericUpDown>("udFloors").Value = 1;
            Assert.Equal(new[] { "c.mp3", "b.mp3" }, Selected());
            // The output file is the slot's files joined in list order, so the reordered "c.mp3"
            // comes first.
            Assert.Equal("c.mp3b.mp3", MakeOutputFiles("F001.mp3"));
        }

        /// <summary>
        /// Volume: the track bar sets the volume of the chosen type, shown in %, and each type keeps its own.
        /// </summary>
        [Fact]
        public void TrackBarSetsEachTypesVolume()
        {
            Start();
            // 51 / 255 is exactly 20%.
            Slide(51);
            Assert.Equal("20%", Get<Label>("lbVolumePercent").Text);

            Get<RadioButton>("rbGongs").Checked = true;
            // Gongs still show the default, so the floor's volume of 51 didn't carry over.
            Assert.Equal(0xDD, Get<TrackBar>("tbarVolume").Value);
            Slide(255);
            Assert.Equal("100%", Get<Label>("lbVolumePercent").Text);

            Get<RadioButton>("rbFloors").Checked = true;
            Assert.Equal(51, Get<TrackBar>("tbarVolume").Value);
            Assert.Equal("20%", Get<Label>("lbVolumePercent").Text);
        }

        /// <summary>
        /// Activation: not LiSA gives the special texts T1..T6, the floor's files stay shown; start with 0 / 1 is enabled only for Gray and Binary.
        /// </summary>
        [Fact]
        public void ActivationTypeSetsSpecialTextsAndStartWith()
        {
            Start("a.mp3");
            Pick("a.mp3");
            ComboBox special = Get<ComboBox>("cbSpecialMode");
            GroupBox startsWith = Get<GroupBox>("gbStartsWith");

            Get<RadioButton>("rbLinear").PerformClick();
            Assert.Equal(new[] { "a.mp3" }, Selected());
            Assert.Equal(new[] { "T1", "T2", "T3", "T4", "T5", "T6" }, special.Items.Cast<string>());
            Assert.False(startsWith.Enabled);
            Get<RadioButton>("rbGray").PerformClick();
            Assert.True(startsWith.Enabled);
            Get<RadioButton>("rbBinary").PerformClick();
            Assert.True(startsWith.Enabled);
            Assert.Equal(6, special.Items.Count);

            Get<RadioButton>("rbLisa").PerformClick();
            Assert.Equal(17, special.Items.Count);
            Assert.Equal("Full load [64]", special.Items[0]);
            Assert.False(startsWith.Enabled);
        }

        /// <summary>
        /// Make Output Files: each slot's files joined in order, empty files for the others, S001..S006 only when not LiSA, and Setup.bin.
        /// </summary>
        [Fact]
        public void MakeOutputFilesJoinsEachSlot()
        {
            Start("a.mp3", "b.mp3", "c.mp3");
            Pick("b.mp3");
            Pick("a.mp3");
            Get<RadioButton>("rbGongs").Checked = true;
            Get<ComboBox>("cbGong").SelectedIndex = 1;
            Pick("c.mp3");
            Get<RadioButton>("rbLinear").PerformClick();

            Assert.Equal("b.mp3a.mp3", MakeOutputFiles("F001.mp3"));
            string selected = Get<string>("SelectedPath");
            Assert.Equal("c.mp3", File.ReadAllText(selected + "G002.mp3"));
            // Range(2, 62) gives F002 to F063, since F001 holds the picked files. S001 to S006
            // exist because the activation is Linear.
            string[] empty = Enumerable.Range(2, 62).Select(i => "F" + i.ToString("000"))
                .Concat(Enumerable.Range(1, 6).Select(i => "S" + i.ToString("000")))
                .Concat(new[] { "G001", "G003", "B001" }).ToArray();
            // Unfilled slots must still exist as files of length 0.
            Assert.All(empty, name => Assert.Equal(0, new FileInfo(selected + name + ".mp3").Length));
            Assert.False(File.Exists(selected + "S007.mp3"));
            // The whole file is compared byte by byte, so any change to the Setup.bin layout or
            // order has to change this table as well.
            Assert.Equal(new byte[] { 34, 34, 34, 34, 2, 1, 0, 0, 0, 255 }, File.ReadAllBytes(selected + "Setup.bin"));
        }

        /// <summary>
        /// Settings: what is set is saved at Close and loaded back by the next start.
        /// </summary>
        [Fact]
        public void SettingsAreLoadedBackAfterClose()
        {
            Start();
            Slide(51);
            Get<RadioButton>("rbBinary").PerformClick();
            Get<RadioButton>("rbStartsWith1").Checked = true;
            Get<CheckBox>("chkPlayBgMusic").Checked = false;
            Get<NumericUpDown>("udFloorAddress").Value = 5;
            Get<CheckBox>("chkUseForGroup").Checked = true;
            Get<ComboBox>("cbLanguages").SelectedIndex = 1;
            // Close saves the settings; the second Start builds a new form that reads them back.
            Click("btnClose");

            Start();
            Assert.Equal(51, Get<TrackBar>("tbarVolume").Value);
            Assert.True(Get<RadioButton>("rbBinary").Checked);
            Assert.True(Get<RadioButton>("rbStartsWith1").Checked);
            Assert.False(Get<CheckBox>("chkPlayBgMusic").Checked);
            Assert.Equal(5, Get<NumericUpDown>("udFloorAddress").Value);
            Assert.True(Get<CheckBox>("chkUseForGroup").Checked);
            Assert.Equal("Generiere Dateien", Get<Button>("btnSave").Text);
            // "T1" proves the Binary activation was restored before the special texts were filled.
            Assert.Equal("T1", Get<ComboBox>("cbSpecialMode").Items[0]);
        }

        /// <summary>
        /// Setup.bin: one of an older version without the start value loads; a broken one gives the defaults in German.
        /// </summary>
        [Fact]
        public void ShortSetupFilesLoad()
        {
            // The form is created but not shown, so Setup.bin can be written before Load reads it.
            form = new MainForm();
            Directory.CreateDirectory(Get<string>("SelectedPath"));
            // Nine bytes, one fewer than the ten written by Make Output Files, so no start value
            // is stored and neither start radio button may be checked.
            File.WriteAllBytes(Get<string>("SelectedPath") + "Setup.bin", new byte[] { 205, 34, 34, 34, 4, 1, 0, 3, 1 });
            form.Show();
            Assert.Equal(50, Get<TrackBar>("tbarVolume").Value);
            Assert.True(Get<RadioButton>("rbGray").Checked);
            Assert.False(Get<RadioButton>("rbStartsWith0").Checked || Get<RadioButton>("rbStartsWith1").Checked);
            form.Dispose();

            form = new MainForm();
            // Three bytes are too few for a setting file, so the defaults must come back. The
            // folder already exists from the first part.
            File.WriteAllBytes(Get<string>("SelectedPath") + "Setup.bin", new byte[] { 205, 34, 34 });
            form.Show();
            Assert.Equal(0xDD, Get<TrackBar>("tbarVolume").Value);
            Assert.True(Get<RadioButton>("rbLisa").Checked);
            Assert.Equal(1, Get<ComboBox>("cbLanguages").SelectedIndex);
        }

        /// <summary>
        /// Save to: the Selected folder is copied into the chosen folder, again at a second try, and the status bar reports it.
        /// </summary>
        [Fact]
        public void SaveToCopiesSelectedFolder()
        {
            Start();
            Directory.CreateDirectory(Get<string>("SelectedPath"));
            File.WriteAllText(Get<string>("SelectedPath") + "F001.mp3", "floor");
            FolderBrowserDialog dialog = Get<FolderBrowserDialog>("fbdSaveTo");

            // Copied twice, into two folders, so a second Save to must work after the first.
            foreach (string device in new[] { "device1", "device2" })
            {
                // The chosen folder is preset in the dialog, and OK accepts it.
                dialog.SelectedPath = Directory.CreateDirectory(Path.Combine(work, device)).FullName;
                Answer("OK");
                Click("btnSaveTo");
                Assert.Equal("floor", File.ReadAllText(Path.Combine(work, device, "F001.mp3")));
            }
            // After each copy the button shows its label again.
            Assert.Equal("Save to ...", Get<Button>("btnSaveTo").Text);
            Assert.Equal("Copy successfully completed", Get<StatusStrip>("statusStrip1").Items[0].Text);
        }

        /// <summary>
        /// Play: the slot's files are joined into one new file in the Temp folder.
        /// </summary>
        [Fact]
        public void PlayJoinsTheSlotsFiles()
        {
            Start("a.mp3", "b.mp3");
            Get<RadioButton>("rbSpecialModes").Checked = true;
            Get<ComboBox>("cbSpecialMode").SelectedIndex = 3;
            Pick("a.mp3");
            Pick("b.mp3");
            Click("btnPlay");

            Assert.Equal("a.mp3b.mp3", File.ReadAllText(Directory.GetFiles(Get<string>("TempPath")).Single()));
        }

        /// <summary>
        /// Close: after a Play the Temp folder is emptied and Setup.bin is written.
        /// </summary>
        [Fact]
        public void CloseDeletesTemporaryFilesAndSavesSetup()
        {
            Start("a.mp3");
            Pick("a.mp3");
            Click("btnPlay");
            Click("btnClose");

            Assert.Empty(Directory.GetFiles(Get<string>("TempPath")));
            Assert.True(File.Exists(Get<string>("SelectedPath") + "Setup.bin"));
        }

        /// <summary>
        /// Show Folder (Selected): the Selected folder is created and the file manager (stubs/explorer on PATH) is started there.
        /// </summary>
        [Fact]
        public void ShowSelectedFolderStartsTheFileManagerThere()
        {
            Start();
            string log = Path.Combine(work, "explorer.log");
            // Standard output is saved first so it can be restored. The file manager is started as
            // a new process that inherits descriptor 1, so its output lands in the log.
            int stdout = dup(1);
            int file = open(log, 0x241, 0x1B6);
            dup2(file, 1);
            try
            {
                Click("btnShowSelectedFolder");
            }
            finally
            {
                // Restored in finally, so the test runner's output comes back even when the click
                // throws. The copies are then closed.
                dup2(stdout, 1);
                close(file);
                close(stdout);
            }

            Assert.True(Directory.Exists(Get<string>("SelectedPath")));
            string shown = "explorer: " + Get<string>("SelectedPath");
            // The started process runs on its own, so the log is polled for up to 50 × 100 ms,
            // about 5 seconds, before the final check.
            for (int i = 0; i < 50 && !File.ReadAllText(log).Contains(shown); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Contains(shown, File.ReadAllText(log));
        }
        #endregion
    }
}
