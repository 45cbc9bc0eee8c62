/*
 * Keeps one plain-text file per award in the Result folder under the program folder, named after
 * the award, and turns those files into a report. WriteResult appends one line per call and
 * LoadResult reads back the non-blank lines. LoadResultToView combines them for a list of awards
 * and can mask part of each entry. ClearFile empties the whole folder.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace 天天抽奖软件.Class
{
    public class HelperResult
    {
        private static string BasicPath = Application.StartupPath + "\\Result\\";

        public static void WriteResult(string item, string _str)
        {
            // FileMode.Append creates the file if needed, but the Result folder must already
            // exist. This open sits outside the try, so its failure reaches the caller.
            FileStream fs = new FileStream(BasicPath + item + ".txt", FileMode.Append);
            StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);
            // Only the write is guarded: an exception there is dropped, and both streams are still
            // closed.
            try
            {
                sw.WriteLine(_str);
            }
            catch (Exception)
            {
            }
            finally
            {
                sw.Close();
                fs.Close();
            }
        }
        public static void ClearFile()
        {
            deleteTmpFiles(BasicPath);
        }
        /// <summary>
        /// Deletes every subfolder recursively, then every file directly inside strPath, and leaves
        /// the folder itself in place.
        /// </summary>
        private static void deleteTmpFiles(string strPath)
        {
            if (Directory.GetDirectories(strPath).Length > 0)
            {
                string[] aryFolders = Directory.GetDirectories(strPath);
                for (int j = 0; j < aryFolders.Length; j++)
                {
                    string strFilePath = aryFolders[j];
                    Directory.Delete(strFilePath, true);
                }

            }
            if (Directory.GetFiles(strPath).Length > 0)
            {
                string[] aryFileNames = Directory.GetFiles(strPath);
                for (int i = 0; i < aryFileNames.Length; i++)
                {
                    string strFilePath = aryFileNames[i];
                    File.Delete(strFilePath);
                }
            }
        }
        public static List<string> LoadResult(string item)
        {
            List<string> list = new List<string>();
            FileStream fs = null;
            StreamReader sr = null;
            try
            {
                // A missing file, or any other open or read failure, is swallowed. The caller gets
                // whatever lines were gathered, or an empty list if none were.
                fs = new FileStream(BasicPath + item + ".txt", FileMode.Open);
                sr = new StreamReader(fs, System.Text.Encoding.Default);
                string reader = "";
                while (!(sr.EndOfStream))
                {
                    try
                    {
                        reader = sr.ReadLine();
                        // Empty and whitespace-only lines are skipped, so the count shown for each
                        // award ignores them.
                        if (!reader.Trim().Equals(""))
                        {
                            list.Add(reader);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (sr != null && fs != null)
                {
                    sr.Close();
                    fs.Close();
                }
            }

            return list;
        }
        public static string LoadResultToView(List<Award> award, bool IsHide, string HideString, int ttHideNumberStart, int ttHideNumberEnd)
        {
            string _text = "";
            for (int i = 0; i < award.Count; i++)
            {
                List<string> result = LoadResult(award[i].AwardName);
                _text += "【" + award[i].AwardName + "名单（" + result.Count + "人）】\r\n";
                for (int j = 0; j < result.Count; j++)
                {
                    string p = result[j];
                    if (IsHide)
                    {
                        try
                        {
                            // Keeps the characters before position ttHideNumberStart and those
                            // from index ttHideNumberEnd on: start 4, end 7 and "ABCDEFGHIJK" give
                            // "ABC" + HideString + "HIJK". An entry too short for the range, or a
                            // start below 1, makes Substring throw, and that entry is shown
                            // unmasked.
                            p = result[j].Substring(0, ttHideNumberStart - 1) + HideString + result[j].Substring(ttHideNumberEnd, result[j].Length - ttHideNumberEnd);
                        }
                        catch
                        {
                            p = result[j];
                        }
                    }
                    else
                    {
                        p = result[j];
                    }
                    _text += p + "\r\n";
                }
                _text += "\r\n";
            }
            return _text;
        }
    }
}
