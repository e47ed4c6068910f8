using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;

namespace Seltenor.Helper
{
    /// <summary>
    /// Unpacks the firmware packages, which are gzip-compressed tar files (.tgz).
    /// </summary>
    public static class GzipHelper
    {
        /// <summary>
        /// Extracts every file of the .tgz into destFolder, keeping the archive's folders and
        /// overwriting files of the same name. Throws if the file is not a readable .tgz.
        /// </summary>
        public static void ExtractTGZ(string tgzPath, string destFolder)
        {
            using (Stream file = File.OpenRead(tgzPath))
            using (Stream gzip = new GZipInputStream(file))
            using (TarArchive tar = TarArchive.CreateInputTarArchive(gzip, Encoding.UTF8))
            {
                tar.ExtractContents(destFolder);
            }
        }
    }
}
