using System.Text.Json.Serialization;

namespace Telegram.Bot.Types;

/// <summary>
/// This object represents a Bot API user or bot.
/// </summary>
public class User
{
    /// <summary>
    /// Unique identifier for this user or bot.
    /// </summary>
    [JsonPropertyName("id")]
    public long Id { get; set; }

    /// <summary>
    /// <see langword="true"/>, if this user is a bot.
    /// </summary>
    [JsonPropertyName("is_bot")]
    public bool IsBot { get; set; }

    /// <summary>
    /// User's or bot's first name.
    /// </summary>
    [JsonPropertyName("first_name")]
    public string FirstName { get; set; } = default!;

    /// <summary>
    /// Optional. User's or bot's last name.
    /// </summary>
    [JsonPropertyName("last_name")]
    public string? LastName { get; set; }

    /// <summary>
    /// Optional. User's or bot's username.
    /// </summary>
    [JsonPropertyName("username")]
    public string? Username { get; set; }
}
