/*
 * Holds shared settings for the converter: the program folder path, file names and extensions,
 * file dialog filter strings, a helper that builds hex-matching regular expressions, and a short
 * version string.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using System.IO;

namespace CnC64MapConverter.Domain.Constants
{
    public class ProgramConstants
    {
        /// <summary>
        /// Trims any trailing backslashes and then appends exactly one, so a file name can be
        /// joined straight onto the folder.
        /// </summary>
        public static readonly string appPath = Path.GetDirectoryName(Application.ExecutablePath).TrimEnd(new char[] { '\\' }) + @"\";
        public const string TEMPLATE_SETTINGS = "template.ini";
        public const string EXT_BIN = ".bin";
        public const string EXT_MAP = ".map";
        public const string EXT_NMS = ".nms";
        public const string FILTER_MAPS = "C&C PC/N64 map file pair (*.bin/*.map)|*.bin;*.map|All files|*.*";
        public const string FILTER_BIN = "C&C PC map file (*.bin)|*.bin|All files|*.*";
        public const string FILTER_MAP = "C&C N64 map file (*.map)|*.map|All files|*.*";
        public const string FILTER_SCAN = "N64 Map Scan results (*.nms)|*.nms|All Files|*.*";
        public const string REGHEX = "[0-9a-fA-F]";

        /// <summary>
        /// Builds a whole-string hex pattern. Argument order does not matter: GetRegHex(4, 2) gives
        /// ^[0-9a-fA-F]{2,4}$, and GetRegHex(4, 4) gives the fixed form ^[0-9a-fA-F]{4}$.
        /// </summary>
        public static string GetRegHex(int min, int max)
        {
            if (min == max) { return "^[0-9a-fA-F]{" + min + "}$"; }
            int mn = Math.Min(min, max);
            int mx = Math.Max(min, max);
            return "^[0-9a-fA-F]{" + mn + "," + mx + "}$";
        }

        public static string ProgramVersion()
        {
            FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            string result = string.Format("v{0}.{1}", versionInfo.FileMajorPart, versionInfo.FileMinorPart);
            if (versionInfo.FileBuildPart > 0 || versionInfo.FilePrivatePart > 0)
            {
                result += "." + versionInfo.FileBuildPart;
            }
            if (versionInfo.FilePrivatePart > 0)
            {
                result += "." + versionInfo.FilePrivatePart;
            }

            return result;
        }
    }
}
