// Stand-in for the program's hidden-string table as the program's own files call it (A.c44c…(id)).
// The table is not part of the sources and is not rebuilt: the call hands on to the one stand-in in
// MarketPlace.Tools, which returns an opaque key made from the id, never the hidden text.
namespace A
{
    internal static class c44c1a73e1f7063388ee7ce70636a6b98
    {
        public static string c964f8e731e31c29c37f9c1ba8acb71a4(int id)
        {
            return MarketPlace.Tools.CommonHelper.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(id);
        }
    }
}
