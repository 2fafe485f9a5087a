/*
 * Moves DataTable contents to and from comma-separated text and sorts tables by one column. Export
 * writes a header line, then one line per row, quoting each value through CsvField where needed.
 * Import reads the whole file and splits it with ParseCsv's quote-aware scanner. It then takes the
 * first record as column names and fills the other records in as text. The sort helpers change the
 * table's own DefaultView and return a sorted copy.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace com.PelraVo.Common
{
    /// <summary>
    /// 表格数据工具：CSV 导出/导入、排序，以及输入框全选
    /// </summary>
    public class TCUtil
    {
        /// <summary>
        /// 把表写成 CSV（Excel 可打开）：先一行列名，再每行数据。含逗号、引号或换行的值加引号。
        /// </summary>
        public static void ExportDataTableToEXCEL(DataTable dt, StreamWriter sw)
        {
            StringBuilder line = new StringBuilder();
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (i > 0)
                {
                    line.Append(",");
                }
                line.Append(CsvField(dt.Columns[i].ColumnName));
            }
            sw.WriteLine(line.ToString());
            foreach (DataRow row in dt.Rows)
            {
                line.Clear();
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    if (i > 0)
                    {
                        line.Append(",");
                    }
                    // Each cell goes through ToString, so DBNull becomes an empty field, and
                    // numbers and dates follow the current culture's formatting.
                    line.Append(CsvField(row[i].ToString()));
                }
                sw.WriteLine(line.ToString());
            }
        }

        private static string CsvField(string value)
        {
            // Only values holding a comma, quote or line break are quoted, with inner quotes
            // doubled; for example, a"b,c is written as "a""b,c".
            if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
            {
                return "\"" + value.Replace("\"", "\"\"") + "\"";
            }
            return value;
        }

        /// <summary>
        /// 读 CSV 文件（编码 TConst.OutputEncoding）：第一行为列名，其余每行一条记录，列全为文字
        /// </summary>
        public static DataTable ReadCsvFileToDataTable(string fileName)
        {
            DataTable dt = new DataTable();
            string text = File.ReadAllText(fileName, TConst.OutputEncoding);
            List<List<string>> lines = ParseCsv(text);
            if (lines.Count == 0)
            {
                // An empty file, or one of blank lines only, yields a table with no columns.
                return dt;
            }
            foreach (string name in lines[0])
            {
                // Empty or repeated header names get an automatic name from Columns.Add(), so each
                // header field still makes a column and later fields stay aligned.
                if (name == "" || dt.Columns.Contains(name))
                {
                    dt.Columns.Add();
                }
                else
                {
                    dt.Columns.Add(name);
                }
            }
            for (int i = 1; i < lines.Count; i++)
            {
                DataRow row = dt.NewRow();
                // A short record leaves its trailing columns DBNull, and fields beyond the header
                // count are dropped.
                for (int j = 0; j < dt.Columns.Count && j < lines[i].Count; j++)
                {
                    row[j] = lines[i][j];
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>
        /// 按 CSV 规则拆分：引号内的逗号、换行属于值，"" 表示一个引号；空行跳过
        /// </summary>
        private static List<List<string>> ParseCsv(string text)
        {
            List<List<string>> lines = new List<List<string>>();
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            // inQuotes tracks whether commas and line breaks are data. lineHasData keeps a record
            // made only of separators or an empty quoted value, while a truly empty line is
            // skipped.
            bool inQuotes = false;
            bool lineHasData = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (inQuotes)
                {
                    if (c == '"')
                    {
                        // Inside quotes, a doubled quote is one literal quote and the second one
                        // is consumed; a single quote ends the quoted part.
                        if (i + 1 < text.Length && text[i + 1] == '"')
                        {
                            field.Append('"');
                            i++;
                        }
                        else
                        {
                            inQuotes = false;
                        }
                    }
                    else
                    {
                        field.Append(c);
                    }
                }
                else if (c == '"')
                {
                    // A quote can open a quoted section anywhere in a field, and characters after
                    // the closing quote are appended to the same field.
                    inQuotes = true;
                    lineHasData = true;
                }
                else if (c == ',')
                {
                    fields.Add(field.ToString());
                    field.Clear();
                    lineHasData = true;
                }
                else if (c == '\r' || c == '\n')
                {
                    // A CR followed by LF is consumed as a single break.
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
                    {
                        i++;
                    }
                    if (lineHasData || field.Length > 0)
                    {
                        fields.Add(field.ToString());
                        lines.Add(fields);
                    }
                    fields = new List<string>();
                    field.Clear();
                    lineHasData = false;
                }
                else
                {
                    field.Append(c);
                    lineHasData = true;
                }
            }
            // Flushes the last record when the text does not end with a line break.
            if (lineHasData || field.Length > 0)
            {
                fields.Add(field.ToString());
                lines.Add(fields);
            }
            return lines;
        }

        /// <summary>
        /// 按第 columnIndex 列从大到小排序；表本身的默认视图也按此排序
        /// </summary>
        public static DataTable SortDataTableData(DataTable dt, int columnIndex)
        {
            // The name is bracketed so that names with spaces work in the sort expression. Setting
            // Sort also reorders anything bound to the default view, and ToTable returns a new
            // table in that order.
            dt.DefaultView.Sort = "[" + dt.Columns[columnIndex].ColumnName + "] DESC";
            return dt.DefaultView.ToTable();
        }

        /// <summary>
        /// 按第 columnIndex 列从小到大排序；表本身的默认视图（绑定到表格时显示的顺序）也按此排序
        /// </summary>
        public static DataTable SortDataTableDataASC(DataTable dt, int columnIndex)
        {
            dt.DefaultView.Sort = "[" + dt.Columns[columnIndex].ColumnName + "] ASC";
            return dt.DefaultView.ToTable();
        }

        /// <summary>
        /// 选中数字框中的全部文字（进入输入框时用）
        /// </summary>
        public static void SelectAll(NumericUpDown num)
        {
            // Selecting from 0 for the full text length highlights everything, so typing replaces
            // it.
            num.Select(0, num.Text.Length);
        }
    }
}
