/*
 * Reads lookup lists from the remote services for a site: cargo companies through the custom
 * service and stores through the order service. Both methods follow one pattern. Each builds a
 * client and calls the service with the given Yeki_Kodu. A non-null list is wrapped in a Result
 * with Kod 0, a null reply becomes Kod 1, and any exception is turned into a Result through
 * set_Result.
 */
using MarketPlace.Tools;
using System;

namespace MarketPlace.Calderel
{
    public static class Ozel
    {
        public static Result SelectKargoFirma(string Alan_Adi, string Yeki_Kodu, string version)
        {
            // This default is replaced on every path below, since both branches and the catch
            // assign a new Result.
            Result result = new Result
            {
                Hatali = true,
                Kod = -1,
                Kaynak = "İşlem Başarısız",
                Mesaj = "Yetki alınamadı",
                Model = null
            };
            try
            {
                Calderel.Custom.CustomServisClient custom = CalderelClientHeaderHelper.AddCustomServisHeader(Alan_Adi, version);
                // The address is rebuilt from the domain name through ToServisUri with the custom
                // service name, replacing the address the created client came with.
                custom.Endpoint.Address = new System.ServiceModel.EndpointAddress(Alan_Adi.ToServisUri("CustomServis"));
                System.Collections.Generic.List<Calderel.Custom.KargoFirma> kargos = custom.SelectKargoFirmalari(Yeki_Kodu);
                // Only null counts as failure; an empty list still gives Hatali false, Kod 0 and
                // an empty Model.
                if (kargos != null)
                {
                    result = new Result
                    {
                        Hatali = false,
                        Kod = 0,
                        Kaynak = "SelectKargoFirmaBaşarılı",
                        Mesaj = "Başarılı",
                        Model = kargos
                    };
                    // Close is called only on this success path.
                    custom.Close();
                }
                else
                {
                    result = new Result
                    {
                        Hatali = true,
                        Kod = 1,
                        Kaynak = "SelectKargoFirmaBaşarılı",
                        Mesaj = "Kargo firma listesine ulaşılamadı",
                        Model = null
                    };
                }
            }
            catch (Exception ex)
            {
                // Exceptions from client creation, the service call or Close all end up here.
                result = ex.set_Result();
            }
            return result;
        }
        public static Result SelectMagaza(string Alan_Adi, string Yeki_Kodu, string version)
        {
            Result result = new Result
            {
                Hatali = true,
                Kod = -1,
                Kaynak = "İşlem Başarısız",
                Mesaj = "Yetki alınamadı",
                Model = null
            };
            try
            {
                CalderelSiparisServis.SiparisServisClient siparisclient = CalderelClientHeaderHelper.AddSiparisServisHeader(Alan_Adi, version);
                CalderelSiparisServis.WebMagazaFiltre magazaFiltre = new CalderelSiparisServis.WebMagazaFiltre();
                // All three filter fields are set to -1 before the query. Unlike SelectKargoFirma,
                // this client keeps the endpoint address it was created with.
                magazaFiltre.Aktif = -1;
                magazaFiltre.IletisimdeGoster = -1;
                magazaFiltre.SiparisAdimindaGoster = -1;
                System.Collections.Generic.List<CalderelSiparisServis.WebMagaza> magazalar = siparisclient.GetMagazalar(Yeki_Kodu, magazaFiltre);
                if (magazalar != null)
                {
                    result = new Result
                    {
                        Hatali = false,
                        Kod = 0,
                        Kaynak = "SelectMagazaBaşarılı",
                        Mesaj = "Başarılı",
                        Model = magazalar
                    };
                    siparisclient.Close();
                }
                else
                {
                    result = new Result
                    {
                        Hatali = true,
                        Kod = 1,
                        Kaynak = "SelectMagazaBaşarılı",
                        Mesaj = "Mağaza listesine ulaşılamadı",
                        Model = null
                    };
                }
            }
            catch (Exception ex)
            {
                result = ex.set_Result();
            }
            return result;
        }
    }
}
