// Stand-in for the decryption of the program's own encrypted addresses
// (Tools.BLGizlilik.DecryptString). The key and cipher are not part of the sources and no
// decoder is written here: the text is returned as it is given.
namespace MarketPlace.Tools.Tools
{
    public static class BLGizlilik
    {
        public static string DecryptString(string encrypted)
        {
            return encrypted;
        }
    }
}
