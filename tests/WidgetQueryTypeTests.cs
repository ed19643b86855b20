/*
 * Checks the discriminated reading and writing of widget query types: the type field picks the
 * derived class, a written query carries its type name and reads back as the same class, and an
 * unknown or missing type fails with a JsonException.
 */
using System.Text.Json;
using Telegram.Bot.Types;
using Telegram.Bot.Types.Enums;

namespace BackEnd.Tests;

public class WidgetQueryTypeTests
{
    /// <summary>
    /// Snake-case naming maps MsgHash to msg_hash and WalletCard to wallet_card in the test JSON.
    /// </summary>
    static readonly JsonSerializerOptions Options = new() { PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower };

    static WidgetQueryType Read(string json) => JsonSerializer.Deserialize<WidgetQueryType>(json, Options)!;

    [Fact]
    public void Type_field_chooses_the_class()
    {
        var data = Assert.IsType<WidgetQueryTypeData>(Read("""{"type":"data","wallet_card":{}}"""));
        Assert.NotNull(data.WalletCard);

        var sign = Assert.IsType<WidgetQueryTypeSignData>(Read("""{"type":"sign_data","wallet":{},"sign_data":"te6cc"}"""));
        Assert.NotNull(sign.Wallet);
        Assert.Equal("te6cc", sign.SignData);

        var sent = Assert.IsType<WidgetQueryTypeSentTransaction>(Read("""{"type":"sent_transaction","wallet":{},"msg_hash":"ab12"}"""));
        Assert.NotNull(sent.Wallet);
        Assert.Equal("ab12", sent.MsgHash);
    }

    [Fact]
    public void Written_query_carries_its_type_and_reads_back()
    {
        // Declared as the base type, so the test covers serializing through the base type.
        WidgetQueryType query = new WidgetQueryTypeSentTransaction { Wallet = new(), MsgHash = "ab12" };
        var json = JsonSerializer.Serialize(query, Options);

        Assert.Equal("sent_transaction", JsonDocument.Parse(json).RootElement.GetProperty("type").GetString());
        var back = Assert.IsType<WidgetQueryTypeSentTransaction>(Read(json));
        // The Type property reads back as SentTransaction, matching the written sent_transaction
        // name.
        Assert.Equal(WidgetQueryTypeKind.SentTransaction, back.Type);
        Assert.Equal("ab12", back.MsgHash);
    }

    [Theory]
    [InlineData("""{"type":"unknown","wallet":{}}""")]
    [InlineData("""{"wallet":{},"sign_data":"te6cc"}""")]
    public void Unknown_or_missing_type_is_refused(string json)
    {
        Assert.Throws<JsonException>(() => Read(json));
    }
}
