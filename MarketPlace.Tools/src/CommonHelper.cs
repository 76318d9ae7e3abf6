// Stand-in for the project's hidden-string table (the obfuscated c…(id) string calls used by
// the Calderel service contracts). The real table is not part of the sources and is not
// rebuilt here: the call returns an opaque key made from the id, never the hidden text.
namespace MarketPlace.Tools.CommonHelper
{
    public static class c44c1a73e1f7063388ee7ce70636a6b98
    {
        public static string c964f8e731e31c29c37f9c1ba8acb71a4(int id)
        {
            return "#" + id;
        }
    }
}
