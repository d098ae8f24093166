using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Email_Sender_Deluxe;
using Xunit;

// The clean-up dialog as the start runs it: a load (action 0) of two message files and pasted
// addresses, then the action under test on the same AppSettings.
public class RecipientCleanupFormTests {
    private static readonly string NL = Environment.NewLine;
    private readonly string folder = Harness.NewDataFolder();
    private readonly AppSettings settings;

    public RecipientCleanupFormTests() {
        settings = new AppSettings(folder);
        Harness.WriteMessageFile(folder, "first.txt", "Email_Address,Name", "ann@example.com,Ann", "not-an-address,Nobody", "bob@example.com,Bob");
        Harness.WriteMessageFile(folder, "second.txt", "Email_Address,City", "carl@example.com,Oslo", "", "ann@example.com,Rome");
    }

    private static List<string> Conflicts(Answers answers) {
        return answers.Shown.ConvertAll(dialog => Harness.Field<GroupControl>(dialog, "ConflictGroupControl").Text);
    }

    // Loads both files and the pasted addresses: dana, a repeat of bob, and dana again.
    private RecipientCleanupForm Load() {
        return Harness.RunCleanup(settings, 0, "dana@example.com" + NL + "bob@example.com" + NL + "dana@example.com", "first.txt", "second.txt");
    }

    [Fact]
    public void LoadMakesTheListsAndEveryRowReadyAndShowsOneMessageForInvalidPastedAddresses() {
        using (Answers answers = new Answers()) {
            RecipientCleanupForm form = Harness.RunCleanup(settings, 0, "dana@example.com" + NL + "not valid" + NL + "bad@", "first.txt", "second.txt");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal("first.txt" + NL + "second.txt" + NL + "dana@example.com" + NL + "not valid" + NL + "bad@", form.email_messages_string);
            Assert.Equal(new[] { Globals.ApplicationTitle }, answers.Captions);
            Assert.Equal(100, Harness.Field<ProgressBarControl>(form, "LoadMessageProgressBar").Position);
        }
        Assert.Equal(2, settings.Get_String_Email_Message_List().Count);
        Assert.Equal(new[] { "ann@example.com", "Ann" }, settings.Get_String_Email_Message_List()[0].Get_Email_Messages()[0]);
        Assert.Equal(new[] { "ann@example.com", "not-an-address", "bob@example.com", "carl@example.com", "ann@example.com", "dana@example.com", "not valid", "bad@" }, Harness.ReadyAddresses(settings));
    }

    [Fact]
    public void ValidateUnselectsTheListedEntriesAndRebuildsTheReadyList() {
        Load();
        using (Answers answers = new Answers(Harness.Press("OK"), Harness.Press("OK"))) {
            RecipientCleanupForm form = Harness.RunCleanup(settings, 1, "");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.True(form.Modified);
            // The files were loaded for the first time, so the database list is validated too.
            Assert.Equal(new[] { "Invalid addresses in the lists", "Invalid addresses in the database" }, Conflicts(answers));
        }
        Assert.Equal(new[] { "ann@example.com", "bob@example.com", "carl@example.com", "dana@example.com" }, Harness.ReadyAddresses(settings));
        Assert.False(settings.Get_String_Email_Message_List()[0].Get_Email_Selection()[1]);
        Assert.False(settings.Get_Database_Email_Message_List().Get_Email_Selection()[2]);
    }

    [Fact]
    public void CancelInTheConflictDialogEndsWithCancelAndUnselectsNothing() {
        Load();
        using (new Answers(Harness.Press("Cancel"))) {
            RecipientCleanupForm form = Harness.RunCleanup(settings, 1, "");
            Assert.Equal(DialogResult.Cancel, form.DialogResult);
            Assert.False(form.Modified);
        }
        Assert.Equal(8, settings.Get_Selected_Email_Message_List().Count);
    }

