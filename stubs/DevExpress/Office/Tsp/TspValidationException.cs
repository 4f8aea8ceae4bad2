// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.Office.Tsp
{
    public class TspValidationException : Exception
    {
        public TspValidationException(string message, Exception inner = null) : base(message, inner) { }
    }
}
