// Stand-in for the framework's Dalrazo.Jsons.Conversores.ConversorDate: writes a DateTime as a
// plain date (yyyy-MM-dd) and reads that form back, or a full ISO 8601 date-time, keeping the date
// and time as written (an offset does not move them to the server's time zone).
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Dalrazo.Jsons.Conversores;

public class ConversorDate : JsonConverter<DateTime>
{
    public override DateTime Read(ref Utf8JsonReader p_lector, Type p_tipo, JsonSerializerOptions p_opciones)
        => p_lector.GetDateTimeOffset().DateTime;

    public override void Write(Utf8JsonWriter p_escritor, DateTime p_valor, JsonSerializerOptions p_opciones)
        => p_escritor.WriteStringValue(p_valor.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
}
