/*
 * Declaring this type lets init-only setters such as IDEventArgs.ID compile on frameworks that
 * lack it.
 */
using System.ComponentModel;


namespace System.Runtime.CompilerServices
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    class IsExternalInit
    {
    }
}
