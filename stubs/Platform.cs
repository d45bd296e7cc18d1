// Stand-in for the outside platform that records are resent to: prints each POST's path and body, answers 200.
#:sdk Microsoft.NET.Sdk.Web

var app = WebApplication.Create(args);
app.MapPost("/{**path}", async (HttpRequest request) =>
{
    Console.WriteLine($"{request.Path} {await new StreamReader(request.Body).ReadToEndAsync()}");
    return Results.Ok();
});
app.Run();
