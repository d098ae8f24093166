/******************************************************************************/
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Email_Sender_Deluxe;
/******************************************************************************/
static class Program
{/******************************************************************************/
   // No argument opens the preferences dialog. "ACTION FILE..." loads the message files, and the
   // addresses piped in one a line, then runs the clean-up ACTION (1 to 4) on them and prints the
   // result and the ready list.
   [STAThread]
   static int Main(string[] args)
   {AppSettings app_settings=new AppSettings(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),"MailList"));
    Application.EnableVisualStyles();
    if (args.Length==0)
    {Application.Run(new SettingsForm(app_settings));
     return 0;
    }
    int action=int.Parse(args[0]);
    string addresses=String.Empty;
    CheckedListBoxControl message_files=new CheckedListBoxControl();
    for (int file=1;file<args.Length;file++)
    {message_files.Items.Add(new CheckedListBoxItem(args[file]),true);
    }
    if (Console.IsInputRedirected==true)
    {addresses=String.Join(Environment.NewLine,Console.In.ReadToEnd().Split(new char[]{'\r','\n'},StringSplitOptions.RemoveEmptyEntries));
    }
    RecipientCleanupForm cleanup_form=new RecipientCleanupForm(app_settings,0,message_files.CheckedItems,addresses);
    cleanup_form.ShowDialog();
    Console.WriteLine(cleanup_form.email_messages_string);
    if (action!=0)
    {cleanup_form=new RecipientCleanupForm(app_settings,action,message_files.CheckedItems,String.Empty);
     cleanup_form.ShowDialog();
    }
    Console.WriteLine("DialogResult: "+cleanup_form.DialogResult+", Modified: "+cleanup_form.Modified);
    foreach (int[] index in app_settings.Get_Selected_Email_Message_List())
    {Console.WriteLine(String.Join(",",app_settings.GetEmail_Message(index).Get_Email_Messages()[index[0]]));
    }
    return 0;
   }
}
/******************************************************************************/
