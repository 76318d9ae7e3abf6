// Stand-in: the hidden string table that StringPool reads is not shipped with this source, and no
// decoder for it is provided here; Decrypt only reports that, so StringPool compiles.
namespace StringResources {
    internal static class StreamDecryptor {
        internal static byte[] Decrypt(long key, System.IO.Stream stream) {
            throw new System.NotSupportedException("The hidden string table is not shipped with this source; its strings cannot be read.");
        }
    }
}
