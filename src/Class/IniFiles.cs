/*
 * Edits an INI-style text file held in memory as a list of lines. Each lookup first calls Load,
 * which rereads the file only when its last-write time has changed and no edit is pending. Section
 * and key names match regardless of case and surrounding spaces. Writes change only the in-memory
 * lines until UpdateFile saves them in the system default encoding.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;

namespace 天天抽奖软件.Class
{
    /// <summary>
    /// ini配置文件的读写，托管代码实现。写入的内容先保存在内存中，UpdateFile时写入文件；
    /// 文件在别处被修改过时，读取前重新加载
    /// </summary>
    public class IniFiles
    {
        public string FileName;
        private List<string> lines = new List<string>();
        /// <summary>
        /// MinValue means no file. Load uses the same value for a missing file, so a file that
        /// never appears is not reread on every lookup.
        /// </summary>
        private DateTime loadedTime = DateTime.MinValue;
        private bool changed = false;

        public IniFiles(string AFileName)
        {
            FileName = AFileName;
        }

        private void Load()
        {
            DateTime time = File.Exists(FileName) ? File.GetLastWriteTimeUtc(FileName) : DateTime.MinValue;
            // Pending edits take priority: while changed is true the file is not reloaded, so the
            // next UpdateFile overwrites anything saved on disk in the meantime.
            if (changed || time == loadedTime)
            {
                return;
            }
            lines = time == DateTime.MinValue ? new List<string>() : new List<string>(File.ReadAllLines(FileName, Encoding.Default));
            loadedTime = time;
        }

        /// <summary>
        /// 查找节的范围：start为节名所在行，end为下一节的节名所在行（或文件末尾）
        /// </summary>
        private bool FindSection(string Section, out int start, out int end)
        {
            Load();
            start = -1;
            // End defaults to lines.Count so that the last section runs to the end of the file;
            // when the section is missing, start stays -1.
            end = lines.Count;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    // The first header after the match closes the section, so a later header with
                    // the same name is never searched.
                    if (start >= 0)
                    {
                        end = i;
                        break;
                    }
                    if (line.Substring(1, line.Length - 2).Trim().Equals(Section, StringComparison.OrdinalIgnoreCase))
                    {
                        start = i;
                    }
                }
            }
            return start >= 0;
        }

        private string KeyOf(string line)
        {
            int pos = line.IndexOf('=');
            // The check pos > 0 rejects lines with no '=' and lines that start with '=', so
            // headers and blank lines yield null.
            return pos > 0 ? line.Substring(0, pos).Trim() : null;
        }

        /// <summary>
        /// Returns the key's line index or -1, and still sets start and end so that WriteString
        /// knows where to insert a new key.
        /// </summary>
        private int FindKey(string Section, string Ident, out int start, out int end)
        {
            if (FindSection(Section, out start, out end))
            {
                for (int i = start + 1; i < end; i++)
                {
                    if (Ident.Equals(KeyOf(lines[i]), StringComparison.OrdinalIgnoreCase))
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        public void WriteString(string Section, string Ident, string Value)
        {
            int start, end;
            int index = FindKey(Section, Ident, out start, out end);
            string line = Ident + "=" + Value;
            if (index >= 0)
            {
                lines[index] = line;
            }
            else if (start >= 0)
            {
                // 新的键加在节的最后一个非空行之后
                while (end > 0 && lines[end - 1].Trim().Equals(""))
                {
                    end--;
                }
                // With lines "[A]", "k=1", "", "[B]", end moves from 3 to 2, and the new key lands
                // after k=1, keeping the blank line before [B].
                lines.Insert(end, line);
            }
            else
            {
                // A missing section is appended to the end of the file together with its first
                // key.
                lines.Add("[" + Section + "]");
                lines.Add(line);
            }
            changed = true;
        }

        public string ReadString(string Section, string Ident, string Default)
        {
            int start, end;
            int index = FindKey(Section, Ident, out start, out end);
            if (index < 0)
            {
                return Default;
            }
            // The value is everything after the first '=', so it may itself contain '=';
            // surrounding spaces are trimmed.
            return lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        public int ReadInteger(string Section, string Ident, int Default)
        {
            int result;
            // A missing key yields an empty string, which fails TryParse, so both missing and
            // non-numeric values return Default.
            return int.TryParse(ReadString(Section, Ident, ""), out result) ? result : Default;
        }

        public void WriteInteger(string Section, string Ident, int Value)
        {
            WriteString(Section, Ident, Value.ToString());
        }

        public bool ReadBool(string Section, string Ident, bool Default)
        {
            bool result;
            return bool.TryParse(ReadString(Section, Ident, ""), out result) ? result : Default;
        }

        public void WriteBool(string Section, string Ident, bool Value)
        {
            WriteString(Section, Ident, Value.ToString());
        }

        /// <summary>
        /// 按文件中的顺序读取节中所有的键名
        /// </summary>
        public void ReadSection(string Section, StringCollection Idents)
        {
            int start, end;
            Idents.Clear();
            if (FindSection(Section, out start, out end))
            {
                for (int i = start + 1; i < end; i++)
                {
                    string key = KeyOf(lines[i]);
                    if (key != null)
                    {
                        Idents.Add(key);
                    }
                }
            }
        }

        public void EraseSection(string Section)
        {
            int start, end;
            if (FindSection(Section, out start, out end))
            {
                // This removes the header and every line up to the next header, including blank
                // lines.
                lines.RemoveRange(start, end - start);
                changed = true;
            }
        }

        /// <summary>
        /// 将内存中的修改写入文件
        /// </summary>
        public void UpdateFile()
        {
            if (!changed)
            {
                return;
            }
            File.WriteAllLines(FileName, lines.ToArray(), Encoding.Default);
            // Recording the new timestamp keeps the next Load from rereading the file just
            // written.
            loadedTime = File.GetLastWriteTimeUtc(FileName);
            changed = false;
        }
    }
}
