/*
 * Loads connection settings from the DataLink.config XML file in the configuration directory into
 * a typed dataset, and exposes them as an in-memory list of ConnectionConfiguration objects that
 * callers can query, add to, remove from and write back. The dataset, the list and the default
 * entry are each built lazily under one shared lock and cached in static fields.
 * RefreshConfiguration clears all three, so the next access rereads the file. Encrypted connection
 * strings are decrypted when the list is built and encrypted again when SaveConfiguration writes
 * rows, so the list holds plain text. Changes made through AddConnectionString and
 * RemoveConnectionString only reach the file when SaveConfiguration runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.IO;

namespace com.talsaria.DataLink
{
    /// <summary>
    /// 配置
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// Dataset read from DataLink.config. Null means it has not been loaded yet or was reset by
        /// RefreshConfiguration.
        /// </summary>
        static DataLinkConfiguration dsCfg = null;

        /// <summary>
        /// Working list built from the dataset rows. AddConnectionString and RemoveConnectionString
        /// change it, and SaveConfiguration writes it back to the rows.
        /// </summary>
        static IList<ConnectionConfiguration> lstConnStr = null;

        private static DataLinkConfiguration Cfg
        {
            get
            {
                // Double-checked locking: the outer null test skips the lock once the dataset is
                // loaded, and the inner test stops two threads that both saw null from loading
                // twice.
                if (dsCfg == null)
                    lock (InitLock)
                    {
                        if (dsCfg == null)
                        {
                            dsCfg = new DataLinkConfiguration();
                            // Clearing the cached list ties it to this new dataset, so the next
                            // ConnectionStrings read rebuilds the list from these rows.
                            lstConnStr = null;
                            // Any read failure, such as a missing file or malformed XML, is
                            // swallowed and leaves an empty dataset. ConnectionStrings then yields
                            // an empty array and DefaultConnectionString yields null.
                            try
                            {
                                dsCfg.ReadXml(Path.Combine(ConfigurationPath, "DataLink.config"));
                            }
                            catch { }
                        }
                    }
                return dsCfg;
            }
        }

        /// <summary>
        /// One lock shared by the dataset, the list, the default entry, refresh, add and remove.
        /// </summary>
        static object InitLock = new object();

        public static string ConfigurationPath
        {
            get
            {
                // Picks the first existing directory among PrivateBinPath and ApplicationBase,
                // otherwise BaseDirectory. For example, a PrivateBinPath that does not exist plus
                // a valid ApplicationBase returns ApplicationBase. SessionManager also resolves
                // relative provider files against this path.
                if (string.IsNullOrEmpty(AppDomain.CurrentDomain.SetupInformation.PrivateBinPath) ||
                    !Directory.Exists(AppDomain.CurrentDomain.SetupInformation.PrivateBinPath))
                {
                    if (string.IsNullOrEmpty(AppDomain.CurrentDomain.SetupInformation.ApplicationBase) ||
                        !Directory.Exists(AppDomain.CurrentDomain.SetupInformation.ApplicationBase))
                        return AppDomain.CurrentDomain.BaseDirectory;
                    return AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                }
                return AppDomain.CurrentDomain.SetupInformation.PrivateBinPath;
            }
        }

        public static ConnectionConfiguration[] ConnectionStrings
        {
            get
            {
                if (lstConnStr == null)
                    lock (InitLock)
                    {
                        if (lstConnStr == null)
                        {
                            // Filled first and published last, so no reader sees a list being filled.
                            List<ConnectionConfiguration> lst = new List<ConnectionConfiguration>();
                            // Cfg is read here while InitLock is already held. A thread may
                            // re-enter a lock it already holds, so this does not block.
                            foreach (DataLinkConfiguration.ConnectionStringsRow row in Cfg.ConnectionStrings)
                                lst.Add(new ConnectionConfiguration()
                                {
                                    Name = row.Name,
                                    ProviderName = row.ProviderName,
                                    Encrypted = row.Encrypted,
                                    ConnectionString = row.Encrypted ? StringCryptography.RijndealDecrypt(row.ConnectionString) : row.ConnectionString,
                                    IsDefault = row.IsDefault
                                });
                            lstConnStr = lst;
                        }
                    }
                // Returns a new array each time, so callers cannot add or remove through it. The
                // elements are the cached objects, so edits to their properties persist, and
                // SaveConfiguration writes them.
                return lstConnStr.ToArray();
            }
        }

        static ConnectionConfiguration defaultConnectionString = null;

        public static ConnectionConfiguration DefaultConnectionString
        {
            get
            {
                // The default is chosen once and cached: the first entry with IsDefault set, else
                // the first entry, else null when the list is empty. For example, A (not default)
                // and B (default) gives B, while A and C with neither flagged gives A. Only
                // RefreshConfiguration clears this cache; Add and Remove do not.
                if (defaultConnectionString != null) return defaultConnectionString;
                lock (InitLock)
                {
                    if (defaultConnectionString != null) return defaultConnectionString;
                    ConnectionConfiguration[] lstCnnCfg = ConnectionStrings;
                    defaultConnectionString = lstCnnCfg.FirstOrDefault(p => p.IsDefault);
                    if (defaultConnectionString == null)
                    {
                        if(lstCnnCfg.Length > 0) 
                            defaultConnectionString = lstCnnCfg[0];
                    }
                }
                return defaultConnectionString;
            }
        }

        /// <summary>
        /// Synchronises the dataset rows with the in-memory list in two passes, then writes the
        /// dataset to the config file. The first pass adds rows for names not yet present and
        /// updates rows whose values differ. The second pass removes rows whose names are no longer
        /// in the list.
        /// </summary>
        public static void SaveConfiguration()
        {
            foreach (ConnectionConfiguration cs in ConnectionStrings)
            {
                DataLinkConfiguration.ConnectionStringsRow row = Cfg.ConnectionStrings.FindByName(cs.Name);
                if (row == null)
                    Cfg.ConnectionStrings.AddConnectionStringsRow(
                        cs.Name, cs.ProviderName, cs.Encrypted,
                        cs.Encrypted ? StringCryptography.RijndealEncrypt(cs.ConnectionString) : cs.ConnectionString, 
                        cs.IsDefault);
                else {
                    // The stored value is decrypted before comparing because RijndealEncrypt uses
                    // a fresh key and IV on every call. Two encryptions of the same text therefore
                    // never match, but their plain texts do.
                    if (cs.ProviderName == row.ProviderName && cs.Encrypted == row.Encrypted && cs.IsDefault == row.IsDefault &&
                        cs.ConnectionString == (row.Encrypted ? StringCryptography.RijndealDecrypt(row.ConnectionString) : row.ConnectionString)) continue;

                    row.ProviderName = cs.ProviderName;
                    row.Encrypted = cs.Encrypted;
                    row.ConnectionString = cs.Encrypted ? StringCryptography.RijndealEncrypt(cs.ConnectionString) : cs.ConnectionString;
                    row.IsDefault = cs.IsDefault;
                }
            }
            // Walks backwards so that removing a row does not shift the indexes still to be
            // visited.
            for (int index = Cfg.ConnectionStrings.Count - 1; index >= 0; index--)
            {
                //如果配置的连接字符串不存在于集合ConnectionStrings，则将其移除
                if (ConnectionStrings.FirstOrDefault(p => p.Name == Cfg.ConnectionStrings[index].Name) == null)
                    Cfg.ConnectionStrings.RemoveConnectionStringsRow(Cfg.ConnectionStrings[index]);
            }
            Cfg.WriteXml(Path.Combine(ConfigurationPath, "DataLink.config"));
        }

        /// <summary>
        /// After this, the next property access reloads from the file, and any Add or Remove not
        /// yet saved is discarded.
        /// </summary>
        public static void RefreshConfiguration()
        {
            lock (InitLock)
            {
                dsCfg = null;
                lstConnStr = null;
                defaultConnectionString = null;
            }
        }

        public static ConnectionConfiguration GetConnectionString(string name)
        {
            // Matches by exact, case-sensitive name and returns null when no entry matches.
            return ConnectionStrings.FirstOrDefault(p => p.Name == name);
        }

        public static void RemoveConnectionString(string name)
        {
            lock (InitLock)
            {
                // GetConnectionString re-enters InitLock on the same thread. Removing by reference
                // works because the array it searches holds the same instances as the cached list.
                ConnectionConfiguration cs = GetConnectionString(name);
                if (cs != null)
                    lstConnStr.Remove(cs);
            }
        }

        public static ConnectionConfiguration AddConnectionString(string name, string providerName, bool encrypted,
            string connectionString, bool isDefault)
        {
            ConnectionConfiguration ret = new ConnectionConfiguration()
            {
                Name = name,
                ProviderName = providerName,
                Encrypted = encrypted, 
                ConnectionString = connectionString,
                IsDefault = isDefault
            };
            // connectionString is taken as plain text. The encrypted flag only controls how
            // SaveConfiguration stores it. A name already in the list throws instead of adding.
            if (GetConnectionString(name) == null)
                lock (InitLock) { lstConnStr.Add(ret); }
            else
                throw new Exception("已存在相同名称的连接字符串");
            return ret;
        }
    }
}
