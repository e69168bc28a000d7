/*
 * Reads and updates entries in an XML settings file, each found by an XPath evaluated from the
 * root element. GetFileUrl returns the text of the node. GetVersion parses the integer query
 * parameter "v" from the URL held in that node, and SetVersion rewrites that parameter and saves
 * the file. Each call loads the file again and keeps no state. GetFileUrl and GetVersion let load,
 * XPath and URI exceptions propagate; SetVersion catches them and returns false.
 */
using System;
using System.Xml;
using System.Web;

namespace CEAResultsCtrlLibrary
{
    public class SolonUtilities
    {
        public static string GetFileUrl(string settingFile, string xpath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(settingFile);

            XmlElement root = doc.DocumentElement;
            if (root == null)
            {
                return string.Empty;
            }
            else
            {
                XmlNode node = root.SelectSingleNode(xpath);
                if (node == null)
                {
                    return string.Empty;
                }
                else
                {
                    // Returns string.Empty when there is no root or no matching node.
                    return node.InnerText;
                }
            }
        }

        public static int GetVersion(string settingFile, string xpath)
        {
            // -1 is returned when there is no root, no node, empty text, or a missing or
            // non-numeric "v".
            int version = -1;

            XmlDocument doc = new XmlDocument();
            doc.Load(settingFile);

            XmlElement root = doc.DocumentElement;
            if (root == null)
            {
                return version;
            }
            else
            {
                XmlNode node = root.SelectSingleNode(xpath);
                if (node == null)
                {
                    return version;
                }
                else
                {
                    string strUrl = node.InnerText;
                    if (strUrl == "")
                    {
                        return version;
                    }

                    // The text must be an absolute URI; otherwise the constructor throws
                    // UriFormatException, which is not caught here.
                    Uri uri = new Uri(strUrl);
                    // For a URL whose query is "?v=7&x=1", this yields "7" and the method returns
                    // 7.
                    string strVersion = System.Web.HttpUtility.ParseQueryString(uri.Query).Get("v");
                    bool bRes = Int32.TryParse(strVersion, out version);
                    if (!bRes)
                    {
                        version = -1;
                    }
                }
            }

            return version;
        }

        public static bool SetVersion(string settingFile, int version, string xpath)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(settingFile);

                XmlElement root = doc.DocumentElement;
                if (root == null)
                {
                    return false;
                }
                else
                {
                    XmlNode node = root.SelectSingleNode(xpath);
                    if (node == null)
                    {
                        return false;
                    }
                    else
                    {
                        string strUrl = node.InnerText;
                        if (strUrl == "")
                        {
                            return false;
                        }
                        Uri uri = new Uri(strUrl);
                        string strVersion = System.Web.HttpUtility.ParseQueryString(uri.Query).Get("v");
                        // The original query text is kept whole so that it can be found and
                        // replaced inside the node text below.
                        string strOldVersion = uri.Query;
                        if (string.IsNullOrEmpty(strVersion))
                        {
                            return false;
                        }
                        // Only the value of the "v" parameter is replaced.
                        // Example: "?v=1&x=1" with version 2 gives "?v=2&x=1".
                        string[] parts = strOldVersion.TrimStart('?').Split('&');
                        for (int i = 0; i < parts.Length; i++)
                        {
                            // The match ignores case, so "V=3" is rewritten too; Substring(0, 2)
                            // keeps the original "V=" prefix.
                            if (parts[i].StartsWith("v=", StringComparison.OrdinalIgnoreCase))
                            {
                                parts[i] = parts[i].Substring(0, 2) + version.ToString();
                            }
                        }
                        string strNewVersion = "?" + string.Join("&", parts);
                        // Any failure, including a missing "v", gives false;
                        // the file is saved only on success.
                        node.InnerText = strUrl.Replace(strOldVersion, strNewVersion);

                        // Writes the whole document back to the same path; before this point the
                        // file has not been touched.
                        doc.Save(settingFile);
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
