using System;
using System.Reflection;

namespace Selnotor.Core.Utils
{
    public class AssemblyInfoHelper
    {

        /// <summary>
        /// All of these read the entry assembly, so they describe the running application, not this
        /// library. A host without one (a test runner's app domain) gets the application's assembly.
        /// </summary>
        private static Assembly EntryAssembly => Assembly.GetEntryAssembly() ?? typeof(AssemblyInfoHelper).Assembly;

        public static Version GetVersion() 
            => EntryAssembly.GetName().Version;

        public static string GetProductName()
            => EntryAssembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
        public static string GetCompanyName()
            => EntryAssembly.GetCustomAttribute<AssemblyCompanyAttribute>().Company;

        /// <summary>
        /// Returns the per-user local application data folder with company and product subfolders,
        /// both taken from the entry assembly's attributes.
        /// </summary>
        public static string GetApplicationFilesFolderPath()
        {
            var folderLocal = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            var companyName = GetCompanyName();
            var productName = GetProductName();
            return System.IO.Path.Combine(folderLocal, companyName, productName);

        }
    }
}
