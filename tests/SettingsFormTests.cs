using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Email_Sender_Deluxe;
using Xunit;

// The preferences dialog as the start opens it: on AppSettings over a data folder, with a new
// AppSettings on the same folder standing for a new process.
public class SettingsFormTests {
    private static readonly string[] Checks = { "confirmDialogsCheck", "userConfirmDialogsCheck", "debugModeCheck", "openCloseNotesDbCheck", "logFileCheck", "logAppendCheck", "autoBackupCheck", "autoBackupAppendCheck", "includeAttachmentsCheck", "limitAttachmentSizeCheck", "backgroundImportCheck", "smartUpdateCheck" };
    private readonly string folder = Harness.NewDataFolder();

    private string StoredFile { get { return Path.Combine(folder, "Preferences.xml"); } }

    private SettingsForm Open() {
        SettingsForm form = new SettingsForm(new AppSettings(folder));
        form.Show();
        return form;
    }

    private static T C<T>(SettingsForm form, string name) {
        return Harness.Field<T>(form, name);
    }

    private static List<string> Items(ComboBoxEdit combo) {
        List<string> items = new List<string>();
        foreach (object item in combo.Properties.Items) items.Add((string) item);
        return items;
    }

    private static string DisplayName(string encodingName) {
        return Array.Find(System.Text.Encoding.GetEncodings(), ei => ei.Name == encodingName).DisplayName;
    }

    // Fills the stored data as the user does, by hand.
    private void Store(string column, object value) {
        AppSettings settings = new AppSettings(folder);
        settings.boj().bpg().Rows[0][column] = value;
        settings.ayq(settings.boj().bpg());
    }

    [Fact]
    public void FirstStartShowsDefaultsWithinTheDesignerRangesAndSortedEncodings() {
        SettingsForm form = Open();
        Assert.Equal(SkinManager.Default.Skins.ConvertAll(skin => skin.SkinName), Items(C<ComboBoxEdit>(form, "skinComboBox")));
        Assert.Equal(SkinManager.Default.Skins[0].SkinName, C<ComboBoxEdit>(form, "skinComboBox").SelectedItem);
        Assert.Equal(1m, C<SpinEdit>(form, "emailsPerPromptSpin").Value);
        Assert.Equal(1m, C<SpinEdit>(form, "batchSendDelaySpin").Value);
        Assert.Equal(10m, C<SpinEdit>(form, "sendPauseDelaySpin").Value);
        Assert.Equal(5m, C<SpinEdit>(form, "currentSendNumberSpin").Value);
        Assert.Equal(1, C<ComboBoxEdit>(form, "promptBetweenComboBox").SelectedIndex);
        Assert.Equal(0, C<ComboBoxEdit>(form, "secureMailComboBox").SelectedIndex);
        Assert.Equal(Globals.bia, C<ComboBoxEdit>(form, "dialogEncodingComboBox").SelectedItem);
        Assert.Equal(Globals.bia, C<ComboBoxEdit>(form, "autoBackupEncodingComboBox").SelectedItem);
        Assert.False(C<ButtonEdit>(form, "logFileNameEdit").Enabled);
        Assert.False(C<ButtonEdit>(form, "autoBackupPathEdit").Enabled);
        Assert.False(C<TextEdit>(form, "attachmentSizeText").Enabled);
        // The default entry stays first and the encodings follow in the order of their names.
        List<string> names = Items(C<ComboBoxEdit>(form, "dialogEncodingComboBox"));
        List<string> sorted = names.GetRange(1, names.Count - 1);
        sorted.Sort(StringComparer.CurrentCulture);
        Assert.Equal(sorted, names.GetRange(1, names.Count - 1));
        form.Close();
    }

