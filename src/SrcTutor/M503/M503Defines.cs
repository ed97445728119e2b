/*
 * Groups shared constant strings; Zeichen nests character constants beneath them.
 */
namespace M503
{
    public class M503Defines
    {
        public const string Kennung = "M503DS100";

        public class Zeichen
        {
            public const string Pfeil = "ä";
        }
    }
}
