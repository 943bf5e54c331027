using System;
using System.Collections.Generic;

namespace PRODIGY_Routine
{
    /// <summary>
    /// Purchase Order data object collection
    /// </summary>
    public class POData
    {
        /// <summary>
        /// Data
        /// </summary>
        public PurchaseOrderCollection Data { get; set; }
    }

    /// <summary>
    /// Collection of PurchaseOrder object
    /// </summary>
    public class PurchaseOrderCollection
    {
        /// <summary>
        /// PurchaseOrder object
        /// </summary>
        public List<PurchaseOrder> PurchaseOrder { get; set; }
    }

    /// <summary>
    /// purchase order data object
    /// </summary>
    public class PurchaseOrder
    {
        /// <summary>
        /// purchase order number
        /// </summary>
        public string po_number { get; set; }
        /// <summary>
        /// Item description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Quotation Number
        /// </summary>
        public string offer_number { get; set; }
        /// <summary>
        /// total quotation amount
        /// </summary>
        public double total_amount_with_vat { get; set; }
        /// <summary>
        /// Document source
        /// </summary>
        public string pdf_url { get; set; }
        /// <summary>
        /// purchase order id
        /// </summary>
        public string purchase_order_id { get; set; }
        /// <summary>
        /// Vessel, Currency, SupplyPort, Status and Client are nested objects whose shapes are
        /// defined elsewhere in the project.
        /// </summary>
        public Vessel Vessel { get; set; }
        /// <summary>
        /// quotation currency
        /// </summary>
        public Currency Currency { get; set; }
        /// <summary>
        /// Typed as object so any JSON value, including null, deserializes; read it as a raw token,
        /// not a date.
        /// </summary>
        public object readiness_date { get; set; }
        /// <summary>
        /// purchase order date
        /// </summary>
        public DateTime po_date { get; set; }
        public SupplyPort SupplyPort { get; set; }
        /// <summary>
        /// Non-nullable, so a null in the reply fails deserialization rather than leaving the field
        /// empty.
        /// </summary>
        public DateTime need_date { get; set; }
        public Status Status { get; set; }
        public Client Client { get; set; }
    }
}
