using System;
using SoldeVan.BL;
using SoldeVan.BL.AmazonApi;

namespace MarketPlace.Amazon
{
    public static partial class AmazonMetot
    {
        /// <summary>
        /// The two files of a feed of mapping eslestirmeId: [0] the feed sent (where
        /// AmazonApi.PaketleriGonder reads it), [1] the processing report received (where
        /// AmazonApi.PaketKontrolEt writes it). The paths are given whether or not the files exist.
        /// </summary>
        public static string[] GetFeedPath(AmazonFeedType feedType, int eslestirmeId)
        {
            string ortak = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string pakettipi = Statik.GetStringValue(feedType);
            return new[]
            {
                ortak + "\\AMZFeeds\\" + eslestirmeId + "_" + pakettipi + ".xml",
                String.Format(@"{0}\ERAK_Sftp_Files\AmzFile_{2}_{1}_Response.log", ortak, eslestirmeId, pakettipi),
            };
        }
    }
}
