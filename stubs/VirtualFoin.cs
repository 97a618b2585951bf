// Stand-in for the virtual encrypted disk device, which is not available here: the
// "mounted disk" is simply the folder VirtualFoin under the temporary folder.
using System.IO;

namespace Quatevia.Pmsi.Commun
{
    public static class VirtualFoin
    {
        private static string MountPath
        {
            get { return Path.Combine(Path.GetTempPath(), "VirtualFoin"); }
        }

        public static bool TestMountDiskFoin()
        {
            return Directory.Exists(MountPath);
        }

        public static void UnMountDiskFoin()
        {
            if (Directory.Exists(MountPath))
                Directory.Delete(MountPath, true);
        }
    }
}
