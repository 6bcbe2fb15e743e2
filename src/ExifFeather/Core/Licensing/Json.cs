/*
 * Shared serializer settings: property names match regardless of case, and numbers may arrive as
 * quoted strings.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace ExifFeather.Core.Licensing;

internal static class Json
{
    public static readonly JsonSerializerOptions Options = new()
    {
        PropertyNameCaseInsensitive = true,
        NumberHandling = JsonNumberHandling.AllowReadingFromString
    };
}
