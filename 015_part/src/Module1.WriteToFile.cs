using System;
using System.Collections.Specialized;
using System.IO;
using System.Text;

internal partial class Module1
{
    /// <summary>
    /// Appends the lines to the script file, creating it if it does not exist: UTF-16 when
    /// bUnicode is set, else the ANSI code page. Returns 1 on success and 0 if the file cannot be
    /// written.
    /// </summary>
    internal static int WriteToFile(string strScriptFile, StringCollection lines, bool bUnicode)
    {
        try
        {
            Encoding encoding = bUnicode ? Encoding.Unicode : Encoding.Default;
            using (FileStream stream = new FileStream(strScriptFile, FileMode.Append, FileAccess.Write))
            {
                // A new Unicode file starts with the byte order mark; ANSI text has none.
                byte[] bytes = bUnicode && stream.Length == 0 ? encoding.GetPreamble() : new byte[0];
                stream.Write(bytes, 0, bytes.Length);
                foreach (string line in lines)
                {
                    bytes = encoding.GetBytes(line + Environment.NewLine);
                    stream.Write(bytes, 0, bytes.Length);
                }
            }
            return 1;
        }
        catch (Exception)
        {
            return 0;
        }
    }

    /// <summary>
    /// The same for a native file name, whose characters are read as GetFileNameBuffer reads them.
    /// </summary>
    internal static unsafe int WriteToFile(fa* strScriptFile, StringCollection lines, bool bUnicode)
    {
        return WriteToFile(new string(*(char**)GetStringData((@is.fb*)strScriptFile)), lines, bUnicode);
    }
}
