// PriveLix.Sdk example: creates a client with an API key for the service at a URL, then creates,
// reads, edits, lists and deletes one vendor, printing each result.
// Usage: PriveLix.Sdk.Example.exe <EnvironmentUrl> <ApiKey>
using System;
using System.Linq;
using System.Threading.Tasks;
using PriveLix.Sdk;
using PriveLix.Sdk.Extensions;
using PriveLix.Sdk.Models;

internal static class Program
{
    private static async Task<int> Main(string[] args)
    {
        // Any argument count other than two prints the usage line and exits with code 2.
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: PriveLix.Sdk.Example <EnvironmentUrl> <ApiKey>");
            return 2;
        }
        // The client is disposed when this block ends, after every awaited call below has
        // finished.
        using (var client = await PriveLixApiClientFactory.CreateClientAsync(new PriveLixClientSettingsApiKeyAuth { EnvironmentUrl = args[0], ApiKey = args[1] }))
        {
            var created = await client.CreateVendorAsync(new VendorRequest { VendorCode = "EX-1", VendorInfo = "Example Power Co" });
            Console.WriteLine($"created: vendor {created.VendorId} {created.VendorCode} '{created.VendorInfo}'");

            // VendorId is nullable, so .Value throws InvalidOperationException if the service
            // returned no id.
            var read = await client.GetVendorAsync(created.VendorId.Value);
            Console.WriteLine($"read:    vendor {read.VendorId} {read.VendorCode} '{read.VendorInfo}'");

            // The edit resends the vendor code that was read back, so only the info text and the
            // website change.
            var edited = await client.EditVendorAsync(read.VendorId.Value, new VendorRequest { VendorCode = read.VendorCode, VendorInfo = "Example Power Company", Website = "https://power.example" });
            Console.WriteLine($"edited:  vendor {edited.VendorId} {edited.VendorCode} '{edited.VendorInfo}' {edited.Website}");

            // This variant returns the whole response, so the paging headers (page number, total
            // pages, record count) can be printed. It lists at most ten codes from page one, and
            // the response is disposed afterwards.
            using (var page = await client.GetVendorsWithHttpMessagesAsync(pageSize: 10, pageNumber: 1))
            {
                Console.WriteLine($"listed:  page {page.Headers.PageNumber} of {page.Headers.TotalPages}, {page.Headers.TotalNumberOfRecords} vendor(s): {string.Join(", ", page.Body.Select(v => v.VendorCode))}");
            }

            await client.DeleteVendorAsync(edited.VendorId.Value);
            // The remaining count comes from a second, unpaged listing that is taken after the
            // delete.
            Console.WriteLine($"deleted: vendor {edited.VendorId}; {(await client.GetVendorsAsync()).Count} vendor(s) left");
        }
        return 0;
    }
}
