/******************************************************************************/
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Email_Sender_Deluxe;
/******************************************************************************/
public sealed partial class RecipientCleanupForm : Form
{  AppSettings _email_sender;
   int _action_to_take;
   DevExpress.XtraEditors.BaseCheckedListBoxControl.CheckedItemCollection _checked_messages_list;
   List<int[]> _index_list;
   DialogResult _conflict_dialog_result;
   string _message_to_show = String.Empty;
   DialogResult _background_worker_result=DialogResult.OK;
   public bool Modified;
   public string email_messages_string = String.Empty;
/******************************************************************************/
   public RecipientCleanupForm(AppSettings app_settings,int action_to_take,DevExpress.XtraEditors.BaseCheckedListBoxControl.CheckedItemCollection checked_messages_list,string message_to_show)
   {this.InitializeComponent();
    _email_sender=app_settings;
    _action_to_take=action_to_take;
    _checked_messages_list=checked_messages_list;
    _message_to_show=message_to_show;
   }
/******************************************************************************/
   void LoadMessageFileButton_Click(object sender,EventArgs e)
   {if (LoadMessageBackgroundWorker.IsBusy==true)
    {LoadMessageBackgroundWorker.CancelAsync();
    }
   }
/******************************************************************************/
   void LoadMessages_Load(object sender,EventArgs e)
   {_background_worker_result=DialogResult.OK;
    // The work runs on the worker, and RunWorkerCompleted then closes the form with the result
    // collected so far.
    LoadMessageBackgroundWorker.RunWorkerAsync();
   }
/******************************************************************************/
   void LoadMessageBackgroundWorker_DoWork(object sender,DoWorkEventArgs e)
   {//Action 0 Load Email_Message text files and fill Email_List.
    // The checks are separate ifs, but since one action code is given only one branch runs.
    if (_action_to_take==0)
    {SetLoadMessageCaption("Loading Email_Message text files.");
     email_messages_string=Insert_Email_Messages_Into_Email_List();
     PopulateReadyMessages();
    }
    //Action 1 Check the validity of Email_Message files.
    if (_action_to_take==1)
    {ValidateEmailMessages();
    }
    //Action 2 Rebuild the list of selected Email_Message's.
    if (_action_to_take==2)
    {SetLoadMessageCaption("Removing any any duplicates in both Email_Message lists.");
     PopulateReadyMessages();
    }
    //Action 3 Remove Email_Message duplicates from the lists and the database.
    if (_action_to_take==3)
    {CheckForDuplicatesAndRemove();
    }
    //Action 4 Check that a default email address has been filled in.
    if (_action_to_take==4)
    {SetLoadMessageCaption("Validating Ready Email_Message's.");
     ValidateReadyEmailMessages();
    }
    // Restores the caption to the text set in the designer.
    SetLoadMessageCaption("LoadMessageFileGroup");
   }
/******************************************************************************/
   void ValidateReadyEmailMessages()
   {string email_address_string=String.Empty;
    bool buttons_choice=false;
/*Keep loop running until email textboxes are correctly filled and have a value of an email address.*/
    while (buttons_choice==false)
    {/*Load default email address from Email_Sender Deluxe.*/
     // Fields are tried in this order and the first non-empty one wins.
     email_address_string=Globals.LoadDataFromDataTable("ReadyMessage_To");
     if (email_address_string==null||email_address_string==String.Empty)
     {email_address_string=Globals.LoadDataFromDataTable("EmailMessage_To");
     }
     if (email_address_string==null||email_address_string==String.Empty)
     {email_address_string=Globals.LoadDataFromDataTable("ReadyMessage_Reply");
     }
     if (email_address_string==null||email_address_string==String.Empty)
     {email_address_string=Globals.LoadDataFromDataTable("EmailMessage_Reply");
     }
     if (email_address_string==null||email_address_string==String.Empty)
     {email_address_string=Globals.LoadDataFromDataTable("ReadyMessage_From");
     }
     if (email_address_string!=null&&email_address_string!=String.Empty)
     {buttons_choice=true;
     }
     else if (MessageBox.Show("No Email_Sender Deluxe email address has been filled in. Do you want to try again?",Globals.ApplicationTitle,MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.No)
     {buttons_choice=true;
      // No returns Cancel from the dialog, so the caller can stop.
      _background_worker_result=DialogResult.Cancel;
      return;
     }
    }
   }
/******************************************************************************/
   void ValidateEmailMessages()
   {SetLoadMessageCaption("Validating Email_Message addresses.");
    _index_list=_email_sender.ValidateEmailMessageList(LoadMessageBackgroundWorker);
    if (_index_list.Count!=0)
    {ShowInvalidEmail_MessageListForm(_index_list,false,false);
     if (_conflict_dialog_result==DialogResult.Cancel)
     {_background_worker_result=DialogResult.Cancel;
      return;
     }
     foreach (int[] index in _index_list)
     {try
      {_email_sender.GetEmail_Message(index).Get_Email_Selection()[index[0]]=false;
      }
      catch (Exception)
      {
      }
     }
     // Modified tells the caller that selections changed; it is set only after the user accepts
     // the dialog.
     Modified=true;
     SetLoadMessageCaption("Removing any any duplicates in both Email_Message lists.");
     PopulateReadyMessages();
    }
    if (_email_sender.Get_Email_Message_Files().IsMessageFilesChanged()==true)
    {SetLoadMessageCaption("Validating Email_Message addresses in database.");
     _index_list=_email_sender.ValidateSqliteMessageList(LoadMessageBackgroundWorker);
     // A one second pause before the database results are shown.
     System.Threading.Thread.Sleep(1000);
     if (_index_list.Count!=0)
     {ShowInvalidEmail_MessageListForm(_index_list,true,false);
      if (_conflict_dialog_result==DialogResult.Cancel)
      {_background_worker_result=DialogResult.Cancel;
       return;
      }
      foreach (int[] index in _index_list)
      {try
       {_email_sender.GetEmail_Message(index).Get_Email_Selection()[index[0]]=false;
       }
       catch (Exception)
       {
       }
      }
      Modified=true;
      SetLoadMessageCaption("Removing any any duplicates in both Email_Message lists.");
      PopulateReadyMessages();
     }
    }
   }
/******************************************************************************/
   void CheckForDuplicatesAndRemove()
   {SetLoadMessageCaption("Validating Email_Message addresses.");
    _index_list=_email_sender.ValidateEmailMessageList(LoadMessageBackgroundWorker);
    if (_index_list.Count!=0)
    {ShowInvalidEmail_MessageListForm(_index_list,false,true);
     if (_conflict_dialog_result==DialogResult.Cancel)
     {_background_worker_result=DialogResult.Cancel;
      return;
     }
     foreach (int[] index in _index_list)
     {if (index[1]==-1)
      {_email_sender.Get_Database_Email_Message_List().Get_Email_Selection()[index[0]]=false;
      }
      else
      {_email_sender.Get_String_Email_Message_List()[index[1]].Get_Email_Selection()[index[0]]=false;
      }
      // Remove on a List<int[]> compares array references, so an index array only leaves the
      // selected list if it is the same object that was stored there, not just equal in value.
      _email_sender.Get_Selected_Email_Message_List().Remove(index);
     }
     Modified=true;
    }
    if (_email_sender.Get_Email_Message_Files().IsMessageFilesChanged()==true)
    {SetLoadMessageCaption("Validating Email_Message addresses in database.");
     _index_list=_email_sender.ValidateSqliteMessageList(LoadMessageBackgroundWorker);
     System.Threading.Thread.Sleep(1000);
     if (_index_list.Count!=0)
     {ShowInvalidEmail_MessageListForm(_index_list,true,true);
      if (_conflict_dialog_result==DialogResult.Cancel)
      {_background_worker_result=DialogResult.Cancel;
       return;
      }
      foreach (int[] index in _index_list)
      {if (index[1]==-1)
       {_email_sender.Get_Database_Email_Message_List().Get_Email_Selection()[index[0]]=false;
       }
       else
       {_email_sender.Get_String_Email_Message_List()[index[1]].Get_Email_Selection()[index[0]]=false;
       }
       _email_sender.Get_Selected_Email_Message_List().Remove(index);
      }
      Modified=true;
     }
    }
   }
/******************************************************************************/
   void LoadMessageBackgroundWorker_ProgressChanged(object sender,ProgressChangedEventArgs e)
   {LoadMessageProgressBar.Position=e.ProgressPercentage;
   }
/******************************************************************************/
   void LoadMessageBackgroundWorker_RunWorkerCompleted(object sender,RunWorkerCompletedEventArgs e)
   {DialogResult=_background_worker_result;
    Close();
   }
/******************************************************************************/
   void LoadMessages_FormClosing(object sender,FormClosingEventArgs e)
   {if (LoadMessageBackgroundWorker.IsBusy==true)
    {LoadMessageBackgroundWorker.CancelAsync();
     // Closing is refused while the worker runs; the close comes from RunWorkerCompleted once it
     // stops.
     e.Cancel=true;
    }
   }
/******************************************************************************/
   void PopulateReadyMessages()
   {int group_index=0;
    int row_index=0;
/******************************************************************************/
    if (_email_sender.Get_String_Email_Message_List()!=null)
    {if (_email_sender.Get_Selected_Email_Message_List()!=null)
     {_email_sender.Get_Selected_Email_Message_List().Clear();
     }
     // A fresh list is set after clearing, so any caller still holding the old list sees it
     // emptied rather than refilled.
     _email_sender.Set_Selected_Email_Message_List(new List<int[]>());
     if (_email_sender.Get_Message_Header_List()!=null)
     {_email_sender.Get_Message_Header_List().Clear();
     }
     _email_sender.Set_Message_Header_List(new List<string>());
     // Headers of every file group are appended first and the database headers last, so the header
     // list follows the same order as the groups.
     foreach (MailingGroup group in _email_sender.Get_String_Email_Message_List())
     {row_index=0;
      if (group.Get_Email_Headers()!=null)
      {foreach (string header in group.Get_Email_Headers())
       {_email_sender.Get_Message_Header_List().Add(header);
       }
      }
      if (group.Get_Email_Messages()!=null)
      {foreach (string[] row in group.Get_Email_Messages())
       {if (group.Get_Email_Selection()[row_index]==true)
        {_email_sender.Get_Selected_Email_Message_List().Add(new int[]{row_index,group_index});
        }
        row_index++;
       }
      }
      group_index++;
     }
     if (_email_sender.Get_Database_Email_Message_List()!=null)
     {row_index=0;
      if (_email_sender.Get_Database_Email_Message_List().Get_Email_Headers()!=null)
      {foreach (string header in _email_sender.Get_Database_Email_Message_List().Get_Email_Headers())
       {_email_sender.Get_Message_Header_List().Add(header);
       }
      }
      if (_email_sender.Get_Database_Email_Message_List().Get_Email_Messages()!=null)
      {foreach (string[] row in _email_sender.Get_Database_Email_Message_List().Get_Email_Messages())
       {if (_email_sender.Get_Database_Email_Message_List().Get_Email_Selection()[row_index]==true)
        {_email_sender.Get_Selected_Email_Message_List().Add(new int[]{row_index,-1});
        }
        row_index++;
       }
      }
     }
    }
   }
/******************************************************************************/
   //Use Invoke because cross-thread operation not supported.
/******************************************************************************/
   void ShowErrorMessage(string EMessage)
   {if (InvokeRequired==true) //Required for accessing form necessary to show the message box.
    {ShowErrorDelegate error_delegate=new ShowErrorDelegate(ShowErrorMessage);
     // Invoke blocks the worker until the message box is dismissed.
     this.Invoke(error_delegate,new Object[]{EMessage});
     return;
    }
    XtraMessageBox.Show(EMessage,Globals.ApplicationTitle,MessageBoxButtons.OK,MessageBoxIcon.Error);
   }
/******************************************************************************/
   void SetLoadMessageCaption(string LabelText)
   {if (InvokeRequired==true) //Required for accessing form necessary to show the message box.
    {ShowErrorDelegate text_delegate=new ShowErrorDelegate(SetLoadMessageCaption);
     // The delegate has the same string signature, so it is reused for the caption text.
     Invoke(text_delegate,new Object[]{LabelText});
     return;
    }
    LoadMessageFileGroupControl.Text=LabelText;
   }
/******************************************************************************/
   //Use Invoke because cross-thread operation not supported.
/******************************************************************************/
   void ShowInvalidEmail_MessageListForm(List<int[]> index_list,bool check_database,bool check_duplicates)
   {ConflictDialog conflict_dialog;
    if (InvokeRequired==true) //Required for accessing form necessary to show the message box.
    {ShowConflictDialogDelegate dialog_delegate=new ShowConflictDialogDelegate(ShowInvalidEmail_MessageListForm);
     // Invoke passes the arguments by position, in the order of the delegate parameters.
     this.Invoke(dialog_delegate,new Object[]{index_list,check_database,check_duplicates});
     return;
    }
    conflict_dialog=new ConflictDialog(_email_sender,index_list,check_database,check_duplicates);
    // The dialog is shown on the UI thread while the worker thread waits inside Invoke, so
    // _conflict_dialog_result is set before the caller reads it.
    _conflict_dialog_result=conflict_dialog.ShowDialog();
    if (check_database==true)
    {_index_list=conflict_dialog.invalidEmailList;
    }
    conflict_dialog.Dispose();
   }
/******************************************************************************/
   string Insert_Email_Messages_Into_Email_List()
   {int _index=0;
    string _message_list_string=String.Empty;
    bool _first_message_boolean=true;
    bool _invalid_address_shown=false;
/******************************************************************************/
    if (_email_sender.Get_String_Email_Message_List()!=null)
    {_email_sender.Get_String_Email_Message_List().Clear();
    }
    else
    {_email_sender.Set_String_Email_Message_List(new List<MailingGroup>());
    }
    _index=0;
    MailingGroup group;
/******************************************************************************/
    foreach (CheckedListBoxItem item in _checked_messages_list)
    {if (LoadMessageBackgroundWorker.CancellationPending==true)
     {break;
     }
     // Progress is the share of files already loaded: with 4 files the reports are 0, 25, 50 and
     // 75, so 100 is never reported by this loop.
     LoadMessageBackgroundWorker.ReportProgress((int)(Convert.ToDouble(_index)/_checked_messages_list.Count*100));
     group=_email_sender.Load_Email_Message_File(_email_sender.Get_Message_File_Path((string)item.Value));
     group.Update_Email_Message(_email_sender,false);
     _email_sender.Get_String_Email_Message_List().Add(group);
     if (_first_message_boolean==true)
     {_first_message_boolean=false;
     }
     else
     {_message_list_string+=Environment.NewLine;
     }
     _message_list_string+=(string)item.Value;
     _index++;
    }
    if (_email_sender.Get_Database_Email_Message_List()!=null)
    {_email_sender.Get_Database_Email_Message_List().Update_Email_Message();
    }
    // The old database list is written back with Update_Email_Message before it is dropped, and it
    // stays null unless pasted addresses are given.
    _email_sender.Set_Database_Email_Message_List(null);
    if (_message_to_show.Length!=0)
    {string[] addresses=_message_to_show.Split(new string[]{Environment.NewLine},StringSplitOptions.RemoveEmptyEntries);
     if (_email_sender.Get_Database_Email_Message_List()!=null)
     {_email_sender.Get_Database_Email_Message_List().Update_Email_Message();
     }
     _email_sender.Set_Database_Email_Message_List(new MailingGroup());
     _email_sender.Get_Database_Email_Message_List().Set_ControlType(Globals.GroupMode.EmailMessageChecklistbox);
     _email_sender.Get_Database_Email_Message_List().Update_Message_Headers(new string[]{"Email_Address"});
     _email_sender.Get_Database_Email_Message_List().Update_Email_Messages(0);
     // Pasted addresses become one-column rows under the single header "Email_Address".
     _email_sender.Get_Database_Email_Message_List().Set_Email_Messages(new List<string[]>());
     _index=0;
     foreach (string address in addresses)
     {if (LoadMessageBackgroundWorker.CancellationPending==true)
      {break;
      }
      // GetUpperBound(0) is the count minus one, so the last address reports 100: with 5 addresses
      // the reports are 0, 25, 50, 75 and 100. With a single address the divisor is zero; the
      // double division gives NaN and the cast to int does not throw.
      LoadMessageBackgroundWorker.ReportProgress((int)(Convert.ToDouble(_index)/addresses.GetUpperBound(0)*100));
      //Validate all addresses
      if (_invalid_address_shown==false&&Globals.IsValidEmailAddress(address)==false)
      {_invalid_address_shown=true;
       ShowErrorMessage("E-Mail address "+address+" isn't valid.A blank database may be loaded.");
      }
      _email_sender.Get_Database_Email_Message_List().Get_Email_Messages().Add(new string[]{address});
      // The flag is shared with the file loop, so file names and addresses form one
      // newline-separated string with no leading newline.
      if (_first_message_boolean==true)
      {_first_message_boolean=false;
      }
      else
      {_message_list_string+=Environment.NewLine;
      }
      _message_list_string+=address;
      _index++;
     }
     _email_sender.Get_Database_Email_Message_List().Update_Email_Message(_email_sender,false);
    }
/******************************************************************************/
    return _message_list_string;
   }
/******************************************************************************/
   private delegate void ShowErrorDelegate(string text);
   private delegate void ShowConflictDialogDelegate(List<int[]> index_list,bool check_database,bool check_duplicates);
}
/******************************************************************************/
