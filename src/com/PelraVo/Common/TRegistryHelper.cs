/*
 * Wraps common Microsoft.Win32 registry operations, each relative to a RegistryKey the caller
 * passes in. These are setting and reading a string value, creating and deleting subkeys, and
 * testing whether a subkey or value name exists. Every method closes that passed key in its
 * finally block, so a caller making several calls must supply a usable key each time. Exceptions
 * from the registry API are rethrown to the caller rather than turned into return values.
 */
using Microsoft.Win32;
using System;

namespace com.PelraVo.Common
{
    public class TRegistryHelper
    {
        /// <summary>
        /// Root key that callers can pass to the methods below; each method closes whatever key it
        /// receives when it finishes.
        /// </summary>
        public RegistryKey LocalMachineKey = Registry.LocalMachine;
        public string subItemSoftWare;
        public string ItemName;
        public string subItemPath;
        public string keyPath;

        #region 设置健值
        /// <summary>
        /// 设置键值
        /// </summary>
        /// <param name="registryKey">注册表：要设置的注册表键</param>
        /// <param name="SubKeyPath">子项路径：子项路径 's'\\admin</param>
        /// <param name="KeyName">键名称：要设置的名称</param>
        /// <param name="Value">设置的值</param>
        /// <param name="writable">操作权限</param>
        public void SetValue(RegistryKey registryKey, string SubKeyPath, string KeyName, string Value, bool writable = false)
        {
            try
            {
                bool ret = false;
                // With the default writable false, an existing subkey opens read-only and
                // reg.SetValue then throws UnauthorizedAccessException. Callers writing to an
                // existing subkey must therefore pass true.
                RegistryKey reg = registryKey.OpenSubKey(SubKeyPath, writable);
                if (reg == null)
                {
                    //没有子项,则创建,并设置拥有权限
                    reg = registryKey.CreateSubKey(SubKeyPath, true);
                    // A subkey created on this path is opened writable whatever writable was, so
                    // the write below can proceed.
                    ret = reg != null;
                }
                else
                {
                    ret = true;
                }

                if (ret)
                {
                    // Value is stored as a string value under KeyName, replacing any existing
                    // value of that name.
                    reg.SetValue(KeyName, Value);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                registryKey.Close();
            }
        }
        #endregion
        #region 获取键值
        /// <summary>
        /// 获取键值
        /// </summary>
        /// <param name="registryKey">注册表：要设置的注册表键</param>
        /// <param name="SubKeyPath">子项路径：子项路径 's'\\admin</param>
        /// <param name="KeyName">键名称：要设置的名称</param>
        /// <param name="writable">操作权限</param>
        /// <returns></returns>
        public string GetValue(RegistryKey registryKey, string SubKeyPath, string KeyName, bool writable = false)
        {
            try
            {
                string value = "";
                RegistryKey key = registryKey.OpenSubKey(SubKeyPath, writable);
                if (key == null)
                {
                    return value;
                }

                // KeyName must exist: RegistryKey.GetValue returns null for a missing name, and
                // ToString then throws NullReferenceException, which the catch rethrows. A missing
                // subkey, by contrast, yields an empty string.
                value = key.GetValue(KeyName).ToString();
                return value;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                registryKey.Close();
            }
        }
        #endregion
        #region 创建子项
        /// <summary>
        /// 创建子项
        /// </summary>
        /// <param name="registryKey">注册表：要创建的注册表键</param>
        /// <param name="SubKeyPath">子项路径：子项路径 's'\\admin</param>
        /// <param name="ItemName">项名称：要创建的项名称</param>
        /// <param name="writable">操作权限：操作权限</param>
        /// <returns></returns>
        public bool CreateSubItem(RegistryKey registryKey, string SubKeyPath, string ItemName, bool writable = false)
        {
            try
            {
                // CreateSubKey opens the subkey if it already exists, so an existing path also
                // returns true. Intermediate keys along SubKeyPath are created as needed.
                RegistryKey reg = registryKey.CreateSubKey(SubKeyPath + "\\" + ItemName, writable);
                if (reg == null)
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                registryKey.Close();
            }
        }
        /// <summary>
        /// 创建子项
        /// </summary>
        /// <param name="registryKey">注册表：要创建的注册表键</param>
        /// <param name="SubKeyPath">子项路径</param>
        /// <param name="writable">操作权限：写权</param>
        /// <returns></returns>
        public bool CreateSubItem(RegistryKey registryKey, string SubKeyPath, bool writable = false)
        {
            try
            {
                // Same as the overload above, but with the full relative path given directly
                // instead of joined from path and item name.
                RegistryKey reg = registryKey.CreateSubKey(SubKeyPath, writable);
                if (reg == null)
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                registryKey.Close();
            }
        }

        #endregion
        #region 删除子项
        /// <summary>
        /// 删除子项
        /// </summary>
        /// <param name="registryKey">注册表：要删除的注册表键</param>
        /// <param name="SubKeyPath">子项路径：子项路径 's'\\admin</param>
        /// <param name="ItemName">删除的键名称：要删除的项名称</param>
        /// <param name="writable">操作权限：操作权限</param>
        /// <returns></returns>
        public bool DeleteSubItem(RegistryKey registryKey, string SubKeyPath, string ItemName, bool writable = false)
        {
            try
            {
                // The bool is passed as DeleteSubKey's throw-on-missing flag, so with the default
                // false a missing subkey is not an error and the method still returns true. A
                // subkey that has children makes DeleteSubKey throw InvalidOperationException.
                registryKey.DeleteSubKey(SubKeyPath + "\\" + ItemName, writable);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                registryKey.Close();
            }
        }

        /// <summary>
        /// 删除子项及其所有子项
        /// </summary>
        /// <param name="SubKeyPath"></param>
        /// <param name="ItemName"></param>
        /// <param name="writable"></param>
        /// <returns></returns>
        public bool DeleteSubItemTree(RegistryKey registryKey, string SubKeyPath, string ItemName, bool writable = false)
        {
            try
            {
                // Removes the subkey together with all its descendants. The bool again only
                // decides whether a missing subkey throws.
                registryKey.DeleteSubKeyTree(SubKeyPath + "\\" + ItemName, writable);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                registryKey.Close();
            }
        }
        #endregion
        #region 是否存在键

        public bool IsRegistryItemExist(RegistryKey registryKey, string SubKeyPath, string ItemName)
        {
            try
            {
                RegistryKey reg = registryKey.OpenSubKey(SubKeyPath);
                if (reg == null)
                {
                    return false;
                }

                // Only direct children of SubKeyPath are checked. The == comparison is
                // case-sensitive although registry names are not, so a name differing only in case
                // reports false.
                string[] values = reg.GetSubKeyNames();
                foreach (string value in values)
                {
                    if (value == ItemName)
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                registryKey.Close();
                throw ex;
            }
            finally
            {
                registryKey.Close();
            }
        }

        #endregion
        #region  判断是否存在健值
        /// <summary>
        /// 判断是否存在健值
        /// </summary>
        /// <param name="SubKeyPath">子项路径:软件 </param>
        /// <param name="KeyName">查认键名称: </param>
        /// <returns></returns>
        public bool IsRegistryKeyExist(RegistryKey registryKey, string SubKeyPath, string KeyName)
        {
            try
            {
                RegistryKey reg = registryKey.OpenSubKey(SubKeyPath);
                if (reg == null)
                {
                    return false;
                }

                // Checks value names rather than subkeys directly under SubKeyPath, using the same
                // case-sensitive match. A set unnamed default value appears in this list as an
                // empty string.
                string[] values = reg.GetValueNames();
                foreach (string value in values)
                {
                    if (value == KeyName)
                    {
                        return true;
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                registryKey.Close();
            }
        }
        #endregion
    }
}
