/*
 * Reads and writes string and integer values under fixed HKEY_LOCAL_MACHINE subkeys, and exposes a
 * serial ID and a database path read from them. The property getters and IsDBPathAvailable all
 * read through ReadRegistryKey, and the results are cached in static fields that each read
 * overwrites. DoesRegistryAccess checks that the process can write there by reading the database
 * name value and writing it back through WriteRegistryKey. Every other method rethrows any
 * exception it catches, while DoesRegistryAccess turns a failure into false.
 */
using System;
using Microsoft.Win32;


namespace VM_100
{
    class CRegistry
    {
        /// <summary>
        ///     シリアルID取得プロパティ
        /// </summary>
        public static string SerialID
        {
            get
            {
                try
                {
                     // Reads the SerialID subkey value; the same result is stored in both
                     // m_SerialID and m_DatabasePath, so reading this property replaces the cached
                     // database path until IsDBPathAvailable runs again.
                     m_SerialID =   m_DatabasePath =  ReadRegistryKey(Registry.LocalMachine, 
                        "Software\\IxsaLio, Ltd.\\VM-100\\SerialID", CUtility.GetResourceString("CRegistrySerialID"), "");
                     return m_SerialID; 
                }
                catch (Exception dataError)
                {
                    throw dataError;
                }
            }
        }

        /// <summary>
        ///     レジストリよりDatabaseのパスを取得するプロパティ
        /// </summary>
        public static string DatabasePath
        {
            get
            {
                try
                {
                    // The boolean result is ignored and the call is made only to refresh
                    // m_DatabasePath from the registry, so this property returns "" when the Path
                    // subkey or its value is missing.
                    IsDBPathAvailable();
                    return m_DatabasePath;
                }
                catch (Exception dataError)
                {
                    throw dataError;
                }
            }
        }
        /// <summary>
        ///     ローカルマシンのレジストリにパスが保存されているかを確認するメソッド
        /// </summary>
        /// <returns>
        ///     レジストリにパスが存在すればTrue,
        ///     それ以外はFalse
        /// </returns>
        public static bool IsDBPathAvailable()
        {
            try
            {
                // The cache is refreshed on every call, and both a missing Path subkey and a
                // missing value come back as "", which gives false.
                m_DatabasePath = ReadRegistryKey(Registry.LocalMachine, "Software\\IxsaLio, Ltd.\\VM-100\\Path\\",
                    CUtility.GetResourceString("CRegistryDBName"), "");
                if ((m_DatabasePath == "") || (m_DatabasePath == null))
                {
                    return false;
                }
                return true;
            }
            catch (Exception dataError)
            {
                throw dataError;
            }
        }
        /// <summary>
        ///     レジストリ情報読み込み用(key)メソッド
        /// </summary>
        /// <param name="root">ルート(HKEY_LOCAL_MACHINE等)</param>
        /// <param name="subkey">サブキー(システムツリー)</param>
        /// <param name="name">名称</param>
        /// <param name="defaultValue">既定値</param>
        public static string ReadRegistryKey(RegistryKey root, string subkey, string name, string defaultValue)
        {
            try
            {
                string strValue = "";
                // Opened read-only, and closed once the value is read.
                RegistryKey objRegistryKey = root.OpenSubKey(subkey);
                // A missing subkey returns "" rather than defaultValue; defaultValue is used only
                // when the subkey exists but the named value does not.
                if (objRegistryKey == null)
                {
                    return "";
                }
                // ToString turns any stored value kind into text, for example a DWORD holding 5
                // becomes "5".
                strValue = objRegistryKey.GetValue(name, defaultValue).ToString();
                objRegistryKey.Close();

                return strValue;
            }
            catch (Exception dataError)
            {
                throw dataError;
            }
        }

        /// <summary>
        ///     レジストリパスをオープンし、レジストリキー(key)を作成するメソッド
        /// </summary>
        /// <param name="root">ルート(HKEY_LOCAL_MACHINE等)</param>
        /// <param name="brotherPath">brotherパス</param>
        public static RegistryKey CreateRegistryKey(RegistryKey root, string brotherPath)
        {
            try
            {
                // CreateSubKey opens the key for writing if it already exists and otherwise
                // creates it along with any missing parent keys; the caller receives the open key
                // and must close it.
                RegistryKey objRegistryKey = root.CreateSubKey(brotherPath);

                return objRegistryKey;
            }
            catch (Exception dataError)
            {
                throw dataError;
            }

        }

