/*
 * Checks that a bot-info object with Bot API snake_case names reads into typed properties and
 * writes back out under the same names.
 */
using System.Text.Json;
using Telegram.Bot.Types;

namespace BackEnd.Tests;

public class BotFullInfoTests
{
    [Fact]
    public void Reads_and_writes_bot_api_json()
    {
        const string json = """
            {"id":42,"is_bot":true,"first_name":"Helper","username":"helper_bot",
             "can_join_groups":true,"supports_inline_queries":true,"inline_query_placeholder":"Search...",
             "active_usernames":["helper_bot","helper2_bot"]}
            """;
        // No serializer options are passed, so the snake_case names must be matched by the type
        // itself.
        var bot = JsonSerializer.Deserialize<BotFullInfo>(json)!;

        Assert.Equal(42, bot.Id);
        Assert.True(bot.IsBot);
        Assert.Equal("Helper", bot.FirstName);
        // last_name is absent from the input, so it stays null.
        Assert.Null(bot.LastName);
        Assert.Equal("helper_bot", bot.Username);
        Assert.True(bot.CanJoinGroups);
        Assert.True(bot.SupportsInlineQueries);
        // can_read_all_group_messages is absent, so it reads as false.
        Assert.False(bot.CanReadAllGroupMessages);
        Assert.Equal("Search...", bot.InlineQueryPlaceholder);
        Assert.Equal(["helper_bot", "helper2_bot"], bot.ActiveUsernames);

        // The output is parsed rather than compared as a string, so property order and omitted
        // fields don't affect the checks.
        var written = JsonDocument.Parse(JsonSerializer.Serialize(bot)).RootElement;
        Assert.Equal(42, written.GetProperty("id").GetInt64());
        Assert.True(written.GetProperty("is_bot").GetBoolean());
        Assert.Equal("Helper", written.GetProperty("first_name").GetString());
        Assert.True(written.GetProperty("can_join_groups").GetBoolean());
        Assert.Equal("Search...", written.GetProperty("inline_query_placeholder").GetString());
        Assert.Equal(2, written.GetProperty("active_usernames").GetArrayLength());
    }
}
