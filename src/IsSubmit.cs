/*
 * Holds one quote record's fields (identifiers, status, date, currency, total and linked request
 * numbers) as settable properties, with no logic of its own.
 */
using System;

namespace PRODIGY_Routine
{
    public class IsSubmit
    {
        public int id { get; set; }
        public string quoteNo { get; set; }
        public string status { get; set; }
        public DateTime quoteDate { get; set; }
        public string currency { get; set; }
        /// <summary>
        /// The total is stored as text rather than a number, so this class does no parsing or
        /// rounding of it.
        /// </summary>
        public string totalAmount { get; set; }
        public string requestForQuoteNo { get; set; }
        public string purchaseRequestNo { get; set; }
        public int vendorLineNumber { get; set; }
    }
}
