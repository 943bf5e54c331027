/*
 * Plain data holders with no behaviour: RFQDetails gathers one quote request's header, contact and
 * permission values and nests the term, line item, attachment and event types below it, while each
 * Item carries its own UOM and attachment list. No constructor or initializer runs, so every list
 * and nested object starts as null, and every number, flag and date starts at its type's default
 * until something assigns it.
 */
using System;
using System.Collections.Generic;

namespace PRODIGY_Routine
{
    /// <summary>
    /// Callers walking Items, Events or RfqAttachments must check for null first, since none of
    /// these lists is created here. The string Currency and SupplyPort properties hold text only,
    /// unlike the Currency and SupplyPort classes in this namespace, which carry ids.
    /// </summary>
    public class RFQDetails
    {
        public int Id { get; set; }
        public string RequestForQuoteNo { get; set; }
        public string RequisitionType { get; set; }
        public string RequisitionCategory { get; set; }
        public string PurchaseRequestNo { get; set; }
        /// <summary>
        /// DateTime is a value type: a missing date in the reply stays DateTime.MinValue, so an
        /// unset date cannot be told apart from that value; a null date fails the read.
        /// </summary>
        public DateTime RequestForQuoteDate { get; set; }
        /// <summary>
        /// Like every DateTime here, the expiry stays DateTime.MinValue when unset, so a check of
        /// the expiry against the current time treats an unset expiry as long past.
        /// </summary>
        public DateTime RequestForQuoteExpiry { get; set; }
        public string Priority { get; set; }
        public string CompanyName { get; set; }
        public string VesselCode { get; set; }
        public string VesselName { get; set; }
        public string TenantName { get; set; }
        public string ImoNumber { get; set; }
        public string HullNumber { get; set; }
        public string ShipBuilder { get; set; }
        public string SupplierCode { get; set; }
        public string SupplierName { get; set; }
        public string SupplyPort { get; set; }
        public DateTime SupplyDate { get; set; }
        /// <summary>
        /// PayTerm, PayMode and IncoTerm share the same Code and Name shape but are distinct types,
        /// so a value of one cannot be assigned to another without copying its two strings.
        /// </summary>
        public PayTerm PayTerm { get; set; }
        public PayMode PayMode { get; set; }
        public IncoTerm IncoTerm { get; set; }
        public string Currency { get; set; }
        public string BuyerRemarks { get; set; }
        public string ContactName { get; set; }
        public string ContactEmail { get; set; }
        public string ContactMobileNo { get; set; }
        public int VendorLineNumber { get; set; }
        /// <summary>
        /// Each Allow flag defaults to false, so a flag that is never set reads as the change not
        /// being allowed.
        /// </summary>
        public bool AllowUOMChange { get; set; }
        public bool AllowCurrencyChange { get; set; }
        public bool AllowPaymentTermModeChange { get; set; }
        public bool AllowPaymentTermChange { get; set; }
        public bool AllowPaymentModeChange { get; set; }
        public string Status { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public string CommentsToVendor { get; set; }
        public string SupplyPortName { get; set; }
        public List<Item> Items { get; set; }
        /// <summary>
        /// Typed as List&lt;object&gt;, these entries carry no known shape, so reading a field from
        /// one needs a cast or reflection on whatever object was stored.
        /// </summary>
        public List<object> TaxChargesDiscount { get; set; }
        public List<object> TermsAndConditions { get; set; }
        public DateTime CreatedDateTime { get; set; }
        public DateTime ModifiedDateTime { get; set; }
        public List<Event> Events { get; set; }
        public object DeclineComments { get; set; }
        public bool AllowMultipleTCD { get; set; }
        public string DefChargeCode { get; set; }
        public string DefChargeCodeDesc { get; set; }
        public string AttachmentPath { get; set; }
        public List<RfqAttachment> RfqAttachments { get; set; }
    }

    public class RfqAttachment
    {
        public string title { get; set; }
        public object description { get; set; }
        public string name { get; set; }
        public string extension { get; set; }
        public object path { get; set; }
        public bool isHeaderFile { get; set; }
    }

    public class PayTerm
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class PayMode
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class IncoTerm
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class Item
    {
        public object Sno { get; set; }
        public int RfqLineNo { get; set; }
        public string ItemType { get; set; }
        public string ItemNo { get; set; }
        public string ItemDescription { get; set; }
        public object ServiceDescription { get; set; }
        public string ImpaCode { get; set; }
        public string PartNo { get; set; }
        public string DrawingNo { get; set; }
        public string PositionNo { get; set; }
        public string MakerRef { get; set; }
        public string ComponentName { get; set; }
        public string Maker { get; set; }
        public string Model { get; set; }
        public string MakerName { get; set; }
        public string ComponentSerialNo { get; set; }
        /// <summary>
        /// The requested quantity is text, not a number, so arithmetic on it needs parsing first,
        /// and an empty or non-numeric value fails that parse.
        /// </summary>
        public string RequestedQty { get; set; }
        public UOM RequestedUOM { get; set; }
        public List<object> AlternateUOM { get; set; }
        public DateTime ExpectedDeliveryDate { get; set; }
        public string BuyerRemarks { get; set; }
        public object AttachmentUrl { get; set; }
        public List<RfqAttachment> RfqAttachments { get; set; }
        public object AdhocItemName { get; set; }
    }

    public class UOM
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public class Event
    {
        public string EventName { get; set; }
        public DateTime EventDate { get; set; }
        public object EventData { get; set; }
        public string EventSource { get; set; }
        public string EventType { get; set; }
    }
}
