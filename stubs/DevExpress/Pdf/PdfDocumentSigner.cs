// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.Globalization;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;
using PdfSharp.Pdf;
using PdfSharp.Pdf.Annotations;
using PdfSharp.Pdf.IO;
using PdfSharp.Pdf.Signatures;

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
                var signature = new PdfPkcs7Signature(signed, contents, r[0] == 0 && r[2] + r[3] == data.Length);
                var name = v.Elements.GetString("/Name");
                if (string.IsNullOrEmpty(name)) name = signature.GetSignatureCertificate().GetNameInfo(X509NameType.SimpleName, false);
                var info = new PdfSignatureInfo
                {
                    FieldName = field.Elements.GetString("/T") + (result.Count > 0 ? "#" + result.Count : ""), // PDFsharp reuses one name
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

        public void SaveDocument(Stream stream, PdfSignatureBuilder builder)
        {
            PdfFonts.Ensure();
            using var doc = PdfReader.Open(new MemoryStream(data), PdfDocumentOpenMode.Modify);
            var field = builder.FieldInfo;
            var b = field?.SignatureBounds;
            var options = new DigitalSignatureOptions
            {
                Reason = builder.Reason,
                AppName = builder.ApplicationName,
                PageIndex = (field?.PageNumber ?? 1) - 1,
                Rectangle = b == null ? new XRect() : new XRect(b.Left, b.Bottom, b.Right - b.Left, b.Top - b.Bottom),
                AppearanceHandler = b == null ? null : new Appearance(builder),
            };
            DigitalSignatureHandler.ForDocument(doc, new Signer(builder), options);
            doc.Save(stream, false);
        }

        class Signer : IDigitalSigner
        {
            readonly PdfSignatureBuilder builder;
            public Signer(PdfSignatureBuilder builder) { this.builder = builder; }
            public string CertificateName => builder.Signer.Certificate.GetNameInfo(X509NameType.SimpleName, false);
            public Task<int> GetSignatureSizeAsync() => Task.FromResult(builder.Signer.SignatureSize);
            public Task<byte[]> GetSignatureAsync(Stream stream)
            {
                using var ms = new MemoryStream();
                stream.Position = 0; // PDFsharp's range stream starts where its writer stopped
                var buf = new byte[4096]; int n;
                while ((n = stream.Read(buf, 0, buf.Length)) > 0) ms.Write(buf, 0, n);
                return Task.FromResult(builder.Signer.Sign(ms.ToArray(), builder.SigningTime));
            }
        }

        // Visible stamp: background image, optional picture on the left half, signer name, reason and time.
        class Appearance : IAnnotationAppearanceHandler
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
                r = new XRect(0, 0, r.Width, r.Height); // PDFsharp passes page coordinates; the form's box starts at 0,0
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