        /// <summary>
        ///     レジストリ情報書き込み用(key)メソッド
        /// </summary>
        /// <param name="root">ルート(HKEY_LOCAL_MACHINE等)</param>
        /// <param name="brotherPath">brotherパス</param>
        /// <param name="subkey">サブキー(システムツリー)</param>
        /// <param name="name">名称</param>
        /// <param name="value">書き込む値</param>
        public static bool WriteRegistryKey(RegistryKey root, string brotherPath, string subkey, string name, string value, bool createKey)
        {
            try
            {
                // The brother path is opened writable first and created only when absent, so the
                // string overload can write into a tree that does not exist yet.
                RegistryKey resi = root.OpenSubKey(brotherPath, true);
                RegistryKey resiS = null;

                if (resi == null)
                {
                    resi = CRegistry.CreateRegistryKey(root, brotherPath);
                }
                // The subkey is resolved relative to brotherPath; DoesRegistryAccess passes the
                // VM-100 root and "Path\", which reaches the same key that IsDBPathAvailable
                // reads.
                resiS = resi.OpenSubKey(subkey, true);
                if (resiS == null)
                {
                    resiS = resi.CreateSubKey(subkey);
                }
                // A string argument is stored as a REG_SZ value, and the child key is closed
                // before its parent.
                resiS.SetValue(name, value);
                resiS.Close();
                resi.Close();

                return true;
            }
            catch (Exception dataError)
            {
                throw dataError;
            }
        }

        /// <summary>
        ///     レジストリ情報書き込み用(key)メソッド
        /// </summary>
        /// <param name="root">ルート(HKEY_LOCAL_MACHINE等)</param>
        /// <param name="brotherPath">brotherパス</param>
        /// <param name="subkey">サブキー(システムツリー)</param>
        /// <param name="name">名称</param>
        /// <param name="value">書き込む値</param>
        public static bool WriteRegistryKey(RegistryKey root, string brotherPath, string subkey, string name, int value, bool createKey)
        {
            try
            {
                RegistryKey resi = root.OpenSubKey(brotherPath, true);
                RegistryKey resiS = null;

                // Unlike the string overload, this one does not create a missing brotherPath and
                // reports it as false, though a missing subkey below it is still created.
                if (resi == null)
                {
                    return false;
                }
                resiS = resi.OpenSubKey(subkey, true);
                if (resiS == null)
                {
                    resiS = resi.CreateSubKey(subkey);
                }

                // An int argument is stored as a REG_DWORD value.
                resiS.SetValue(name, value);
                resiS.Close();
                resi.Close();

                return true;
            }
            catch (Exception dataError)
            {
                throw dataError;
            }
        }

        /// <summary>
        ///     レジストリ権限安全性確認用メソッド
        /// </summary>
        public static bool DoesRegistryAccess()
        {
            try
            {
                // The current value is saved first so that the pair of writes below, one of "" and
                // one restoring the saved name, leaves the stored value as it was.
                string name = CRegistry.ReadRegistryKey(Registry.LocalMachine, "Software\\IxsaLio, Ltd.\\VM-100\\Path\\", "DatabaseName", "");

                CRegistry.WriteRegistryKey(Registry.LocalMachine, "Software\\IxsaLio, Ltd.\\VM-100\\",
                    "Path\\", "DatabaseName", "", true);
                CRegistry.WriteRegistryKey(Registry.LocalMachine, "Software\\IxsaLio, Ltd.\\VM-100\\",
                    "Path\\", "DatabaseName", name, true);

                return true;
            }
            catch (Exception)
            {
                // Any failure in the read or either write, such as lacking write permission on
                // HKEY_LOCAL_MACHINE, results in false instead of an exception.
                return false;
            }
        }

        /// <summary>
        /// Shared by DatabasePath, IsDBPathAvailable and SerialID, so it holds whatever the most
        /// recent of those reads returned.
        /// </summary>
        static private string m_DatabasePath = "";
        static private string m_SerialID = string.Empty;
    }
}
