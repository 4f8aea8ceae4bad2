// Stand-in for the real REST API server: reads the positional arguments of a request body and finds stored items.
using Newtonsoft.Json.Linq;
using Selnotor.Core.Models.Interfaces;

namespace RestApiServer;

public static class Args
{
    public static T A<T>(this JArray a, int i) => i < a.Count ? a[i].ToObject<T>(Server.Json) : default;

    public static T Get<T>(this IEnumerable<T> items, int id, string what) where T : IEntity =>
        items.FirstOrDefault(x => x.ID == id) ?? throw new Server.ApiError(404, "NotFoundException", $"{what} ID {id} neexistuje.");

    public static int NextID<T>(this IEnumerable<T> items) where T : IEntity => items.Select(x => x.ID).DefaultIfEmpty(0).Max() + 1;
}
