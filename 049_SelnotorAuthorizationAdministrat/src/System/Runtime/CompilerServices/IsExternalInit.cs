using System.ComponentModel;

// This type is required for __init only properties, but is missing from 
// .NET Standard 2.0, so needs to be defined manually.
namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Reserved to be used by the compiler for tracking metadata.
    /// This class should not be used by developers in source code.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class IsExternalInit
    {
    }
}
