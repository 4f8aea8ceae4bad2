using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Text;
using System.Runtime.InteropServices;

namespace WinForms.FontUtils;

/// <summary>
/// Turns raw font file bytes into GDI+ font objects usable by WinForms controls and drawing code.
/// </summary>
public class FontLoadUtils
{
    // based on: https://learn.microsoft.com/en-us/dotnet/api/system.drawing.text.privatefontcollection
    [DllImport("gdi32.dll")]
    private static extern IntPtr AddFontMemResourceEx(
        IntPtr pbFont,
        uint cbFont,
        IntPtr pdv,
        [In] ref uint pcFonts
    );

    // Buffers handed to AddMemoryFont must outlive the collections that use them.
    private static readonly List<IntPtr> fontBuffers = new List<IntPtr>();

    public static PrivateFontCollection GetFontCollection(byte[] font)
    {
        PrivateFontCollection fontCollection = new PrivateFontCollection();

        // The bytes are copied to unmanaged memory because both font APIs below take a pointer,
        // not a managed array.
        IntPtr pointer = Marshal.AllocCoTaskMem(font.Length);
        Marshal.Copy(font, 0, pointer, font.Length);

        uint dummy = 0;
        // Registers the font with GDI as well, so controls that render through GDI can use the
        // face; the returned font count is ignored. Only Windows has gdi32 (not Mono on Linux).
        if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            AddFontMemResourceEx(pointer, (uint)font.Length, IntPtr.Zero, ref dummy);

        fontCollection.AddMemoryFont(pointer, font.Length);
        lock (fontBuffers)
        {
            fontBuffers.Add(pointer);
        }

        return fontCollection;
    }

    public static FontFamily GetFontFamily(byte[] font)
    {
        // Takes the first family only; throws if the data yields no family.
        return GetFontCollection(font).Families[0];
    }
}
