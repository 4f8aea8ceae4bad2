// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
    }
}
