using System.Collections.Generic;

namespace SoldeVan.BL
{
    internal partial class BLCiceksepetiAktarim
    {
        public partial class Satis
        {
            // Backing fields of the properties in BLCiceksepetiAktarim.cs.
            private List<object> ca906cb47ac68fa1fd367958cab1dd2fa;
            private double c7b1f369fbf7b2b00e261b04cb7044b34;
            private double c2d19779c243ac33329f714c02b1ee13f;
            private double c003bd01f0fa9f000bb40c4607a13a3fd;
            private double c1ad8d290d816a492c015b54374577b38;
            private double c4532fd83b1fe3ce928a24cb3a3449722;
            private double cbdd5ac83f5afb4fd861c106466527a69;
            private string cea39434a6afc4cc9aeb082a31f0e63b4;
            private string c21bb5ea02338bce25754a299eab1acc0;
            private string c6f769c242bcd14bf4eeac3f8c93d8876;
            private string c24c40d1a27903138f9715199342584ef;
            private object cb6556f6a852d7b23cdab33441fedd959;
            private string c1f1e7d3552d2eea64ec77df777996932;
            private string c8948d4042fde5c0761d069caef7b79e4;
            private string c2f36e4708b41b3468aaf0580b1b0dba4;
            private string ca59eb117059dff655abc8bd1da60a59b;
            private string c7f280f55fb12a82094f2b42189d7b6f3;
            private string caa2029ed3a0ac39adf9835c5a982487c;
            private string cca7667c88af15f6322d0d51ec6568bb4;
            private string c7e37540d75456ff2fa385a454711a396;
            private string c8a197f4a9a5e15dc764c1470c64319f1;
            private string c6cae1899b3c67d592ec8a8a5724dc281;
            private string cae6b085dc7c315bfb5a818b8e989bb4c;
            private string cbd2e0335473302eaa1192a1f311c97cc;
            private object c53eb827b865ef876b3b8f86ece231a85;
            private object cb948de9418829246d16393263ac760e1;
            private int cf491ac2e1634b1c1db61a7f5bf92383b;
            private string c506c9bdc7f3752c6c2cb012ca588e7b7;
            private string caf357452beb98c7a3ea037006702d2bc;
            private string c078b80ec9f6ac26f619ad4f2bba786ea;
            private int c95fb5dcc9f3e11bd73948a5e9a99cc73;
            private string cfdd780dbca43c9e0fddffbd1de20f919;
            private string ca69158775b6d90b16d79ef3d0fc053c0;
            private bool c65f489daba68daec728da39fa44a7215;
            private string cef66e4c83ba620f2d869c20ad1b0b757;
            private string ce134f90c2fc7fc2890bb8c128ce2834f;
            private double cac66b2a09d2aab334495dde5171e4a40;
            private double c09b7d9e28c0871dc7f4ed5361b769a1b;
            private object c8382e0f058883f1db484bda4cf8bb6c0;
            private string cca53cd978c66ac83d4ace808485f891a;
            private object c52be2acfa62451bb6f7866498d0036aa;
            private double c23965e427d376aefc68a6fe6040a9324;
            private double cc028c7a8df8bf2a8dcf81bf51964badc;
        }
    }
}
