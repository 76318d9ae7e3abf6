using MarketPlace.Model;
using MarketPlace.Tools;
using MarketPlace.Calderel;
using Newtonsoft.Json;
using System.Net.Http;
using System.Security.Principal;

namespace SoldeVan.BL
{
    public partial class LcWaikiki
        : BLUrunAktarim
    {
        BLAyar ayar;
        LcwTokenModel lcwToken;
        /// <summary>
        /// Readonly, so every instance stays tied to the LcWaikiki integration type.
        /// </summary>
        readonly EntegrasyonTipi entegrasyonTipi = EntegrasyonTipi.LcWaikiki;

        /// <summary>
        /// Field initializers run before the constructor body, so these texts are filled in once
        /// per instance, before the settings are loaded.
        /// </summary>
        readonly string lcwText1 = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(337117);
        readonly string lcwText2 = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(337212);
        readonly string lcwText3 = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(337327);
        readonly string lcwText4 = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(337461);
        readonly string lcwText5 = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(337500);
        readonly string lcwText6 = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(337565);
        readonly string lcwText7 = A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(337612);

        // The calls read these texts under their own names, in the order they first use them: the
        // token address, grant type, user name, scope and password, then the product and the
        // package service addresses. The platform is this class's integration type.
        string TokenAdresi => lcwText1;
        string GrantType => lcwText2;
        string KullaniciAdi => lcwText3;
        string Scope => lcwText4;
        string Sifre => lcwText5;
        string UrunServisAdresi => lcwText6;
        string PaketServisAdresi => lcwText7;
        EntegrasyonTipi platformTipi => entegrasyonTipi;



        public LcWaikiki()
        {
            // Settings are read once, when the instance is created.
            ayar = Statik.GetAyarlar();

        }

        /// <summary>
        /// The setter stores any value as given, including null, without checks.
        /// </summary>
        public LcwTokenModel token
        {
            get
            {
                return lcwToken;
            }
            set
            {
                lcwToken = value;
            }
        }


    }
}