    [Fact]
    public void OkStoresEveryValueAndANewProcessShowsThemAgain() {
        SettingsForm form = Open();
        using (new Answers()) {
            C<ComboBoxEdit>(form, "skinComboBox").SelectedItem = "Dark";
            foreach (string check in Checks)
                C<CheckEdit>(form, check).Checked = true;
        }
        C<SpinEdit>(form, "emailsPerPromptSpin").Value = 7;
        C<SpinEdit>(form, "batchSendDelaySpin").Value = 3;
        C<SpinEdit>(form, "sendPauseDelaySpin").Value = 500;
        C<SpinEdit>(form, "currentSendNumberSpin").Value = 42;
        C<ComboBoxEdit>(form, "promptBetweenComboBox").SelectedIndex = 15;
        C<ButtonEdit>(form, "logFileNameEdit").Text = "/tmp/mail.log";
        C<ButtonEdit>(form, "autoBackupPathEdit").Text = "/tmp/mail.bak";
        C<TextEdit>(form, "attachmentSizeText").Text = "2048";
        C<ComboBoxEdit>(form, "secureMailComboBox").SelectedIndex = 2;
        C<MemoEdit>(form, "commandLineMemo").Text = "-quiet";
        C<ComboBoxEdit>(form, "dialogEncodingComboBox").SelectedItem = DisplayName("utf-8");
        C<ComboBoxEdit>(form, "autoBackupEncodingComboBox").SelectedItem = DisplayName("iso-8859-1");
        C<ComboBoxEdit>(form, "importFileEncodingComboBox").SelectedIndex = 1;
        C<ComboBoxEdit>(form, "emailEncodingComboBox").SelectedIndex = 2;
        C<SimpleButton>(form, "okButton").PerformClick();
        Assert.Equal(DialogResult.OK, form.DialogResult);

        SettingsForm again = Open();
        Assert.Equal("Dark", C<ComboBoxEdit>(again, "skinComboBox").SelectedItem);
        foreach (string check in Checks)
            Assert.True(C<CheckEdit>(again, check).Checked, check);
        Assert.Equal(7m, C<SpinEdit>(again, "emailsPerPromptSpin").Value);
        Assert.Equal(3m, C<SpinEdit>(again, "batchSendDelaySpin").Value);
        Assert.Equal(500m, C<SpinEdit>(again, "sendPauseDelaySpin").Value);
        Assert.Equal(42m, C<SpinEdit>(again, "currentSendNumberSpin").Value);
        Assert.Equal(15, C<ComboBoxEdit>(again, "promptBetweenComboBox").SelectedIndex);
        Assert.Equal("/tmp/mail.log", C<ButtonEdit>(again, "logFileNameEdit").Text);
        Assert.Equal("/tmp/mail.bak", C<ButtonEdit>(again, "autoBackupPathEdit").Text);
        Assert.Equal("2048", C<TextEdit>(again, "attachmentSizeText").Text);
        Assert.Equal(2, C<ComboBoxEdit>(again, "secureMailComboBox").SelectedIndex);
        Assert.Equal("-quiet", C<MemoEdit>(again, "commandLineMemo").Text);
        Assert.Equal(DisplayName("utf-8"), C<ComboBoxEdit>(again, "dialogEncodingComboBox").SelectedItem);
        Assert.Equal(DisplayName("iso-8859-1"), C<ComboBoxEdit>(again, "autoBackupEncodingComboBox").SelectedItem);
        Assert.Equal(1, C<ComboBoxEdit>(again, "importFileEncodingComboBox").SelectedIndex);
        Assert.Equal(2, C<ComboBoxEdit>(again, "emailEncodingComboBox").SelectedIndex);
        Assert.True(C<ButtonEdit>(again, "logFileNameEdit").Enabled);
        Assert.True(C<ButtonEdit>(again, "autoBackupPathEdit").Enabled);
        Assert.True(C<TextEdit>(again, "attachmentSizeText").Enabled);
        // Saving once more keeps the chosen encodings.
        C<SimpleButton>(again, "okButton").PerformClick();
        Assert.Equal("utf-8", new AppSettings(folder).boj().bhp());
        // A stored name that no encoding has leaves its combo unselected, and OK keeps that name.
        Store("DialogEncoding", "x-no-such-encoding");
        C<SimpleButton>(Open(), "okButton").PerformClick();
        Assert.Equal("x-no-such-encoding", new AppSettings(folder).boj().bhp());
    }

