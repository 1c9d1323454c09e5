/*
 * Plain data holders for an order header and its lines. The nullable dates and amounts let a
 * database NULL be carried through as null instead of a default value.
 */
using System;

namespace Opus4000DAL.Model
{
    /// <summary>An order header as the PDAs receive it.</summary>
    public class FEJ
    {
        public string TIPUS { get; set; }
        public string MEGRENDELES { get; set; }
        public string PARTNER { get; set; }
        public string CSOMAGSZAM { get; set; }
        public DateTime? DATUM { get; set; }
        public DateTime? HATARIDO { get; set; }
    }

    /// <summary>An order line.</summary>
    public class TETEL
    {
        public int SORSZAM { get; set; }
        public string CIKKSZAM { get; set; }
        public string ME { get; set; }
        /// <summary>
        /// This is null when the source column is NULL; cVisma.Szam gives that mapping.
        /// </summary>
        public decimal? MENNYISEG { get; set; }
        public decimal? EGYSEGAR { get; set; }
    }
}
