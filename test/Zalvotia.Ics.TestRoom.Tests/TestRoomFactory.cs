/* Starts the back end on a database of its own, with PlatformReceiver as the platform. */
using System;
using System.IO;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Zalvotia.Ics.TestRoom.Records;

namespace Zalvotia.Ics.TestRoom.Tests;

/// <summary>
/// Each instance runs its own test host of the app, with a fresh database file and with outgoing
/// HTTP going to Platform.
/// </summary>
public class TestRoomFactory : WebApplicationFactory<Program>
{
    /// <summary>
    /// A new GUID per factory keeps each test's data apart, also when tests run in parallel.
    /// </summary>
    private readonly string _databasePath = Path.Combine(Path.GetTempPath(), $"TestRoom-{Guid.NewGuid()}.db");

    /// <summary>
    /// Fixed midnight reference that the tests offset from; their expected JSON spells this value
    /// out.
    /// </summary>
    public static readonly DateTime Day = new(2026, 12, 17);

    public PlatformReceiver Platform { get; } = new();

    protected override void ConfigureWebHost(IWebHostBuilder builder)
    {
        // Pooling is off so that no pooled connection keeps the file open when Dispose deletes it.
        builder.UseSetting("ConnectionStrings:Default", $"Data Source={_databasePath};Pooling=False");
        // Every client the app makes through the HTTP client factory gets Platform as its
        // innermost handler, so its calls land in Platform.Received.
        builder.ConfigureTestServices(services => services.ConfigureHttpClientDefaults(
            client => client.ConfigurePrimaryHttpMessageHandler(() => Platform)));
    }

    protected override void Dispose(bool disposing)
    {
        // The host is disposed first so that the database is released before its file is deleted.
        base.Dispose(disposing);
        File.Delete(_databasePath);
    }

    /// <summary>
    /// Seeds rows straight through the app's DbContext, bypassing the API. Reading Services starts
    /// the host, so this works before CreateClient, and rows of different entity types can be mixed
    /// in one call.
    /// </summary>
    public void Insert(params object[] rows)
    {
        using var scope = Services.CreateScope();
        var dbContext = scope.ServiceProvider.GetRequiredService<TestRoomDbContext>();
        dbContext.AddRange(rows);
        dbContext.SaveChanges();
    }

    public static Record NewRecord(Type type, DateTime testTime, Guid clientId = default)
    {
        // type must be a Record subclass with a parameterless constructor, otherwise
        // CreateInstance or the cast throws.
        var record = (Record)Activator.CreateInstance(type);
        record.TestTime = testTime;
        record.ClientId = clientId;
        return record;
    }

    public static Detail NewDetail(Type type, Guid recordId, int number)
    {
        // As with NewRecord, type must be a Detail subclass with a parameterless constructor.
        var detail = (Detail)Activator.CreateInstance(type);
        detail.RecordId = recordId;
        detail.Number = number;
        return detail;
    }
}
