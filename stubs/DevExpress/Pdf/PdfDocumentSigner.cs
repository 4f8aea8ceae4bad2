// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.Globalization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;

namespace DevExpress.Pdf
{
    // Reads, verifies and adds PDF signatures (detached CMS over /ByteRange) on PDFsharp.
    public class PdfDocumentSigner : IDisposable
    {
        readonly byte[] data;

        public PdfDocumentSigner(Stream stream)
        {
            using var ms = new MemoryStream();
            stream.CopyTo(ms);
            data = ms.ToArray();
        }

        public void Dispose() { }

        public IList<PdfSignatureInfo> GetSignatureInfo() => Read().Select(s => s.Info).ToList();

        public PdfPkcs7Signature GetPdfPkcs7Signature(string fieldName) => Read().First(s => s.Info.FieldName == fieldName).Signature;

        // Signature fields in signing order (by the end of their byte range).
        List<(PdfSignatureInfo Info, PdfPkcs7Signature Signature)> Read()
        {
            var result = new List<(PdfSignatureInfo, PdfPkcs7Signature, long)>();
            using var doc = PdfReader.Open(new MemoryStream(data), PdfDocumentOpenMode.Import);
            foreach (var field in doc.Internals.GetAllObjects().OfType<PdfDictionary>())
            {
                var v = field.Elements.GetDictionary("/V");
                var range = v?.Elements.GetArray("/ByteRange");
                if (field.Elements.GetName("/FT") != "/Sig" || range == null || range.Elements.Count != 4) continue;
                var r = Enumerable.Range(0, 4).Select(i => (int)range.Elements.GetReal(i)).ToArray();
                var contents = v.Elements.GetString("/Contents").Select(c => (byte)c).ToArray();
                int n = contents[1] & 0x7f, length = contents[1] < 0x80 ? contents[1] : contents.Skip(2).Take(n).Aggregate(0, (x, y) => x * 256 + y);
                if (contents[1] != 0x80) contents = contents.Take(2 + (contents[1] < 0x80 ? 0 : n) + length).ToArray(); // drop the zero padding
                var signed = new byte[r[1] + r[3]];
                Array.Copy(data, r[0], signed, 0, r[1]);
                Array.Copy(data, r[2], signed, r[1], r[3]);
                var signature = new PdfPkcs7Signature(signed, contents);
                var name = v.Elements.GetString("/Name");
                if (string.IsNullOrEmpty(name)) name = signature.GetSignatureCertificate().GetNameInfo(X509NameType.SimpleName, false);
                var info = new PdfSignatureInfo
                {
                    FieldName = field.Elements.GetString("/T") + (result.Count > 0 ? "#" + result.Count : ""), // names may repeat in a file
                    SignerName = name,
                    ContactInfo = v.Elements.GetString("/ContactInfo"),
                    Location = v.Elements.GetString("/Location"),
                    Reason = v.Elements.GetString("/Reason"),
                    SigningTime = signature.GetTimeStampDate() ?? signature.CmsSigningTime?.ToLocalTime() ?? ParseDate(v.Elements.GetString("/M")),
                };
                result.Add((info, signature, r[2] + r[3]));
            }
            return result.OrderBy(s => s.Item3).Select(s => (s.Item1, s.Item2)).ToList();
        }

        static DateTimeOffset? ParseDate(string s)
        {
            var m = Regex.Match(s ?? "", @"(\d{14})(?:([+-])(\d\d)'?(\d\d))?");
            if (!m.Success) return null;
            var offset = m.Groups[2].Success ? new TimeSpan(int.Parse(m.Groups[3].Value), int.Parse(m.Groups[4].Value), 0) : TimeSpan.Zero;
            return new DateTimeOffset(DateTime.ParseExact(m.Groups[1].Value, "yyyyMMddHHmmss", CultureInfo.InvariantCulture), m.Groups[2].Value == "-" ? -offset : offset);
        }

