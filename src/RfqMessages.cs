/*
 * Plain nested holders with no behaviour: Root wraps Data, whose RequestForQuote entries each hold
 * a client, vessel and supply port by name and id, plus per-vendor status, currency and total.
 * Reaching a vendor's status text walks
 * root.data.RequestForQuote[i].RFQVendors[j].Status.status_text, and any step can be null.
 */
using System.Collections.Generic;

namespace PRODIGY_Routine
{
    public class Client
    {
        public string client_name { get; set; }
        public string client_id { get; set; }
    }

    public class Vessel
    {
        public string vessel_name { get; set; }
        public string vessel_id { get; set; }
    }

    public class SupplyPort
    {
        public string supply_port_name { get; set; }
        public string supply_port_id { get; set; }
    }

    public class Status
    {
        public string status_id { get; set; }
        public string status_text { get; set; }
    }

    public class RFQVendor
    {
        public Status Status { get; set; }
        public string iframe_link { get; set; }
        public Currency Currency { get; set; }
        /// <summary>
        /// Nullable, so a missing total stays null rather than 0, and callers must test HasValue
        /// before using it.
        /// </summary>
        public float? total_amount { get; set; }
    }

    public class PRMapping
    {
        public string quotation_number { get; set; }
    }

    public class Currency
    {
        public string currency_id { get; set; }
        public string currency_name { get; set; }
        public string currency_code { get; set; }
    }

    public class RequestForQuote
    {
        public string vessel_id { get; set; }
        public string type { get; set; }
        public string description { get; set; }
        public string tenant_id { get; set; }
        public string supply_port_id { get; set; }
        public object supply_country_id { get; set; }
        /// <summary>
        /// need_date and created_at are kept as raw strings with no date parsing, so their format
        /// is whatever was stored.
        /// </summary>
        public string need_date { get; set; }
        public string created_at { get; set; }
        public Client Client { get; set; }
        public string rfq_number { get; set; }
        public string rfq_id { get; set; }
        public object created_by { get; set; }
        public Vessel Vessel { get; set; }
        public SupplyPort SupplyPort { get; set; }
        public List<PRMapping> PRMappings { get; set; }
        public List<RFQVendor> RFQVendors { get; set; }
    }

    public class Data
    {
        public List<RequestForQuote> RequestForQuote { get; set; }
    }

    public class Root
    {
        public Data data { get; set; }
    }
}
