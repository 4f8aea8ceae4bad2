// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.ComponentModel;

namespace DevExpress.DataAccess.ObjectBinding
{
    public class ObjectDataSource : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
