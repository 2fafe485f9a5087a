/*
 * Converts user text between plain text, HTML and UBB forms for a web page: escaping quotes,
 * spaces and line breaks for display, undoing that escaping, turning bare URLs and e-mail
 * addresses into links, appending missing closing tags and cutting content after a number of block
 * tags. Every method is static and keeps no state. Each one runs a fixed chain of Replace or
 * Regex.Replace steps, where later steps see the output of earlier ones, and returns the result.
 * Most return "" early for empty input. Methods that call Trim first need a non-null string.
 * EditDeHTML runs UnCheckStr before re-encoding.
 */
using System;
using System.Text.RegularExpressions;

namespace com.PelraVo.Web
{
    public class TWebString
    {
        /// <summary>
        /// Counts each case-insensitive "&lt;div&gt;", "&lt;br&gt;" or "&lt;p&gt;" from left to
        /// right. Once the count exceeds ContentNums, it stops and cuts the string just before the
        /// tag that pushed it over. With ContentNums 1 and "x&lt;br&gt;y&lt;br&gt;z", the
        /// &lt;br&gt; at index 1 gives 1 and the one at index 6 gives 2, so the result is
        /// "x&lt;br&gt;y".
        /// </summary>
        public static string SplitLines(string Content, int ContentNums)
        {
            if (Content.Trim() == "")
            {
                return Content;
            }
            int a = 0;
            int b = 0;
            for (a = 0; a < Content.Length; a++)
            {
                if (a < Content.Length - 5 && Content.Substring(a, 5).ToLower() == "<div>")
                {
                    b++;
                }

                if (a < Content.Length - 4 && Content.Substring(a, 4).ToLower() == "<br>")
                {
                    b++;
                }

                if (a < Content.Length - 3 && Content.Substring(a, 3).ToLower() == "<p>")
                {
                    b++;
                }

                if (b > ContentNums)
                {
                    break;
                }
            }
            if (b > ContentNums)
            {
                Content = Content.Substring(0, a);
            }
            return Content;
        }

        /// <summary>
        /// For each listed name, counts opening tags (the name, a word boundary, any attributes)
        /// and closing tags, then appends one closer per surplus opener. Closers follow list order,
        /// not nesting, so "&lt;b&gt;&lt;i&gt;x" becomes "&lt;b&gt;&lt;i&gt;x&lt;/b&gt;&lt;/i&gt;".
        /// When there are more closers than openers, the loop does not run and nothing changes.
        /// </summary>
        public static string closeHTML(string Content)
        {
            string[] bqs =
            {
                "a", "p", "div", "font", "b", "i",
                "u", " s", "strike", "center", "blockquote", "h1",
                "h2", "h3", "h4"
            };
            int i = 0;
            int j = 0;
            for (var a = 0; a < bqs.Length; a++)
            {
                i = 0;
                j = 0;
                var r = new Regex(@"<" + bqs[a] + @"\b[^>]*>", RegexOptions.IgnoreCase);
                Match m = r.Match(Content);
                while (m.Success)
                {
                    i++;
                    m = m.NextMatch();
                }

                var r2 = new Regex(@"</" + bqs[a] + @"\b[^>]*>", RegexOptions.IgnoreCase);
                m = r2.Match(Content);
                while (m.Success)
                {
                    j++;
                    m = m.NextMatch();
                }

                for (int k = 1; k <= i - j; k++)
                {
                    Content = Content + "</" + bqs[a] + ">";
                }
            }
            return Content;
        }

        /// <summary>
        /// Works like closeHTML with bracket codes. Openers may carry a value but closers must be
        /// exactly "[/name]", so "[color=red]hi" gets "[/color]" appended.
        /// </summary>
        public static string closeUBB(string Content)
        {
            string[] ubbs =
            {
                "code", "b", "i", "u", "s", "color",
                "url", "flash", "media", "real", "img"
            };
            int i = 0;
            int j = 0;
            for (var a = 0; a < ubbs.Length; a++)
            {
                i = 0;
                j = 0;
                var r = new Regex(@"\[" + ubbs[a] + @"\b[^\]]*\]", RegexOptions.IgnoreCase);
                Match m = r.Match(Content);
                while (m.Success)
                {
                    i++;
                    m = m.NextMatch();
                }

                var r2 = new Regex(@"\[/" + ubbs[a] + @"\]", RegexOptions.IgnoreCase);
                m = r2.Match(Content);
                while (m.Success)
                {
                    j++;
                    m = m.NextMatch();
                }

                for (int k = 1; k <= i - j; k++)
                {
                    Content = Content + "[/" + ubbs[a] + "]";
                }
            }
            return Content;
        }

