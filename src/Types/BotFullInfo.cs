using System.Text.Json.Serialization;

namespace Telegram.Bot.Types;

/// <summary>
/// This object represents detailed information about a bot.
/// </summary>
public class BotFullInfo : User
{
    /// <summary>
    /// Optional. The active usernames of the bot.
    /// </summary>
    [JsonPropertyName("active_usernames")]
    public string[]? ActiveUsernames { get; set; }

    /// <summary>
    /// Optional. <see langword="true"/>, if the bot can join groups.
    /// </summary>
    [JsonPropertyName("can_join_groups")]
    public bool CanJoinGroups { get; set; }
        
    /// <summary>
    /// Optional. <see langword="true"/>, if the bot can read all group messages.
    /// </summary>
    [JsonPropertyName("can_read_all_group_messages")]
    public bool CanReadAllGroupMessages { get; set; }

    /// <summary>
    /// Optional. <see langword="true"/>, if the bot supports guest queries.
    /// </summary>
    [JsonPropertyName("supports_guest_queries")]
    public bool SupportsGuestQueries { get; set; }

    /// <summary>
    /// Optional. <see langword="true"/>, if the bot supports inline queries.
    /// </summary>
    [JsonPropertyName("supports_inline_queries")]
    public bool SupportsInlineQueries { get; set; }

    /// <summary>
    /// Optional. The placeholder to be shown in the input field when the bot is selected.
    /// </summary>
    [JsonPropertyName("inline_query_placeholder")]
    public string? InlineQueryPlaceholder { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether the inline query requires location.
    /// </summary>
    /// <value><c>true</c> if the inline query requires location; otherwise, <c>false</c>.</value>
    [JsonPropertyName("needs_inline_query_location")]
    public bool NeedsInlineQueryLocation { get; set; }

    /// <summary>
    /// Optional. <see langword="true"/>, if the bot can be connected to a Telegram Business account.
    /// </summary>
    [JsonPropertyName("can_connect_to_business")]
    public bool CanConnectToBusiness { get; set; }

    /// <summary>
    /// Optional. <see langword="true"/>, if the bot has a main Web App.
    /// </summary>
    [JsonPropertyName("has_main_web_app")]
    public bool HasMainWebApp { get; set; }

    /// <summary>
    /// Optional. <see langword="true"/>, if the bot has topics enabled.
    /// </summary>
    [JsonPropertyName("has_topics_enabled")]
    public bool HasTopicsEnabled { get; set; }

    /// <summary>
    /// Optional. <see langword="true"/>, if users are allowed to create topics.
    /// </summary>
    [JsonPropertyName("allows_users_to_create_topics")]
    public bool AllowsUsersToCreateTopics { get; set; }

    /// <summary>
    /// Optional. <see langword="true"/>, if the bot has a topic sidebar.
    /// </summary>
    [JsonPropertyName("has_topic_sidebar")]
    public bool HasTopicSidebar { get; set; }

    /// <summary>
    /// Optional. <see langword="true"/>, if the bot can manage other bots.
    /// </summary>
    [JsonPropertyName("can_manage_bots")]
    public bool CanManageBots { get; set; }
        
    /// <summary>
    /// Optional. <see langword="true"/>, if the bot supports join request queries.
    /// </summary>
    [JsonPropertyName("supports_join_request_queries")]
    public bool SupportsJoinRequestQueries { get; set; }
}
