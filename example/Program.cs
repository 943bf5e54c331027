/*
 * Deserializes an RFQ details reply from the JSON file named by the first argument into
 * RFQDetails, then writes its header fields and one console line per item.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace PRODIGY_Routine
{
    /// <summary>
    /// Reads a saved RFQ details reply and prints its header and one line per item.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("usage: dotnet run --project example -- <rfq-details-reply.json>");
                return;
            }

            var rfq = JsonConvert.DeserializeObject<RFQDetails>(File.ReadAllText(args[0]));
            Console.WriteLine($"RFQ: {rfq.RequestForQuoteNo}");
            Console.WriteLine($"Vessel: {rfq.VesselName}");
            Console.WriteLine($"Supply port: {rfq.SupplyPortName}");
            foreach (var item in rfq.Items)
            {
                // The null-conditional leaves the unit blank when an item has no requested unit,
                // so such items still print.
                Console.WriteLine($"{item.RfqLineNo}  {item.ItemDescription}  {item.RequestedQty} {item.RequestedUOM?.Code}");
            }
        }
    }
}
