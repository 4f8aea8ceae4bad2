/*
 * Form modes. Invalid is 0, so default(FormMode) is Invalid.
 */
namespace IXNEDEX.Selnotor.GUI
{
    public enum FormMode
    {
        Invalid = 0,
        Insert = 1,
        Update = 2
    }
}
