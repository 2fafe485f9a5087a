/*
 * Small file helpers built on System.IO: listing one folder, taking a file name, testing existence
 * and checking an extension against a list.
 */
using System;
using System.Collections;
using System.IO;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 文件与文件夹工具
    /// </summary>
    public class TDirFiles
    {
        /// <summary>
        /// 把文件夹（不含子文件夹）中符合 searchPattern 的文件完整路径加入 files
        /// </summary>
        public static void GetAllFilesInOneDir(string dir, string searchPattern, ref ArrayList files)
        {
            // Searches the top folder only and appends to files without clearing it, so repeated
            // calls accumulate.
            foreach (string file in Directory.GetFiles(dir, searchPattern))
            {
                files.Add(file);
            }
        }

        /// <summary>
        /// 路径中的文件名（含扩展名）
        /// </summary>
        public static string getFileNameFromPath(string path)
        {
            return Path.GetFileName(path);
        }

        /// <summary>
        /// 是否为存在的文件
        /// </summary>
        public static bool isFile(string path)
        {
            return File.Exists(path);
        }

        /// <summary>
        /// 扩展名（带点，不分大小写）是否在 exts 中；exts 以 ", " 分隔，如 TConst.supportPicFileExts
        /// </summary>
        public static bool isSupportFile(string path, string exts)
        {
            string ext = Path.GetExtension(path).ToLower();
            // For example, "Photo.JPG" gives .jpg and matches ".jpg, .png". A path without an
            // extension gives an empty string, which matches no non-blank entry.
            foreach (string one in exts.Split(new string[] { ", " }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (one.Trim().ToLower() == ext)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
