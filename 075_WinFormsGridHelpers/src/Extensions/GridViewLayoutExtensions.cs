/*
 * Saves and restores a GridView layout either as raw bytes or as an XML string. Each string form
 * is built on a byte form and passes through XmlDocument. Saving takes the saved bytes, parses
 * them and returns the document's InnerXml. Loading parses the string, writes it back out as
 * indented bytes, and restores the layout from those bytes. So the string forms work only when the
 * layout stream is well-formed XML, and XmlDocument throws otherwise.
 */
using DevExpress.XtraGrid.Views.Grid;
using System.IO;
using System.Xml;

namespace WinForms.GridHelpers.Extensions
{
    public static class GridViewLayoutExtensions
    {
        public static string SaveLayoutToString(this GridView gridView)
        {
            var xml = SaveLayout(gridView);
            return XmlToString(xml);
        }

        public static byte[] SaveLayout(this GridView gridView)
        {
            using (var stream = new MemoryStream())
            {
                gridView.SaveLayoutToStream(stream);
                // ToArray returns only the bytes written so far, not the stream's whole internal
                // buffer, and it is called before the stream is disposed.
                return stream.ToArray();
            }
        }

        public static void LoadLayout(this GridView gridView, byte[] layoutXml)
        {
            using (var stream = new MemoryStream(layoutXml))
            {
                gridView.RestoreLayoutFromStream(stream);
            }
        }

        public static void LoadLayoutFromString(this GridView gridView, string layoutXmlString)
        {
            // Any string that XmlDocument cannot parse throws here, before the grid is touched.
            var layout = XMLFromString(layoutXmlString);
            LoadLayout(gridView, layout);
        }

        static string XmlToString(byte[] xmlBytes)
        {
            var xmlDocument = new XmlDocument();
            xmlDocument.Load(new MemoryStream(xmlBytes));
            return xmlDocument.InnerXml;
        }

        static byte[] XMLFromString(string xml)
        {
            var xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(xml);
            using (var ms = new MemoryStream())
            {
                // Passing null as the encoding makes the writer emit UTF-8.
                using (XmlTextWriter textWriter = new XmlTextWriter(ms, null))
                {
                    textWriter.Formatting = Formatting.Indented;
                    xmlDocument.Save(textWriter);
                    return ms.ToArray();
                }
            }
        }
    }
}
