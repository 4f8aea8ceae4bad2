using System;

namespace Selnotor.Core.Extensions
{
    public static class VersionExtensions
    {
        public static string GetSemanticVersionString(this Version version)
            => $"{version.Major}.{version.Minor}.{version.Build}";

        public static Version GetSemanticVersion(this Version version)
            => new Version(version.Major, version.Minor, version.Build);

    }
}
