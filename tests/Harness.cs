using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Email_Sender_Deluxe;

// The forms share the open-forms list and the stored data file, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

static class Harness {
    // A new, empty data folder, as the start makes under the application-data folder.
    public static string NewDataFolder() {
        string folder = Path.Combine(Path.GetTempPath(), "maillist-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    // Writes a message file into the message folder of the data folder.
    public static void WriteMessageFile(string dataFolder, string name, params string[] lines) {
        File.WriteAllLines(Path.Combine(dataFolder, "Messages", name), lines);
    }

    public static T Field<T>(object owner, string name) {
        return (T) owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    // Runs the clean-up dialog on the files as the start does.
    public static RecipientCleanupForm RunCleanup(AppSettings settings, int action, string addresses, params string[] files) {
        CheckedListBoxControl list = new CheckedListBoxControl();
        foreach (string file in files) list.Items.Add(new CheckedListBoxItem(file), true);
        RecipientCleanupForm form = new RecipientCleanupForm(settings, action, list.CheckedItems, addresses);
        form.ShowDialog();
        return form;
    }

    public static List<string> ReadyAddresses(AppSettings settings) {
        return settings.Get_Selected_Email_Message_List().ConvertAll(settings.Get_Email_Address);
    }

    public static Action<Form> Press(string buttonText) {
        return form => {
            foreach (Control control in form.Controls)
                if (control is Button && control.Text.Replace("&", "") == buttonText) ((Button) control).PerformClick();
        };
    }
}

// Answers, in turn, the windows that open over the program's own forms while it runs: a timer on
// the test's thread finds each among the open forms and answers it on the thread that owns it.
// A window with no answer left is closed with Cancel.
sealed class Answers : IDisposable {
    private readonly Timer timer = new Timer { Interval = 50 };
    private readonly HashSet<Form> seen = new HashSet<Form>();
    public readonly List<Form> Shown = new List<Form>();

    public Answers(params Action<Form>[] answers) {
        Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
        timer.Tick += delegate {
            foreach (Form form in new ArrayList(Application.OpenForms)) {
                if (form is SettingsForm || form is RecipientCleanupForm || !form.Visible || !seen.Add(form)) continue;
                Shown.Add(form);
                Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : f => f.DialogResult = DialogResult.Cancel;
                form.BeginInvoke(answer, form);
            }
        };
        timer.Start();
    }

    public List<string> Captions { get { return Shown.ConvertAll(form => form.Text); } }

    public void Dispose() {
        timer.Dispose();
    }
}
