/* The host module: the SQLite database, made at start, and the HttpClient that posts to the platform. */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.TestRoom;

/// <summary>
/// Host module: runs after TestRoomHttpApiModule, registers the SQLite context and the default
/// HttpClient, and creates the database schema at start.
/// </summary>
[DependsOn(typeof(TestRoomHttpApiModule))]
public class TestRoomHttpApiHostModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddDbContext<TestRoomDbContext>((serviceProvider, options) =>
            options.UseSqlite(serviceProvider.GetRequiredService<IConfiguration>().GetConnectionString("Default")));
        // The unnamed client is the one a plain HttpClient parameter receives; the trailing slash
        // makes relative paths such as k-record append to PlatformUrl instead of replacing its
        // last segment.
        context.Services.AddHttpClient(string.Empty, (serviceProvider, client) => client.BaseAddress =
            new Uri($"{serviceProvider.GetRequiredService<IConfiguration>()["TestRoom:PlatformUrl"]}/"));
    }

    public override void OnApplicationInitialization(ApplicationInitializationContext context)
    {
        using var scope = context.ServiceProvider.CreateScope();
        // EnsureCreated builds the schema only when the database does not exist, so an existing
        // database keeps its old schema; the scope gives a short-lived context for this one call.
        scope.ServiceProvider.GetRequiredService<TestRoomDbContext>().Database.EnsureCreated();
    }
}
