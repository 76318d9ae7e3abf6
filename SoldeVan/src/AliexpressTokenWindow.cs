/*
 * Opens the AliExpress authorization page in the browser when the window is built, then turns the
 * code the user pastes back into an access token. The button handler passes the trimmed text box
 * value to GetToken2, which calls the token endpoint through TopSdk, copies the JSON reply into an
 * AliexpressTokenModel, and saves the token and code into the shared settings. The handler shows a
 * success or failure popup depending on whether a token came back.
 */
using MarketPlace.Calderel.Urun;
using System;
using System.Deployment.Application;
using System.Web;
using System.Windows;
using System.Windows.Controls;

namespace SoldeVan
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using System.Windows.Threading;


    /// <summary>
    /// Interaction logic for AliexpressTokenWindow.xaml
    /// </summary>
    public partial class AliexpressTokenWindow : Window
    {
        public AliexpressTokenWindow()
        {
            InitializeComponent();
            var ayarlar = BL.Statik.GetAyarlar();
            // Process.Start hands the URL to the shell, so the default browser opens while the
            // window is still being built; the user copies the code from that page into the text
            // box.
            System.Diagnostics.Process.Start("https://auth.aliexpress.com/oauth/authorize?response_type=code&redirect_uri=" + ayarlar.ALApiKey + "&client_id=" + ayarlar.ALApiKey + "&state=1212&view=aliexpress&sp=aliexpress");
        }
        /// <summary>
        /// Returns a filled token model only when the call succeeds, the reply parses as a JSON
        /// object and carries no error_code; every other outcome returns null and leaves the
        /// settings untouched.
        /// </summary>
        public MarketPlace.Model.AliexpressTokenModel GetToken2(string code)
        {
            Newtonsoft.Json.Linq.JObject resultToken = null;
            try
            {
                TopSdk.RequestParameters param1 = new TopSdk.RequestParameters();
                param1.Add("code", code);
                string domain = "https://api-sg.aliexpress.com";

                param1.Add("sp", "aliexpress");
                param1.Add("code", code);
                var ayarlar = BL.Statik.GetAyarlar();
                TopSdk.DefaultTopClient client = new TopSdk.DefaultTopClient(domain, ayarlar.ALApiScreet, ayarlar.ALApiKey);
                // The null-conditional passes null as the session when no token has been stored
                // yet, which is the case on a first connection.
                var v = client.execute("/auth/token/create", param1, ayarlar.ALToken?.access_token);
                if (v != null && v.original != null)
                {
                    // The raw response body is parsed into a JObject; a body that is not a JSON
                    // object makes the cast throw, which the catch below turns into null.
                    resultToken = Newtonsoft.Json.Linq.JObject.Parse(((Newtonsoft.Json.Linq.JObject)Newtonsoft.Json.JsonConvert.DeserializeObject(v.original)).ToString(Newtonsoft.Json.Formatting.Indented));


                    // If the reply has any error_code field, the exchange is treated as failed.
                    if (resultToken != null && resultToken["error_code"] == null)
                    {
                        MarketPlace.Model.AliexpressTokenModel t = new MarketPlace.Model.AliexpressTokenModel();
                        // Every field below is required: a missing key yields a null token, and
                        // calling ToString or Convert on it throws, so the whole method returns
                        // null and nothing is saved.
                        t.access_token = resultToken["access_token"].ToString();
                        t.expire_time = Convert.ToInt64(resultToken["expire_time"]);
                        t.refresh_token = resultToken["refresh_token"].ToString();
                        t.sp = resultToken["sp"].ToString();
                        t.youxuan = Convert.ToBoolean(resultToken["youxuan"]);
                        t.user_id = resultToken["user_id"].ToString();
                        t.seller_id = resultToken["seller_id"].ToString();
                        t.sp_user_id = resultToken["sp_user_id"].ToString();
                        // Kept with the code in the settings, where every AliExpress call reads it.
                        ayarlar.ALToken = t;
                        ayarlar.ALCode = code;
                        BL.DBIslemleri.AyarKaydet(ayarlar, true);
                        return t;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)

            {


                // All exceptions are swallowed here, so the caller only ever sees null and shows
                // its generic failure popup.
                return null;
            }
            return null;
        }

        private void btnalixpressToken2_Click(object sender, RoutedEventArgs e)
        {
            // Trim removes stray whitespace picked up when the code is copied from the browser.
            var MyVal = GetToken2(txtAlixpressToken.Text.Trim());
            // Success needs both a returned model and a non-null access_token; any null takes the
            // error popup branch.
            if (MyVal != null && MyVal.access_token != null)
            {
                new Views.Shared.PopupWindow("Hata", "Aliexpress'a başarılı şekilde bağlandı.", MarketPlace.Model.InfoStatus.Info).ShowDialog();

            }
            else
            {
                new Views.Shared.PopupWindow("Hata", "Aliexpress bağlantı işlemi başarısız.", MarketPlace.Model.InfoStatus.Error).ShowDialog();


            }
        }
    }
}
