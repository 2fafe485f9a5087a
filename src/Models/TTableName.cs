/*
 * Keeps a set of table names, each stored as both key and value, in a dictionary that starts empty
 * and is filled by InitTableNames.
 */
using System.Collections.Generic;

namespace JXC.Models
{
    public class TTableName
    {
        //为了解决是否存在表名漏复制的情况，所以在查找表名是否存在的SQL中返回这里定义的表名，然后使用这个字典来判断返回的表名是否定义了，没有定义，则报错
        private Dictionary<string, string> tNames;
        public TTableName()
        {
            tNames = new Dictionary<string, string>();
        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a key already present, so InitTableNames can
        /// run only once per instance.
        /// </summary>
        public void InitTableNames()
        {
            // Keys use the default case-sensitive string comparer, so a name looked up must match
            // this spelling and case.
            tNames.Add("TRDEPOTPLACEDATA", "TRDEPOTPLACEDATA"); 
            tNames.Add("TABLE_NAME_02", "TABLE_NAME_02");
            tNames.Add("TABLE_NAME_03", "TABLE_NAME_03");
            tNames.Add("TABLE_NAME_04", "TABLE_NAME_04");
            tNames.Add("TABLE_NAME_05", "TABLE_NAME_05");
            tNames.Add("TABLE_NAME_06", "TABLE_NAME_06");
            tNames.Add("TABLE_NAME_07", "TABLE_NAME_07");
            tNames.Add("TABLE_NAME_08", "TABLE_NAME_08");
            tNames.Add("TABLE_NAME_09", "TABLE_NAME_09");
            tNames.Add("TABLE_NAME_10", "TABLE_NAME_10");
            tNames.Add("TABLE_NAME_11", "TABLE_NAME_11");
            tNames.Add("TABLE_NAME_12", "TABLE_NAME_12");
            tNames.Add("TABLE_NAME_13", "TABLE_NAME_13");
            tNames.Add("TABLE_NAME_14", "TABLE_NAME_14");
            tNames.Add("TABLE_NAME_15", "TABLE_NAME_15");
            tNames.Add("TABLE_NAME_16", "TABLE_NAME_16");
        }
    }
}
