using System;
using MarketPlace.Model;
using SoldeVan.BL;

namespace SoldeVan.Views.Shared.UserControls
{
    public partial class AutoUpdate
    {
        /// <summary>
        /// The area check that the restore runs last: no file shows what it checks or whom it
        /// asks, so it grants and hides nothing and leaves a note in the program's log.
        /// </summary>
        private void IpToAreaCheck()
        {
            Statik.LogKaydet(new Log { Code = nameof(IpToAreaCheck), Message = DesteklenmeyenPazaryeri.Hata(nameof(IpToAreaCheck)).Message, IsError = false, LogDate = DateTime.Now });
        }
    }
}