    [Fact]
    public void OkWithLoggingOrBackupOnAndNoFileNameShowsItsMessageAndStoresNothing() {
        foreach (string check in new[] { "logFileCheck", "autoBackupCheck" }) {
            SettingsForm form = Open();
            using (Answers answers = new Answers()) {
                C<CheckEdit>(form, check).Checked = true;
                C<SimpleButton>(form, "okButton").PerformClick();
                Assert.Equal(Globals.bhv, answers.Captions[answers.Captions.Count - 1]);
            }
            Assert.True(form.Visible);
            Assert.False(File.Exists(StoredFile));
            form.Close();
        }
    }

    [Fact]
    public void ChoosingASkinAppliesItAtOnceAndCancelUndoesItStoringNothing() {
        SettingsForm form = Open();
        Color stored = form.BackColor;
        C<ComboBoxEdit>(form, "skinComboBox").SelectedItem = "Dark";
        Assert.NotEqual(stored, form.BackColor);
        C<SimpleButton>(form, "cancelButton").PerformClick();
        Assert.Equal(DialogResult.Cancel, form.DialogResult);
        Assert.Equal(stored, form.BackColor);
        Assert.False(File.Exists(StoredFile));
    }

    [Fact]
    public void TheFileNameButtonsTakeTheNameChosenInTheSaveDialog() {
        SettingsForm form = Open();
        C<XtraTabControl>(form, "tabControl").SelectedTabPage = C<XtraTabPage>(form, "loggingTabPage");
        using (new Answers()) {
            C<CheckEdit>(form, "logFileCheck").Checked = true;
            C<CheckEdit>(form, "autoBackupCheck").Checked = true;
        }
        foreach (string edit in new[] { "logFileNameEdit", "autoBackupPathEdit" }) {
            string chosen = Path.Combine(folder, edit + ".csv");
            Action<Form> save = dialog => {
                foreach (Control control in dialog.Controls)
                    if (control is ComboBox && ((ComboBox) control).DropDownStyle == ComboBoxStyle.DropDown) control.Text = chosen;
                Harness.Press("Save")(dialog);
            };
            using (Answers answers = new Answers(save)) {
                ((Button) C<ButtonEdit>(form, edit).Controls[0]).PerformClick();
                Assert.Single(answers.Shown);
            }
            Assert.Equal(chosen, C<ButtonEdit>(form, edit).Text);
        }
        form.Close();
    }

    [Fact]
    public void LaunchStartsTheStoredTargetAndAnEmptyOrMissingOneShowsNothing() {
        string marker = Path.Combine(folder, "launched");
        string target = Path.Combine(folder, "target.sh");
        File.WriteAllText(target, "#!/bin/sh\ntouch '" + marker + "'\n");
        System.Diagnostics.Process.Start("chmod", "+x '" + target + "'").WaitForExit();
        foreach (string stored in new[] { "", Path.Combine(folder, "missing"), target }) {
            Store("LaunchTarget", stored);
            SettingsForm form = Open();
            using (Answers answers = new Answers()) {
                C<SimpleButton>(form, "launchButton").PerformClick();
                Application.DoEvents();
                Assert.Empty(answers.Shown);
            }
            form.Close();
        }
        for (int wait = 0; wait < 50 && !File.Exists(marker); wait++) System.Threading.Thread.Sleep(100);
        Assert.True(File.Exists(marker));
    }

    [Fact]
    public void TickingBackupOrSmartUpdateShowsItsNoticeOnlyWhenTheUserTicksIt() {
        Store("AutoBackup", true);
        Store("SmartUpdate", true);
        using (Answers answers = new Answers()) {
            SettingsForm form = Open();
            Application.DoEvents();
            Assert.Empty(answers.Shown);
            foreach (string check in new[] { "autoBackupCheck", "smartUpdateCheck" }) {
                C<CheckEdit>(form, check).Checked = false;
                Assert.Empty(answers.Shown);
                C<CheckEdit>(form, check).Checked = true;
                Assert.Single(answers.Shown);
                answers.Shown.Clear();
            }
            C<CheckEdit>(form, "limitAttachmentSizeCheck").Checked = true;
            Assert.True(C<TextEdit>(form, "attachmentSizeText").Enabled);
            C<CheckEdit>(form, "limitAttachmentSizeCheck").Checked = false;
            Assert.False(C<TextEdit>(form, "attachmentSizeText").Enabled);
            form.Close();
        }
    }
}
