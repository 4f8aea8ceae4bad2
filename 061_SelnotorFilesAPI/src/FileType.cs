/*
 * Names the five file kinds reported by ITypedFile and FileTypeBase subclasses.
 */
namespace Selnotor.Files.API
{
    public enum FileType
    {
        Word,
        Excel,
        Image,
        Txt,
        Pdf
    }
}
