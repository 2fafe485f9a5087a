/*
 * Wraps four standard Windows Forms dialogs, each created, shown modally and disposed inside a
 * using block. Each reports a cancel in its own way: null for the open dialog, an empty string for
 * save and folder, and the passed colour for the colour dialog. Callers must test for the matching
 * value.
 */
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 常用对话框
    /// </summary>
    public class TDialog
    {
        /// <summary>
        /// 打开文件对话框，返回所选文件的完整路径；取消时返回 null
        /// </summary>
        public static ArrayList ShowOpenFileDialogs(string defaultExt, string filter, bool multiselect = false)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.DefaultExt = defaultExt;
                dialog.Filter = filter;
                dialog.Multiselect = multiselect;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes, so relative paths used elsewhere keep working.
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                // FileNames holds every selected path, or a single one when Multiselect is false.
                return new ArrayList(dialog.FileNames);
            }
        }

        /// <summary>
        /// 保存文件对话框，返回文件的完整路径；取消时返回 ""
        /// </summary>
        public static string ShowSaveFileDialogs(string title, string defaultExt, string filter)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = title;
                dialog.DefaultExt = defaultExt;
                dialog.Filter = filter;
                // AddExtension appends DefaultExt when the user types a name without an extension.
                dialog.AddExtension = true;
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return "";
                }
                return dialog.FileName;
            }
        }

        /// <summary>
        /// 选择颜色，取消时返回原颜色
        /// </summary>
        public static Color showColorDialog(Color color)
        {
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = color;
                // FullOpen shows the custom colour area at once.
                dialog.FullOpen = true;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return color;
                }
                return dialog.Color;
            }
        }

        /// <summary>
        /// 选择文件夹，取消时返回 ""
        /// </summary>
        public static string showFolderBrowse(string description, string selectedPath)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = description;
                dialog.SelectedPath = selectedPath;
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return "";
                }
                return dialog.SelectedPath;
            }
        }
    }
}
