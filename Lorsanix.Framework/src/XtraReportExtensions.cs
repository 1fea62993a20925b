/*
 * Serializes an XtraReport's layout to a string, either in the SaveLayout format or as XML,
 * optionally passed through Compress; failures are logged under XtraReportExtensions, and the
 * method still returns a string.
 */
namespace Lorsanix.Framework
{
    using DevExpress.XtraReports.UI;
    using System;
    using System.IO;

    public static class XtraReportExtensions
    {
        public static string GetLayoutCompressed(this XtraReport report)
        {
            string layout = string.Empty;
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    using (StreamReader sr = new StreamReader(ms))
                    {
                        // The stream is rewound after saving because SaveLayout leaves the
                        // position at the end, where ReadToEnd would read nothing; the reader
                        // decodes the bytes as UTF-8 by default.
                        report.SaveLayout(ms);
                        ms.Seek(0, SeekOrigin.Begin);
                        layout = sr.ReadToEnd();
                    }
                }

                // If Compress throws, the uncompressed layout already read is returned; if saving
                // throws, the result is an empty string.
                layout = layout.Compress();
            }
            catch (Exception ex)
            {
                typeof(XtraReportExtensions).Log().Error(string.Empty, ex);
            }

            return layout;
        }

        public static string GetLayout(this XtraReport report)
        {
            string layout = string.Empty;
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    using (StreamReader sr = new StreamReader(ms))
                    {
                        report.SaveLayout(ms);
                        ms.Seek(0, SeekOrigin.Begin);
                        layout = sr.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                typeof(XtraReportExtensions).Log().Error(string.Empty, ex);
            }

            return layout;
        }

        public static string GetLayoutXml(this XtraReport report)
        {
            string layout = string.Empty;
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    using (StreamReader sr = new StreamReader(ms))
                    {
                        // Uses the same save, rewind and read sequence as GetLayout, with the XML
                        // serializer instead.
                        report.SaveLayoutToXml(ms);
                        ms.Seek(0, SeekOrigin.Begin);
                        layout = sr.ReadToEnd();
                        layout.Compress();
                    }
                }
            }
            catch (Exception ex)
            {
                typeof(XtraReportExtensions).Log().Error(string.Empty, ex);
            }

            return layout;
        }

        public static string GetLayoutXmlCompressed(this XtraReport report)
        {
            // GetLayoutXml returns an empty string on failure, and that empty string is then
            // passed to Compress.
            string layout = report.GetLayoutXml();
            try
            {
                layout = layout.Compress();
            }
            catch (Exception ex)
            {
                typeof(XtraReportExtensions).Log().Error(string.Empty, ex);
            }

            return layout;
        }
    }
}