    [Fact]
    public void AnEntryUncheckedInTheDatabaseDialogStaysSelected() {
        Load();
        Action<Form> uncheckAll = dialog => {
            CheckedListBoxControl list = Harness.Field<CheckedListBoxControl>(dialog, "ConflictCheckedListBox");
            for (int item = 0; item < list.Items.Count; item++) list.SetItemChecked(item, false);
            Harness.Press("OK")(dialog);
        };
        // Both dialogs list the third pasted address; only the database dialog's checks count.
        using (new Answers(Harness.Press("OK"), uncheckAll)) Harness.RunCleanup(settings, 1, "");
        Assert.False(settings.Get_Database_Email_Message_List().Get_Email_Selection()[2]);
        settings.Get_Database_Email_Message_List().Get_Email_Selection()[2] = true;
        Harness.RunCleanup(settings, 2, "");
        Load();
        using (new Answers(Harness.Press("OK"), uncheckAll)) Harness.RunCleanup(settings, 1, "");
        Assert.False(settings.Get_Database_Email_Message_List().Get_Email_Selection()[2]);
    }

    [Fact]
    public void UnchangedFilesLoadedAgainSkipTheDatabaseValidation() {
        Load();
        Assert.True(settings.Get_Email_Message_Files().IsMessageFilesChanged());
        Load();
        Assert.False(settings.Get_Email_Message_Files().IsMessageFilesChanged());
        using (Answers answers = new Answers(Harness.Press("OK"))) {
            Harness.RunCleanup(settings, 1, "");
            Assert.Equal(new[] { "Invalid addresses in the lists" }, Conflicts(answers));
        }
        // A file changed on disk, or another set of files, is a change again.
        File.SetLastWriteTimeUtc(settings.Get_Message_File_Path("second.txt"), DateTime.UtcNow.AddMinutes(1));
        Assert.True(settings.Get_Email_Message_Files().IsMessageFilesChanged());
        Load();
        Assert.True(settings.Get_Email_Message_Files().IsMessageFilesChanged());
        Load();
        Assert.False(settings.Get_Email_Message_Files().IsMessageFilesChanged());
        Harness.RunCleanup(settings, 0, "", "first.txt");
        Assert.True(settings.Get_Email_Message_Files().IsMessageFilesChanged());
    }

    [Fact]
    public void RebuildTakesTheSelectionsAndTheHeadersInTheOrderOfTheGroups() {
        Load();
        settings.Get_String_Email_Message_List()[1].Get_Email_Selection()[0] = false;
        settings.Get_Database_Email_Message_List().Get_Email_Selection()[0] = false;
        Assert.Equal(DialogResult.OK, Harness.RunCleanup(settings, 2, "").DialogResult);
        Assert.Equal(new[] { "ann@example.com", "not-an-address", "bob@example.com", "ann@example.com", "bob@example.com", "dana@example.com" }, Harness.ReadyAddresses(settings));
        Assert.Equal(new[] { "Email_Address", "Name", "Email_Address", "City", "Email_Address" }, settings.Get_Message_Header_List());
    }

    [Fact]
    public void RemoveDuplicatesUnselectsTheListedEntriesAndTakesThemOffTheReadyList() {
        Load();
        using (Answers answers = new Answers(Harness.Press("OK"), Harness.Press("OK"))) {
            RecipientCleanupForm form = Harness.RunCleanup(settings, 3, "");
            Assert.True(form.Modified);
            Assert.Equal(new[] { "Duplicate addresses in the lists", "Duplicate addresses in the database" }, Conflicts(answers));
        }
        Assert.Equal(new[] { "ann@example.com", "bob@example.com", "carl@example.com", "dana@example.com" }, Harness.ReadyAddresses(settings));
        Assert.False(settings.Get_String_Email_Message_List()[1].Get_Email_Selection()[1]);
        Assert.False(settings.Get_Database_Email_Message_List().Get_Email_Selection()[1]);
    }

