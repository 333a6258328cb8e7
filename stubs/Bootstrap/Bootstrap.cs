// Stand-in for the shipped program's runtime of hidden strings, which is outside code and not
// part of this source. It decodes nothing: hhr gives the empty string for every offset.
namespace Bootstrap
{
    internal static class Bootstrap
    {
        public static void hhu()
        {
        }

        public static string hhr(int offset)
        {
            return "";
        }
    }
}