        //关键词色显
        public static string highlight(string Content, string arrayWords)
        {
            if (Content == "")
            {
                return "";
            }
            return Content;
        }

        public static string CheckURL(string Content)
        {
            if (Content.Trim() == "")
            {
                return "";
            }
            string re_sstr = @"((http://|ftp://|https://)([A-Za-z0-9-~/._?%&=:]*))";
            Content = Regex.Replace(Content, re_sstr, @"<a class=""show"" href=""$1"" target=""_blank"">$1</a>",
                RegexOptions.IgnoreCase); //处理"http://..."变成链接
            re_sstr = @"([^(>|=|/|:|.|w)]|^)(ww\.)([A-Za-z0-9-~/._?%&=:]*)";
            Content = Regex.Replace(Content, re_sstr, @"$1<a class=""show"" href=""ftp://$2$3"" target=""_blank"">$2$3</a>",
                RegexOptions.IgnoreCase); //处理"ww."变成链接
            re_sstr = @"([^(\/|:|\/|\.)])(www\.)([A-Za-z0-9-~/._?%&=:]*)";
            Content = Regex.Replace(Content, re_sstr, @"$1<a class=""show"" href=""http://$2$3"" target=""_blank"">$2$3</a>",
                RegexOptions.IgnoreCase); //处理"www."变成链接
            re_sstr = @"((mms://|rtsp://)([A-Za-z0-9-~/._?%&=:]*))";
            Content = Regex.Replace(Content, re_sstr, @"<a class=""show"" href=""$1"" target=""_blank"">$1</a>",
                RegexOptions.IgnoreCase);
            re_sstr = @"(ftp://([A-Za-z0-9-~/._?%&=:]*))";
            Content = Regex.Replace(Content, re_sstr, @"<a class=""show"" href=""$1"" target=""_blank"">$1</a>",
                RegexOptions.IgnoreCase); //处理"ftp://..."变成链接
            re_sstr = @"([^(//)])(ftp\.)([A-Za-z0-9-~/._?%&=:]*)";
            Content =
                Regex.Replace(Content, re_sstr, @"$1<a class=""show"" href=""ftp://$2$3"" target=""_blank"">$2$3</a>",
                    RegexOptions.IgnoreCase); //处理"ftp."变成链接
            re_sstr = @"([A-Za-z0-9]([-_.~]?[A-Za-z0-9])*@[A-Za-z0-9]([-_.~]?[A-Za-z0-9])*\.(?!asp|htm|gif|jpg|jpeg|png)(com|net|org|mobi|me|name|cn|cc|biz|info|tv|hk)(.(cn|us|hk|jp))*)";
            Content = Regex.Replace(Content, re_sstr, @"<a href=""mailto:$1"">$1</a>", RegexOptions.IgnoreCase); //处理aa@bb.xx
            // Pairs of spaces become &nbsp; pairs. Only "\r" becomes <br>, so "a\r\nb" gives
            // "a<br>\nb".
            Content = Content.Replace("  ", "&nbsp;&nbsp;");
            Content = Content.Replace("\r", "<br>");
            return Content;
        }

