/*
 * Declares two attributes usable only on properties: a plain marker, and one holding a column
 * width plus a fixed-width flag that defaults to false.
 */
using System;

namespace WinForms.GridHelpers.Annotations;

[AttributeUsage(AttributeTargets.Property)]
public class MultilineAttribute : Attribute { }

[AttributeUsage(AttributeTargets.Property)]
public class ColumnWidthAttribute : Attribute
{
    public int Width { get; }
    public bool FixedWidth { get; }

    public ColumnWidthAttribute(int width, bool fixedWidth = false)
    {
        Width = width;
        FixedWidth = fixedWidth;
    }
}
