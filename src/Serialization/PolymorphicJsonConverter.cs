/*
 * Reads a value by parsing it into a document, looking up the discriminator property named by the
 * base class's polymorphic attribute, and matching its value against the base class's derived-type
 * attributes. The matched class is then deserialized from that same document with the same
 * options. Writing serializes by the value's runtime class, so the derived class's own properties
 * are kept.
 */
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Telegram.Bot.Serialization;

/// <summary>
/// Reads <typeparamref name="T"/> as the derived class that its discriminator names, and writes a value as its runtime class.
/// </summary>
public class PolymorphicJsonConverter<T> : JsonConverter<T>
{
    /// <inheritdoc />
    public override T? Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        using var document = JsonDocument.ParseValue(ref reader);
        var propertyName = typeof(T).GetCustomAttribute<CustomJsonPolymorphicAttribute>()!.TypeDiscriminatorPropertyName;
        if (!document.RootElement.TryGetProperty(propertyName, out var discriminator))
            throw new JsonException($"{typeof(T).Name} has no \"{propertyName}\" property.");

        // A string discriminator is compared unquoted, while any other kind, such as the number 7,
        // is compared as its raw text "7".
        var value = discriminator.ValueKind == JsonValueKind.String ? discriminator.GetString() : discriminator.GetRawText();
        var derived = typeof(T).GetCustomAttributes<CustomJsonDerivedTypeAttribute>().FirstOrDefault(a => a.TypeDiscriminator == value)
            ?? throw new JsonException($"Unknown \"{propertyName}\" of {typeof(T).Name}: {value}.");
        return (T?)document.RootElement.Deserialize(derived.DerivedType, options);
    }

    /// <inheritdoc />
    public override void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options) =>
        JsonSerializer.Serialize(writer, value, value!.GetType(), options);
}
