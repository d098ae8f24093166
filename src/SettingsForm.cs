/*
 * Shows the application's preferences in a modal DevExpress dialog and writes them back to the
 * AppSettings object passed to the constructor. SettingsForm_Load fills the editors from
 * settings.boj() getters while isLoading is set. The CheckedChanged handlers therefore update
 * enabled states without showing their notices. OkButton_Click checks the logging and backup paths
 * first, then hands each editor's value to a settings.boj() setter and calls settings.ayq before
 * closing with DialogResult.OK. A skin picked in the combo is applied at once, so
 * CancelButton_Click re-applies the value of settings.boj().bho() before closing.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using DevExpress;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Diagnostics;
using Email_Sender_Deluxe;

/// <summary>
/// A fixed-size dialog with four tabs: General, File Logging/Backup, Send Parameters and Command
/// Line Handling. One instance edits the one AppSettings object it is given.
/// </summary>
public sealed class SettingsForm : System.Windows.Forms.Form {
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.PictureBox appIcon;
    private System.Windows.Forms.Label appNameLabel;
    private System.Windows.Forms.Label appDescriptionLabel;
    private System.Windows.Forms.Label headerLabel;
    private DevExpress.XtraEditors.SimpleButton launchButton;
    private DevExpress.XtraEditors.SimpleButton cancelButton;
    private DevExpress.XtraEditors.SimpleButton okButton;
    private DevExpress.XtraEditors.GroupControl skinsGroup;
    private DevExpress.XtraEditors.ComboBoxEdit skinComboBox;
    private DevExpress.XtraEditors.LabelControl skinLabel;
    private DevExpress.XtraEditors.CheckEdit confirmDialogsCheck;
    private DevExpress.Utils.ToolTipController toolTipController;
    private DevExpress.XtraTab.XtraTabControl tabControl;
    private DevExpress.XtraTab.XtraTabPage generalTabPage;
    private DevExpress.XtraTab.XtraTabPage sendParametersTabPage;
    private DevExpress.XtraEditors.GroupControl sendParametersGroup;
    private DevExpress.XtraEditors.ComboBoxEdit promptBetweenComboBox;
    private DevExpress.XtraEditors.LabelControl promptBetweenUnitLabel;
    private DevExpress.XtraEditors.LabelControl promptBetweenLabel;
    private DevExpress.XtraEditors.SpinEdit emailsPerPromptSpin;
    private DevExpress.XtraEditors.LabelControl emailsPerPromptLabel;
    private DevExpress.XtraEditors.LabelControl sendPauseDelayUnitLabel;
    private DevExpress.XtraEditors.SpinEdit sendPauseDelaySpin;
    private DevExpress.XtraEditors.LabelControl batchSendDelayUnitLabel;
    private DevExpress.XtraEditors.SpinEdit batchSendDelaySpin;
    private DevExpress.XtraEditors.LabelControl batchSendDelayLabel;
    private DevExpress.XtraEditors.SpinEdit currentSendNumberSpin;
    private DevExpress.XtraEditors.CheckEdit userConfirmDialogsCheck;
    private DevExpress.XtraEditors.GroupControl encodingGroup;
    private DevExpress.XtraEditors.LabelControl dialogEncodingLabel;
    private DevExpress.XtraEditors.ComboBoxEdit dialogEncodingComboBox;
    private DevExpress.XtraEditors.GroupControl optionsGroup;
    private DevExpress.XtraEditors.GroupControl debugGroup;
    private DevExpress.XtraEditors.CheckEdit debugModeCheck;
    private DevExpress.XtraEditors.CheckEdit openCloseNotesDbCheck;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private DevExpress.XtraTab.XtraTabPage loggingTabPage;
    private DevExpress.XtraEditors.GroupControl loggingGroup;
    private DevExpress.XtraEditors.LabelControl logFileNameLabel;
    private DevExpress.XtraEditors.ButtonEdit logFileNameEdit;
    private DevExpress.XtraEditors.CheckEdit logFileCheck;
    private DevExpress.XtraEditors.GroupControl backupGroup;
    private DevExpress.XtraEditors.CheckEdit autoBackupAppendCheck;
    private DevExpress.XtraEditors.LabelControl backupFileNameLabel;
    private DevExpress.XtraEditors.ButtonEdit autoBackupPathEdit;
    private DevExpress.XtraEditors.CheckEdit autoBackupCheck;
    private DevExpress.XtraEditors.CheckEdit logAppendCheck;
    private DevExpress.XtraEditors.CheckEdit includeAttachmentsCheck;
    private DevExpress.XtraEditors.TextEdit attachmentSizeText;
    private DevExpress.XtraEditors.CheckEdit limitAttachmentSizeCheck;
    private DevExpress.XtraEditors.ComboBoxEdit secureMailComboBox;
    private DevExpress.XtraEditors.LabelControl secureMailLabel;
    private DevExpress.XtraEditors.CheckEdit backgroundImportCheck;
    private DevExpress.XtraTab.XtraTabPage commandLineTabPage;
    private DevExpress.XtraEditors.LabelControl commandLineNoteLabel;
    private DevExpress.XtraEditors.GroupControl commandLineGroup;
    private DevExpress.XtraEditors.MemoEdit commandLineMemo;
    private DevExpress.XtraEditors.CheckEdit smartUpdateCheck;
    private DevExpress.XtraEditors.LabelControl autoBackupEncodingLabel;
    private DevExpress.XtraEditors.ComboBoxEdit autoBackupEncodingComboBox;
    private DevExpress.XtraEditors.LabelControl emailEncodingLabel;
    private DevExpress.XtraEditors.ComboBoxEdit emailEncodingComboBox;
    private DevExpress.XtraEditors.LabelControl importFileEncodingLabel;
    private DevExpress.XtraEditors.ComboBoxEdit importFileEncodingComboBox;
    /// <summary>
    /// Set once by the constructor. It is read by Load, OK, Cancel and Launch, so none of them may
    /// run before construction finishes.
    /// </summary>
    private AppSettings settings;
    /// <summary>
    /// True only while SettingsForm_Load runs. Setting Checked in code raises CheckedChanged, and
    /// the handlers test this flag so that loading stored values does not pop up the notices meant
    /// for the user's own clicks.
    /// </summary>
    private bool isLoading;
    /// <summary>
    /// Each entry is a string[] of { DisplayName, Name }, rebuilt on each load. Its order matches
    /// the items of dialogEncodingComboBox and autoBackupEncodingComboBox, so a combo's
    /// SelectedIndex indexes straight into this list when saving.
    /// </summary>
    private System.Collections.ArrayList encodings = new System.Collections.ArrayList();

    /// <summary>
    /// InitializeComponent runs before settings is assigned. That is harmless because no handler
    /// wired there reads settings until the Load event fires when the form is shown.
    /// </summary>
    public SettingsForm(AppSettings appSettings) {
        InitializeComponent();

        settings = appSettings;
    }

    /// <summary>
    /// Disposes the designer container, which owns toolTipController, then lets the base Form
    /// dispose its child controls.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the whole control tree. Every group and editor is put in BeginInit/SuspendLayout
    /// first, then sized, placed and given tooltips, and the event handlers are wired.
    /// EndInit/ResumeLayout come last so that layout runs once. The spin editors get their bounds
    /// here: emails per prompt 1 to 20, batch send delay up to 10, send pause delay 10 to 360000,
    /// current send number 1 to 1000. Each has IsFloatValue false and mask "f0", so only whole
    /// numbers are entered.
    /// </summary>
    private void InitializeComponent() {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
        appNameLabel = new System.Windows.Forms.Label();
        appDescriptionLabel = new System.Windows.Forms.Label();
        headerLabel = new System.Windows.Forms.Label();
        launchButton = new DevExpress.XtraEditors.SimpleButton();
        toolTipController = new DevExpress.Utils.ToolTipController(components);
        skinsGroup = new DevExpress.XtraEditors.GroupControl();
        skinComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        skinLabel = new DevExpress.XtraEditors.LabelControl();
        appIcon = new System.Windows.Forms.PictureBox();
        sendParametersGroup = new DevExpress.XtraEditors.GroupControl();
        currentSendNumberSpin = new DevExpress.XtraEditors.SpinEdit();
        sendPauseDelayUnitLabel = new DevExpress.XtraEditors.LabelControl();
        sendPauseDelaySpin = new DevExpress.XtraEditors.SpinEdit();
        batchSendDelayUnitLabel = new DevExpress.XtraEditors.LabelControl();
        batchSendDelaySpin = new DevExpress.XtraEditors.SpinEdit();
        batchSendDelayLabel = new DevExpress.XtraEditors.LabelControl();
        promptBetweenComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        promptBetweenUnitLabel = new DevExpress.XtraEditors.LabelControl();
        promptBetweenLabel = new DevExpress.XtraEditors.LabelControl();
        emailsPerPromptSpin = new DevExpress.XtraEditors.SpinEdit();
        emailsPerPromptLabel = new DevExpress.XtraEditors.LabelControl();
        encodingGroup = new DevExpress.XtraEditors.GroupControl();
        autoBackupEncodingLabel = new DevExpress.XtraEditors.LabelControl();
        autoBackupEncodingComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        smartUpdateCheck = new DevExpress.XtraEditors.CheckEdit();
        backgroundImportCheck = new DevExpress.XtraEditors.CheckEdit();
        secureMailComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        secureMailLabel = new DevExpress.XtraEditors.LabelControl();
        attachmentSizeText = new DevExpress.XtraEditors.TextEdit();
        limitAttachmentSizeCheck = new DevExpress.XtraEditors.CheckEdit();
        includeAttachmentsCheck = new DevExpress.XtraEditors.CheckEdit();
        openCloseNotesDbCheck = new DevExpress.XtraEditors.CheckEdit();
        dialogEncodingLabel = new DevExpress.XtraEditors.LabelControl();
        dialogEncodingComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        optionsGroup = new DevExpress.XtraEditors.GroupControl();
        userConfirmDialogsCheck = new DevExpress.XtraEditors.CheckEdit();
        confirmDialogsCheck = new DevExpress.XtraEditors.CheckEdit();
        debugGroup = new DevExpress.XtraEditors.GroupControl();
        debugModeCheck = new DevExpress.XtraEditors.CheckEdit();
        loggingGroup = new DevExpress.XtraEditors.GroupControl();
        logFileNameLabel = new DevExpress.XtraEditors.LabelControl();
        logAppendCheck = new DevExpress.XtraEditors.CheckEdit();
        logFileNameEdit = new DevExpress.XtraEditors.ButtonEdit();
        logFileCheck = new DevExpress.XtraEditors.CheckEdit();
        backupGroup = new DevExpress.XtraEditors.GroupControl();
        autoBackupAppendCheck = new DevExpress.XtraEditors.CheckEdit();
        backupFileNameLabel = new DevExpress.XtraEditors.LabelControl();
        autoBackupPathEdit = new DevExpress.XtraEditors.ButtonEdit();
        autoBackupCheck = new DevExpress.XtraEditors.CheckEdit();
        commandLineGroup = new DevExpress.XtraEditors.GroupControl();
        commandLineMemo = new DevExpress.XtraEditors.MemoEdit();
        cancelButton = new DevExpress.XtraEditors.SimpleButton();
        okButton = new DevExpress.XtraEditors.SimpleButton();
        tabControl = new DevExpress.XtraTab.XtraTabControl();
        generalTabPage = new DevExpress.XtraTab.XtraTabPage();
        loggingTabPage = new DevExpress.XtraTab.XtraTabPage();
        sendParametersTabPage = new DevExpress.XtraTab.XtraTabPage();
        commandLineTabPage = new DevExpress.XtraTab.XtraTabPage();
        commandLineNoteLabel = new DevExpress.XtraEditors.LabelControl();
        saveFileDialog = new System.Windows.Forms.SaveFileDialog();
        emailEncodingLabel = new DevExpress.XtraEditors.LabelControl();
        emailEncodingComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        importFileEncodingLabel = new DevExpress.XtraEditors.LabelControl();
        importFileEncodingComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
        ((System.ComponentModel.ISupportInitialize)(skinsGroup)).BeginInit();
        skinsGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(skinComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(appIcon)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(sendParametersGroup)).BeginInit();
        sendParametersGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(currentSendNumberSpin.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(sendPauseDelaySpin.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(batchSendDelaySpin.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(promptBetweenComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(emailsPerPromptSpin.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(encodingGroup)).BeginInit();
        encodingGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(autoBackupEncodingComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(smartUpdateCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(backgroundImportCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(secureMailComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(attachmentSizeText.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(limitAttachmentSizeCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(includeAttachmentsCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(openCloseNotesDbCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(dialogEncodingComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(optionsGroup)).BeginInit();
        optionsGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(userConfirmDialogsCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(confirmDialogsCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(debugGroup)).BeginInit();
        debugGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(debugModeCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(loggingGroup)).BeginInit();
        loggingGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(logAppendCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(logFileNameEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(logFileCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(backupGroup)).BeginInit();
        backupGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(autoBackupAppendCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(autoBackupPathEdit.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(autoBackupCheck.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(commandLineGroup)).BeginInit();
        commandLineGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(commandLineMemo.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(tabControl)).BeginInit();
        tabControl.SuspendLayout();
        generalTabPage.SuspendLayout();
        loggingTabPage.SuspendLayout();
        sendParametersTabPage.SuspendLayout();
        commandLineTabPage.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(emailEncodingComboBox.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(importFileEncodingComboBox.Properties)).BeginInit();
        SuspendLayout();
        // 
        // appNameLabel
        // 
        appNameLabel.BackColor = System.Drawing.Color.White;
        appNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        appNameLabel.ForeColor = System.Drawing.Color.Blue;
        appNameLabel.Location = new System.Drawing.Point(72, 16);
        appNameLabel.Name = "appName";
        appNameLabel.Size = new System.Drawing.Size(276, 23);
        toolTipController.SetSuperTip(appNameLabel, null);
        appNameLabel.TabIndex = 59;
        appNameLabel.Text = "Email Sender Deluxe";
        // 
        // appDescriptionLabel
        // 
        appDescriptionLabel.BackColor = System.Drawing.Color.White;
        appDescriptionLabel.Location = new System.Drawing.Point(72, 39);
        appDescriptionLabel.Name = "appDescription";
        appDescriptionLabel.Size = new System.Drawing.Size(276, 28);
        toolTipController.SetSuperTip(appDescriptionLabel, null);
        appDescriptionLabel.TabIndex = 58;
        appDescriptionLabel.Text = "Application Preferences Manager";
        // 
        // headerLabel
        // 
        headerLabel.BackColor = System.Drawing.Color.White;
        headerLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        headerLabel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        headerLabel.Location = new System.Drawing.Point(-8, 0);
        headerLabel.Name = "label1";
        headerLabel.Size = new System.Drawing.Size(374, 72);
        toolTipController.SetSuperTip(headerLabel, null);
        headerLabel.TabIndex = 57;
        // 
        // launchButton
        // 
        launchButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
        launchButton.Location = new System.Drawing.Point(278, 547);
        launchButton.Name = "btnLaunch";
        launchButton.Size = new System.Drawing.Size(75, 23);
        launchButton.TabIndex = 10;
        launchButton.Text = "&Launch";
        launchButton.ToolTip = "Launch target file fromsavedemail address";
        launchButton.ToolTipController = toolTipController;
        launchButton.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        launchButton.ToolTipTitle = "Launch";
        launchButton.Click += new System.EventHandler(LaunchButton_Click);
        // 
        // toolTipController
        // 
        toolTipController.IconSize = DevExpress.Utils.ToolTipIconSize.Small;
        toolTipController.Rounded = true;
        toolTipController.ShowBeak = true;
        // 
        // skinsGroup
        // 
        skinsGroup.Controls.Add(skinComboBox);
        skinsGroup.Controls.Add(skinLabel);
        skinsGroup.Location = new System.Drawing.Point(3, 3);
        skinsGroup.Name = "groupControl5";
        skinsGroup.Size = new System.Drawing.Size(326, 48);
        toolTipController.SetSuperTip(skinsGroup, null);
        skinsGroup.TabIndex = 1;
        skinsGroup.Text = "Skins";
        // 
        // skinComboBox
        // 
        skinComboBox.Location = new System.Drawing.Point(152, 23);
        skinComboBox.Name = "comboBoxEdit3";
        skinComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        skinComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        skinComboBox.Size = new System.Drawing.Size(169, 20);
        skinComboBox.TabIndex = 2;
        skinComboBox.ToolTip = "Select this application's appearance from this list.";
        skinComboBox.ToolTipController = toolTipController;
        skinComboBox.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        skinComboBox.ToolTipTitle = "Skin";
        skinComboBox.SelectedIndexChanged += new System.EventHandler(SkinComboBox_SelectedIndexChanged);
        // 
        // skinLabel
        // 
        skinLabel.Location = new System.Drawing.Point(5, 26);
        skinLabel.Name = "labelControl22";
        skinLabel.Size = new System.Drawing.Size(141, 13);
        skinLabel.TabIndex = 0;
        skinLabel.Text = "Select Skin/Theme Setting:";
        // 
        // appIcon
        // 
        appIcon.BackColor = System.Drawing.Color.White;
        appIcon.Image = ImageResources.ajg();
        appIcon.Location = new System.Drawing.Point(16, 16);
        appIcon.Name = "appIcon";
        appIcon.Size = new System.Drawing.Size(48, 48);
        toolTipController.SetSuperTip(appIcon, null);
        appIcon.TabIndex = 60;
        appIcon.TabStop = false;
        // 
        // sendParametersGroup
        // 
        sendParametersGroup.Controls.Add(currentSendNumberSpin);
        sendParametersGroup.Controls.Add(sendPauseDelayUnitLabel);
        sendParametersGroup.Controls.Add(sendPauseDelaySpin);
        sendParametersGroup.Controls.Add(batchSendDelayUnitLabel);
        sendParametersGroup.Controls.Add(batchSendDelaySpin);
        sendParametersGroup.Controls.Add(batchSendDelayLabel);
        sendParametersGroup.Controls.Add(promptBetweenComboBox);
        sendParametersGroup.Controls.Add(promptBetweenUnitLabel);
        sendParametersGroup.Controls.Add(promptBetweenLabel);
        sendParametersGroup.Controls.Add(emailsPerPromptSpin);
        sendParametersGroup.Controls.Add(emailsPerPromptLabel);
        sendParametersGroup.Location = new System.Drawing.Point(3, 293);
        sendParametersGroup.Name = "groupControl3";
        sendParametersGroup.Size = new System.Drawing.Size(326, 126);
        toolTipController.SetSuperTip(sendParametersGroup, null);
        sendParametersGroup.TabIndex = 13;
        sendParametersGroup.Text = "Email Send Parameters";
        // 
        // currentSendNumberSpin
        // 
        currentSendNumberSpin.EditValue = new decimal(new int[] { 5, 0, 0, 0});
        currentSendNumberSpin.Location = new System.Drawing.Point(175, 49);
        currentSendNumberSpin.Name = "txtCurrentSendNumber";
        currentSendNumberSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
        currentSendNumberSpin.Properties.IsFloatValue = false;
        currentSendNumberSpin.Properties.Mask.EditMask = "f0";
        currentSendNumberSpin.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0});
        currentSendNumberSpin.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0});
        currentSendNumberSpin.Size = new System.Drawing.Size(45, 20);
        currentSendNumberSpin.TabIndex = 16;
        currentSendNumberSpin.ToolTip = "Enter the number of emails that should be sent at one time. \r\n\r\nThis used to be  " +
            "defaulted to 5, but with the advent of the Queued Sending option, and the follo" +
            "wup option of setting the time between sends, this should rarely be changed.";
        currentSendNumberSpin.ToolTipController = toolTipController;
        currentSendNumberSpin.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        currentSendNumberSpin.ToolTipTitle = "Current Send Number";
        // 
        // sendPauseDelayUnitLabel
        // 
        sendPauseDelayUnitLabel.Location = new System.Drawing.Point(226, 104);
        sendPauseDelayUnitLabel.Name = "labelControl18";
        sendPauseDelayUnitLabel.Size = new System.Drawing.Size(88, 13);
        sendPauseDelayUnitLabel.TabIndex = 13;
        sendPauseDelayUnitLabel.Text = "(seconds)";
        // 
        // sendPauseDelaySpin
        // 
        sendPauseDelaySpin.EditValue = new decimal(new int[] { 10, 0, 0, 0});
        sendPauseDelaySpin.Location = new System.Drawing.Point(175, 101);
        sendPauseDelaySpin.Name = "txtSendPauseDelay";
        sendPauseDelaySpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
        sendPauseDelaySpin.Properties.IsFloatValue = false;
        sendPauseDelaySpin.Properties.Mask.EditMask = "f0";
        sendPauseDelaySpin.Properties.MaxValue = new decimal(new int[] { 360000, 0, 0, 0});
        sendPauseDelaySpin.Properties.MinValue = new decimal(new int[] { 10, 0, 0, 0});
        sendPauseDelaySpin.Size = new System.Drawing.Size(45, 20);
        sendPauseDelaySpin.TabIndex = 19;
        sendPauseDelaySpin.ToolTip = "Send Pause Delay System Setting\r\n\r\nThe value entered here represents the number o" +
            "f milliseconds Email Sender Deluxe should wait before sending each email.";
        sendPauseDelaySpin.ToolTipController = toolTipController;
        sendPauseDelaySpin.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        sendPauseDelaySpin.ToolTipTitle = "Send Pause Delay";
        // 
        // batchSendDelayUnitLabel
        // 
        batchSendDelayUnitLabel.Location = new System.Drawing.Point(226, 78);
        batchSendDelayUnitLabel.Name = "labelControl17";
        batchSendDelayUnitLabel.Size = new System.Drawing.Size(48, 13);
        batchSendDelayUnitLabel.TabIndex = 11;
        batchSendDelayUnitLabel.Text = "(minutes)";
        // 
        // batchSendDelaySpin
        // 
        batchSendDelaySpin.EditValue = new decimal(new int[] { 1, 0, 0, 0});
        batchSendDelaySpin.Location = new System.Drawing.Point(175, 75);
        batchSendDelaySpin.Name = "txtBatchSendDelay";
        batchSendDelaySpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
        batchSendDelaySpin.Properties.IsFloatValue = false;
        batchSendDelaySpin.Properties.Mask.EditMask = "f0";
        batchSendDelaySpin.Properties.MaxValue = new decimal(new int[] { 10, 0, 0, 0});
        batchSendDelaySpin.Size = new System.Drawing.Size(45, 20);
        batchSendDelaySpin.TabIndex = 18;
        batchSendDelaySpin.ToolTip = "Batch Send Delay System Setting\r\n\r\nThe value entered here represents the amount " +
            "of time Email Sender Deluxe should wait before sending the next batch of emails" +
            ".";
        batchSendDelaySpin.ToolTipController = toolTipController;
        batchSendDelaySpin.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        batchSendDelaySpin.ToolTipTitle = "Batch Send Delay";
        // 
        // batchSendDelayLabel
        // 
        batchSendDelayLabel.Location = new System.Drawing.Point(5, 78);
        batchSendDelayLabel.Name = "labelControl15";
        batchSendDelayLabel.Size = new System.Drawing.Size(120, 13);
        batchSendDelayLabel.TabIndex = 9;
        batchSendDelayLabel.Text = "Send Batch Delay Time:";
        // 
        // promptBetweenComboBox
        // 
        promptBetweenComboBox.Location = new System.Drawing.Point(246, 49);
        promptBetweenComboBox.Name = "txtPromptBetween";
        promptBetweenComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        promptBetweenComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        promptBetweenComboBox.Size = new System.Drawing.Size(75, 20);
        promptBetweenComboBox.TabIndex = 17;
        promptBetweenComboBox.ToolTip = "Queued Delay Between Sends\r\n\r\nUse this if you want Email Sender Deluxe to stop " +
            "pause temporarily after a certain number of emails have been sent.";
        promptBetweenComboBox.ToolTipController = toolTipController;
        promptBetweenComboBox.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        promptBetweenComboBox.ToolTipTitle = "Queued Send Delays";
        // 
        // promptBetweenUnitLabel
        // 
        promptBetweenUnitLabel.Location = new System.Drawing.Point(226, 52);
        promptBetweenUnitLabel.Name = "labelControl7";
        promptBetweenUnitLabel.Size = new System.Drawing.Size(14, 13);
        promptBetweenUnitLabel.TabIndex = 7;
        promptBetweenUnitLabel.Text = "(??)";
        // 
        // promptBetweenLabel
        // 
        promptBetweenLabel.Location = new System.Drawing.Point(5, 52);
        promptBetweenLabel.Name = "labelControl6";
        promptBetweenLabel.Size = new System.Drawing.Size(164, 13);
        promptBetweenLabel.TabIndex = 5;
        promptBetweenLabel.Text = "Prompt To Stop Between Sends:";
        // 
        // emailsPerPromptSpin
        // 
        emailsPerPromptSpin.EditValue = new decimal(new int[] { 1, 0, 0, 0});
        emailsPerPromptSpin.Location = new System.Drawing.Point(175, 23);
        emailsPerPromptSpin.Name = "txtEmailsPerPrompt";
        emailsPerPromptSpin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
        emailsPerPromptSpin.Properties.IsFloatValue = false;
        emailsPerPromptSpin.Properties.Mask.EditMask = "f0";
        emailsPerPromptSpin.Properties.MaxValue = new decimal(new int[] { 20, 0, 0, 0});
        emailsPerPromptSpin.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0});
        emailsPerPromptSpin.Size = new System.Drawing.Size(45, 20);
        emailsPerPromptSpin.TabIndex = 15;
        emailsPerPromptSpin.ToolTip = "The queued send delay is specified here. Once the number of emails sent is reache" +
            "d, the sending will pause temporarily.";
        emailsPerPromptSpin.ToolTipController = toolTipController;
        emailsPerPromptSpin.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        emailsPerPromptSpin.ToolTipTitle = "Pause Every N Emails Sent";
        // 
        // emailsPerPromptLabel
        // 
        emailsPerPromptLabel.Location = new System.Drawing.Point(5, 26);
        emailsPerPromptLabel.Name = "labelControl4";
        emailsPerPromptLabel.Size = new System.Drawing.Size(140, 13);
        emailsPerPromptLabel.TabIndex = 3;
        emailsPerPromptLabel.Text = "If Queued, Wait After Sending:";
        // 
        // encodingGroup
        // 
        encodingGroup.Controls.Add(emailEncodingLabel);
        encodingGroup.Controls.Add(emailEncodingComboBox);
        encodingGroup.Controls.Add(importFileEncodingLabel);
        encodingGroup.Controls.Add(importFileEncodingComboBox);
        encodingGroup.Controls.Add(autoBackupEncodingLabel);
        encodingGroup.Controls.Add(autoBackupEncodingComboBox);
        encodingGroup.Controls.Add(smartUpdateCheck);
        encodingGroup.Controls.Add(backgroundImportCheck);
        encodingGroup.Controls.Add(secureMailComboBox);
        encodingGroup.Controls.Add(secureMailLabel);
        encodingGroup.Controls.Add(attachmentSizeText);
        encodingGroup.Controls.Add(limitAttachmentSizeCheck);
        encodingGroup.Controls.Add(includeAttachmentsCheck);
        encodingGroup.Controls.Add(openCloseNotesDbCheck);
        encodingGroup.Controls.Add(dialogEncodingLabel);
        encodingGroup.Controls.Add(dialogEncodingComboBox);
        encodingGroup.Location = new System.Drawing.Point(3, 3);
        encodingGroup.Name = "groupControl2";
        encodingGroup.Size = new System.Drawing.Size(326, 284);
        toolTipController.SetSuperTip(encodingGroup, null);
        encodingGroup.TabIndex = 11;
        encodingGroup.Text = "Text and File Encoding";
        // 
        // autoBackupEncodingLabel
        // 
        autoBackupEncodingLabel.Location = new System.Drawing.Point(7, 52);
        autoBackupEncodingLabel.Name = "labelControl23";
        autoBackupEncodingLabel.Size = new System.Drawing.Size(137, 13);
        autoBackupEncodingLabel.TabIndex = 22;
        autoBackupEncodingLabel.Text = "Auto Backup File Encoding Setting:";
        // 
        // autoBackupEncodingComboBox
        // 
        autoBackupEncodingComboBox.Location = new System.Drawing.Point(150, 49);
        autoBackupEncodingComboBox.Name = "cboAutoBackupEncoding";
        autoBackupEncodingComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        autoBackupEncodingComboBox.Properties.DropDownRows = 15;
        autoBackupEncodingComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        autoBackupEncodingComboBox.Size = new System.Drawing.Size(171, 20);
        autoBackupEncodingComboBox.TabIndex = 13;
        autoBackupEncodingComboBox.ToolTip = "Select Email Sender Deluxe's current dialog skin";
        autoBackupEncodingComboBox.ToolTipController = toolTipController;
        autoBackupEncodingComboBox.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        autoBackupEncodingComboBox.ToolTipTitle = "Dialog Encoding Setting";
        // 
        // smartUpdateCheck
        // 
        smartUpdateCheck.Location = new System.Drawing.Point(5, 177);
        smartUpdateCheck.Name = "chkSmartUpdate";
        smartUpdateCheck.Properties.Caption = "Smart Update";
        smartUpdateCheck.Size = new System.Drawing.Size(235, 19);
        smartUpdateCheck.TabIndex = 21;
        smartUpdateCheck.ToolTip = "Select this option if you want Email Sender Deluxe to intelligently update specif" +
            "ied folders in a Lotus Notes Mailbox Enterprise Server. \r\n";
        smartUpdateCheck.ToolTipController = toolTipController;
        smartUpdateCheck.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        smartUpdateCheck.ToolTipTitle = "Smart Update";
        smartUpdateCheck.CheckedChanged += new System.EventHandler(SmartUpdateCheck_CheckedChanged);
        // 
        // backgroundImportCheck
        // 
        backgroundImportCheck.Location = new System.Drawing.Point(5, 202);
        backgroundImportCheck.Name = "chkBackgroundImport";
        backgroundImportCheck.Properties.Caption = "Import Files in Background";
        backgroundImportCheck.Size = new System.Drawing.Size(183, 19);
        backgroundImportCheck.TabIndex = 20;
        // 
        // secureMailComboBox
        // 
        secureMailComboBox.Location = new System.Drawing.Point(144, 253);
        secureMailComboBox.Name = "cboSecureMail";
        secureMailComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        secureMailComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        secureMailComboBox.Size = new System.Drawing.Size(177, 20);
        secureMailComboBox.TabIndex = 19;
        // 
        // secureMailLabel
        // 
        secureMailLabel.Location = new System.Drawing.Point(7, 256);
        secureMailLabel.Name = "labelControl26";
        secureMailLabel.Size = new System.Drawing.Size(99, 13);
        secureMailLabel.TabIndex = 19;
        secureMailLabel.Text = "Secure Mail Setting:";
        // 
        // attachmentSizeText
        // 
        attachmentSizeText.Location = new System.Drawing.Point(144, 227);
        attachmentSizeText.Name = "txtAttachmentSize";
        attachmentSizeText.Size = new System.Drawing.Size(177, 20);
        attachmentSizeText.TabIndex = 18;
        // 
        // limitAttachmentSizeCheck
        // 
        limitAttachmentSizeCheck.Location = new System.Drawing.Point(5, 227);
        limitAttachmentSizeCheck.Name = "chkLimitAttachmentSize";
        limitAttachmentSizeCheck.Properties.Caption = "Limit Attachment File Size To:";
        limitAttachmentSizeCheck.Size = new System.Drawing.Size(133, 19);
        limitAttachmentSizeCheck.TabIndex = 17;
        limitAttachmentSizeCheck.CheckedChanged += new System.EventHandler(LimitAttachmentSizeCheck_CheckedChanged);
        // 
        // includeAttachmentsCheck
        // 
        includeAttachmentsCheck.Location = new System.Drawing.Point(5, 152);
        includeAttachmentsCheck.Name = "chkIncludeAttachments";
        includeAttachmentsCheck.Properties.Caption = "Get And Save Attachment Files";
        includeAttachmentsCheck.Size = new System.Drawing.Size(190, 19);
        includeAttachmentsCheck.TabIndex = 15;
        includeAttachmentsCheck.ToolTip = "Select this option to allow Email Sender Deluxe to download and process the atta" +
            "chments. If you don\'t select this option, Email Sender Deluxe will simply ignore" +
            " all attachments.";
        includeAttachmentsCheck.ToolTipController = toolTipController;
        includeAttachmentsCheck.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        includeAttachmentsCheck.ToolTipTitle = "Download Attachments";
        // 
        // openCloseNotesDbCheck
        // 
        openCloseNotesDbCheck.Location = new System.Drawing.Point(5, 127);
        openCloseNotesDbCheck.Name = "chkOpenCloseNotesDB";
        openCloseNotesDbCheck.Properties.Caption = "Open|Close Lotus Notes Databases";
        openCloseNotesDbCheck.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
        openCloseNotesDbCheck.Size = new System.Drawing.Size(120, 19);
        openCloseNotesDbCheck.TabIndex = 14;
        openCloseNotesDbCheck.ToolTip = "Select this option to enable Email Sender Deluxe to control the opening and closi" +
            "ng of Lotus Notes databases. If you don\'t select this option, Email Sender Delux" +
            "e will try to determine if the Lotus Notes Databases are open or not.";
        openCloseNotesDbCheck.ToolTipController = toolTipController;
        openCloseNotesDbCheck.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        openCloseNotesDbCheck.ToolTipTitle = "Lotus Notes Database Control";
        // 
        // dialogEncodingLabel
        // 
        dialogEncodingLabel.Location = new System.Drawing.Point(7, 26);
        dialogEncodingLabel.Name = "labelControl8";
        dialogEncodingLabel.Size = new System.Drawing.Size(98, 13);
        dialogEncodingLabel.TabIndex = 1;
        dialogEncodingLabel.Text = "Dialog Encoding Setting:";
        // 
        // dialogEncodingComboBox
        // 
        dialogEncodingComboBox.Location = new System.Drawing.Point(150, 23);
        dialogEncodingComboBox.Name = "cboDialogEncoding";
        dialogEncodingComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        dialogEncodingComboBox.Properties.DropDownRows = 15;
        dialogEncodingComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        dialogEncodingComboBox.Size = new System.Drawing.Size(171, 20);
        dialogEncodingComboBox.TabIndex = 12;
        dialogEncodingComboBox.ToolTip = "Select Email Sender Deluxe\'s current dialog skin";
        dialogEncodingComboBox.ToolTipController = toolTipController;
        dialogEncodingComboBox.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        dialogEncodingComboBox.ToolTipTitle = "Dialog Encoding Setting";
        // 
        // optionsGroup
        // 
        optionsGroup.Controls.Add(userConfirmDialogsCheck);
        optionsGroup.Controls.Add(confirmDialogsCheck);
        optionsGroup.Location = new System.Drawing.Point(3, 57);
        optionsGroup.Name = "groupControl4";
        optionsGroup.Size = new System.Drawing.Size(326, 70);
        toolTipController.SetSuperTip(optionsGroup, null);
        optionsGroup.TabIndex = 3;
        optionsGroup.Text = "Options";
        // 
        // userConfirmDialogsCheck
        // 
        userConfirmDialogsCheck.Location = new System.Drawing.Point(5, 47);
        userConfirmDialogsCheck.Name = "chkUserConfirmDlgs";
        userConfirmDialogsCheck.Properties.Caption = "Allow Message Boxes Per File";
        userConfirmDialogsCheck.Size = new System.Drawing.Size(216, 19);
        userConfirmDialogsCheck.TabIndex = 5;
        userConfirmDialogsCheck.ToolTip = "Select this option if you want Email Sender Deluxe to display dialog boxes between each file read.";
        userConfirmDialogsCheck.ToolTipController = toolTipController;
        userConfirmDialogsCheck.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        userConfirmDialogsCheck.ToolTipTitle = "Allow Dialog Boxes Per File";
        // 
        // confirmDialogsCheck
        // 
        confirmDialogsCheck.Location = new System.Drawing.Point(5, 23);
        confirmDialogsCheck.Name = "chkConfirmDlgs";
        confirmDialogsCheck.Properties.Caption = "Show Confirm Dialog Boxes";
        confirmDialogsCheck.Size = new System.Drawing.Size(247, 19);
        confirmDialogsCheck.TabIndex = 4;
        confirmDialogsCheck.ToolTip = "Select this option if you want Email Sender Deluxe to display dialog boxes...";
        confirmDialogsCheck.ToolTipController = toolTipController;
        confirmDialogsCheck.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        confirmDialogsCheck.ToolTipTitle = "Show Confirmation Boxes";
        // 
        // debugGroup
        // 
        debugGroup.Controls.Add(debugModeCheck);
        debugGroup.Location = new System.Drawing.Point(3, 133);
        debugGroup.Name = "groupControl1";
        debugGroup.Size = new System.Drawing.Size(326, 46);
        toolTipController.SetSuperTip(debugGroup, null);
        debugGroup.TabIndex = 6;
        debugGroup.Text = "Debug";
        // 
        // debugModeCheck
        // 
        debugModeCheck.Location = new System.Drawing.Point(5, 23);
        debugModeCheck.Name = "chkDebugMode";
        debugModeCheck.Properties.Caption = "Turn On Debugging Mode";
        debugModeCheck.Size = new System.Drawing.Size(227, 19);
        debugModeCheck.TabIndex = 7;
        debugModeCheck.ToolTip = "Select this option if you want Email Sender Deluxe to display dialog boxes...";
        debugModeCheck.ToolTipController = toolTipController;
        debugModeCheck.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        debugModeCheck.ToolTipTitle = "Turn On Debugging Mode";
        // 
        // loggingGroup
        // 
        loggingGroup.Controls.Add(logFileNameLabel);
        loggingGroup.Controls.Add(logAppendCheck);
        loggingGroup.Controls.Add(logFileNameEdit);
        loggingGroup.Controls.Add(logFileCheck);
        loggingGroup.Location = new System.Drawing.Point(3, 3);
        loggingGroup.Name = "groupControl7";
        loggingGroup.Size = new System.Drawing.Size(326, 73);
        toolTipController.SetSuperTip(loggingGroup, null);
        loggingGroup.TabIndex = 0;
        loggingGroup.Text = "Logging";
        // 
        // logFileNameLabel
        // 
        logFileNameLabel.Location = new System.Drawing.Point(5, 51);
        logFileNameLabel.Name = "labelControl21";
        logFileNameLabel.Size = new System.Drawing.Size(71, 13);
        logFileNameLabel.TabIndex = 2;
        logFileNameLabel.Text = "Log File Name:";
        // 
        // logAppendCheck
        // 
        logAppendCheck.Location = new System.Drawing.Point(164, 23);
        logAppendCheck.Name = "chkLogAppend";
        logAppendCheck.Properties.Caption = "Append To End Of File";
        logAppendCheck.Size = new System.Drawing.Size(157, 19);
        logAppendCheck.TabIndex = 2;
        logAppendCheck.ToolTip = "Select this option if you want Email Sender Deluxe to display dialog boxes...";
        logAppendCheck.ToolTipController = toolTipController;
        logAppendCheck.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        logAppendCheck.ToolTipTitle = "Append To End of File Setting";
        // 
        // logFileNameEdit
        // 
        logFileNameEdit.Location = new System.Drawing.Point(82, 48);
        logFileNameEdit.Name = "txtLogFileName";
        logFileNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
        logFileNameEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        logFileNameEdit.Size = new System.Drawing.Size(239, 20);
        logFileNameEdit.TabIndex = 3;
        logFileNameEdit.ToolTip = "Select Email Sender Deluxe\'s current dialog skin";
        logFileNameEdit.ToolTipController = toolTipController;
        logFileNameEdit.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        logFileNameEdit.ToolTipTitle = "Log File Name";
        logFileNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(LogFileNameEdit_ButtonClick);
        // 
        // logFileCheck
        // 
        logFileCheck.Location = new System.Drawing.Point(5, 23);
        logFileCheck.Name = "chkLogFile";
        logFileCheck.Properties.Caption = "Enable Logging";
        logFileCheck.Size = new System.Drawing.Size(130, 19);
        logFileCheck.TabIndex = 1;
        logFileCheck.ToolTip = "Select this option if you want Email Sender Deluxe to record all subsequent file activity. This will disable all dialog boxes from being displayed.";
        logFileCheck.ToolTipController = toolTipController;
        logFileCheck.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        logFileCheck.ToolTipTitle = "Logging";
        logFileCheck.CheckedChanged += new System.EventHandler(LogFileCheck_CheckedChanged);
        // 
        // backupGroup
        // 
        backupGroup.Controls.Add(autoBackupAppendCheck);
        backupGroup.Controls.Add(backupFileNameLabel);
        backupGroup.Controls.Add(autoBackupPathEdit);
        backupGroup.Controls.Add(autoBackupCheck);
        backupGroup.Location = new System.Drawing.Point(3, 82);
        backupGroup.Name = "groupControl8";
        backupGroup.Size = new System.Drawing.Size(326, 73);
        toolTipController.SetSuperTip(backupGroup, null);
        backupGroup.TabIndex = 4;
        backupGroup.Text = "Backup";
        // 
        // autoBackupAppendCheck
        // 
        autoBackupAppendCheck.Location = new System.Drawing.Point(164, 23);
        autoBackupAppendCheck.Name = "chkAutoBackupAppend";
        autoBackupAppendCheck.Properties.Caption = "Append To End Of File";
        autoBackupAppendCheck.Size = new System.Drawing.Size(157, 19);
        autoBackupAppendCheck.TabIndex = 6;
        autoBackupAppendCheck.ToolTip = "Select this option if you want Email Sender Deluxe to display dialog boxes...";
        autoBackupAppendCheck.ToolTipController = toolTipController;
        autoBackupAppendCheck.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        autoBackupAppendCheck.ToolTipTitle = "Append To End of File Setting";
        // 
        // backupFileNameLabel
        // 
        backupFileNameLabel.Location = new System.Drawing.Point(5, 51);
        backupFileNameLabel.Name = "labelControl25";
        backupFileNameLabel.Size = new System.Drawing.Size(71, 13);
        backupFileNameLabel.TabIndex = 2;
        backupFileNameLabel.Text = "Log File Name:";
        // 
        // autoBackupPathEdit
        // 
        autoBackupPathEdit.Location = new System.Drawing.Point(82, 48);
        autoBackupPathEdit.Name = "txtAutoBackupPath";
        autoBackupPathEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
        autoBackupPathEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        autoBackupPathEdit.Size = new System.Drawing.Size(239, 20);
        autoBackupPathEdit.TabIndex = 7;
        autoBackupPathEdit.ToolTip = "Select Email Sender Deluxe\'s current dialog skin";
        autoBackupPathEdit.ToolTipController = toolTipController;
        autoBackupPathEdit.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        autoBackupPathEdit.ToolTipTitle = "Backup File Name";
        autoBackupPathEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(AutoBackupPathEdit_ButtonClick);
        // 
        // autoBackupCheck
        // 
        autoBackupCheck.Location = new System.Drawing.Point(5, 23);
        autoBackupCheck.Name = "chkAutoBackup";
        autoBackupCheck.Properties.Caption = "Enable Backup";
        autoBackupCheck.Size = new System.Drawing.Size(316, 19);
        autoBackupCheck.TabIndex = 5;
        autoBackupCheck.ToolTip = "Select this option if you want Email Sender Deluxe to record all subsequent file activity. This will disable all dialog boxes from being displayed.";
        autoBackupCheck.ToolTipController = toolTipController;
        autoBackupCheck.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        autoBackupCheck.ToolTipTitle = "Enable Backup";
        autoBackupCheck.CheckedChanged += new System.EventHandler(AutoBackupCheck_CheckedChanged);
        // 
        // commandLineGroup
        // 
        commandLineGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left 
                 | System.Windows.Forms.AnchorStyles.Right;
        commandLineGroup.Controls.Add(commandLineMemo);
        commandLineGroup.Location = new System.Drawing.Point(3, 3);
        commandLineGroup.Name = "groupControl9";
        commandLineGroup.Size = new System.Drawing.Size(326, 250);
        toolTipController.SetSuperTip(commandLineGroup, null);
        commandLineGroup.TabIndex = 0;
        commandLineGroup.Text = "Non-Graphical Command Line Options";
        // 
        // commandLineMemo
        // 
        commandLineMemo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
                 | System.Windows.Forms.AnchorStyles.Left 
                 | System.Windows.Forms.AnchorStyles.Right;
        commandLineMemo.Location = new System.Drawing.Point(5, 23);
        commandLineMemo.Name = "txtAutoBackupPath";
        commandLineMemo.Size = new System.Drawing.Size(316, 222);
        commandLineMemo.TabIndex = 0;
        // 
        // cancelButton
        // 
        cancelButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
        cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        cancelButton.Location = new System.Drawing.Point(197, 547);
        cancelButton.Name = "btnCancel";
        cancelButton.Size = new System.Drawing.Size(75, 23);
        cancelButton.TabIndex = 9;
        cancelButton.Text = "Cancel";
        cancelButton.ToolTip = "Cancel";
        cancelButton.ToolTipController = toolTipController;
        cancelButton.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        cancelButton.ToolTipTitle = "Cancel";
        cancelButton.Click += new System.EventHandler(CancelButton_Click);
        // 
        // okButton
        // 
        okButton.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
        okButton.Location = new System.Drawing.Point(116, 547);
        okButton.Name = "btnOk";
        okButton.Size = new System.Drawing.Size(75, 23);
        okButton.TabIndex = 8;
        okButton.Text = "&OK";
        okButton.ToolTip = "Save Preferences";
        okButton.ToolTipController = toolTipController;
        okButton.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        okButton.ToolTipTitle = "Save";
        okButton.Click += new System.EventHandler(OkButton_Click);
        // 
        // tabControl
        // 
        tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom 
                 | System.Windows.Forms.AnchorStyles.Left 
                 | System.Windows.Forms.AnchorStyles.Right;
        tabControl.Location = new System.Drawing.Point(12, 84);
        tabControl.Name = "xtraTabControl";
        tabControl.SelectedTabPage = generalTabPage;
        tabControl.Size = new System.Drawing.Size(341, 457);
        tabControl.TabIndex = 0;
        tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            generalTabPage, loggingTabPage, sendParametersTabPage, commandLineTabPage});
        tabControl.Text = "Email Sender Deluxe";
        // 
        // generalTabPage
        // 
        generalTabPage.Controls.Add(debugGroup);
        generalTabPage.Controls.Add(optionsGroup);
        generalTabPage.Controls.Add(skinsGroup);
        generalTabPage.Name = "xtraTabPage1";
        generalTabPage.Size = new System.Drawing.Size(332, 373);
        generalTabPage.Text = "General";
        // 
        // loggingTabPage
        // 
        loggingTabPage.Controls.Add(backupGroup);
        loggingTabPage.Controls.Add(loggingGroup);
        loggingTabPage.Name = "xtraTabPage5";
        loggingTabPage.Size = new System.Drawing.Size(332, 373);
        loggingTabPage.Text = "File Logging/Backup";
        // 
        // sendParametersTabPage
        // 
        sendParametersTabPage.Controls.Add(encodingGroup);
        sendParametersTabPage.Controls.Add(sendParametersGroup);
        sendParametersTabPage.Name = "xtraTabPage2";
        sendParametersTabPage.Size = new System.Drawing.Size(332, 426);
        sendParametersTabPage.Text = "Send Parameters";
        // 
        // commandLineTabPage
        // 
        commandLineTabPage.Controls.Add(commandLineNoteLabel);
        commandLineTabPage.Controls.Add(commandLineGroup);
        commandLineTabPage.Name = "xtraTabPage3";
        commandLineTabPage.Size = new System.Drawing.Size(332, 373);
        commandLineTabPage.Text = "Command Line Handling";
        // 
        // commandLineNoteLabel
        // 
        commandLineNoteLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
        commandLineNoteLabel.Location = new System.Drawing.Point(3, 259);
        commandLineNoteLabel.Name = "labelControl24";
        commandLineNoteLabel.Size = new System.Drawing.Size(326, 26);
        commandLineNoteLabel.TabIndex = 1;
        commandLineNoteLabel.Text = "Note that this area is for \"non-Graphical Mode\" command line parameters. For comm" +
            "and line \"Graphic Mode\" arguments, create a shortcut and a single quote delimit" +
            "ed set of arguments to the argument popup for the shortcut.";
        // 
        // emailEncodingLabel
        // 
        emailEncodingLabel.Location = new System.Drawing.Point(7, 104);
        emailEncodingLabel.Name = "labelControl27";
        emailEncodingLabel.Size = new System.Drawing.Size(113, 13);
        emailEncodingLabel.TabIndex = 26;
        emailEncodingLabel.Text = "Email Encoding Setting:";
        // 
        // emailEncodingComboBox
        // 
        emailEncodingComboBox.Location = new System.Drawing.Point(150, 101);
        emailEncodingComboBox.Name = "cboEmailEncoding";
        emailEncodingComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        emailEncodingComboBox.Properties.DropDownRows = 15;
        emailEncodingComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        emailEncodingComboBox.Size = new System.Drawing.Size(171, 20);
        emailEncodingComboBox.TabIndex = 25;
        emailEncodingComboBox.ToolTip = "Select Email Sender Deluxe's current dialog skin";
        emailEncodingComboBox.ToolTipController = toolTipController;
        emailEncodingComboBox.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        emailEncodingComboBox.ToolTipTitle = "Dialog Encoding Setting";
        // 
        // importFileEncodingLabel
        // 
        importFileEncodingLabel.Location = new System.Drawing.Point(7, 78);
        importFileEncodingLabel.Name = "labelControl28";
        importFileEncodingLabel.Size = new System.Drawing.Size(74, 13);
        importFileEncodingLabel.TabIndex = 23;
        importFileEncodingLabel.Text = "Import File Encoding Setting:";
        // 
        // importFileEncodingComboBox
        // 
        importFileEncodingComboBox.Location = new System.Drawing.Point(150, 75);
        importFileEncodingComboBox.Name = "cboImportFileEncoding";
        importFileEncodingComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        importFileEncodingComboBox.Properties.DropDownRows = 15;
        importFileEncodingComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
        importFileEncodingComboBox.Size = new System.Drawing.Size(171, 20);
        importFileEncodingComboBox.TabIndex = 24;
        importFileEncodingComboBox.ToolTip = "Select Email Sender Deluxe's current dialog skin";
        importFileEncodingComboBox.ToolTipController = toolTipController;
        importFileEncodingComboBox.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        importFileEncodingComboBox.ToolTipTitle = "Dialog Encoding Setting";
        // 
        // SettingsForm
        // 
        AcceptButton = okButton;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = cancelButton;
        ClientSize = new System.Drawing.Size(365, 582);
        Controls.Add(tabControl);
        Controls.Add(okButton);
        Controls.Add(cancelButton);
        Controls.Add(launchButton);
        Controls.Add(appIcon);
        Controls.Add(appNameLabel);
        Controls.Add(appDescriptionLabel);
        Controls.Add(headerLabel);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "formEmailSenderDeluxePreferences";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        toolTipController.SetSuperTip(this, null);
        Text = "Email Sender Deluxe";
        Load += new System.EventHandler(SettingsForm_Load);
        ((System.ComponentModel.ISupportInitialize)(skinsGroup)).EndInit();
        skinsGroup.ResumeLayout(false);
        skinsGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(skinComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(appIcon)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(sendParametersGroup)).EndInit();
        sendParametersGroup.ResumeLayout(false);
        sendParametersGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(currentSendNumberSpin.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(sendPauseDelaySpin.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(batchSendDelaySpin.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(promptBetweenComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(emailsPerPromptSpin.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(encodingGroup)).EndInit();
        encodingGroup.ResumeLayout(false);
        encodingGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(autoBackupEncodingComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(smartUpdateCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(backgroundImportCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(secureMailComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(attachmentSizeText.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(limitAttachmentSizeCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(includeAttachmentsCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(openCloseNotesDbCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(dialogEncodingComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(optionsGroup)).EndInit();
        optionsGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(userConfirmDialogsCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(confirmDialogsCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(debugGroup)).EndInit();
        debugGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(debugModeCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(loggingGroup)).EndInit();
        loggingGroup.ResumeLayout(false);
        loggingGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(logAppendCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(logFileNameEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(logFileCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(backupGroup)).EndInit();
        backupGroup.ResumeLayout(false);
        backupGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(autoBackupAppendCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(autoBackupPathEdit.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(autoBackupCheck.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(commandLineGroup)).EndInit();
        commandLineGroup.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(commandLineMemo.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(tabControl)).EndInit();
        tabControl.ResumeLayout(false);
        generalTabPage.ResumeLayout(false);
        loggingTabPage.ResumeLayout(false);
        sendParametersTabPage.ResumeLayout(false);
        commandLineTabPage.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(emailEncodingComboBox.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(importFileEncodingComboBox.Properties)).EndInit();
        ResumeLayout(false);

    }

    /// <summary>
    /// Fills every editor from the stored settings and builds the choice lists. isLoading brackets
    /// the work so that the CheckedChanged notices stay silent while values are assigned.
    /// </summary>
    private void SettingsForm_Load(object sender, System.EventArgs e) {

        isLoading = true;
        
        skinComboBox.Properties.Items.Clear();
        // The skin list comes from the skins registered with SkinManager.Default, not from a fixed
        // list.
        foreach (SkinContainer skin in SkinManager.Default.Skins)
            skinComboBox.Properties.Items.Add(skin.SkinName);                
        // Setting SelectedItem raises SelectedIndexChanged, which does not test isLoading. The
        // stored skin is therefore applied to the live look and feel as the form opens.
        skinComboBox.SelectedItem = settings.boj().bho();

        // Populate dialogs
        confirmDialogsCheck.Checked = settings.boj().bpv();
        userConfirmDialogsCheck.Checked = settings.boj().bpw();

        // populate send params
        debugModeCheck.Checked = settings.boj().bpy(); // debug mode
        emailsPerPromptSpin.Value = settings.boj().bpx();
        batchSendDelaySpin.Value = settings.boj().bqc();
        sendPauseDelaySpin.Value = settings.boj().bqe();
        currentSendNumberSpin.Value = settings.boj().bpz();
        openCloseNotesDbCheck.Checked = settings.boj().bqb(); // open close notes db

        // auto backup
        autoBackupPathEdit.Text = settings.boj().bhr();
        autoBackupCheck.Checked = settings.boj().bqd();
        autoBackupAppendCheck.Checked= settings.boj().bqf();

        // populate log values
        logFileNameEdit.Text = settings.boj().bhs();
        logFileCheck.Checked = settings.boj().bqg();
        logAppendCheck.Checked = settings.boj().bqh();

        // populate lotus notes specific items
        includeAttachmentsCheck.Checked = settings.boj().bqi();
        limitAttachmentSizeCheck.Checked = settings.boj().bqj();
        attachmentSizeText.Text = settings.boj().bht();
        
        secureMailComboBox.Properties.Items.Clear();
        secureMailComboBox.Properties.Items.Add("Don't Use Encryption Or Signing");
        secureMailComboBox.Properties.Items.Add("Use Encryption And Signing");
        secureMailComboBox.Properties.Items.Add("Use Encryption Only");
        // The combo index is the integer value of bpj(), and OkButton_Click casts the index back
        // to Globals.SSL_SESSION. The three items added above must stay in the same order as that
        // enum's values.
        secureMailComboBox.SelectedIndex = (int) settings.boj().bpj();
        backgroundImportCheck.Checked = settings.boj().bqk();

        smartUpdateCheck.Checked = settings.boj().bql();

        // command line options
        commandLineMemo.Text = settings.boj().bhu();

        // handle enabling and disabling
        if (limitAttachmentSizeCheck.Checked == true) {
            // The enabled states are set here as well as in the CheckedChanged handlers. Those
            // handlers only run when Checked actually changes, so a stored false on an already
            // unchecked box would otherwise never disable the dependent editors.
            attachmentSizeText.Enabled = true;
        }
        else {
            attachmentSizeText.Enabled = false;
        }

        if (autoBackupCheck.Checked == true) {
            autoBackupPathEdit.Enabled = true;
            autoBackupAppendCheck.Enabled = true;
        }
        else {
            autoBackupPathEdit.Enabled = false;
            autoBackupAppendCheck.Enabled = false;
        }

        if (logFileCheck.Checked == true) {
            logFileNameEdit.Enabled = true;
            logAppendCheck.Enabled = true;
        }
        else {
            logFileNameEdit.Enabled = false;
            logAppendCheck.Enabled = false;
        }

        promptBetweenComboBox.Properties.Items.Clear();
        promptBetweenComboBox.Properties.Items.Add("Never");
        promptBetweenComboBox.Properties.Items.Add("5 Seconds");
        promptBetweenComboBox.Properties.Items.Add("10 Seconds");
        promptBetweenComboBox.Properties.Items.Add("15 Seconds");
        promptBetweenComboBox.Properties.Items.Add("30 Seconds");
        promptBetweenComboBox.Properties.Items.Add("1 Minute");
        promptBetweenComboBox.Properties.Items.Add("2 Minutes");
        promptBetweenComboBox.Properties.Items.Add("3 Minutes");
        promptBetweenComboBox.Properties.Items.Add("4 Minutes");
        promptBetweenComboBox.Properties.Items.Add("5 Minutes");
        promptBetweenComboBox.Properties.Items.Add("6 Minutes");
        promptBetweenComboBox.Properties.Items.Add("7 Minutes");
        promptBetweenComboBox.Properties.Items.Add("8 Minutes");
        promptBetweenComboBox.Properties.Items.Add("9 Minutes");
        promptBetweenComboBox.Properties.Items.Add("10 Minutes");
        promptBetweenComboBox.Properties.Items.Add("20 Minutes");
        promptBetweenComboBox.Properties.Items.Add("30 Minutes");
        promptBetweenComboBox.Properties.Items.Add("60 Minutes");

        // Maps a stored delay in seconds to the list index. For example, 120 selects index 6, "2
        // Minutes". Any value not listed, such as 45, falls to the default and shows "5 Seconds".
        // Saving then turns it into 5.
        switch (settings.boj().bqa()) { // queued batch delay
            case 0:
                promptBetweenComboBox.SelectedIndex = 0;
                break;
            case 5:
            default:
                promptBetweenComboBox.SelectedIndex = 1;
                break;
            case 10:
                promptBetweenComboBox.SelectedIndex = 2;
                break;
            case 15:
                promptBetweenComboBox.SelectedIndex = 3;
                break;
            case 30:
                promptBetweenComboBox.SelectedIndex = 4;
                break;
            case 60:
                promptBetweenComboBox.SelectedIndex = 5;
                break;
            case 120:
                promptBetweenComboBox.SelectedIndex = 6;
                break;
            case 180:
                promptBetweenComboBox.SelectedIndex = 7;
                break;
            case 240:
                promptBetweenComboBox.SelectedIndex = 8;
                break;
            case 300:
                promptBetweenComboBox.SelectedIndex = 9;
                break;
            case 360:
                promptBetweenComboBox.SelectedIndex = 10;
                break;
            case 420:
                promptBetweenComboBox.SelectedIndex = 11;
                break;
            case 480:
                promptBetweenComboBox.SelectedIndex = 12;
                break;
            case 540:
                promptBetweenComboBox.SelectedIndex = 13;
                break;
            case 600:
                promptBetweenComboBox.SelectedIndex = 14;
                break;
            case 1200:
                promptBetweenComboBox.SelectedIndex = 15;
                break;
            case 1800:
                promptBetweenComboBox.SelectedIndex = 16;
                break;
            case 3600:
                promptBetweenComboBox.SelectedIndex = 17;
                break;
        }

        // populate encoding combo boxes
        dialogEncodingComboBox.Properties.Items.Clear();
        autoBackupEncodingComboBox.Properties.Items.Clear();

        // Starts a new list on each load, so opening the form twice does not duplicate entries.
        encodings = new ArrayList();
        // Each encoding known to the runtime contributes its display text, shown in the combos,
        // and its Name, which is what gets stored.
        foreach (System.Text.EncodingInfo ei in System.Text.Encoding.GetEncodings()) {
            encodings.Add(new string[] {ei.DisplayName, ei.Name});
        }

        //sort
        encodings.Sort(new EncodingInfoComparer(EncodingInfoComparer.ComparisonMode.DISPLAYMEMBER));
        
        //insert default
        encodings.Insert(0, new string[] {Globals.bia, Globals.bia});

        // The combos receive items in list order after the sort and the insert. This keeps combo
        // index i equal to encodings[i], which OkButton_Click relies on.
        foreach (string[] kv in encodings) {
            dialogEncodingComboBox.Properties.Items.Add(kv[0]);
            autoBackupEncodingComboBox.Properties.Items.Add(kv[0]);
        }

        // The stored Name selects the DisplayName of its encoding, the text of its combo item. A name
        // that no encoding has finds nothing and throws. The exception is swallowed, so the combo
        // is left with whatever it held before and the form still opens.
        try { 
            if (settings.boj().bhp().CompareTo(Globals.bia) == 0) dialogEncodingComboBox.SelectedItem = Globals.bia; 
            else dialogEncodingComboBox.SelectedItem = Array.Find(System.Text.Encoding.GetEncodings(), ei => ei.Name == settings.boj().bhp()).DisplayName;
        }
        catch (Exception) { }

        try {
            if (settings.boj().bhq().CompareTo(Globals.bia) == 0) autoBackupEncodingComboBox.SelectedItem = Globals.bia; 
            else autoBackupEncodingComboBox.SelectedItem = Array.Find(System.Text.Encoding.GetEncodings(), ei => ei.Name == settings.boj().bhq()).DisplayName;
        }
        catch (Exception) { }

        // import file encoding
        importFileEncodingComboBox.Properties.Items.Clear();
        importFileEncodingComboBox.Properties.Items.Add("ASCII");
        importFileEncodingComboBox.Properties.Items.Add("Unicode");
        importFileEncodingComboBox.Properties.Items.Add("UTF-7");
        importFileEncodingComboBox.Properties.Items.Add("UTF-8");
        // The same index-to-enum rule as the secure mail combo applies. The four items must follow
        // the order of Globals.EMAIL_ENCODING, since the index is cast to that enum on save.
        // emailEncodingComboBox below uses the same list and cast.
        importFileEncodingComboBox.SelectedIndex = (int) settings.boj().bpk();

        // email mime encoding
        emailEncodingComboBox.Properties.Items.Clear();
        emailEncodingComboBox.Properties.Items.Add("ASCII");
        emailEncodingComboBox.Properties.Items.Add("Unicode");
        emailEncodingComboBox.Properties.Items.Add("UTF-7");
        emailEncodingComboBox.Properties.Items.Add("UTF-8");

        emailEncodingComboBox.SelectedIndex = (int) settings.boj().bpp();

        // Cleared last, after every Checked assignment above has raised its CheckedChanged.
        isLoading = false;
    }

    /// <summary>
    /// Validates first and saves afterwards. A failed check returns before any setter runs, so the
    /// stored settings stay untouched and the dialog stays open for correction.
    /// </summary>
    private void OkButton_Click(object sender, System.EventArgs e) {

        // auto backup / log checks
        if (logFileCheck.Checked == true) { // logging
            // Only an empty name is rejected. The edit's text can only be set through the save
            // dialog, since its text editor is disabled.
            if (logFileNameEdit.Text.Length == 0) {
                DevExpress.XtraEditors.XtraMessageBox.Show("Logging is enabled, but no log file has been specified", Globals.bhv, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        if (autoBackupCheck.Checked == true) { // backup
            if (autoBackupPathEdit.Text.Length == 0) {
                DevExpress.XtraEditors.XtraMessageBox.Show("Backup is enabled, but no backup file has been specified", Globals.bhv, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        // save parameters
        settings.boj().bhi((string) skinComboBox.SelectedItem);
        settings.boj().bhh(confirmDialogsCheck.Checked);
        settings.boj().bhi(userConfirmDialogsCheck.Checked);
        settings.boj().bhj(debugModeCheck.Checked);

        // Stores the encoding Name, element [1], not the display text shown in the combo. A combo
        // left unselected, by a stored name that no encoding has, keeps the stored name.
        if (dialogEncodingComboBox.SelectedIndex >= 0) settings.boj().bhj(((string[]) encodings[dialogEncodingComboBox.SelectedIndex])[1]);
        if (autoBackupEncodingComboBox.SelectedIndex >= 0) settings.boj().bhk(((string[]) encodings[autoBackupEncodingComboBox.SelectedIndex])[1]);

        settings.boj().bhi((int) emailsPerPromptSpin.Value);
        settings.boj().bhl((int) batchSendDelaySpin.Value);
        settings.boj().bhm((int) sendPauseDelaySpin.Value);
        settings.boj().bhj((int) currentSendNumberSpin.Value);
        settings.boj().bhk(openCloseNotesDbCheck.Checked);

        settings.boj().bhn(logFileCheck.Checked);
        settings.boj().bhm(logFileNameEdit.Text);
        settings.boj().bho(logAppendCheck.Checked);

        settings.boj().bhl(autoBackupCheck.Checked);
        settings.boj().bhl(autoBackupPathEdit.Text);
        settings.boj().bhm(autoBackupAppendCheck.Checked);
            
        // notes specific items
        settings.boj().bhp(includeAttachmentsCheck.Checked);
        settings.boj().bhq(limitAttachmentSizeCheck.Checked);
        settings.boj().bhn(attachmentSizeText.Text);
        settings.boj().bhd((Globals.SSL_SESSION) secureMailComboBox.SelectedIndex);
        settings.boj().bhr(backgroundImportCheck.Checked);

        settings.boj().bhs(smartUpdateCheck.Checked);

        // command line args
        settings.boj().bho(commandLineMemo.Text);

        // queued batch delay
        switch (promptBetweenComboBox.SelectedIndex) {
            case 0:
                settings.boj().bhk(0);
                break;
            case 1:
            default:
                settings.boj().bhk(5);
                break;
            case 2:
                settings.boj().bhk(10);
                break;
            case 3:
                settings.boj().bhk(15);
                break;
            case 4:
                settings.boj().bhk(30);
                break;
            case 5:
                settings.boj().bhk(60);
                break;
            case 6:
                settings.boj().bhk(120);
                break;
            case 7:
                settings.boj().bhk(180);
                break;
            case 8:
                settings.boj().bhk(240);
                break;
            case 9:
                settings.boj().bhk(300);
                break;
            case 10:
                settings.boj().bhk(360);
                break;
            case 11:
                settings.boj().bhk(420);
                break;
            case 12:
                settings.boj().bhk(480);
                break;
            case 13:
                settings.boj().bhk(540);
                break;
            case 14:
                settings.boj().bhk(600);
                break;
            case 15:
                settings.boj().bhk(1200);
                break;
            case 16:
                settings.boj().bhk(1800);
                break;
            case 17:
                settings.boj().bhk(3600);
                break;
        }

        // encoding parameters
        settings.boj().bhd((Globals.EMAIL_ENCODING) importFileEncodingComboBox.SelectedIndex);
        settings.boj().bhe((Globals.EMAIL_ENCODING) emailEncodingComboBox.SelectedIndex);

        // Runs after every setter above, passing the value of bpg() from the same object.
        settings.ayq(settings.boj().bpg());

        // The OK button has no DialogResult in the designer, so the result is set here, and only
        // when validation passed and the settings were written.
        this.DialogResult = System.Windows.Forms.DialogResult.OK;
        Close();
    }

    private void CancelButton_Click(object sender, System.EventArgs e) {
        // Re-applies the value of settings.boj().bho(), the same getter Load used to select the
        // skin. This undoes any skin applied live by SkinComboBox_SelectedIndexChanged, since
        // Cancel saves nothing.
        DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(settings.boj().bho());
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        Close();
    }

    private void LaunchButton_Click(object sender, System.EventArgs e) {
        try {
            // Starts whatever bhe() returns through the shell. Process.Start can return null when
            // no new process is created, hence the null-conditional Dispose. Any failure is
            // swallowed, so the user sees no message.
            Process.Start(settings.boj().bhe())?.Dispose();
         }
        catch (Exception) {}
    }

    private void SkinComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
        // Applies the chosen skin to the whole application at once, without waiting for OK.
        DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle((string) skinComboBox.SelectedItem);
    }

    private void AutoBackupCheck_CheckedChanged(object sender, System.EventArgs e) {
        // Keeps the path editor and the append option usable only while backup is enabled.
        if (autoBackupCheck.Checked == true) {
            autoBackupPathEdit.Enabled = true;
            autoBackupAppendCheck.Enabled = true;
            // The notice is shown only for a change the user makes. While Load assigns the stored
            // value, isLoading suppresses it.
            if (isLoading == false) DevExpress.XtraEditors.XtraMessageBox.Show("Backups will take affect upon starting a file import.", Globals.bhv, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);            
        }
        else {
            autoBackupPathEdit.Enabled = false;
            autoBackupAppendCheck.Enabled = false;
        }
    }

    private void AutoBackupPathEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {

        // Index 0 is the single editor button added in InitializeComponent.
        if (e.Button.Index == 0) {
            // saveFileDialog is shared with the log file picker, so the filter, default extension
            // and starting filter (1, csv) are reset on each click.
            saveFileDialog.Filter = "csv files (*.csv)|*.csv|dat files (*.dat)|*.dat|txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog.DefaultExt = "csv";
            saveFileDialog.FilterIndex = 1;
            DialogResult result = saveFileDialog.ShowDialog();
            
            // If the dialog is cancelled, the current path is left as it was.
            if (result == DialogResult.OK) {
                autoBackupPathEdit.Text = saveFileDialog.FileName;
            }                
        }
    }

    private void LogFileCheck_CheckedChanged(object sender, System.EventArgs e) {
        // Mirrors the backup handler but shows no notice, so it needs no isLoading check.
        if (logFileCheck.Checked == true) {
            logFileNameEdit.Enabled = true;
            logAppendCheck.Enabled = true;
        }
        else {
            logFileNameEdit.Enabled = false;
            logAppendCheck.Enabled = false;
        }
    }

    private void LogFileNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
 
        // The log path is filled from the same shared dialog, reset to the csv filter first.
        // Cancelling keeps the old name.
        if (e.Button.Index == 0) {
            saveFileDialog.Filter = "csv files (*.csv)|*.csv|dat files (*.dat)|*.dat|txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog.DefaultExt = "csv";
            saveFileDialog.FilterIndex = 1;
            DialogResult result = saveFileDialog.ShowDialog();

            if (result == DialogResult.OK) {
                logFileNameEdit.Text = saveFileDialog.FileName;
            }
        }

    }

    private void LimitAttachmentSizeCheck_CheckedChanged(object sender, System.EventArgs e) {
        // The size text is only editable while the limit is on. Its text is saved whether the
        // limit is on or not.
        if (limitAttachmentSizeCheck.Checked == true) {
            attachmentSizeText.Enabled = true;
        }
        else {
            attachmentSizeText.Enabled = false;
        }
    }

    private void SmartUpdateCheck_CheckedChanged(object sender, System.EventArgs e) {
        if (smartUpdateCheck.Checked == true) {
            // The restart notice appears only when the user turns the option on. Turning it off,
            // or loading a stored true, shows nothing.
            if (isLoading == false) DevExpress.XtraEditors.XtraMessageBox.Show("Smart Update will be in affect when you restart this application.", Globals.bhv, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

}
