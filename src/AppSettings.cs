/******************************************************************************/
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;
/******************************************************************************/
namespace Email_Sender_Deluxe
{
// The program's stored data in one folder: the preferences, the message files and the database
// list's store, and the recipient lists that the clean-up dialog works on.
public sealed class AppSettings
{  // In the order of Globals.EMAIL_ENCODING.
   static readonly Encoding[] _import_encodings={Encoding.ASCII,Encoding.Unicode,Encoding.UTF7,Encoding.UTF8};
   readonly string _message_folder;
   readonly string _database_file;
   readonly Preferences _preferences=new Preferences();
   readonly Email_Message_Files _email_message_files=new Email_Message_Files();
   List<MailingGroup> _string_email_message_list;
   MailingGroup _database_email_message_list;
   List<int[]> _selected_email_message_list;
   List<string> _message_header_list;
/******************************************************************************/
   public AppSettings(string data_folder)
   {_message_folder=Path.Combine(data_folder,"Messages");
    _database_file=Path.Combine(data_folder,"Recipients.db");
    Directory.CreateDirectory(_message_folder);
    Globals.DataTableFile=Path.Combine(data_folder,"Preferences.xml");
    if (File.Exists(Globals.DataTableFile)==true)
    {_preferences.bpg().Rows.Clear();
     _preferences.bpg().ReadXml(Globals.DataTableFile);
    }
   }
/******************************************************************************/
   public Preferences boj()
   {return _preferences;
   }
/******************************************************************************/
   // Stores the preferences table.
   public void ayq(DataTable preferences)
   {preferences.WriteXml(Globals.DataTableFile,XmlWriteMode.WriteSchema);
   }
/******************************************************************************/
   public List<MailingGroup> Get_String_Email_Message_List()
   {return _string_email_message_list;
   }
/******************************************************************************/
   public void Set_String_Email_Message_List(List<MailingGroup> string_email_message_list)
   {_string_email_message_list=string_email_message_list;
   }
/******************************************************************************/
   public MailingGroup Get_Database_Email_Message_List()
   {return _database_email_message_list;
   }
/******************************************************************************/
   public void Set_Database_Email_Message_List(MailingGroup database_email_message_list)
   {_database_email_message_list=database_email_message_list;
   }
/******************************************************************************/
   public List<int[]> Get_Selected_Email_Message_List()
   {return _selected_email_message_list;
   }
/******************************************************************************/
   public void Set_Selected_Email_Message_List(List<int[]> selected_email_message_list)
   {_selected_email_message_list=selected_email_message_list;
   }
/******************************************************************************/
   public List<string> Get_Message_Header_List()
   {return _message_header_list;
   }
/******************************************************************************/
   public void Set_Message_Header_List(List<string> message_header_list)
   {_message_header_list=message_header_list;
   }
/******************************************************************************/
   public Email_Message_Files Get_Email_Message_Files()
   {return _email_message_files;
   }
/******************************************************************************/
   // index is {row, group}; group -1 names the database list.
   public MailingGroup GetEmail_Message(int[] index)
   {if (index[1]==-1)
    {return _database_email_message_list;
    }
    return _string_email_message_list[index[1]];
   }
/******************************************************************************/
   // The address of a recipient is the first field of its row.
   public string Get_Email_Address(int[] index)
   {return GetEmail_Message(index).Get_Email_Messages()[index[0]][0];
   }
/******************************************************************************/
   // A name is looked up in the message folder; Path.Combine keeps a full path as it is.
   public string Get_Message_File_Path(string name)
   {return Path.Combine(_message_folder,name);
   }
/******************************************************************************/
   // An Email_Message file: the first line names the columns, then one recipient a line with its
   // fields separated by commas.
   public MailingGroup Load_Email_Message_File(string path)
   {MailingGroup group=new MailingGroup();
    List<string[]> email_messages=new List<string[]>();
    string[] lines=File.ReadAllLines(path,_import_encodings[(int)_preferences.bpk()]);
    // The first file of a load, read while the list is still empty, starts a new load.
    if (_string_email_message_list==null||_string_email_message_list.Count==0)
    {_email_message_files.Start_Load();
    }
    _email_message_files.Add(path);
    group.Update_Message_Headers(Split_Fields(lines[0]));
    for (int line=1;line<lines.Length;line++)
    {if (lines[line].Trim().Length!=0)
     {email_messages.Add(Split_Fields(lines[line]));
     }
    }
    group.Set_Email_Messages(email_messages);
    return group;
   }
/******************************************************************************/
   static string[] Split_Fields(string line)
   {return Array.ConvertAll(line.Split(','),field => field.Trim());
   }
/******************************************************************************/
   // Returns the very index arrays of the ready list whose address is not valid or repeats an
   // earlier ready address.
   public List<int[]> ValidateEmailMessageList(BackgroundWorker worker)
   {return Find_Invalid_Email_Messages(_selected_email_message_list,_selected_email_message_list.ConvertAll(Get_Email_Address),worker);
   }
/******************************************************************************/
   // Reads the database list back from its store and returns {row, -1} for each address that is
   // not valid or repeats one before it.
   public List<int[]> ValidateSqliteMessageList(BackgroundWorker worker)
   {List<int[]> index_list=new List<int[]>();
    List<string> addresses=new List<string>();
    // Without a database list the stored rows, kept from an earlier load, name no rows to unselect.
    if (_database_email_message_list==null)
    {return index_list;
    }
    using (SqliteConnection connection=Open_Database())
    using (SqliteCommand command=new SqliteCommand("SELECT Email_Address FROM Email_Messages ORDER BY Row",connection))
    using (SqliteDataReader reader=command.ExecuteReader())
    {while (reader.Read()==true)
     {index_list.Add(new int[]{addresses.Count,-1});
      addresses.Add(reader.GetString(0));
     }
    }
    return Find_Invalid_Email_Messages(index_list,addresses,worker);
   }
/******************************************************************************/
   static List<int[]> Find_Invalid_Email_Messages(List<int[]> index_list,List<string> addresses,BackgroundWorker worker)
   {List<int[]> invalid_list=new List<int[]>();
    HashSet<string> seen_addresses=new HashSet<string>(StringComparer.OrdinalIgnoreCase);
    for (int index=0;index<index_list.Count;index++)
    {worker.ReportProgress(index*100/index_list.Count);
     if (Globals.IsValidEmailAddress(addresses[index])==false||seen_addresses.Add(addresses[index])==false)
     {invalid_list.Add(index_list[index]);
     }
    }
    return invalid_list;
   }
/******************************************************************************/
   // Replaces the stored database list with the addresses of these rows.
   internal void Store_Database_Email_Messages(List<string[]> email_messages)
   {using (SqliteConnection connection=Open_Database())
    using (SqliteTransaction transaction=connection.BeginTransaction())
    using (SqliteCommand command=new SqliteCommand("DELETE FROM Email_Messages",connection,transaction))
    {command.ExecuteNonQuery();
     command.CommandText="INSERT INTO Email_Messages (Row,Email_Address) VALUES (@row,@address)";
     for (int row=0;row<email_messages.Count;row++)
     {command.Parameters.Clear();
      command.Parameters.AddWithValue("@row",row);
      command.Parameters.AddWithValue("@address",email_messages[row][0]);
      command.ExecuteNonQuery();
     }
     transaction.Commit();
    }
   }
/******************************************************************************/
   SqliteConnection Open_Database()
   {SqliteConnection connection=new SqliteConnection("Data Source="+_database_file);
    connection.Open();
    using (SqliteCommand command=new SqliteCommand("CREATE TABLE IF NOT EXISTS Email_Messages (Row INTEGER PRIMARY KEY,Email_Address TEXT NOT NULL)",connection))
    {command.ExecuteNonQuery();
    }
    return connection;
   }
}
}
/******************************************************************************/