        // Appends the signature field, its stamp and the signature as an incremental update, so earlier signatures keep their bytes.
        public void SaveDocument(Stream stream, PdfSignatureBuilder builder)
        {
            // This stub takes one builder per call, whereas DevExpress's SaveDocument takes any
            // number of signature builders at once.
            PdfFonts.Ensure();
            using var doc = PdfReader.Open(new MemoryStream(data), PdfDocumentOpenMode.Import); // Modify would renumber the objects
            int last = doc.Internals.GetAllObjects().Max(o => o.Reference.ObjectNumber);
            var page = doc.Pages[(builder.FieldInfo?.PageNumber ?? 1) - 1];
            var b = builder.FieldInfo?.SignatureBounds;
            var catalog = doc.Internals.Catalog;
            var form = catalog.Elements.GetDictionary("/AcroForm");
            if (form == null) catalog.Elements["/AcroForm"] = form = new PdfDictionary(doc);
            var fields = form.Elements.GetArray("/Fields");
            if (fields == null) form.Elements["/Fields"] = fields = new PdfArray(doc);
            form.Elements["/SigFlags"] = new PdfInteger(3);
            var annots = page.Elements.GetArray("/Annots");
            if (annots == null) page.Elements["/Annots"] = annots = new PdfArray(doc);

            var sig = Add(doc, "/Type", new PdfName("/Sig"), "/Filter", new PdfName("/Adobe.PPKLite"), "/SubFilter", new PdfName("/adbe.pkcs7.detached"),
                "/M", new PdfDate(builder.SigningTime ?? DateTime.Now), "/ByteRange", new PdfLiteral("[0 ********** ********** **********]"),
                "/Contents", new PdfLiteral("<" + new string('0', 2 * builder.Signer.SignatureSize) + ">"), "/Reason", new PdfString(builder.Reason ?? ""),
                "/Prop_Build", builder.ApplicationName == null ? null : Add(null, "/App", Add(null, "/Name", new PdfName("/" + builder.ApplicationName))));
            var names = fields.Elements.OfType<PdfReference>().Select(f => (f.Value as PdfDictionary)?.Elements.GetString("/T")).ToList();
            var name = builder.FieldInfo?.Name ?? "Signature";
            // This stub never signs a field that is already there: it always adds a new field and
            // numbers the name if it is taken, so a second "Signature" becomes "Signature2".
            // DevExpress can also sign an existing empty signature field.
            for (int i = 2; names.Contains(name); i++) name = (builder.FieldInfo?.Name ?? "Signature") + i;
            var widget = Add(doc, "/Type", new PdfName("/Annot"), "/Subtype", new PdfName("/Widget"), "/FT", new PdfName("/Sig"), "/F", new PdfInteger(4),
                "/T", new PdfString(name), "/V", sig.Reference, "/P", page.Reference,
                "/Rect", b == null ? new PdfSharp.Pdf.PdfRectangle() : new PdfSharp.Pdf.PdfRectangle(new XPoint(b.Left, b.Bottom), new XPoint(b.Right, b.Top)));
            if (b != null) widget.Elements["/AP"] = Add(null, "/N", Stamp(doc, builder, b.Right - b.Left, b.Top - b.Bottom).Reference);
            fields.Elements.Add(widget.Reference);
            annots.Elements.Add(widget.Reference);

            // The new objects and the changed ones, then their cross-reference section pointing back to the previous one.
            var output = new MemoryStream();
            output.Write(data, 0, data.Length);
            output.WriteByte((byte)'\n');
            var offsets = new SortedDictionary<int, long>();
            foreach (var o in doc.Internals.GetClosure(widget).Where(o => o.Reference.ObjectNumber > last)
                .Concat(new PdfObject[] { page, annots, catalog, form, fields }.Where(o => o.IsIndirect)))
            {
                offsets[o.Reference.ObjectNumber] = output.Position;
                doc.Internals.WriteObject(output, o);
            }
            var text = Encoding.ASCII.GetString(data);
            int prev = int.Parse(Regex.Matches(text, @"startxref\s+(\d+)").Cast<Match>().Last().Groups[1].Value);
            var xref = output.Position;
            var tail = "xref\n0 1\n0000000000 65535 f \n" + string.Concat(offsets.Select(o => $"{o.Key} 1\n{o.Value:D10} 00000 n \n"))
                + $"trailer\n<</Size {doc.Internals.GetAllObjects().Max(o => o.Reference.ObjectNumber) + 1}/Root {catalog.Reference.ObjectNumber} 0 R/Prev {prev}"
                + string.Concat(Regex.Matches(text.Substring(prev, text.IndexOf("startxref", prev) - prev), @"/(Info|ID)\s*(\d+\s+\d+\s+R|\[[^\]]*\])").Cast<Match>())
                + $">>\nstartxref\n{xref}\n%%EOF\n";
            var tailBytes = Encoding.ASCII.GetBytes(tail);
            output.Write(tailBytes, 0, tailBytes.Length);

            // The signature covers the whole file but its /Contents.
            var file = output.ToArray();
            var written = Encoding.ASCII.GetString(file);
            int range = written.IndexOf("/ByteRange[", (int)offsets[sig.Reference.ObjectNumber]) + 10, start = written.IndexOf("/Contents<", range) + 9;
            int end = start + 2 + 2 * builder.Signer.SignatureSize;
            Encoding.ASCII.GetBytes($"[0 {start} {end} {file.Length - end}]".PadRight(36)).CopyTo(file, range);
            var signed = new byte[start + file.Length - end];
            Array.Copy(file, signed, start);
            Array.Copy(file, end, signed, start, file.Length - end);
            var hex = Encoding.ASCII.GetBytes(string.Concat(builder.Signer.Sign(signed, builder.SigningTime).Select(x => x.ToString("X2"))));
            if (hex.Length > end - start - 2) throw new InvalidOperationException("The signature does not fit its reserved space.");
            hex.CopyTo(file, start + 1);
            stream.Write(file, 0, file.Length);
        }

