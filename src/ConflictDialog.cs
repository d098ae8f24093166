/******************************************************************************/
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
/******************************************************************************/
namespace Email_Sender_Deluxe
{
// Lists the address of each conflicting entry, checked; OK hands back the entries left checked.
public sealed class ConflictDialog : Form
{  GroupControl ConflictGroupControl;
   CheckedListBoxControl ConflictCheckedListBox;
   SimpleButton ConflictOkButton;
   SimpleButton ConflictCancelButton;
   public List<int[]> invalidEmailList=new List<int[]>();
/******************************************************************************/
   public ConflictDialog(AppSettings app_settings,List<int[]> index_list,bool check_database,bool check_duplicates)
   {InitializeComponent();
    ConflictGroupControl.Text=(check_duplicates==true?"Duplicate addresses":"Invalid addresses")+(check_database==true?" in the database":" in the lists");
    foreach (int[] index in index_list)
    {ConflictCheckedListBox.Items.Add(new CheckedListBoxItem(index,app_settings.Get_Email_Address(index)),true);
    }
   }
/******************************************************************************/
   void InitializeComponent()
   {ConflictGroupControl=new GroupControl();
    ConflictCheckedListBox=new CheckedListBoxControl();
    ConflictOkButton=new SimpleButton();
    ConflictCancelButton=new SimpleButton();
    ConflictGroupControl.SuspendLayout();
    SuspendLayout();
    ConflictCheckedListBox.CheckOnClick=true;
    ConflictCheckedListBox.Dock=DockStyle.Fill;
    ConflictGroupControl.Controls.Add(ConflictCheckedListBox);
    ConflictGroupControl.Location=new System.Drawing.Point(13,13);
    ConflictGroupControl.Size=new System.Drawing.Size(300,200);
    ConflictOkButton.DialogResult=DialogResult.OK;
    ConflictOkButton.Location=new System.Drawing.Point(157,222);
    ConflictOkButton.Text="&OK";
    ConflictOkButton.Click+=new EventHandler(ConflictOkButton_Click);
    ConflictCancelButton.DialogResult=DialogResult.Cancel;
    ConflictCancelButton.Location=new System.Drawing.Point(238,222);
    ConflictCancelButton.Text="&Cancel";
    AcceptButton=ConflictOkButton;
    CancelButton=ConflictCancelButton;
    ClientSize=new System.Drawing.Size(326,257);
    Controls.Add(ConflictGroupControl);
    Controls.Add(ConflictOkButton);
    Controls.Add(ConflictCancelButton);
    FormBorderStyle=FormBorderStyle.FixedDialog;
    MaximizeBox=false;
    MinimizeBox=false;
    StartPosition=FormStartPosition.CenterScreen;
    Text=Globals.ApplicationTitle;
    ConflictGroupControl.ResumeLayout(false);
    ResumeLayout(false);
   }
/******************************************************************************/
   void ConflictOkButton_Click(object sender,EventArgs e)
   {invalidEmailList.Clear();
    foreach (CheckedListBoxItem item in ConflictCheckedListBox.CheckedItems)
    {invalidEmailList.Add((int[])item.Value);
    }
   }
}
}
/******************************************************************************/
