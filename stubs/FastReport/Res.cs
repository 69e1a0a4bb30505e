/*
 * Stand-in for FastReport's resource loader (FastReport.Utils.Res). LoadLocale names the language
 * file of the report windows' texts. The windows of this stand-in have fixed Chinese texts, so the
 * file is only noted when it exists; a missing file leaves the built-in texts, as the callers (who
 * load it before every print without a guard) need.
 */
using System.IO;

namespace FastReport.Utils
{
    public static class Res
    {
        private static string localeFile;

        public static void LoadLocale(string fileName)
        {
            if (File.Exists(fileName)) localeFile = Path.GetFullPath(fileName);
        }
    }
}
