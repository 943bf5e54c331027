/*
 * Checks through xUnit facts how Newtonsoft.Json maps sample replies onto the model types: the
 * sign-in result, the RFQ list, RFQ details, a submitted quote and the purchase order list. Each
 * fact deserializes an inline raw string literal and asserts field by field, so a renamed property
 * or changed type surfaces as a failed assertion. Several facts pin edge cases: absent members
 * keep their type's default, null reaches nullable members, and null for a non-nullable date makes
 * the read throw. Each fact builds its own reply, so nothing is shared between them.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PRODIGY_Routine;
using Xunit;

namespace Routine.Tests
{
    public class SignInReplyTests
    {
        [Fact]
        public void ReadsTokenAndUser()
        {
            var reply = JsonConvert.DeserializeObject<loginResult>("""
                {"Token": {"AccessToken": "at-1", "AccessTokenExpirationTime": "2026-12-14T10:00:00",
                           "RefreshToken": "rt-1", "Message": "Login successful"},
                 "User": {"User_Id": "u-7", "Username": "vendor.one", "Is_Active": true,
                          "Created_At": "2025-03-01T08:30:00", "Modified_At": null,
                          "Roles": [{"Role_Id": "r-1", "Role_Name": "Vendor"}, {"Role_Id": "r-2", "Role_Name": "Quoter"}],
                          "Vendors": {"Vendor_Id": "v-9", "Vendor_Code": "V009", "Currency_Code": "USD"}}}
                """);

            Assert.Equal("at-1", reply.Token.AccessToken);
            // The times carry no offset, so they compare equal to DateTime values built from the
            // same fields.
            Assert.Equal(new DateTime(2026, 12, 14, 10, 0, 0), reply.Token.AccessTokenExpirationTime);
            Assert.Equal("rt-1", reply.Token.RefreshToken);
            Assert.Equal("Login successful", reply.Token.Message);
            Assert.Equal("u-7", reply.User.User_Id);
            Assert.Equal("vendor.one", reply.User.Username);
            Assert.True(reply.User.Is_Active);
            Assert.Equal(new DateTime(2025, 3, 1, 8, 30, 0), reply.User.Created_At);
            // Modified_At is sent as null, so the assertion requires that property to accept null.
            Assert.Null(reply.User.Modified_At);
            // Array.ConvertAll implies Roles is an array; comparing the projected names checks
            // both count and order.
            Assert.Equal(new[] { "Vendor", "Quoter" }, Array.ConvertAll(reply.User.Roles, r => r.Role_Name));
            Assert.Equal("V009", reply.User.Vendors.Vendor_Code);
        }

        [Fact]
        public void FailedSignInCarriesOnlyAMessage()
        {
            // A failed sign-in reply carries only Token.Message, and the assertions expect the
            // absent token and the absent User to come back null.
            var reply = JsonConvert.DeserializeObject<loginResult>("""{"Token": {"Message": "Invalid username or password"}}""");

            Assert.Equal("Invalid username or password", reply.Token.Message);
            Assert.Null(reply.Token.AccessToken);
            Assert.Null(reply.User);
        }
    }

    public class QuotationListReplyTests
    {
        [Fact]
        public void ReadsEachRfqWithItsParts()
        {
            // The second RFQ sends only a vessel, checking that missing nested objects and lists
            // do not stop the rest of the reply from being read.
            var reply = JsonConvert.DeserializeObject<Root>("""
                {"data": {"RequestForQuote": [
                  {"rfq_number": "RFQ-001", "need_date": "2026-12-20T00:00:00Z",
                   "Client": {"client_name": "Blue Line Shipping"}, "Vessel": {"vessel_name": "MV Aurora"},
                   "SupplyPort": {"supply_port_name": "Rotterdam"},
                   "PRMappings": [{"quotation_number": "Q-11"}, {"quotation_number": "Q-12"}],
                   "RFQVendors": [{"Status": {"status_text": "Quoted"}, "Currency": {"currency_code": "EUR"},
                                   "iframe_link": "https://example.test/q/1", "total_amount": 1234.5}]},
                  {"rfq_number": "RFQ-002", "Vessel": {"vessel_name": "MV Boreas"}}]}}
                """);

            var rfqs = reply.data.RequestForQuote;
            Assert.Equal(2, rfqs.Count);
            Assert.Equal("RFQ-001", rfqs[0].rfq_number);
            // need_date is compared with its text as sent, trailing Z included, so the property
            // holds the string rather than a parsed date.
            Assert.Equal("2026-12-20T00:00:00Z", rfqs[0].need_date);
            Assert.Equal("Blue Line Shipping", rfqs[0].Client.client_name);
            Assert.Equal("MV Aurora", rfqs[0].Vessel.vessel_name);
            Assert.Equal("Rotterdam", rfqs[0].SupplyPort.supply_port_name);
            Assert.Equal("Q-12", rfqs[0].PRMappings[1].quotation_number);
            var vendor = rfqs[0].RFQVendors[0];
            Assert.Equal("Quoted", vendor.Status.status_text);
            Assert.Equal("EUR", vendor.Currency.currency_code);
            Assert.Equal("https://example.test/q/1", vendor.iframe_link);
            // The float literal means total_amount is expected as single precision; 1234.5 is
            // exact in float, so no rounding enters the check.
            Assert.Equal(1234.5f, vendor.total_amount);
            Assert.Equal("MV Boreas", rfqs[1].Vessel.vessel_name);
        }

        [Fact]
        public void NullTotalAmountStaysNull()
        {
            var reply = JsonConvert.DeserializeObject<Root>("""
                {"data": {"RequestForQuote": [{"RFQVendors": [{"total_amount": null}]}]}}
                """);

            // An explicit null total_amount must stay null rather than become zero, so a missing
            // amount stays distinct from a zero amount.
            Assert.Null(reply.data.RequestForQuote[0].RFQVendors[0].total_amount);
        }
    }

    public class RfqDetailsReplyTests
    {
        [Fact]
        public void ReadsHeaderTermsItemsAndEvents()
        {
            // The details reply uses camelCase names such as requestForQuoteNo while the asserted
            // properties are PascalCase, so the read depends on name matching that ignores case or
            // on mappings in the model.
            var rfq = JsonConvert.DeserializeObject<RFQDetails>("""
                {"requestForQuoteNo": "RFQ-042", "vesselName": "MV Aurora", "supplyPortName": "Rotterdam",
                 "requestForQuoteDate": "2026-12-01T00:00:00",
                 "payTerm": {"code": "N30", "name": "Net 30"}, "payMode": {"code": "TT", "name": "Transfer"},
                 "incoTerm": {"code": "FOB", "name": "Free on board"},
                 "items": [
                   {"sno": 1, "rfqLineNo": 1, "itemDescription": "Fuel filter", "requestedQty": "2.50",
                    "requestedUOM": {"code": "PCS", "name": "Pieces"}, "alternateUOM": [{"code": "BOX"}],
                    "rfqAttachments": [{"title": "Drawing", "extension": "pdf"}]},
                   {"sno": "1a", "rfqLineNo": 2, "itemDescription": "Gasket set", "requestedQty": "10",
                    "requestedUOM": {"code": "SET"}}],
                 "events": [{"eventName": "Published", "eventDate": "2026-12-02T08:00:00"}],
                 "rfqAttachments": [{"title": "Specification", "isHeaderFile": true}],
                 "taxChargesDiscount": [{"code": "VAT", "rate": 21}]}
                """);

            Assert.Equal("RFQ-042", rfq.RequestForQuoteNo);
            Assert.Equal("MV Aurora", rfq.VesselName);
            Assert.Equal("Rotterdam", rfq.SupplyPortName);
            Assert.Equal(new DateTime(2026, 12, 1), rfq.RequestForQuoteDate);
            Assert.Equal("N30", rfq.PayTerm.Code);
            Assert.Equal("TT", rfq.PayMode.Code);
            Assert.Equal("Free on board", rfq.IncoTerm.Name);
            Assert.Equal(2, rfq.Items.Count);
            // Sno is expected as 1L for the integer and as the string "1a" for the second item, so
            // it accepts either shape, and whole JSON numbers arrive as long, not int.
            Assert.Equal(1L, rfq.Items[0].Sno);
            Assert.Equal("1a", rfq.Items[1].Sno);
            Assert.Equal("Fuel filter", rfq.Items[0].ItemDescription);
            // requestedQty keeps "2.50" with its trailing zero, so quantities stay text and are
            // not parsed as numbers.
            Assert.Equal("2.50", rfq.Items[0].RequestedQty);
            Assert.Equal("PCS", rfq.Items[0].RequestedUOM.Code);
            // AlternateUOM and TaxChargesDiscount elements come back as JObject and are indexed by
            // their raw JSON names, so their contents have no typed model here.
            Assert.Equal("BOX", (string)((JObject)rfq.Items[0].AlternateUOM[0])["code"]);
            Assert.Equal("pdf", rfq.Items[0].RfqAttachments[0].extension);
            Assert.Equal("Published", rfq.Events[0].EventName);
            // The header-level rfqAttachments list is read separately from each item's own list;
            // its entry here has isHeaderFile set.
            Assert.True(rfq.RfqAttachments[0].isHeaderFile);
            Assert.Equal(21, (int)((JObject)rfq.TaxChargesDiscount[0])["rate"]);
        }

        [Fact]
        public void MissingDateStaysMinValueButNullDateFails()
        {
            // Only the number is sent, so every other asserted member keeps its default:
            // DateTime.MinValue for the date, 0 for VendorLineNumber and false for AllowUOMChange.
            var rfq = JsonConvert.DeserializeObject<RFQDetails>("""{"requestForQuoteNo": "RFQ-043"}""");

            Assert.Equal(DateTime.MinValue, rfq.RequestForQuoteDate);
            Assert.Equal(0, rfq.VendorLineNumber);
            Assert.False(rfq.AllowUOMChange);
            // An explicit null cannot be stored in the non-nullable date, so the read throws
            // JsonSerializationException instead of falling back to MinValue; a missing member and
            // a null member are handled differently.
            Assert.Throws<JsonSerializationException>(
                () => JsonConvert.DeserializeObject<RFQDetails>("""{"requestForQuoteDate": null}"""));
        }
    }

    public class SubmittedQuoteReplyTests
    {
        [Fact]
        public void ReadsQuoteWithNumericTotalAsText()
        {
            var quote = JsonConvert.DeserializeObject<IsSubmit>("""
                {"id": 501, "quoteNo": "QT-501", "status": "Submitted", "quoteDate": "2026-12-10T14:30:00",
                 "currency": "EUR", "totalAmount": 1500.50, "requestForQuoteNo": "RFQ-042",
                 "purchaseRequestNo": "PR-7", "vendorLineNumber": 3}
                """);

            Assert.Equal(501, quote.id);
            Assert.Equal("QT-501", quote.quoteNo);
            Assert.Equal("Submitted", quote.status);
            Assert.Equal(new DateTime(2026, 12, 10, 14, 30, 0), quote.quoteDate);
            Assert.Equal("EUR", quote.currency);
            // The expected text keeps the trailing zero of the JSON number 1500.50, so totalAmount
            // is a string holding the number as written, not a reformatted 1500.5.
            Assert.Equal("1500.50", quote.totalAmount);
            Assert.Equal("RFQ-042", quote.requestForQuoteNo);
            Assert.Equal("PR-7", quote.purchaseRequestNo);
            Assert.Equal(3, quote.vendorLineNumber);
        }
    }

    public class PurchaseOrderReplyTests
    {
        [Fact]
        public void ReadsEachPurchaseOrderWithItsParts()
        {
            // The second order omits most members and sends readiness_date as null, checking that
            // a partial order still reads.
            var reply = JsonConvert.DeserializeObject<POData>("""
                {"Data": {"PurchaseOrder": [
                  {"po_number": "PO-100", "po_date": "2026-12-03T00:00:00",
                   "need_date": "2026-12-20T00:00:00", "readiness_date": "2026-12-18",
                   "Vessel": {"vessel_name": "MV Aurora"}, "Currency": {"currency_code": "EUR"},
                   "SupplyPort": {"supply_port_name": "Rotterdam"}, "Status": {"status_text": "Confirmed"},
                   "Client": {"client_name": "Blue Line Shipping"}},
                  {"po_number": "PO-101", "need_date": "2027-01-05T00:00:00", "readiness_date": null}]}}
                """);

            var orders = reply.Data.PurchaseOrder;
            Assert.Equal(2, orders.Count);
            Assert.Equal("PO-100", orders[0].po_number);
            // po_date and need_date are parsed into DateTime, while readiness_date stays the raw
            // date-only text.
            Assert.Equal(new DateTime(2026, 12, 3), orders[0].po_date);
            Assert.Equal(new DateTime(2026, 12, 20), orders[0].need_date);
            Assert.Equal("2026-12-18", orders[0].readiness_date);
            Assert.Equal("MV Aurora", orders[0].Vessel.vessel_name);
            Assert.Equal("EUR", orders[0].Currency.currency_code);
            Assert.Equal("Rotterdam", orders[0].SupplyPort.supply_port_name);
            Assert.Equal("Confirmed", orders[0].Status.status_text);
            Assert.Equal("Blue Line Shipping", orders[0].Client.client_name);
            Assert.Equal("PO-101", orders[1].po_number);
            // Because readiness_date is text, a null value is accepted and kept.
            Assert.Null(orders[1].readiness_date);
        }

        [Fact]
        public void NullNeedDateFailsTheRead()
        {
            // Unlike readiness_date, need_date cannot take null: one order with a null need date
            // makes the whole reply fail to deserialize, not just that entry.
            Assert.Throws<JsonSerializationException>(() => JsonConvert.DeserializeObject<POData>("""
                {"Data": {"PurchaseOrder": [{"po_number": "PO-102", "need_date": null}]}}
                """));
        }
    }
}
