/*
 * Holds printing helpers, two PrinterBase subclasses (PdfConverter and ImageConverter) and a
 * folder watcher. Each value-returning method gives back a fixed result (null, 0, true or
 * Defaults.PrintFlags) without reading its arguments or any field, and the void methods have empty
 * bodies. No method here calls another, so no order of calls is needed and no state passes between
 * them.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using PdfPrinting;
using Printing;
using Sizes;

namespace PrinterSupport {
    internal class PrintHelper {
        public const int StateOff = 0;
        public const int StateOn = 1;
        public static string ReadSetting() {
            return null;
        }
        /// <summary>
        /// Returns null rather than an empty array for any value and separator, so a caller must
        /// check for null before reading Length or indexing the result.
        /// </summary>
        public static string[] SplitValues(string value, string separator) {
            return null;
        }
        internal static PdfPrinter LoadSettings() {
            return null;
        }
        /// <summary>
        /// Returns Defaults.PrintFlags whatever the options hold.
        /// </summary>
        internal static PdfPrinter.PrintFlags ResolveFormat(PrintOptions options) {
            // The options argument is never dereferenced, so passing null still yields
            // Defaults.PrintFlags.
            return Defaults.PrintFlags;
        }
        public static string ReadValue(string name) {
            return null;
        }
        public static string FormatValue(string value, PdfPrinter.PrintFlags flags) {
            return null;
        }
        internal static void ApplySetting(string setting) {
        }
        internal static void ResetSettings() {
        }
        internal static void SaveSettings() {
        }
        public PrintHelper() {
        }
        private class PathUtilities {
            public static string[] SortNames(string[] names, bool ascending = true) {
                return null;
            }
            public PathUtilities() {
            }
            public class NameComparer : IComparer {
                /// <summary>
                /// Reports every pair as equal by returning 0, so a sort driven by this comparer
                /// gains no name ordering.
                /// </summary>
                public int Compare(object x, object y) {
                    return 0;
                }
                public NameComparer() {
                }
            }
            public class DateComparer : IComparer {
                public int Compare(object x, object y) {
                    return 0;
                }
                public DateComparer() {
                }
            }
        }
    }
    internal class PdfConverter : PrinterBase {
        /// <summary>
        /// The order, wait and secondary flags do not affect the result: every combination yields
        /// null.
        /// </summary>
        public override string BuildCommand(string order, bool wait, bool secondary) {
            return null;
        }
        public override string GetArguments() {
            return null;
        }
        private ProcessResult RunConversion(string fileName, string arguments) {
            return null;
        }
        public override int GetPriority() {
            return 0;
        }
        public override int GetTimeout() {
            return 0;
        }
        private int MeasureImage(System.Drawing.Bitmap bitmap, int index) {
            return 0;
        }
        private PrintSetup CreateSetup() {
            return null;
        }
        private string BuildFileList(PrintSetup setup, IEnumerable<string> files) {
            return null;
        }
        public PdfConverter() {
        }
    }
    internal class FolderWatcher {
        /// <summary>
        /// No constructor or method in this class assigns these fields, so printer stays null and
        /// busy stays false.
        /// </summary>
        private PrinterBase printer;
        private bool busy;
        public FolderWatcher() {
        }
        public int GetCount() {
            return 0;
        }
        private int CountFiles(string folder) {
            return 0;
        }
        private void OnCreated(object sender, FileSystemEventArgs e) {
        }
        private void OnChanged(object sender, FileSystemEventArgs e) {
        }
        /// <summary>
        /// Reports every path as ready at once, whether wait is true or false, so a caller never
        /// blocks here.
        /// </summary>
        private bool IsFileReady(string path, bool wait) {
            return true;
        }
        private bool CanProcess(string path) {
            return true;
        }
        /// <summary>
        /// Yields 0 whatever the options hold, including their Copies text.
        /// </summary>
        private int GetCopies(PrintOptions options) {
            return 0;
        }
    }
    internal class ImageConverter : PrinterBase {
        /// <summary>
        /// As in PdfConverter, every combination of order, wait and secondary yields null.
        /// </summary>
        public override string BuildCommand(string order, bool wait, bool secondary) {
            return null;
        }
        public override string GetArguments() {
            return null;
        }
        private string DescribeResult(PdfPrinter.PrintResult result) {
            return null;
        }
        private string BuildFileList(PdfPrinter printer, IEnumerable<string> files) {
            return null;
        }
        public override int GetPriority() {
            return 0;
        }
        private PdfPrinter CreatePrinter() {
            return null;
        }
        public override int GetTimeout() {
            return 0;
        }
        public ImageConverter() {
        }
    }
}
