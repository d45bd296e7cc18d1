/* Starts the back end. */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Zalvotia.Ics.TestRoom;

// Builds the host, adds the ABP modules from TestRoomHttpApiHostModule, initializes them on the
// built services and serves the controllers.
var builder = WebApplication.CreateBuilder(args);
var application = builder.Services.AddApplication<TestRoomHttpApiHostModule>();
var app = builder.Build();
application.Initialize(app.Services);
app.MapControllers();
app.Run();