    [Fact]
    public void CheckingTheDefaultAddressAsksAgainUntilOneIsStoredOrTheUserSaysNo() {
        Load();
        using (Answers answers = new Answers(dialog => dialog.DialogResult = DialogResult.No)) {
            Assert.Equal(DialogResult.Cancel, Harness.RunCleanup(settings, 4, "").DialogResult);
            Assert.Single(answers.Shown);
        }
        // The user fills in one field of the stored data and tries again.
        Action<Form> fillAndRetry = dialog => {
            DataTableStore("ReadyMessage_Reply", "me@example.com");
            dialog.DialogResult = DialogResult.Yes;
        };
        using (Answers answers = new Answers(dialog => dialog.DialogResult = DialogResult.Yes, fillAndRetry)) {
            Assert.Equal(DialogResult.OK, Harness.RunCleanup(settings, 4, "").DialogResult);
            Assert.Equal(2, answers.Shown.Count);
        }
        using (Answers answers = new Answers()) {
            Assert.Equal(DialogResult.OK, Harness.RunCleanup(settings, 4, "").DialogResult);
            Assert.Empty(answers.Shown);
        }
    }

    private void DataTableStore(string column, string value) {
        settings.boj().bpg().Rows[0][column] = value;
        settings.ayq(settings.boj().bpg());
    }

    [Fact]
    public void TheCancelButtonDuringARunStopsTheWorkerAndClosesTheDialog() {
        StringBuilder addresses = new StringBuilder();
        for (int address = 0; address < 20000; address++) addresses.Append("user" + address + "@example.com" + NL);
        RecipientCleanupForm form = new RecipientCleanupForm(settings, 0, new CheckedListBoxControl().CheckedItems, addresses.ToString());
        form.Shown += delegate { Harness.Field<SimpleButton>(form, "LoadMessageFileButton").PerformClick(); };
        form.ShowDialog();
        Assert.False(Harness.Field<System.ComponentModel.BackgroundWorker>(form, "LoadMessageBackgroundWorker").IsBusy);
        Assert.InRange(settings.Get_Database_Email_Message_List().Get_Email_Messages().Count, 0, 19999);
    }

    [Fact]
    public void MessageFilesAreReadInTheImportEncodingAndAFullPathStaysAsItIs() {
        string path = Path.Combine(folder, "unicode.txt");
        File.WriteAllText(path, "Email_Address,Name" + NL + "zoë@example.com,Zoë" + NL, Encoding.Unicode);
        settings.boj().bhd(Globals.EMAIL_ENCODING.UNICODE);
        // One pasted address reports the progress NaN, cast to int, which the bar keeps in range.
        Harness.RunCleanup(settings, 0, "solo@example.com", path);
        Assert.Equal(new[] { "zoë@example.com", "solo@example.com" }, Harness.ReadyAddresses(settings));
    }

    [Fact]
    public void TheStartPrintsTheLoadedFilesTheResultAndTheReadyEntries() {
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MailList.exe");
        ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\" 2 \"" + settings.Get_Message_File_Path("first.txt") + "\" \"" + settings.Get_Message_File_Path("second.txt") + "\"");
        start.UseShellExecute = false;
        start.RedirectStandardInput = true;
        start.RedirectStandardOutput = true;
        start.RedirectStandardError = true;
        start.EnvironmentVariables["XDG_CONFIG_HOME"] = folder;
        using (Process process = Process.Start(start)) {
            process.StandardInput.Write("dana@example.com\r\nerin@example.com\n");
            process.StandardInput.Close();
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal("", process.StandardError.ReadToEnd());
            Assert.Equal(string.Join("\n", new[] {
                settings.Get_Message_File_Path("first.txt"), settings.Get_Message_File_Path("second.txt"), "dana@example.com", "erin@example.com",
                "DialogResult: OK, Modified: False",
                "ann@example.com,Ann", "not-an-address,Nobody", "bob@example.com,Bob", "carl@example.com,Oslo", "ann@example.com,Rome", "dana@example.com", "erin@example.com", "" }), output);
        }
    }
}
