partial class RecipientCleanupForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecipientCleanupForm));
        this.LoadMessageFileGroupControl = new DevExpress.XtraEditors.GroupControl();
        this.LoadMessageProgressBar = new DevExpress.XtraEditors.ProgressBarControl();
        this.LoadMessageToolTipController = new DevExpress.Utils.ToolTipController(this.components);
        this.LoadMessageFileButton = new DevExpress.XtraEditors.SimpleButton();
        this.LoadMessageBackgroundWorker = new System.ComponentModel.BackgroundWorker();
        ((System.ComponentModel.ISupportInitialize)(this.LoadMessageFileGroupControl)).BeginInit();
        this.LoadMessageFileGroupControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.LoadMessageProgressBar.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // LoadMessageFileGroupControl
        // 
        this.LoadMessageFileGroupControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
        this.LoadMessageFileGroupControl.Controls.Add(this.LoadMessageProgressBar);
        this.LoadMessageFileGroupControl.Location = new System.Drawing.Point(13, 13);
        this.LoadMessageFileGroupControl.Name = "LoadMessageFileGroupControl";
        this.LoadMessageFileGroupControl.Size = new System.Drawing.Size(247, 53);
        this.LoadMessageToolTipController.SetSuperTip(this.LoadMessageFileGroupControl, null);
        this.LoadMessageFileGroupControl.TabIndex = 1;
        this.LoadMessageFileGroupControl.Text = "LoadMessageFileGroup";
        // 
        // LoadMessageProgressBar
        // 
        this.LoadMessageProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
        this.LoadMessageProgressBar.Location = new System.Drawing.Point(2, 20);
        this.LoadMessageProgressBar.Name = "LoadMessageProgressBar";
        this.LoadMessageProgressBar.Properties.ShowTitle = true;
        this.LoadMessageProgressBar.Size = new System.Drawing.Size(243, 31);
        this.LoadMessageProgressBar.TabIndex = 2;
        this.LoadMessageProgressBar.ToolTip = "LoadMessageProgressBar";
        this.LoadMessageProgressBar.ToolTipController = this.LoadMessageToolTipController;
        this.LoadMessageProgressBar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        this.LoadMessageProgressBar.ToolTipTitle = "LoadMessageProgressBar";
        // 
        // LoadMessageToolTipController
        // 
        this.LoadMessageToolTipController.IconSize = DevExpress.Utils.ToolTipIconSize.Large;
        this.LoadMessageToolTipController.Rounded = true;
        this.LoadMessageToolTipController.ShowBeak = true;
        // 
        // LoadMessageFileButton
        // 
        this.LoadMessageFileButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.LoadMessageFileButton.Location = new System.Drawing.Point(99, 72);
        this.LoadMessageFileButton.Name = "LoadMessageFileButton";
        this.LoadMessageFileButton.Size = new System.Drawing.Size(75, 23);
        this.LoadMessageFileButton.TabIndex = 0;
        this.LoadMessageFileButton.Text = "&Cancel";
        this.LoadMessageFileButton.ToolTip = "Press if you want to stop the process of checking messages.";
        this.LoadMessageFileButton.ToolTipController = this.LoadMessageToolTipController;
        this.LoadMessageFileButton.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
        this.LoadMessageFileButton.ToolTipTitle = "&Cancel";
        this.LoadMessageFileButton.Click += new System.EventHandler(this.LoadMessageFileButton_Click);
        // 
        // LoadMessageBackgroundWorker
        // 
        this.LoadMessageBackgroundWorker.WorkerReportsProgress = true;
        this.LoadMessageBackgroundWorker.WorkerSupportsCancellation = true;
        this.LoadMessageBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.LoadMessageBackgroundWorker_DoWork);
        this.LoadMessageBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.LoadMessageBackgroundWorker_RunWorkerCompleted);
        this.LoadMessageBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.LoadMessageBackgroundWorker_ProgressChanged);
        // 
        // RecipientCleanupForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.LoadMessageFileButton;
        this.ClientSize = new System.Drawing.Size(272, 107);
        this.Controls.Add(this.LoadMessageFileGroupControl);
        this.Controls.Add(this.LoadMessageFileButton);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "LoadMessages";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        this.LoadMessageToolTipController.SetSuperTip(this, null);
        this.Text = "Loading Messages...";
        this.Load += new System.EventHandler(this.LoadMessages_Load);
        this.FormClosing+=new System.Windows.Forms.FormClosingEventHandler(this.LoadMessages_FormClosing);
        ((System.ComponentModel.ISupportInitialize)(this.LoadMessageFileGroupControl)).EndInit();
        this.LoadMessageFileGroupControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.LoadMessageProgressBar.Properties)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraEditors.GroupControl LoadMessageFileGroupControl;
    private DevExpress.XtraEditors.SimpleButton LoadMessageFileButton;
    private DevExpress.XtraEditors.ProgressBarControl LoadMessageProgressBar;
    private System.ComponentModel.BackgroundWorker LoadMessageBackgroundWorker;
    private DevExpress.Utils.ToolTipController LoadMessageToolTipController;
}
