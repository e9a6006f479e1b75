/*
 * Checks the SDK's models without any server. Validate() throws a ValidationException whose Target
 * names the missing required property, and it walks into nested models and list entries. JSON
 * round trips use the serializer settings of a real PriveLixApi, so the test sees the same date
 * format and property names the client sends and reads.
 */
using System;
using System.Collections.Generic;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;
using PriveLix.Sdk;
using PriveLix.Sdk.Models;
using Xunit;

namespace PriveLix.Sdk.Tests
{
    public class ModelTests
    {
        [Fact]
        public void ValidateRejectsAMissingRequiredFieldAlsoInNestedModels()
        {
            var import = new BillImportRequest { Data = "a,b" };
            // Data is set but FileName is not, so validation fails on FileName before it looks at
            // anything nested.
            Assert.Equal("FileName", Assert.Throws<ValidationException>(() => import.Validate()).Target);

            import.FileName = "bills.csv";
            import.BatchSettings = new BatchSettings { BatchName = "June" };
            // With FileName set, validation reaches the nested BatchSettings and reports its
            // missing Step.
            Assert.Equal("Step", Assert.Throws<ValidationException>(() => import.Validate()).Target);

            var rate = new RateVersionRequest { MeterLineItems = new List<GenericBodylineRequest> { new GenericBodylineRequest { Caption = "Energy" }, new GenericBodylineRequest() } };
            // The first line item is valid and the second lacks Caption, so the failure shows that
            // each entry of the list is checked.
            Assert.Equal("Caption", Assert.Throws<ValidationException>(() => rate.Validate()).Target);

            import.BatchSettings.Step = "Resolve";
            rate.MeterLineItems[1].Caption = "Demand";
            import.Validate();
            rate.Validate();
        }

        [Fact]
        public void ModelWithNestedChildrenAndDatesSurvivesAJsonRoundTrip()
        {
            // Both settings objects come from a new PriveLixApi rather than from defaults, so the
            // test uses what the client itself uses.
            var settings = new PriveLixApi().SerializationSettings;
            var account = new AccountResponse
            {
                AccountId = 7,
                AccountCode = "A-7",
                Vendor = new VendorChild { VendorId = 3, VendorCode = "V3" },
                AccountGeneralLedger = new GeneralLedgerChild { GeneralLedgerCode = "GL1", SubCodes = new List<GLSubCodeChild> { new GLSubCodeChild { SubCodeIndex = "1", Value = "x" } } },
                Meters = new List<AccountMeterChildWithSerialNumber> { new AccountMeterChildWithSerialNumber { StartDate = new DateTime(2020, 1, 31, 0, 0, 0, DateTimeKind.Utc) } },
                CreatedDate = new DateTime(2021, 6, 15, 13, 45, 30, DateTimeKind.Utc),
            };

            var json = SafeJsonConvert.SerializeObject(account, settings);
            // A UTC date is written as ISO 8601 with a Z suffix, and property names are camel
            // case; the space after the colon comes from indented output.
            Assert.Contains("\"createdDate\": \"2021-06-15T13:45:30Z\"", json);
            Assert.Contains("\"accountGeneralLedger\"", json);

            var back = SafeJsonConvert.DeserializeObject<AccountResponse>(json, new PriveLixApi().DeserializationSettings);
            Assert.Equal("V3", back.Vendor.VendorCode);
            Assert.Equal("x", back.AccountGeneralLedger.SubCodes[0].Value);
            Assert.Equal(account.Meters[0].StartDate, back.Meters[0].StartDate);
            Assert.Equal(account.CreatedDate, back.CreatedDate);
            // The date comes back as UTC rather than converted to local time.
            Assert.Equal(DateTimeKind.Utc, back.CreatedDate.Value.Kind);

            // Optional fields a constructor is not given stay out of the request body.
            var place = SafeJsonConvert.SerializeObject(new PlaceEdit("P1", "Plant", 1, 2, address: new AddressChild(line1: "1 Main")), settings);
            Assert.Contains("\"line1\": \"1 Main\"", place);
            Assert.DoesNotContain("placeDescription", place);
            Assert.DoesNotContain("line3", place);
        }
    }
}
