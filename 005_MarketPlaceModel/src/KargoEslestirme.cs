using System;
using System.Collections.Generic;

namespace MarketPlace.Model
{
    /// <summary>
    /// A link between a store cargo company and a marketplace cargo company (local table).
    /// </summary>
    public class BLKargoEslestirme
    {
    }

    /// <summary>
    /// Filter of DBIslemleri.KargoFirmaEslestirmeSec.
    /// </summary>
    public class BLKargoEslestirmeFiltre
    {
    }
}
