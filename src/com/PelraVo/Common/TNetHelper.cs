/*
 * Checks whether the machine can reach the internet, downloads a URL's body as text, and looks up
 * a local IP address. CheckNetIsOK first asks WinINet for the connected state. Only if that
 * reports a connection does it confirm with a real download through GetUrlRequestContent, trying a
 * second URL when the first yields nothing or throws. GetLocalIPAdress works on its own from the
 * host's DNS entry.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace com.PelraVo.Common
{
    public class TNetHelper
    {
        #region win api

        [System.Runtime.InteropServices.DllImport("wininet")]
        private extern static bool InternetGetConnectedState(out int flags, int reserved);
        #endregion
        #region 检查网络是否连接
        /// <summary>
        /// 检查网络是否连接
        /// </summary>
        /// <returns></returns>
        public static bool CheckNetIsOK()
        {
            bool ret = false;
            int i = 0;
            // A false result from WinINet is final: no download is attempted and the method
            // returns false.
            ret = InternetGetConnectedState(out i, 0);
            if (ret)
            {
                try
                {
                    // Any non-empty body counts as success. An empty body falls through to the
                    // second URL, and an exception jumps to the catch, which also tries the second
                    // URL.
                    string returnStr = GetUrlRequestContent("http://www.baidu.com");
                    if (string.IsNullOrEmpty(returnStr))
                    {
                        // "www.baidu.com" 连接不通
                        returnStr = GetUrlRequestContent("http://july.w.cnki.net/july/data/2451.txt");
                        if (string.IsNullOrEmpty(returnStr))
                        {
                            //"july.w.cnki.net/july/data/2451.txt" 连接不通
                            ret = false;
                        }
                    }
                }
                catch (Exception)
                {
                    try
                    {
                        string returnStr = GetUrlRequestContent("http://july.w.cnki.net/july/data/2451.txt");
                        if (string.IsNullOrEmpty(returnStr))
                        {
                            //"july.w.cnki.net/july/data/2451.txt" 连接不通
                            ret = false;
                        }
                    }
                    catch (Exception)
                    {
                        // Both probes failed by exception, so the connection is treated as down
                        // even though WinINet reported it up.
                        ret = false;
                    }
                }
            }

            return ret;
        }
        #endregion
        #region 获取远程真实内容

        public static string GetUrlRequestContent(string url)
        {
            try
            {
                Uri u = new Uri(url);
                // An unparsable url throws UriFormatException from the Uri constructor, and
                // network or HTTP errors surface from GetResponse. All of them reach the caller
                // through the catch.
                WebRequest wr = WebRequest.Create(u);
                using (WebResponse resp = wr.GetResponse())
                using (Stream s = resp.GetResponseStream())
                using (StreamReader sr = new StreamReader(s, Encoding.Default))
                {
                    // The body is decoded with Encoding.Default, regardless of any charset the
                    // response declares.
                    string all = sr.ReadToEnd();
                    return all;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 获取本地区域网IP地址

        public static string GetLocalIPAdress(bool isIPv6 = false)
        {
            try
            {
                IPHostEntry iPHostEntry = Dns.GetHostEntry(Dns.GetHostName());
                // Returns the first address of the requested family, in the order DNS lists them.
                // For example, with isIPv6 false and a list holding an IPv6 address followed by an
                // IPv4 one, the IPv6 entry is skipped and the IPv4 one is returned.
                for (int i = 0; i < iPHostEntry.AddressList.Length; i++)
                {
                    if (isIPv6)
                    {
                        if (iPHostEntry.AddressList[i].AddressFamily == AddressFamily.InterNetworkV6)
                        {
                            return iPHostEntry.AddressList[i].ToString();
                        }

                        continue;
                    }

                    if (iPHostEntry.AddressList[i].AddressFamily == AddressFamily.InterNetwork)
                    {
                        return iPHostEntry.AddressList[i].ToString();
                    }
                }

                // When no address of the requested family exists, the result is an empty string,
                // not null.
                return "";
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