        /// <summary>
        /// Strips markup with UnCheckStr, then re-escapes. Since both "\r" and "\n" become
        /// &lt;br&gt;, the later steps turn "a\r\nb" into "a&lt;br&gt;&lt;br&gt;b".
        /// </summary>
        public static string EditDeHTML(string Content)
        {
            Content = TString.objtostr(Content);
            if (Content == "")
            {
                return "";
            }
            Content = UnCheckStr(Content);
            Content = Content.Replace("  ", "&nbsp;&nbsp;");
            Content = Content.Replace("\r", "<br>");
            Content = Content.Replace("'", "&#39;");
            Content = Content.Replace(@"""", "&quot;");
            Content = Content.Replace("\n", "<br>");
            return Content;
        }

        public static string UBBFilter(string Content)
        {
            Content = TString.objtostr(Content);
            if (Content == "")
            {
                return "";
            }
            // Only the "[page_break]" marker is rewritten; other UBB codes pass through.
            Content = Content.Replace("[page_break]", "<span class=\"title\">(Word文档未分页)</span>");
            return Content;
        }

        public static string ClearHTML(string Content)
        {
            Content = TString.objtostr(Content);
            if (Content == "")
            {
                return "";
            }
            // Only the exact lowercase "<br>" becomes a newline; "<BR>" or "<br/>" stay.
            Content = Content.Replace("<br>", "\n");
            return Content;
        }

        /// <summary>
        /// Decodes the &amp;#39; and &amp;quot; entities and deletes &amp;#160; and &amp;nbsp;
        /// outright instead of turning them into spaces. It then turns every remaining '&lt;' and
        /// '&gt;' into a space, so tags are left as plain words.
        /// </summary>
        public static string UnCheckStr(string Content)
        {
            if (Content.Trim() == "")
            {
                return "";
            }

            Content = Content.Replace("&#39;", "'");
            Content = Content.Replace("&quot;", @"""");
            string re_str = "&#160;";
            Content = Regex.Replace(Content, re_str, "", RegexOptions.IgnoreCase);
            re_str = "&nbsp;";
            Content = Regex.Replace(Content, re_str, "", RegexOptions.IgnoreCase);
            re_str = "<(s*/?s*)strong>";
            Content = Regex.Replace(Content, re_str, " ", RegexOptions.IgnoreCase);
            re_str = "</b>";
            Content = Regex.Replace(Content, re_str, "", RegexOptions.IgnoreCase);
            // This must run before '<' and '>' are replaced, or "<br>" would end up as " br "
            // instead of a newline.
            Content = Content.Replace("<br>", "\n");
            re_str = "<";
            Content = Regex.Replace(Content, re_str, " ", RegexOptions.IgnoreCase);
            re_str = ">";
            Content = Regex.Replace(Content, re_str, " ", RegexOptions.IgnoreCase);
            // Removes onclick, onmouseover and onmouseout with their value, quoted or unquoted, up
            // to the next '"' or '|'.
            re_str = @"onclick=(?:\""|)([^\""|]*)(?:\""|)";
            Content = Regex.Replace(Content, re_str, " ", RegexOptions.IgnoreCase);
            re_str = @"onmouseover=(?:\""|)([^\""|]*)(?:\""|)";
            Content = Regex.Replace(Content, re_str, " ", RegexOptions.IgnoreCase);
            re_str = @"onmouseout=(?:\""|)([^\""|]*)(?:\""|)";
            Content = Regex.Replace(Content, re_str, " ", RegexOptions.IgnoreCase);
            Content = Content.Replace("<br>", "\n");
            return Content;
        }

        /// <summary>
        /// Newlines become &lt;br&gt; and quotes become entities. The following regexes normalize a
        /// few tags and delete &lt;p&gt; and &lt;/p&gt; entirely.
        /// </summary>
        public static string CheckStr(string Content)
        {
            if (Content.Trim() == "")
            {
                return "";
            }

            Content = Content.Replace("\n", "<br>");
            Content = Content.Replace("'", "&#39;");
            Content = Content.Replace(@"""", "&quot;");
            string re_str = "<(s*/?s*)strong>";
            Content = Regex.Replace(Content, re_str, "<strong>", RegexOptions.IgnoreCase);
            re_str = "</b>";
            Content = Regex.Replace(Content, re_str, "</strong>", RegexOptions.IgnoreCase);
            re_str = "<(s*/?s*)p>";
            Content = Regex.Replace(Content, re_str, "", RegexOptions.IgnoreCase);
            re_str = "<(s*/s*)a>";
            Content = Regex.Replace(Content, re_str, "</a>", RegexOptions.IgnoreCase);
            // Collapses whitespace after the tag name, so "<a   href=x>" becomes "<a href=x>".
            // Tables and rows get the same treatment below.
            re_str = @"<(s*/?s*)a\s+([^>]*)>";
            Content = Regex.Replace(Content, re_str, "<a $2>", RegexOptions.IgnoreCase);
            re_str = @"<(s*/s*)table>";
            Content = Regex.Replace(Content, re_str, "</table>", RegexOptions.IgnoreCase);
            re_str = @"<(s*/?s*)table\s+([^>]*)>";
            Content = Regex.Replace(Content, re_str, "<table $2>", RegexOptions.IgnoreCase);
            re_str = "<(s*/s*)tr>";
            Content = Regex.Replace(Content, re_str, "</tr>", RegexOptions.IgnoreCase);
            re_str = @"<(s*/?s*)tr\s+([^>]*)>";
            Content = Regex.Replace(Content, re_str, "<tr $2>", RegexOptions.IgnoreCase);
            return Content;
        }

        /// <summary>
        /// Uses the same steps as HTMLEncode, but the input first goes through TString.objtostr and
        /// is compared to "" without trimming.
        /// </summary>
        public static string CCEncode(string Content)
        {
            Content = TString.objtostr(Content);
            if (Content == "")
            {
                return "";
            }
            // Pairs of spaces are replaced before tabs expand, so a tab's four spaces stay plain.
            // Because "\r" becomes <br> first, these steps turn "a\r\nb" into "a<br><br>b".
            Content = Content.Replace("  ", "&nbsp;&nbsp;");
            Content = Content.Replace("\r", "<br>");
            Content = Content.Replace(Convert.ToString(Convert.ToChar(9)), "    ");
            Content = Content.Replace("'", "&#39;");
            Content = Content.Replace(@"""", "&quot;");
            Content = Content.Replace(Convert.ToString(Convert.ToChar(13)), "");
            Content = Content.Replace(Convert.ToString(Convert.ToChar(10)), "<br>");
            return Content;
        }

        /// <summary>
        /// Whitespace-only input returns "" because of the Trim; otherwise it runs the same chain
        /// as CCEncode.
        /// </summary>
        public static string HTMLEncode(string Content)
        {
            if (Content.Trim() == "")
            {
                return "";
            }
            Content = Content.Replace("  ", "&nbsp;&nbsp;");
            Content = Content.Replace("\r", "<br>");
            Content = Content.Replace(Convert.ToString(Convert.ToChar(9)), "    ");
            Content = Content.Replace("'", "&#39;");
            Content = Content.Replace(@"""", "&quot;");
            Content = Content.Replace(Convert.ToString(Convert.ToChar(13)), "");
            Content = Content.Replace(Convert.ToString(Convert.ToChar(10)), "<br>");
            Content = Content.Replace("    ", "    ");
            return Content;
        }

        /// <summary>
        /// &lt;br&gt; becomes "\n", four spaces become a tab, &amp;nbsp; pairs become spaces, and
        /// the quote entities are decoded.
        /// </summary>
        public static string HTMLDecode(string Content)
        {
            if (Content.Trim() == "")
            {
                return "";
            }
            Content = Content.Replace("<br>", Convert.ToString(Convert.ToChar(10)));
            Content = Content.Replace("    ", Convert.ToString(Convert.ToChar(9)));
            Content = Content.Replace("&nbsp;&nbsp;", "  ");
            Content = Content.Replace("<br>", "\r");
            Content = Content.Replace("&nbsp;                                ", Convert.ToString(Convert.ToChar(9)));
            // Because this runs after the &nbsp; step, "&nbsp;&nbsp;&nbsp;&nbsp;" becomes four
            // spaces and then a tab.
            Content = Content.Replace("    ", Convert.ToString(Convert.ToChar(9)));
            Content = Content.Replace("&#39;", Convert.ToString(Convert.ToChar(39)));
            Content = Content.Replace("&quot;", Convert.ToString(Convert.ToChar(34)));
            return Content;
        }

        /// <summary>
        /// Deletes onclick and style attributes with their values and accepts null. For example,
        /// "&lt;p style="color:red"&gt;x" becomes "&lt;p &gt;x".
        /// </summary>
        public static string DelQuote(string Content)
        {
            if (Content == "" || Content == null)
            {
                return "";
            }
            string s1 = @"onclick=(?:\""|)([^\""|]*)(?:\""|)";
            Content = Regex.Replace(Content, s1, "", RegexOptions.IgnoreCase);
            s1 = @"style=(?:\""|)([^\""|]*)(?:\""|)";
            Content = Regex.Replace(Content, s1, "", RegexOptions.IgnoreCase);
            return Content;
        }

    }
}
