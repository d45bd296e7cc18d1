/* The K, W and Y client registries and the K and W rules. */
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace Zalvotia.Ics.TestRoom.Tests;

public class ClientAndRuleTests
{
    /// <summary>
    /// Each row runs one create, list, page, update and delete cycle. all is the list-everything
    /// suffix, which is empty for the rules. content is the JSON fragment expected right after the
    /// name once the update has sent content: rules must return it there, while for clients the
    /// name is followed directly by some other property.
    /// </summary>
    [Theory]
    [InlineData("/api/ics/test-room/clients/k-client", "/all", "")]
    [InlineData("/api/ics/test-room/clients/w-client", "/all", "")]
    [InlineData("/api/ics/test-room/clients/y-client", "/all", "")]
    [InlineData("/api/test-room/k-rule", "", ",\"content\":\"6 V\"")]
    [InlineData("/api/test-room/w-rule", "", ",\"content\":\"6 V\"")]
    public async Task Clients_and_rules_are_created_listed_updated_and_deleted(string route, string all, string content)
    {
        using var factory = new TestRoomFactory();
        var http = factory.CreateClient();
        var alpha = await (await http.PostAsJsonAsync(route, new { name = "Alpha" })).Content.ReadFromJsonAsync<JsonElement>();
        await http.PostAsJsonAsync(route, new { name = "Beta" });
        // A body with content but no name must be refused with 400 and add nothing, which the
        // count of two below depends on.
        Assert.Equal(HttpStatusCode.BadRequest, (await http.PostAsJsonAsync(route, new { content = "5 V" })).StatusCode);

        // Counting the name keys in the full list gives exactly 2, one each for Alpha and Beta.
        Assert.Equal(2, Regex.Count(await http.GetStringAsync(route + all), "\"name\""));
        // Sorting by Name desc with MaxResultCount=1 returns only Beta, while totalCount still
        // reports both rows, so paging must not shrink the total.
        Assert.StartsWith("{\"totalCount\":2,\"items\":[{\"name\":\"Beta\"", await http.GetStringAsync($"{route}?MaxResultCount=1&Sorting=Name desc"));
        var url = $"{route}/{alpha.GetProperty("id")}";
        await http.PutAsJsonAsync(url, new { name = "Gamma", content = "6 V" });
        Assert.StartsWith($"{{\"name\":\"Gamma\"{content},", await http.GetStringAsync(url));
        await http.DeleteAsync(url);
        // After the delete the same id must read back as 404 rather than as 200 with an empty
        // body.
        Assert.Equal(HttpStatusCode.NotFound, (await http.GetAsync(url)).StatusCode);
    }

    /// <summary>
    /// Lookup by exact name picks the matching rule out of two, and a name that matches no rule
    /// must give 404.
    /// </summary>
    [Fact]
    public async Task A_W_rule_is_found_by_its_name()
    {
        using var factory = new TestRoomFactory();
        var http = factory.CreateClient();
        await http.PostAsJsonAsync("/api/test-room/w-rule", new { name = "Voltage", content = "5 V" });
        await http.PostAsJsonAsync("/api/test-room/w-rule", new { name = "Current", content = "2 A" });
        var route = "/api/test-room/w-rule/by-name?name=";

        Assert.StartsWith("{\"name\":\"Current\",\"content\":\"2 A\"", await http.GetStringAsync(route + "Current"));
        Assert.Equal(HttpStatusCode.NotFound, (await http.GetAsync(route + "Power")).StatusCode);
    }
}
