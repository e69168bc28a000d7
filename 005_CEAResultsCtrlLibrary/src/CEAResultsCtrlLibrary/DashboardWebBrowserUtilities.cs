/*
 * Copies the HTML of a live WebBrowser page into a private WebBrowser, then reads and rewrites
 * that copy to build mail bodies with inline images and to capture page areas as PNG files. The
 * page's view (normal or detail) is read from the inline style of the "detailview" element, and
 * its mode (single or compare) from whether the URL names AnalysisTemplate.htm.
 * EraseInvalidContent edits the copy in place: it keeps only "reportContent", drops "navigateBar"
 * and drops whichever view is not shown. Those edits are never undone, so later calls on the same
 * instance see the reduced page. Two static helpers build standalone HTML pages for warning and
 * processing messages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Net.Mail;
using System.Net.Mime;
using System.Web;

namespace CEAResultsCtrlLibrary
{
    public class DashboardWebBrowserUtilities
    {
        /// <summary>
        /// Chooses the message and box size in CreateWarningHtmlContent; Unfinished has no case
        /// there, so it gets the small box with an empty title and tip.
        /// </summary>
        public enum AnalysisErrorType
        {
            UnauthorizedAccess,
            AnalysisCannotBeCompleted,
            CannotFindAnalysis,
            Unfinished
        };

        /// <summary>
        /// Refreshed by GetDisplayView, which leaves it unchanged while m_HtmlDoc is null.
        /// </summary>
        private bool m_IsInNormalView = true;           // default display mode is normal view
        private bool m_IsSingleMode = true;             // default display mode is single mode
        /// <summary>
        /// The copy that is edited and drawn; it stays null when the constructor returns early.
        /// </summary>
        private WebBrowser m_MyWebBrowser;
        /// <summary>
        /// Document of m_MyWebBrowser; null when construction stopped early, in which case the size
        /// and text getters return 0 or "".
        /// </summary>
        private HtmlDocument m_HtmlDoc;
        
        /*********************************************
         *
         * properties
         * 
         * *******************************************/
        #region properties
        public bool IsInNormalView
        {
            // Re-reads the detailview style on every access, so the value follows the current
            // state of the copied document.
            get
            {
                GetDisplayView();
                return m_IsInNormalView;
            }
        }
        public bool IsSingleMode
        {
            get
            {
                // Recomputed from the copy's URL on every access.
                GetDisplayMode();
                return m_IsSingleMode;
            }
        }
        #endregion

        
        /*********************************************
         *
         * construction
         * 
         * *******************************************/
        #region construction
        public DashboardWebBrowserUtilities(WebBrowser webbrowsserRef)
        {
            // An early return leaves m_MyWebBrowser and m_HtmlDoc null; no exception is raised.
            if (webbrowsserRef == null || null == webbrowsserRef.Document)
            {
                return;
            }
            m_MyWebBrowser = new WebBrowser();
            // GetURL returns this value, so GetRootDir, IsSingleMode and GetComparingRunNameList
            // all derive from the source page's address.
            m_MyWebBrowser.Url = new Uri(webbrowsserRef.Url.ToString());        // set the url, this is critical for calculating the display mode
            m_MyWebBrowser.ScrollBarsEnabled = webbrowsserRef.ScrollBarsEnabled;
            m_MyWebBrowser.DocumentText = "";           // this is essential, because we need the webbrowser to wait for a returning value to continue going on
            // Only the first HTML element is used; its inner markup holds both head and body.
            HtmlElementCollection htmlNodes = webbrowsserRef.Document.GetElementsByTagName("HTML");             // only get the content in html tag
            if (htmlNodes == null)
            { return; }

            //
            // set the html content to mywebbrowser
            //
            string strContent = htmlNodes[0].InnerHtml;
            // Only these exact attribute spellings are removed; a variant with quotes or spaces
            // would stay in the copy.
            strContent = strContent.Replace("onerror=ImgErrorHandler(this.id)", "");        // remove html event to avoid warning happen
            strContent = strContent.Replace("onload=Initialization()", "");
            m_MyWebBrowser.Document.Write(strContent);
            // All later edits go to this copy, so the page shown in the source browser is never
            // changed.
            m_HtmlDoc = m_MyWebBrowser.Document;
        }
        #endregion

        /********************************************************
         *
         * private methods
         * 
         * *******************************************************/
        #region private methods

        /***********************************************
         * 
         *  Get the display mode,  single mode or compare mode
         * 
         * *********************************************/
        private void GetDisplayMode()
        {
            // Any URL without this filename counts as compare mode; GetRootDir relies on the same
            // split to choose which filename to cut at.
            if (GetURL().ToString().Contains("AnalysisTemplate.htm"))
            {
                m_IsSingleMode = true;
            }
            else
            {
                m_IsSingleMode = false;
            }
        }

        private void EraseJsCode()
        {
            // Replaces the whole body with the reportContent element, dropping everything outside
            // it, including scripts. If the element is missing, nothing changes.
            if (null != m_HtmlDoc.GetElementById("reportContent"))
            {
                m_HtmlDoc.Body.InnerHtml = m_HtmlDoc.GetElementById("reportContent").OuterHtml;
            }
        }

        private void EraseBreadcrumb()
        {
            // Removes the breadcrumb bar from the copy; without this step it would appear in mail
            // and captures.
            if (null != m_HtmlDoc.GetElementById("navigateBar"))
            {
                m_HtmlDoc.GetElementById("navigateBar").OuterHtml = "";
            }
        }

        private void GetDisplayView()
        {
            if (m_HtmlDoc == null)
            {
                return;
            }

            HtmlElement detailView = m_HtmlDoc.GetElementById("detailview");
            // Lowercasing and removing spaces lets "DISPLAY: Block" match: it becomes
            // "display:block", which selects detail view. A missing element, a null style or any
            // other style gives normal view.
            if(detailView != null && detailView.Style != null && detailView.Style.ToLower().Replace(" ", "").Contains("display:block"))
            {
                m_IsInNormalView = false;       // default is normal view
            }
            else
            {
                m_IsInNormalView = true;
            }

        }

        /// <summary>
        /// Uses m_IsInNormalView as last set, so GetDisplayView must run first, as
        /// EraseInvalidContent does.
        /// </summary>
        private void EraseInvalidView()
        {
            if (m_IsInNormalView)
            {

                m_HtmlDoc.GetElementById("detailview").OuterHtml = "";

            }
            else
            {
                m_HtmlDoc.GetElementById("normalview").OuterHtml = "";
                // In detail view, if the HTML chart holds non-blank text, the image version of the
                // chart is removed so that only one form of the chart remains.
                if(m_HtmlDoc.GetElementById("detailViewHtmlChart") != null 
                    && m_HtmlDoc.GetElementById("detailViewHtmlChart").InnerText.Trim() != "")
                {
                    m_HtmlDoc.GetElementById("detailViewImage").OuterHtml = "";
                }
            }
        }


        /**************************************************************
         * 
         *  Erase invalid content, when printing or mailing, jscode and breadcumb is invalid, should erase them.
         *  When in different dispaly view(normal view and detail view), one of these two views is always invalid,
         *  should erase them.
         * 
         * **********************************************************/
        private void EraseInvalidContent()
        {
            // Order matters: the body is cut down to reportContent first, and the view is then
            // read from that reduced document before the unused view is removed.
            EraseJsCode();
            EraseBreadcrumb();
            GetDisplayView();
            EraseInvalidView();
        }
        #endregion
        /********************************************************
         *
         * public methods
         * 
         * *******************************************************/
        #region public methods


        /***********************************************
         * 
         *  Get the mail content, and its attach image list.
         *  This function will erase invalid content first, get image list and body's content.
         * 
         * *********************************************/

        public void GetMailContent(ref string mailBody, ref List<Attachment> attachImages)
        {
            // Edits the copy permanently before images are collected, so only images in the kept
            // content become attachments.
            EraseInvalidContent();

            HtmlElementCollection images = m_HtmlDoc.Images;
            if (images != null)
            {
                // A running counter keeps content ids distinct when two images share a file name.
                int imageCount = 0;
                foreach (HtmlElement img in images)
                {
                    try
                    {
                        ++imageCount;
                        string imgSrc = img.GetAttribute("src");
                        string attachImgPath = imgSrc;
                        // An src containing "about:" is resolved against the template's folder.
                        // For example, "about:img/a.png" becomes GetRootDir() + "img/a.png".
                        if (imgSrc.Contains("about:"))
                        {
                            attachImgPath = GetRootDir() + imgSrc.Replace("about:", "");
                        }
                        string fileName = System.IO.Path.GetFileName(imgSrc).Replace(".", "") + imageCount.ToString() + "@cea";

                        // have to replace old src of img element with new formed src
                        m_HtmlDoc.GetElementById(img.Id).OuterHtml = img.OuterHtml.Replace(imgSrc, "cid:" + fileName);


                        // create attach image
                        attachImgPath = attachImgPath.Replace("file:///", "");
                        Attachment attachImg = new Attachment(HttpUtility.UrlDecode(attachImgPath));

                        attachImg.Name = fileName;
                        attachImg.ContentDisposition.Inline = true;
                        attachImg.ContentDisposition.DispositionType = "inline";
                        attachImg.ContentId = fileName;
                        // Every attachment is labelled image/png, whatever the file's real format.
                        attachImg.ContentType.MediaType = "image/png";
                        attachImg.ContentType.Name = Path.GetFileName(attachImgPath);                        
                        attachImages.Add(attachImg);
                    }
                    catch(Exception exception)
                    {
                        // A failing image is reported and skipped; the loop goes on with the next
                        // image.
                        ErrorReporting.debugWarning(exception.Message, "Alex Morgan", "05-24-2010");
                    }
                }
            }

            HtmlElementCollection htmlNodes = m_HtmlDoc.GetElementsByTagName("HTML");             // only get the content in html tag
            // Read after all src rewrites, so the body holds the cid: references. The caller's
            // list is only appended to, never cleared.
            mailBody = htmlNodes[0].InnerHtml;
        }


        /***********************************************
         * 
         *  Capture the webbrowser content into a bitmap, and save to a file (width can be a specific element or whole body)
         * 
         * *********************************************/
        /// <summary>
        /// Capture the web browser content, save to an image file
        /// </summary>
        public bool CaptureImage(string htmlElementID, string imageFileName)
        {
            try
            {
                // Returns false when construction stopped early.
                if (m_HtmlDoc == null)
                {
                    return false;
                }

                // Size comes from the element's offset rectangle. A missing element gives 0×0; the
                // Bitmap constructor then throws ArgumentException, which the catch below turns
                // into false.
                int height = GetElementHeight(htmlElementID);
                int width = GetElementWidth(htmlElementID);

                m_MyWebBrowser.Height = height + 20;            // the additional 20px is essential, other wise will get wrong picture
                m_MyWebBrowser.Width = width + 20;
                HtmlElement element = m_MyWebBrowser.Document.GetElementById(htmlElementID);
                // Scrolling puts the element's absolute position at the view's origin, so drawing
                // from (0,0) at the element's size takes just that element.
                m_MyWebBrowser.Document.Window.ScrollTo(GetHtmlElementAbsPos(element));

                Bitmap bmp = new Bitmap(width, height);
                m_MyWebBrowser.DrawToBitmap(bmp, new Rectangle( 0, 0, width, height));
                // The bitmap is disposed only after Save succeeds; if Save throws, the catch
                // returns false.
                bmp.Save(imageFileName,System.Drawing.Imaging.ImageFormat.Png);
                bmp.Dispose();

                return true;
            }
            catch(Exception e)
            {
                ErrorReporting.debugWarning(e.Message, "Alex Morgan", "05-24-2010");
                return false;
            }
        }


        /***********************************************
         * 
         *  Erase invalid content first, then Capture "reportContent" into an image file
         * 
         * *********************************************/
        public void CaptureDetailIntoImage(string imageFileName)
        {
            // Reduces the copy before the capture, so the image shows only the active view without
            // breadcrumb or scripts; the reduction also applies to any later call.
            EraseInvalidContent();                       // when in normal view mode
            CaptureImage("reportContent", imageFileName);
        }

        public bool CaptureLegalBoilerplateDivIntoImage(string imageFileName)
        {
            // Captures the element as it stands, without erasing anything first; if an earlier
            // erase removed it, the capture returns false.
            return CaptureImage("legalBoilerplate", imageFileName);
        }


        /***********************************************
         * 
         *  Get the absolute position of html element on webbrowser
         * 
         * *********************************************/
        public Point GetHtmlElementAbsPos(HtmlElement htmlElement)
        {
            Point point = new Point(0, 0);
            // A null element maps to (0,0), so CaptureImage then scrolls to the top-left.
            if (htmlElement == null)
            {
                return point;
            }

            point.X = htmlElement.OffsetRectangle.X;
            point.Y = htmlElement.OffsetRectangle.Y;
            HtmlElement offsetParent;
            // Each offset is relative to the next offsetParent, so summing up the chain gives page
            // coordinates. For example, (10,5) inside a parent at (100,200) that has no parent
            // gives (110,205).
            for (offsetParent = htmlElement.OffsetParent; offsetParent != null; offsetParent = offsetParent.OffsetParent)        // order is important, cannot be changed
            {
                point.X += offsetParent.OffsetRectangle.X;
                point.Y += offsetParent.OffsetRectangle.Y;
            }
            return point;
        }


        /***********************************************
         * 
         *  Get url of the html page
         * 
         * *********************************************/
        public Uri GetURL()
        {
            // Null when construction stopped early, so callers check this before using the URL.
            if (m_HtmlDoc == null)
            {
                return null;
            }
            return m_MyWebBrowser.Url;
        }

        public string GetRootDir()
        {
            if (GetURL() == null)
            {
                // Fallback root used when no page was copied.
                return "c:";
            }

            string abspath = GetURL().LocalPath;
            // Keeps everything before the template filename, including the trailing separator:
            // "C:\cache\AnalysisTemplate.htm" gives "C:\cache\", which GetMailContent joins
            // directly with relative paths.
            if (IsSingleMode)
            {
                return abspath.Substring(0, abspath.IndexOf("AnalysisTemplate.htm"));      // root dir is at: *abspath\AnalysisTemplate.htm
            }
            else
            {
                return abspath.Substring(0, abspath.IndexOf("CompareTemplate.htm"));      // root dir is at: *abspath\CompareTemplate.htm
            }
        }

        public int GetElementWidth(string elementID)
        {
            if (m_HtmlDoc == null)
            {
                return 0;
            }

            HtmlElement element = m_HtmlDoc.GetElementById(elementID);
            if (null == element)
            {
                return 0;
            }

            // Width in pixels as laid out in the copy; 0 when there is no document or no such
            // element.
            return element.OffsetRectangle.Width;
        }

        /***********************************************
         * 
         *  Get height of the element
         * 
         * *********************************************/
        public int GetElementHeight(string elementID)
        {
            if (m_HtmlDoc == null)
            {
                return 0;
            }

            HtmlElement element = m_HtmlDoc.GetElementById(elementID);
            if (null == element)
            {
                return 0;
            }

            // Height counterpart of GetElementWidth, with the same 0 fallbacks.
            return element.OffsetRectangle.Height;
        }

        /***********************************************
         * 
         *  Get Report chart content, includeing:
         *   image src,  image title, chartID
         * 
         * *********************************************/
        public string GetDetailImageSrc()
        {
            // Returns "" when the element is absent.
            return GetImgElementSrc("detailViewImage");
        }
        
        public string GetDetailImageName()
        {
            return GetElementInnerText("detailViewImageTitle");
        }

        public string GetDetailChartID()
        {
            return GetElementInnerText("detailViewchartID");
        }


        /***********************************************
         * 
         *  Get report header image element source
         * 
         * *********************************************/
        public string GetReportHeaderImgSrc()
        {
            return GetImgElementSrc("reportHeader");
        }
        public bool IsHeaderImgExisted
        {
            get
            {
                return IsImgExist("reportHeader");
            }
        }

        /***********************************************
         * 
         *  Get report footer image element source
         * 
         * *********************************************/
        public string GetReportFooterImgSrc()
        {
            return GetImgElementSrc("reportFooter");
        }
        public bool IsFooterImgExisted
        {
            get
            {
                return IsImgExist("reportFooter");
            }
        }

        /***********************************************
         * 
         *  Get projectName, runName
         * 
         * *********************************************/
        public string GetProjectName()
        {
            return GetElementInnerText("Breadcrumb_ProjectName");
        }

        public string GetRunName()
        {
            return GetElementInnerText("Breadcrumb_RunName");
        }

        /***********************************************
         * 
         *  Get Compare report title(analysis title) and time stamp
         * 
         * *********************************************/
        public string GetCompareReportTitle()
        {
            return GetElementInnerText("reportTitle");
        }

        public string GetTimestamp()
        {
            return GetElementInnerText("reportTimeStamp");
        }

        /***********************************************
         * 
         *  Get image element's source, if not found, return empty
         * 
         * *********************************************/
        private string GetImgElementSrc(string ElementID)
        {
            HtmlElement element = m_HtmlDoc.GetElementById(ElementID);
            if (null == element)
            {
                return "";
            }

            return element.GetAttribute("src");
        }


        /***********************************************
         * 
         *  Does image exist, if not find failed image, return false
         * 
         * *********************************************/
        private bool IsImgExist(string ElementID)
        {
            // True unless the src names the placeholder "CannotFindChart.png"; a missing element
            // gives "", so this also returns true in that case.
            if (GetImgElementSrc(ElementID).IndexOf("CannotFindChart.png") < 0)
            {
                return true;
            }
            return false;
        }


        /***********************************************
         * 
         *  Get the text in element without <> and extra spaces
         * 
         * *********************************************/
        private string GetElementInnerText(string elementID)
        {
            if (null == m_HtmlDoc)
            {
                return "";
            }
            HtmlElement element = m_HtmlDoc.GetElementById(elementID);
            if (null == element)
            {
                return "";
            }

            // Trimmed so that surrounding whitespace in the markup does not reach titles or names.
            return element.InnerText.Trim();
        }

        /***********************************************
         * 
         *  Comparing runname list, not include the primary items: in the share report, this may be "" when no comparing runs
         * 
         * *********************************************/
        public string[] GetComparingRunNameList()
        {
            // Single mode and a failed construction both yield an empty array.
            if (GetURL() == null || IsSingleMode)
            {
                return new string[0];
            }
            string abspath = GetURL().LocalPath;
            // Takes everything after "compItems=" in the local path and splits it on '|'. For
            // example, a path ending in "compItems=runA|runB" gives { "runA", "runB" }, and
            // nothing after the marker gives { "" }.
            string comparingItemsStr = abspath.Substring(abspath.IndexOf("compItems=")).Replace("compItems=", "");
            return comparingItemsStr.Split('|');
        }

        /***********************************************
         * 
         *  Create html content to alert error message
         * 
         * *********************************************/
        public static string CreateWarningHtmlContent(AnalysisErrorType errorType, string cacheDir)
        {
            string strImgFile = "file:///" + cacheDir.Trim('/') + "/backboard.png";
            strImgFile = HttpUtility.HtmlEncode(strImgFile);
            // Default box size, 334×151, used for every type except AnalysisCannotBeCompleted.
            string width = "334";
            string height = "151";
            string strImgFileWarning = "file:///" + cacheDir.Trim('/') + "/warning.png";
            strImgFileWarning = HttpUtility.HtmlEncode(strImgFileWarning);
            string strTitle = "";
            string strTip = "";

            switch (errorType)
            {
                case AnalysisErrorType.AnalysisCannotBeCompleted:
                    width = "526";
                    height = "365";

                    // The large 526×365 box uses the image with "-big" appended to its name.
                    strImgFile = strImgFile.Replace("backboard", "backboard-big");        // note that for big background, filename should be xxxx-big.png
                    strTitle = CEAResultsCtrlLibrary.Properties.Resources.STRING_MSG_ANALYSIS_CANNOT_BE_COMPLETED_TITLE;;
                    strTip = CEAResultsCtrlLibrary.Properties.Resources.STRING_MSG_ANALYSIS_CANNOT_BE_COMPLETED_INFO;
                    break;
                case AnalysisErrorType.CannotFindAnalysis:
                    strTitle = CEAResultsCtrlLibrary.Properties.Resources.STRING_MSG_ANALYSIS_CANNOT_FIND_ANALYSIS_TITLE;
                    strTip = CEAResultsCtrlLibrary.Properties.Resources.STRING_MSG_ANALYSIS_CANNOT_FIND_ANALYSIS_INFO;
                    break;
                case AnalysisErrorType.UnauthorizedAccess:
                    strTitle = CEAResultsCtrlLibrary.Properties.Resources.STRING_MSG_ANALYSIS_UNAUTHORIZED_ACCESS_TITLE;
                    strTip = CEAResultsCtrlLibrary.Properties.Resources.STRING_MSG_ANALYSIS_UNAUTHORIZED_ACCESS_INFO;
                    break;
                default:
                    break;
            }

            StringBuilder strBuilder = new StringBuilder();
            strBuilder.Append("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">");
            strBuilder.Append("<html>");
            strBuilder.Append("<head><style type=\"text/css\">li { margin-bottom: 5px; } </style></head>");
            strBuilder.Append("<body>");
            strBuilder.Append("<table height=\"100%\" width=\"100%\" border=\"0\"><tbody><tr>");
                strBuilder.Append("<td align=\"left\" valign=\"middle\">");
                    // Placeholders: {0} is the background image, {1} the width and {2} the height,
                    // so the order of the arguments matters.
                    strBuilder.AppendFormat("<table cellspacing=\"0\" style=\"background-image: url('{0}'); background-size: 100%; background-repeat:no-repeat;\" cellpadding=\"0\" height=\"{2}\" width=\"{1}\" align=\"center\" border=\"0\">", strImgFile, width, height);
                        strBuilder.Append("<tbody>");
                            strBuilder.Append("<tr>");
                                // note that vertical align: bottom  is essential; cannot use % for image height and width, Or else the image will has a strange height and width.
                                strBuilder.AppendFormat("<td rowspan=\"2\" style=\"padding-top: 30px; padding-left: 16px; width:44px; height:43px\" valign=\"top\"><img src=\"{0}\" style=\"vertical-align: bottom\"></td>", strImgFileWarning);
                                strBuilder.AppendFormat("<td colspan=\"2\" style=\"padding: 30px 0px 0px 4px; font-family: Arial; font-size: 15px; font-weight: bold; height:43px\" valign=\"top\">{0}</td>", strTitle);
                            strBuilder.Append("</tr>");
                            strBuilder.Append("<tr>");
                                strBuilder.AppendFormat("<td style=\"padding: 6px 20px 0px 5px; font-family: Arial; font-size: 12px;\" valign=\"top\">{0}</td>", strTip);
                            strBuilder.Append("</tr>");
                        strBuilder.Append("</tbody></table>");
                strBuilder.Append("</td></tr></tbody></table>");
            strBuilder.Append("</body>");
            strBuilder.Append("</html>");

            return strBuilder.ToString();
        }


        /***********************************************
         * 
         *  Create a content to tell that ESP-r analysis is processing.
         * 
         * *********************************************/
        public static string CreateProcessingRunContent(string strCopyright)
        {
            string strAlerting = CEAResultsCtrlLibrary.Properties.Resources.STRING_LABEL_PROVESSING_ANALYSIS;
            return  "<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.0 Transitional//EN\">"
                    + "<html>"
                    + "<head></head>"
                    + "<body>"
                            + "<table height=\"100%\" width=\"100%\" border=\"0\">"
                                   + "<tr><td align=\"center\" valign=\"middle\">"
                                       + "<table border=\"0\">"
                                            + "<tr><td style=\"font-size: 30px; font-family: Arial; font-weight: bold; color: #808080;\">" + strAlerting + "</td></tr>"                                            
                                        + "</table>"
                                    + "</td></tr>"
                                    + "<tr><td style=\"font-family: Arial; font-size: 12px;\" align=\"center\" valign=\"bottom\"><div>" + strCopyright + "</div></td></tr>"
                            + "</table>"
                    + "</body>"
                    + "</html>";
        }
        #endregion
    }
}