        // A dictionary of the given keys and values (null ones left out), added to the document as an object when one is given.
        static PdfDictionary Add(PdfDocument doc, params object[] items)
        {
            var dict = doc == null ? new PdfDictionary() : new PdfDictionary(doc);
            for (int i = 0; i < items.Length; i += 2) if (items[i + 1] != null) dict.Elements[(string)items[i]] = (PdfItem)items[i + 1];
            if (doc != null) doc.Internals.AddObject(dict);
            return dict;
        }

        // The stamp as a form XObject: drawn on a page of a document of its own (so that its fonts are complete) and copied over.
        static PdfDictionary Stamp(PdfDocument doc, PdfSignatureBuilder builder, double width, double height)
        {
            var stampDoc = new PdfDocument();
            var page = stampDoc.AddPage();
            page.Width = XUnit.FromPoint(width);
            page.Height = XUnit.FromPoint(height);
            using (var g = XGraphics.FromPdfPage(page)) new Appearance(builder).DrawAppearance(g, new XRect(0, 0, width, height));
            var ms = new MemoryStream();
            stampDoc.Save(ms, false);
            page = PdfReader.Open(ms, PdfDocumentOpenMode.Import).Pages[0];
            var content = page.Elements.GetDictionary("/Contents");
            var stamp = Add(doc, "/Type", new PdfName("/XObject"), "/Subtype", new PdfName("/Form"), "/BBox", new PdfSharp.Pdf.PdfRectangle(new XRect(0, 0, width, height)),
                "/Resources", Copy(doc, page.Elements["/Resources"], new Dictionary<PdfObject, PdfReference>()), "/Filter", content.Elements["/Filter"]);
            stamp.CreateStream(content.Stream.Value);
            return stamp;
        }

        // An item of another document copied into doc, with the objects it refers to.
        static PdfItem Copy(PdfDocument doc, PdfItem item, Dictionary<PdfObject, PdfReference> copies)
        {
            if (item is PdfReference r)
            {
                if (!copies.TryGetValue(r.Value, out var copy))
                {
                    var o = (PdfObject)Copy(doc, r.Value, copies);
                    doc.Internals.AddObject(o);
                    copies[r.Value] = copy = o.Reference;
                }
                return copy;
            }
            if (item is PdfArray a)
            {
                var array = new PdfArray(doc);
                foreach (var i in a.Elements) array.Elements.Add(Copy(doc, i, copies));
                return array;
            }
            if (!(item is PdfDictionary d)) return item;
            var dict = new PdfDictionary(doc);
            foreach (var key in d.Elements.Keys) dict.Elements[key] = Copy(doc, d.Elements[key], copies);
            if (d.Stream != null) dict.CreateStream(d.Stream.Value);
            return dict;
        }

        // Visible stamp: background image, optional picture on the left half, signer name, reason and time.
        class Appearance
        {
            readonly PdfSignatureBuilder builder;
            public Appearance(PdfSignatureBuilder builder) { this.builder = builder; }

            static void DrawImage(XGraphics g, byte[] bytes, XRect r)
            {
                using var image = XImage.FromStream(new MemoryStream(bytes));
                var scale = Math.Min(r.Width / image.PointWidth, r.Height / image.PointHeight);
                double w = image.PointWidth * scale, h = image.PointHeight * scale;
                g.DrawImage(image, r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
            }

            public void DrawAppearance(XGraphics g, XRect r)
            {
                var a = builder.Appearance ?? new PdfSignatureAppearance();
                if (a.BackgroundImage != null) DrawImage(g, a.BackgroundImage, r);
                if (a.AppearanceType == PdfSignatureAppearanceType.GraphicAndDescription && a.Image != null)
                {
                    DrawImage(g, a.Image, new XRect(r.X, r.Y, r.Width / 2, r.Height));
                    r = new XRect(r.X + r.Width / 2, r.Y, r.Width / 2, r.Height);
                }
                var lines = new List<string>();
                if (a.ShowReason && !string.IsNullOrEmpty(builder.Reason)) lines.Add((a.ShowLabels ? "Reason: " : "") + builder.Reason);
                lines.Add((a.ShowLabels ? "Date: " : "") + (builder.SigningTime ?? DateTime.Now).ToString(a.DateTimeFormat ?? "G"));
                var size = Math.Max(4, Math.Min(10, r.Height / (lines.Count + 2) / 1.3));
                var nameSize = a.AppearanceType == PdfSignatureAppearanceType.Description ? size * 2 : size;
                var name = builder.Signer.Certificate.GetNameInfo(X509NameType.SimpleName, false);
                var nameFont = new XFont("Arial", nameSize, XFontStyleEx.Bold);
                g.DrawString(name, nameFont, XBrushes.Black, new XRect(r.X + 2, r.Y + 2, r.Width - 4, nameSize * 1.3), XStringFormats.TopLeft);
                var top = r.Y + 2 + nameSize * 1.3;
                new XTextFormatter(g).DrawString(string.Join("\n", lines), new XFont("Arial", size), XBrushes.Black, new XRect(r.X + 2, top, r.Width - 4, r.Bottom - top));
            }
        }
    }
}
