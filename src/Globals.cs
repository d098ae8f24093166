/******************************************************************************/
using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
/******************************************************************************/
namespace Email_Sender_Deluxe
{
public static class Globals
{  public enum GroupMode {EmailMessageChecklistbox};
   // In the order of the secure mail choices of the preferences dialog.
   public enum SSL_SESSION {NONE,ENCRYPT_AND_SIGN,ENCRYPT_ONLY};
   // In the order of the encoding choices of the preferences dialog.
   public enum EMAIL_ENCODING {ASCII,UNICODE,UTF7,UTF8};
   public static readonly string ApplicationTitle=Application.ProductName;
   // The caption of the preferences dialog's message boxes.
   public static readonly string bhv=ApplicationTitle;
   // The entry that stands for the default encoding in the encoding choices.
   public static readonly string bia="Default";
   // The program's stored data table, set by AppSettings.
   public static string DataTableFile=String.Empty;
/******************************************************************************/
   // The file is read on each call, so a field that the user fills in while the program runs is
   // found on the next try.
   public static string LoadDataFromDataTable(string field)
   {DataTable table=new DataTable();
    if (File.Exists(DataTableFile)==false)
    {return String.Empty;
    }
    table.ReadXml(DataTableFile);
    return table.Rows[0][field] as string??String.Empty;
   }
/******************************************************************************/
   public static bool IsValidEmailAddress(string address)
   {return Regex.IsMatch(address,@"^[^@\s]+@[^@\s]+\.[^@\s]+$");
   }
}
}
/******************************************************************************/
