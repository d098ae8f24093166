/******************************************************************************/
using System;
using System.Collections.Generic;
using System.IO;
/******************************************************************************/
namespace Email_Sender_Deluxe
{
// The message files of the last two loads, each with its size and time written when it was read.
public sealed class Email_Message_Files
{  List<string> _previous_load;
   List<string> _current_load;
   List<string> _current_paths;
/******************************************************************************/
   internal void Start_Load()
   {_previous_load=_current_load;
    _current_load=new List<string>();
    _current_paths=new List<string>();
   }
/******************************************************************************/
   internal void Add(string path)
   {_current_paths.Add(path);
    _current_load.Add(Get_File_Stamp(path));
   }
/******************************************************************************/
   // True on a first load, when the files loaded differ from those of the previous load, or when
   // one of them changed on disk since it was read.
   public bool IsMessageFilesChanged()
   {if (_previous_load==null||new HashSet<string>(_current_load).SetEquals(_previous_load)==false)
    {return true;
    }
    return _current_paths.ConvertAll(Get_File_Stamp).TrueForAll(_current_load.Contains)==false;
   }
/******************************************************************************/
   static string Get_File_Stamp(string path)
   {FileInfo file=new FileInfo(path);
    if (file.Exists==false)
    {return file.FullName;
    }
    return file.FullName+"|"+file.Length+"|"+file.LastWriteTimeUtc.Ticks;
   }
}
}
/******************************************************************************/
