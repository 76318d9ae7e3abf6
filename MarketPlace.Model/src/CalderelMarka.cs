using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// A store brand with the brand name and id it is matched to on each marketplace
    /// (local brand matching table).
    /// </summary>
    public class CalderelMarka
    {
        public bool Aktif { get; set; }
        public string BeymenName { get; set; }
        public string BeymenValue { get; set; }
        public string BoynerName { get; set; }
        public string BoynerValue { get; set; }
        public int CalderelDegerID { get; set; }
        /// <summary>The store brand's ID (ID), under the name Hopi's send looks it up by.</summary>
        public int CalderelID { get => ID; set => ID = value; }
        public string DalrolorName { get; set; }
        public string DalrolorValue { get; set; }
        public string DordadorName { get; set; }
        public string DordadorValue { get; set; }
        public string FLName { get; set; }
        public string FLValue { get; set; }
        public string HopiName { get; set; }
        public string HopiValue { get; set; }
        public int ID { get; set; }
        public string IdfxName { get; set; }
        public string IdfxValue { get; set; }
        public string LcwName { get; set; }
        public string LcwValue { get; set; }
        /// <summary>The store brand's ID (ID), under the name Pazarama's send looks it up by.</summary>
        public int MarkaID { get => ID; set => ID = value; }
        public string MaximumName { get; set; }
        public string MaximumValue { get; set; }
        public string ModanisaName { get; set; }
        public string ModanisaValue { get; set; }
        public string Tanim { get; set; }
        public string TyGOName { get; set; }
        public string TyGOValue { get; set; }
        public string TyName { get; set; }
        public string TyValue { get; set; }
        public string VodafoneName { get; set; }
        public string VodafoneValue { get; set; }
        public string sfName { get; set; }
        public string sfValue { get; set; }
    }
}
