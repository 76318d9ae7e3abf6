/*
 * Carries two ComboboxPairs lists, Markalar and Turler. The constructor creates both empty, so
 * callers can add items without null checks.
 */
using static SoldeVan.AmazonClasses;
using System.Collections.Generic;

namespace SoldeVan.BL
{
    public class AmazonBarkodMuafiyeti
    {
        public AmazonBarkodMuafiyeti()
        {
            Markalar = new List<ComboboxPairs>();
            Turler = new List<ComboboxPairs>();
        }
        public List<ComboboxPairs> Markalar { get; set; }
        public List<ComboboxPairs> Turler { get; set; }
    }
}
