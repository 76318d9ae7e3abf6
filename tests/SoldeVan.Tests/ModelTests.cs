using System;
using MarketPlace.Model.TrendyolGOModels.Response;
using Newtonsoft.Json;
using Xunit;

namespace SoldeVan.Tests
{
    public class ModelTests
    {
        // The upsert window sends slot times as Unix milliseconds of the picked local time and
        // fills its pickers back from the listed slot; the two must meet at the same local time.
        [Fact]
        public void TimeSlotResponse_ReadsMillisecondsBackAsLocalTime()
        {
            var start = new DateTime(2024, 3, 5, 14, 30, 0, DateTimeKind.Local);
            long ms = new DateTimeOffset(start.ToUniversalTime()).ToUnixTimeMilliseconds();

            var slot = JsonConvert.DeserializeObject<TimeSlotResponse>(
                "{\"timeSlotId\":\"12-05_03_2024\",\"slotStartDate\":" + ms + ",\"cutOffDate\":" + (ms - 3600000) + "}");

            Assert.Equal(start, slot.SlotStartDateTime);
            Assert.Equal(start.AddHours(-1), slot.CutOffDateTime);
            Assert.Equal("12-05_03_2024", slot.TimeSlotId);
        }

        // The auto-update screen saves its three job selections under the AktarimTip names of the
        // timers and restores them by job; a stock selection must not come back as the product one.
        [Fact]
        public void SeciliPazaryerleri_TellsTheJobFromTheTimerName()
        {
            Assert.Equal(MarketPlace.Model.EnmEntegrasyon.Siparis, new MarketPlace.Model.SeciliPazaryerleri { AktarimTip = "orderTimerAPI" }.Entegrasyon);
            Assert.Equal(MarketPlace.Model.EnmEntegrasyon.Stok, new MarketPlace.Model.SeciliPazaryerleri { AktarimTip = "storeProductTimerAPI" }.Entegrasyon);
            Assert.Equal(MarketPlace.Model.EnmEntegrasyon.Urun, new MarketPlace.Model.SeciliPazaryerleri { AktarimTip = "productTimerAPI" }.Entegrasyon);
            Assert.Null(new MarketPlace.Model.SeciliPazaryerleri { AktarimTip = "OTOMATIK" }.Entegrasyon);
        }
    }
}
