/*
 * Pulls newer application files from a network share named in Config, once auto-update is switched
 * on there. GetServerPath logs on to the share by running net use through cmd.exe. NewCheckUpdate
 * then compares the integer stored in upgrade.txt on the share with the one beside the executable.
 * Only if it reports an update are the share's files copied into the startup folder, and each
 * local file they replace is first moved into a subfolder named after today's date.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace NORTATRO.PELDEZA.Common
{
    public class AutoUpdate
    {
        /// <summary>
        /// 下载文件并更新
        /// </summary>
        public static bool NewUpdate(string Floder)
        {
            if (!IsUpdate())
            {                
                return false;
            }
            // The Config path is returned whether or not the logon succeeds, so a failed logon
            // only shows later as a missing folder or file.
            string serverName = GetServerPath(Floder);            
            if (!NewCheckUpdate(serverName))//检查跟新
            {
                return false;
            }
            DirectoryInfo dir = new DirectoryInfo(serverName);
            FileInfo[] files = dir.GetFiles();
            // Only top-level files of the share folder are copied, and an empty folder counts as
            // no update.
            if (files.Length == 0)
            {
                return false;
            }
            else
            {
                FileHelper.CreateDirectory(Application.StartupPath + "\\" + System.DateTime.Today.ToString("yyyyMMdd"));
                foreach (FileInfo fileInfo in files)
                {
                    string localfile = Application.StartupPath + "\\" + fileInfo.Name;
                    string bakfile = Application.StartupPath + "\\" + System.DateTime.Today.ToString("yyyyMMdd") + "\\" + fileInfo.Name;
                    if (FileHelper.IsExistFile(localfile))
                    {
                        // upgrade.txt is not backed up: the local copy is deleted so the share's
                        // copy, with the higher number, replaces it.
                        if (fileInfo.Name.Equals("upgrade.txt"))
                        {
                            FileHelper.DeleteFile(localfile);
                        }
                        else
                        {
                            // File.Move throws if the target exists, so a backup left by an
                            // earlier run on the same day is removed first.
                            if (FileHelper.IsExistFile(bakfile))
                            {
                                FileHelper.DeleteFile(bakfile);
                            }
                            File.Move(localfile, bakfile);
                        }
                    }
                    // File.Copy does not overwrite, so this relies on any local file of that name
                    // having been moved or deleted just above.
                    File.Copy(fileInfo.FullName, localfile);
                }
                return true;
            }
        }
        /// <summary>
        /// 检查是否需要更新
        /// </summary>
        static bool NewCheckUpdate(string serverName)
        {
            string upfloder = serverName;
            if (upfloder == "")
                return false;
            if (!Directory.Exists(upfloder))
                return false;
            string servetdoc = upfloder + @"\upgrade.txt";
            if (!File.Exists(servetdoc))
                return false;
            // The file must hold an integer, because Convert.ToInt32 throws on other text.
            int serverversion = Convert.ToInt32(FileHelper.FileToString(servetdoc));
            string localdoc = Application.StartupPath + @"\upgrade.txt";
            // With no local upgrade.txt, the share's number is written locally and an update is
            // reported, so a first run copies every file.
            if (!File.Exists(localdoc))
            {
                FileHelper.CreateFile(localdoc);
                FileHelper.WriteText(localdoc, serverversion.ToString());
                return true;
            }
            else
            {
                int localversion = Convert.ToInt32(FileHelper.FileToString(Application.StartupPath + @"\upgrade.txt"));
                // Only a strictly higher number counts: 12 on the share against 11 locally
                // updates, but 12 against 12 does not.
                if (serverversion > localversion)
                {
                    return true;
                }
                return false;
            }
        }

        static bool IsUpdate()
        {
            return Config.IsAutoUpdate;
        }
        /// <summary>
        /// 获取服务器地址
        /// </summary>
        static string GetServerPath(string Floder)
        {
            string path = Config.AutoUpdateUrl;
            if (Connect(path, Config.AutoUpdateUserName, Config.AutoUpdatePassPort))
            {
                return path;
            }
            return path;
        }
        /// <summary>
        /// 登录共享服务器
        /// </summary>
        /// <param name="remoteHost"></param>
        /// <param name="userName"></param>
        /// <param name="passWord"></param>
        /// <returns>返回是否连接成功</returns>
        public static bool Connect(string remoteHost, string userName, string passWord)
        {
            bool Flag = false;
            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            try
            {
                proc.StartInfo.FileName = "cmd.exe";
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.RedirectStandardInput = true;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.RedirectStandardError = true;
                proc.StartInfo.CreateNoWindow = true;
                proc.Start();
                // Each value goes through QuoteArgument because this line is typed into cmd's
                // standard input.
                string dosLine = "net use " + QuoteArgument(remoteHost) + " " + QuoteArgument(passWord) + " /user:" + QuoteArgument(userName);
                proc.StandardInput.WriteLine(dosLine);
                proc.StandardInput.WriteLine("exit");
                while (!proc.HasExited)
                {
                    proc.WaitForExit(1000);
                }
                string errormsg = proc.StandardError.ReadToEnd();
                proc.StandardError.Close();
                // Success is judged only by an empty standard error stream; the exit code and
                // standard output are not checked.
                if (string.IsNullOrEmpty(errormsg))
                {
                    Flag = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                proc.Close();
                proc.Dispose();
            }
            return Flag;
        }

        /// <summary>
        /// 将参数用引号包裹，防止命令注入
        /// </summary>
        static string QuoteArgument(string value)
        {
            if (value == null)
            {
                value = string.Empty;
            }
            // Line breaks are stripped so the value cannot end the command line early, and inner
            // quotes are doubled, so ab"c becomes "ab""c".
            return "\"" + value.Replace("\r", "").Replace("\n", "").Replace("\"", "\"\"") + "\"";
        }
    }
}
