/*
 * Builds an Amazon product envelope that asks for listings to be deleted. It fetches the active
 * products of one category and keeps those with a UyeKodu. Each given Amazon item is matched to a
 * product by UyeKodu, and its variant is found by StokKodu. A Delete message carrying that
 * variant's SKU is then added, and items with no matching product are skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MarketPlace.Amazon;
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;
using SoldeVan.BL;

namespace SoldeVan
{
    public partial class AmazonHelperDE
    {
		public AmazonEnvelope CreateEnvelopeForDeleteProducts(List<MarketPlace.Model.AmazonUrunler> AmazonUrunler, int kategoriNo)
		{
			AmazonEnvelope amazonEnvelope = new AmazonEnvelope();
			amazonEnvelope.Header = new Header
			{
				DocumentVersion = "1.01",
				MerchantIdentifier = "Ape11cbe719 80581"
			};
			amazonEnvelope.PurgeAndReplace = false;
			amazonEnvelope.PurgeAndReplaceSpecified = false;
			amazonEnvelope.MessageType = AmazonEnvelopeMessageType.Product;
			int mesajSayisi = 0;
			List<AmazonEnvelopeMessage> list = new List<AmazonEnvelopeMessage>();
			// Products without a UyeKodu are dropped here, so the per-item lookup below compares
			// only against codes that are set.
			List<UrunKarti> urunKartlari = CalderelServis.SelectUrun(new UrunFiltre
			{
				Aktif = 1,
				Firsat = -1,
				Indirimli = -1,
				Vitrin = -1,
				KategoriID = kategoriNo,
				MarkaID = -1
			}, null).Where((UrunKarti x) => x.UyeKodu != null).ToList();
			if (urunKartlari != null && urunKartlari.Count() > 0)
			{
				foreach (MarketPlace.Model.AmazonUrunler allProduct in AmazonUrunler)
				{
					UrunKarti urunKarti = urunKartlari.Where((UrunKarti x) => x.UyeKodu == allProduct.UyeKodu).FirstOrDefault();
					if (urunKarti != null)
					{
						Varyasyon varyasyon = urunKarti.Varyasyonlar.Where((Varyasyon x) => x.StokKodu == allProduct.StokKodu).FirstOrDefault();
						list.Add(new AmazonEnvelopeMessage
						{
							MessageID = (mesajSayisi + 1).ToString(),
							OperationType = AmazonEnvelopeMessageOperationType.Delete,
							OperationTypeSpecified = true,
							Item = new Product
							{
								SKU = GetSKU(varyasyon)
							}
						});
						// The counter grows only when a message is added, so IDs have no gaps: if
						// items one and three match and item two does not, they get IDs 1 and 2.
						mesajSayisi++;
					}
				}
			}
			// When nothing matched, the envelope still returns, with an empty message array.
			amazonEnvelope.Message = list.ToArray();
			return amazonEnvelope;
		}
	}
}
