// Stand-in for the vendor's DevExpress library (not the real one): see the README.
namespace DevExpress
{
}
