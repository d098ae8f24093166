/******************************************************************************/
using System;
using System.Collections.Generic;
/******************************************************************************/
namespace Email_Sender_Deluxe
{
// One recipient list: its column headers, its rows and a selection flag for each row.
public sealed class MailingGroup
{  AppSettings _app_settings;
   Globals.GroupMode _control_type;
   string[] _email_headers;
   List<string[]> _email_messages=new List<string[]>();
   List<bool> _email_selection=new List<bool>();
/******************************************************************************/
   public string[] Get_Email_Headers()
   {return _email_headers;
   }
/******************************************************************************/
   public void Update_Message_Headers(string[] email_headers)
   {_email_headers=email_headers;
   }
/******************************************************************************/
   public List<string[]> Get_Email_Messages()
   {return _email_messages;
   }
/******************************************************************************/
   public void Set_Email_Messages(List<string[]> email_messages)
   {_email_messages=email_messages;
    Select_Email_Messages(false);
   }
/******************************************************************************/
   public List<bool> Get_Email_Selection()
   {return _email_selection;
   }
/******************************************************************************/
   // Empties the rows and their selection, keeping room for count rows.
   public void Update_Email_Messages(int count)
   {_email_messages=new List<string[]>(count);
    _email_selection=new List<bool>(count);
   }
/******************************************************************************/
   public void Set_ControlType(Globals.GroupMode control_type)
   {_control_type=control_type;
   }
/******************************************************************************/
   // Ties a filled group to the program: rows added since are selected, every row unless the
   // selection is kept, and the database list is written to its store.
   public void Update_Email_Message(AppSettings app_settings,bool keep_selection)
   {_app_settings=app_settings;
    Select_Email_Messages(keep_selection);
    if (_app_settings.Get_Database_Email_Message_List()==this)
    {Update_Email_Message();
    }
   }
/******************************************************************************/
   // Writes the database list back to its store.
   public void Update_Email_Message()
   {_app_settings.Store_Database_Email_Messages(_email_messages);
   }
/******************************************************************************/
   void Select_Email_Messages(bool keep_selection)
   {if (keep_selection==false)
    {_email_selection.Clear();
    }
    while (_email_selection.Count<_email_messages.Count)
    {_email_selection.Add(true);
    }
   }
}
}
/******************************************************************************/
