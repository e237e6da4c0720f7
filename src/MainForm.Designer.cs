using System.ComponentModel;
using System.Windows.Forms;

namespace Sprachausgabe
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.gbType = new System.Windows.Forms.GroupBox();
            this.rbBackgroundMusic = new System.Windows.Forms.RadioButton();
            this.rbGongs = new System.Windows.Forms.RadioButton();
            this.rbSpecialModes = new System.Windows.Forms.RadioButton();
            this.rbFloors = new System.Windows.Forms.RadioButton();
            this.lbLanguage = new System.Windows.Forms.Label();
            this.cbLanguages = new System.Windows.Forms.ComboBox();
            this.lbFloor = new System.Windows.Forms.Label();
            this.gbMP3Files = new System.Windows.Forms.GroupBox();
            this.btnShowSourceFolder = new System.Windows.Forms.Button();
            this.btnClearSource = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnPlay = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.lbSelected = new System.Windows.Forms.Label();
            this.lboxSelected = new System.Windows.Forms.ListBox();
            this.btnDeselect = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.lbSource = new System.Windows.Forms.Label();
            this.lboxSource = new System.Windows.Forms.ListBox();
            this.lbVolumePercent = new System.Windows.Forms.Label();
            this.lbVolume = new System.Windows.Forms.Label();
            this.tbarVolume = new System.Windows.Forms.TrackBar();
            this.udFloors = new System.Windows.Forms.NumericUpDown();
            this.lbSpecialMode = new System.Windows.Forms.Label();
            this.lbGong = new System.Windows.Forms.Label();
            this.cbSpecialMode = new System.Windows.Forms.ComboBox();
            this.cbGong = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSaveTo = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.fbdSaveTo = new System.Windows.Forms.FolderBrowserDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbActivation = new System.Windows.Forms.GroupBox();
            this.gbStartsWith = new System.Windows.Forms.GroupBox();
            this.rbStartsWith1 = new System.Windows.Forms.RadioButton();
            this.rbStartsWith0 = new System.Windows.Forms.RadioButton();
            this.rbBinary = new System.Windows.Forms.RadioButton();
            this.rbGray = new System.Windows.Forms.RadioButton();
            this.rbLinear = new System.Windows.Forms.RadioButton();
            this.rbLisa = new System.Windows.Forms.RadioButton();
            this.chkPlayBgMusic = new System.Windows.Forms.CheckBox();
            this.ofdSelectSource = new System.Windows.Forms.OpenFileDialog();
            this.fbdSelectSource = new System.Windows.Forms.FolderBrowserDialog();
            this.udFloorAddress = new System.Windows.Forms.NumericUpDown();
            this.lbFloorAddress = new System.Windows.Forms.Label();
            this.chkUseForGroup = new System.Windows.Forms.CheckBox();
            this.btnShowSelectedFolder = new System.Windows.Forms.Button();
            this.gbType.SuspendLayout();
            this.gbMP3Files.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbarVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udFloors)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.gbActivation.SuspendLayout();
            this.gbStartsWith.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udFloorAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // gbType
            // 
            this.gbType.Controls.Add(this.rbBackgroundMusic);
            this.gbType.Controls.Add(this.rbGongs);
            this.gbType.Controls.Add(this.rbSpecialModes);
            this.gbType.Controls.Add(this.rbFloors);
            resources.ApplyResources(this.gbType, "gbType");
            this.gbType.Name = "gbType";
            this.gbType.TabStop = false;
            // 
            // rbBackgroundMusic
            // 
            resources.ApplyResources(this.rbBackgroundMusic, "rbBackgroundMusic");
            this.rbBackgroundMusic.Name = "rbBackgroundMusic";
            this.rbBackgroundMusic.UseVisualStyleBackColor = true;
            this.rbBackgroundMusic.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // rbGongs
            // 
            resources.ApplyResources(this.rbGongs, "rbGongs");
            this.rbGongs.Name = "rbGongs";
            this.rbGongs.UseVisualStyleBackColor = true;
            this.rbGongs.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // rbSpecialModes
            // 
            resources.ApplyResources(this.rbSpecialModes, "rbSpecialModes");
            this.rbSpecialModes.Name = "rbSpecialModes";
            this.rbSpecialModes.UseVisualStyleBackColor = true;
            this.rbSpecialModes.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // rbFloors
            // 
            resources.ApplyResources(this.rbFloors, "rbFloors");
            this.rbFloors.Checked = true;
            this.rbFloors.Name = "rbFloors";
            this.rbFloors.TabStop = true;
            this.rbFloors.UseVisualStyleBackColor = true;
            this.rbFloors.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // lbLanguage
            // 
            resources.ApplyResources(this.lbLanguage, "lbLanguage");
            this.lbLanguage.Name = "lbLanguage";
            // 
            // cbLanguages
            // 
            this.cbLanguages.FormattingEnabled = true;
            this.cbLanguages.Items.AddRange(new object[] {
            resources.GetString("cbLanguages.Items"),
            resources.GetString("cbLanguages.Items1")});
            resources.ApplyResources(this.cbLanguages, "cbLanguages");
            this.cbLanguages.Name = "cbLanguages";
            this.cbLanguages.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // lbFloor
            // 
            resources.ApplyResources(this.lbFloor, "lbFloor");
            this.lbFloor.Name = "lbFloor";
            // 
            // gbMP3Files
            // 
            this.gbMP3Files.Controls.Add(this.btnShowSelectedFolder);
            this.gbMP3Files.Controls.Add(this.btnShowSourceFolder);
            this.gbMP3Files.Controls.Add(this.btnClearSource);
            this.gbMP3Files.Controls.Add(this.btnImport);
            this.gbMP3Files.Controls.Add(this.btnStop);
            this.gbMP3Files.Controls.Add(this.btnPlay);
            this.gbMP3Files.Controls.Add(this.btnDown);
            this.gbMP3Files.Controls.Add(this.btnUp);
            this.gbMP3Files.Controls.Add(this.lbSelected);
            this.gbMP3Files.Controls.Add(this.lboxSelected);
            this.gbMP3Files.Controls.Add(this.btnDeselect);
            this.gbMP3Files.Controls.Add(this.btnSelect);
            this.gbMP3Files.Controls.Add(this.lbSource);
            this.gbMP3Files.Controls.Add(this.lboxSource);
            resources.ApplyResources(this.gbMP3Files, "gbMP3Files");
            this.gbMP3Files.Name = "gbMP3Files";
            this.gbMP3Files.TabStop = false;
            // 
            // btnShowSourceFolder
            // 
            resources.ApplyResources(this.btnShowSourceFolder, "btnShowSourceFolder");
            this.btnShowSourceFolder.Name = "btnShowSourceFolder";
            this.btnShowSourceFolder.UseVisualStyleBackColor = true;
            this.btnShowSourceFolder.Click += new System.EventHandler(this.OnButtonClicked);
            // 
            // btnClearSource
            // 
            resources.ApplyResources(this.btnClearSource, "btnClearSource");
            this.btnClearSource.Name = "btnClearSource";
            this.btnClearSource.UseVisualStyleBackColor = true;
            this.btnClearSource.Click += new System.EventHandler(this.OnButtonClicked);
            // 
            // btnImport
            // 
            resources.ApplyResources(this.btnImport, "btnImport");
            this.btnImport.Name = "btnImport";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.OnButtonClicked);
            // 
            // btnStop
            // 
            resources.ApplyResources(this.btnStop, "btnStop");
            this.btnStop.Name = "btnStop";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.OnButtonClicked);
            // 
            // btnPlay
            // 
            resources.ApplyResources(this.btnPlay, "btnPlay");
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Click += new System.EventHandler(this.OnButtonClicked);
            // 
            // btnDown
            // 
            resources.ApplyResources(this.btnDown, "btnDown");
            this.btnDown.Name = "btnDown";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.OnButtonClicked);
            // 
            // btnUp
            // 
            resources.ApplyResources(this.btnUp, "btnUp");
            this.btnUp.Name = "btnUp";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.OnButtonClicked);
            // 
            // lbSelected
            // 
            resources.ApplyResources(this.lbSelected, "lbSelected");
            this.lbSelected.Name = "lbSelected";
            // 
            // lboxSelected
            // 
            this.lboxSelected.FormattingEnabled = true;
            resources.ApplyResources(this.lboxSelected, "lboxSelected");
            this.lboxSelected.Name = "lboxSelected";
            this.lboxSelected.DoubleClick += new System.EventHandler(this.OnMouseDoubleClicked);
            // 
            // btnDeselect
            // 
            resources.ApplyResources(this.btnDeselect, "btnDeselect");
            this.btnDeselect.Name = "btnDeselect";
            this.btnDeselect.UseVisualStyleBackColor = true;
            this.btnDeselect.Click += new System.EventHandler(this.OnButtonClicked);
            // 
            // btnSelect
            // 
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.OnButtonClicked);
            // 
            // lbSource
            // 
            resources.ApplyResources(this.lbSource, "lbSource");
            this.lbSource.Name = "lbSource";
            // 
            // lboxSource
            // 
            this.lboxSource.FormattingEnabled = true;
            resources.ApplyResources(this.lboxSource, "lboxSource");
            this.lboxSource.Name = "lboxSource";
            this.lboxSource.DoubleClick += new System.EventHandler(this.OnMouseDoubleClicked);
            // 
            // lbVolumePercent
            // 
            resources.ApplyResources(this.lbVolumePercent, "lbVolumePercent");
            this.lbVolumePercent.Name = "lbVolumePercent";
            // 
            // lbVolume
            // 
            resources.ApplyResources(this.lbVolume, "lbVolume");
            this.lbVolume.Name = "lbVolume";
            // 
            // tbarVolume
            // 
            resources.ApplyResources(this.tbarVolume, "tbarVolume");
            this.tbarVolume.Maximum = 255;
            this.tbarVolume.Name = "tbarVolume";
            this.tbarVolume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbarVolume.Scroll += new System.EventHandler(this.OnValueChanged);
            // 
            // udFloors
            // 
            resources.ApplyResources(this.udFloors, "udFloors");
            this.udFloors.Maximum = new decimal(new int[] {
            63,
            0,
            0,
            0});
            this.udFloors.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udFloors.Name = "udFloors";
            this.udFloors.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.udFloors.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // lbSpecialMode
            // 
            resources.ApplyResources(this.lbSpecialMode, "lbSpecialMode");
            this.lbSpecialMode.Name = "lbSpecialMode";
            // 
            // lbGong
            // 
            resources.ApplyResources(this.lbGong, "lbGong");
            this.lbGong.Name = "lbGong";
            // 
            // cbSpecialMode
            // 
            this.cbSpecialMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbSpecialMode, "cbSpecialMode");
            this.cbSpecialMode.FormattingEnabled = true;
            this.cbSpecialMode.Items.AddRange(new object[] {
            resources.GetString("cbSpecialMode.Items"),
            resources.GetString("cbSpecialMode.Items1"),
            resources.GetString("cbSpecialMode.Items2"),
            resources.GetString("cbSpecialMode.Items3"),
            resources.GetString("cbSpecialMode.Items4"),
            resources.GetString("cbSpecialMode.Items5"),
            resources.GetString("cbSpecialMode.Items6"),
            resources.GetString("cbSpecialMode.Items7"),
            resources.GetString("cbSpecialMode.Items8"),
            resources.GetString("cbSpecialMode.Items9"),
            resources.GetString("cbSpecialMode.Items10"),
            resources.GetString("cbSpecialMode.Items11"),
            resources.GetString("cbSpecialMode.Items12"),
            resources.GetString("cbSpecialMode.Items13"),
            resources.GetString("cbSpecialMode.Items14"),
            resources.GetString("cbSpecialMode.Items15"),
            resources.GetString("cbSpecialMode.Items16")});
            this.cbSpecialMode.Name = "cbSpecialMode";
            this.cbSpecialMode.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // cbGong
            // 
            this.cbGong.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cbGong, "cbGong");
            this.cbGong.FormattingEnabled = true;
            this.cbGong.Items.AddRange(new object[] {
            resources.GetString("cbGong.Items"),
            resources.GetString("cbGong.Items1"),
            resources.GetString("cbGong.Items2")});
            this.cbGong.Name = "cbGong";
            this.cbGong.SelectedIndexChanged += new System.EventHandler(this.OnSelectionChanged);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.OnButtonClicked);
            // 
            // btnSaveTo
            // 
            resources.ApplyResources(this.btnSaveTo, "btnSaveTo");
            this.btnSaveTo.Name = "btnSaveTo";
            this.btnSaveTo.UseVisualStyleBackColor = true;
            this.btnSaveTo.Click += new System.EventHandler(this.OnButtonClicked);
            this.btnSaveTo.Leave += new System.EventHandler(this.OnButtonLeaved);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.OnButtonClicked);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            resources.ApplyResources(this.lbStatus, "lbStatus");
            // 
            // gbActivation
            // 
            this.gbActivation.Controls.Add(this.gbStartsWith);
            this.gbActivation.Controls.Add(this.rbBinary);
            this.gbActivation.Controls.Add(this.rbGray);
            this.gbActivation.Controls.Add(this.rbLinear);
            this.gbActivation.Controls.Add(this.rbLisa);
            resources.ApplyResources(this.gbActivation, "gbActivation");
            this.gbActivation.Name = "gbActivation";
            this.gbActivation.TabStop = false;
            // 
            // gbStartsWith
            // 
            this.gbStartsWith.Controls.Add(this.rbStartsWith1);
            this.gbStartsWith.Controls.Add(this.rbStartsWith0);
            resources.ApplyResources(this.gbStartsWith, "gbStartsWith");
            this.gbStartsWith.Name = "gbStartsWith";
            this.gbStartsWith.TabStop = false;
            // 
            // rbStartsWith1
            // 
            resources.ApplyResources(this.rbStartsWith1, "rbStartsWith1");
            this.rbStartsWith1.Name = "rbStartsWith1";
            this.rbStartsWith1.TabStop = true;
            this.rbStartsWith1.UseVisualStyleBackColor = true;
            // 
            // rbStartsWith0
            // 
            resources.ApplyResources(this.rbStartsWith0, "rbStartsWith0");
            this.rbStartsWith0.Name = "rbStartsWith0";
            this.rbStartsWith0.TabStop = true;
            this.rbStartsWith0.UseVisualStyleBackColor = true;
            // 
            // rbBinary
            // 
            resources.ApplyResources(this.rbBinary, "rbBinary");
            this.rbBinary.Name = "rbBinary";
            this.rbBinary.UseVisualStyleBackColor = true;
            this.rbBinary.Click += new System.EventHandler(this.OnCheckedChanged);
            // 
            // rbGray
            // 
            resources.ApplyResources(this.rbGray, "rbGray");
            this.rbGray.Name = "rbGray";
            this.rbGray.UseVisualStyleBackColor = true;
            this.rbGray.Click += new System.EventHandler(this.OnCheckedChanged);
            // 
            // rbLinear
            // 
            resources.ApplyResources(this.rbLinear, "rbLinear");
            this.rbLinear.Name = "rbLinear";
            this.rbLinear.UseVisualStyleBackColor = true;
            this.rbLinear.Click += new System.EventHandler(this.OnCheckedChanged);
            // 
            // rbLisa
            // 
            resources.ApplyResources(this.rbLisa, "rbLisa");
            this.rbLisa.Checked = true;
            this.rbLisa.Name = "rbLisa";
            this.rbLisa.TabStop = true;
            this.rbLisa.UseVisualStyleBackColor = true;
            this.rbLisa.Click += new System.EventHandler(this.OnCheckedChanged);
            // 
            // chkPlayBgMusic
            // 
            resources.ApplyResources(this.chkPlayBgMusic, "chkPlayBgMusic");
            this.chkPlayBgMusic.Checked = true;
            this.chkPlayBgMusic.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPlayBgMusic.Name = "chkPlayBgMusic";
            this.chkPlayBgMusic.UseVisualStyleBackColor = true;
            this.chkPlayBgMusic.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // ofdSelectSource
            // 
            resources.ApplyResources(this.ofdSelectSource, "ofdSelectSource");
            this.ofdSelectSource.Multiselect = true;
            this.ofdSelectSource.RestoreDirectory = true;
            // 
            // fbdSelectSource
            // 
            this.fbdSelectSource.ShowNewFolderButton = false;
            // 
            // udFloorAddress
            // 
            resources.ApplyResources(this.udFloorAddress, "udFloorAddress");
            this.udFloorAddress.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.udFloorAddress.Name = "udFloorAddress";
            this.udFloorAddress.ValueChanged += new System.EventHandler(this.OnValueChanged);
            // 
            // lbFloorAddress
            // 
            resources.ApplyResources(this.lbFloorAddress, "lbFloorAddress");
            this.lbFloorAddress.Name = "lbFloorAddress";
            // 
            // chkUseForGroup
            // 
            resources.ApplyResources(this.chkUseForGroup, "chkUseForGroup");
            this.chkUseForGroup.Name = "chkUseForGroup";
            this.chkUseForGroup.UseVisualStyleBackColor = true;
            this.chkUseForGroup.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // btnShowSelectedFolder
            // 
            resources.ApplyResources(this.btnShowSelectedFolder, "btnShowSelectedFolder");
            this.btnShowSelectedFolder.Name = "btnShowSelectedFolder";
            this.btnShowSelectedFolder.UseVisualStyleBackColor = true;
            this.btnShowSelectedFolder.Click += new System.EventHandler(this.OnButtonClicked);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkUseForGroup);
            this.Controls.Add(this.udFloorAddress);
            this.Controls.Add(this.lbFloorAddress);
            this.Controls.Add(this.chkPlayBgMusic);
            this.Controls.Add(this.gbActivation);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.lbVolumePercent);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lbVolume);
            this.Controls.Add(this.btnSaveTo);
            this.Controls.Add(this.tbarVolume);
            this.Controls.Add(this.cbGong);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbSpecialMode);
            this.Controls.Add(this.lbGong);
            this.Controls.Add(this.lbSpecialMode);
            this.Controls.Add(this.udFloors);
            this.Controls.Add(this.gbMP3Files);
            this.Controls.Add(this.lbFloor);
            this.Controls.Add(this.cbLanguages);
            this.Controls.Add(this.lbLanguage);
            this.Controls.Add(this.gbType);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnMainFormClosing);
            this.Load += new System.EventHandler(this.OnMainFromLoad);
            this.gbType.ResumeLayout(false);
            this.gbType.PerformLayout();
            this.gbMP3Files.ResumeLayout(false);
            this.gbMP3Files.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbarVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udFloors)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gbActivation.ResumeLayout(false);
            this.gbActivation.PerformLayout();
            this.gbStartsWith.ResumeLayout(false);
            this.gbStartsWith.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udFloorAddress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GroupBox gbType;
        private RadioButton rbBackgroundMusic;
        private RadioButton rbGongs;
        private RadioButton rbSpecialModes;
        private RadioButton rbFloors;
        private Label lbLanguage;
        private ComboBox cbLanguages;
        private Label lbFloor;
        private GroupBox gbMP3Files;
        private NumericUpDown udFloors;
        private Label lbSpecialMode;
        private Label lbGong;
        private ComboBox cbSpecialMode;
        private ComboBox cbGong;
        private ListBox lboxSource;
        private Label lbSource;
        private Button btnDeselect;
        private Button btnSelect;
        private Label lbSelected;
        private ListBox lboxSelected;
        private Button btnDown;
        private Button btnUp;
        private Button btnSave;
        private Button btnSaveTo;
        private Button btnClose;
        private TrackBar tbarVolume;
        private Label lbVolume;
        private Label lbVolumePercent;
        private FolderBrowserDialog fbdSaveTo;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lbStatus;
        private GroupBox gbActivation;
        private RadioButton rbBinary;
        private RadioButton rbGray;
        private RadioButton rbLinear;
        private RadioButton rbLisa;
        private CheckBox chkPlayBgMusic;
        private Button btnPlay;
        private Button btnStop;
        private Button btnImport;
        private OpenFileDialog ofdSelectSource;
        private Button btnClearSource;
        private Button btnShowSourceFolder;
        private FolderBrowserDialog fbdSelectSource;
        private NumericUpDown udFloorAddress;
        private Label lbFloorAddress;
        private CheckBox chkUseForGroup;
        private GroupBox gbStartsWith;
        private RadioButton rbStartsWith1;
        private RadioButton rbStartsWith0;
        private Button btnShowSelectedFolder;
    }
}
