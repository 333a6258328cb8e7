using System.Collections;

namespace Canvas.Shapes
{
    /// <summary>
    /// Ordered list of exported values: nested lists, tables, byte arrays, numbers, flags
    /// and strings.
    /// </summary>
    internal class ExportList : ArrayList
    {
    }
}
