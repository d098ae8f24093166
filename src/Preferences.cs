using System.Data;
using DevExpress.Skins;

namespace Email_Sender_Deluxe {
    /// <summary>
    /// The stored preferences: one row of a DataTable with a column for each value. SettingsForm
    /// reads them with the getters and writes them with the setters, and AppSettings.ayq stores the
    /// table that bpg returns.
    /// </summary>
    public sealed class Preferences {
        private readonly DataTable table = new DataTable("Preferences");

        public Preferences() {
            // Each column with its first-start value, within the ranges of the preferences dialog.
            object[] columns = {
                "Skin", SkinManager.Default.Skins[0].SkinName,
                "ShowConfirmDialogs", false,
                "MessageBoxesPerFile", false,
                "DebugMode", false,
                "DialogEncoding", Globals.bia,
                "AutoBackupEncoding", Globals.bia,
                "EmailsPerPrompt", 1,
                "BatchSendDelay", 1,
                "SendPauseDelay", 10,
                "CurrentSendNumber", 5,
                "OpenCloseNotesDatabases", false,
                "Logging", false,
                "LogFile", "",
                "LogAppend", false,
                "AutoBackup", false,
                "AutoBackupFile", "",
                "AutoBackupAppend", false,
                "IncludeAttachments", false,
                "LimitAttachmentSize", false,
                "AttachmentSize", "",
                "SecureMail", (int) Globals.SSL_SESSION.NONE,
                "BackgroundImport", false,
                "SmartUpdate", false,
                "CommandLineOptions", "",
                "QueuedDelay", 5,
                "ImportFileEncoding", (int) Globals.EMAIL_ENCODING.UTF8,
                "EmailEncoding", (int) Globals.EMAIL_ENCODING.UTF8,
                "LaunchTarget", "",
                // The default addresses that the clean-up dialog looks for, filled in by the user.
                "ReadyMessage_To", "",
                "EmailMessage_To", "",
                "ReadyMessage_Reply", "",
                "EmailMessage_Reply", "",
                "ReadyMessage_From", ""
            };
            for (int i = 0; i < columns.Length; i += 2) {
                table.Columns.Add((string) columns[i], columns[i + 1].GetType()).DefaultValue = columns[i + 1];
            }
            table.Rows.Add(table.NewRow());
        }

        private T Get<T>(string column) {
            return (T) table.Rows[0][column];
        }

        private void Set(string column, object value) {
            table.Rows[0][column] = value;
        }

        public DataTable bpg() { return table; }

        public string bho() { return Get<string>("Skin"); }
        public void bhi(string value) { Set("Skin", value); }
        public bool bpv() { return Get<bool>("ShowConfirmDialogs"); }
        public void bhh(bool value) { Set("ShowConfirmDialogs", value); }
        public bool bpw() { return Get<bool>("MessageBoxesPerFile"); }
        public void bhi(bool value) { Set("MessageBoxesPerFile", value); }
        public bool bpy() { return Get<bool>("DebugMode"); }
        public void bhj(bool value) { Set("DebugMode", value); }
        public string bhp() { return Get<string>("DialogEncoding"); }
        public void bhj(string value) { Set("DialogEncoding", value); }
        public string bhq() { return Get<string>("AutoBackupEncoding"); }
        public void bhk(string value) { Set("AutoBackupEncoding", value); }
        public int bpx() { return Get<int>("EmailsPerPrompt"); }
        public void bhi(int value) { Set("EmailsPerPrompt", value); }
        public int bqc() { return Get<int>("BatchSendDelay"); }
        public void bhl(int value) { Set("BatchSendDelay", value); }
        public int bqe() { return Get<int>("SendPauseDelay"); }
        public void bhm(int value) { Set("SendPauseDelay", value); }
        public int bpz() { return Get<int>("CurrentSendNumber"); }
        public void bhj(int value) { Set("CurrentSendNumber", value); }
        public bool bqb() { return Get<bool>("OpenCloseNotesDatabases"); }
        public void bhk(bool value) { Set("OpenCloseNotesDatabases", value); }
        public bool bqg() { return Get<bool>("Logging"); }
        public void bhn(bool value) { Set("Logging", value); }
        public string bhs() { return Get<string>("LogFile"); }
        public void bhm(string value) { Set("LogFile", value); }
        public bool bqh() { return Get<bool>("LogAppend"); }
        public void bho(bool value) { Set("LogAppend", value); }
        public bool bqd() { return Get<bool>("AutoBackup"); }
        public void bhl(bool value) { Set("AutoBackup", value); }
        public string bhr() { return Get<string>("AutoBackupFile"); }
        public void bhl(string value) { Set("AutoBackupFile", value); }
        public bool bqf() { return Get<bool>("AutoBackupAppend"); }
        public void bhm(bool value) { Set("AutoBackupAppend", value); }
        public bool bqi() { return Get<bool>("IncludeAttachments"); }
        public void bhp(bool value) { Set("IncludeAttachments", value); }
        public bool bqj() { return Get<bool>("LimitAttachmentSize"); }
        public void bhq(bool value) { Set("LimitAttachmentSize", value); }
        public string bht() { return Get<string>("AttachmentSize"); }
        public void bhn(string value) { Set("AttachmentSize", value); }
        public Globals.SSL_SESSION bpj() { return (Globals.SSL_SESSION) Get<int>("SecureMail"); }
        public void bhd(Globals.SSL_SESSION value) { Set("SecureMail", (int) value); }
        public bool bqk() { return Get<bool>("BackgroundImport"); }
        public void bhr(bool value) { Set("BackgroundImport", value); }
        public bool bql() { return Get<bool>("SmartUpdate"); }
        public void bhs(bool value) { Set("SmartUpdate", value); }
        public string bhu() { return Get<string>("CommandLineOptions"); }
        public void bho(string value) { Set("CommandLineOptions", value); }
        public int bqa() { return Get<int>("QueuedDelay"); }
        public void bhk(int value) { Set("QueuedDelay", value); }
        public Globals.EMAIL_ENCODING bpk() { return (Globals.EMAIL_ENCODING) Get<int>("ImportFileEncoding"); }
        public void bhd(Globals.EMAIL_ENCODING value) { Set("ImportFileEncoding", (int) value); }
        public Globals.EMAIL_ENCODING bpp() { return (Globals.EMAIL_ENCODING) Get<int>("EmailEncoding"); }
        public void bhe(Globals.EMAIL_ENCODING value) { Set("EmailEncoding", (int) value); }
        public string bhe() { return Get<string>("LaunchTarget"); }
    }
}
