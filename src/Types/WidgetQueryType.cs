using System.Text.Json.Serialization;
using Telegram.Bot.Serialization;

namespace Telegram.Bot.Types;

/// <summary>
/// This object describes the query type
/// </summary>
[JsonConverter(typeof(PolymorphicJsonConverter<WidgetQueryType>))]
[CustomJsonPolymorphic("type")]
[CustomJsonDerivedType(typeof(WidgetQueryTypeData), "data")]
[CustomJsonDerivedType(typeof(WidgetQueryTypeSignData), "sign_data")]
[CustomJsonDerivedType(typeof(WidgetQueryTypeSentTransaction), "sent_transaction")]
public abstract class WidgetQueryType
{
    /// <summary>
    /// type of the WidgetQueryType
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]   
    public abstract Enums.WidgetQueryTypeKind Type { get; }
}

/// <summary>
/// Wallet credentials are requested using a widget button with a 'data' widget query.
/// </summary>
public class WidgetQueryTypeData : WidgetQueryType
{
    /// <inheritdoc/>
    public override Enums.WidgetQueryTypeKind Type => Enums.WidgetQueryTypeKind.Data;

    /// <summary>
    /// Optional. Wallet card used if multiple cards are requested using the button
    /// </summary>
    [JsonPropertyName("wallet_card")]
    public TonWalletCard? WalletCard { get; set; }
}

/// <summary>
/// Transaction signature is requested using a widget button with a 'sign_data' widget query.
/// </summary>
public class WidgetQueryTypeSignData : WidgetQueryType
{
    /// <inheritdoc/>
    public override Enums.WidgetQueryTypeKind Type => Enums.WidgetQueryTypeKind.SignData;

    /// <summary>
    /// <see cref="Types.WidgetQueryWallet"/>
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]   
    public WidgetQueryWallet Wallet { get; set; } = default!;

    /// <summary>
    /// Transaction in a Base64 bag-of-cells
    /// </summary>
    [JsonPropertyName("sign_data")]
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]   
    public string SignData { get; set; } = default!;
}

/// <summary>
/// Transaction is sent using a widget button with a 'sent_transaction' widget query.
/// </summary>
public class WidgetQueryTypeSentTransaction : WidgetQueryType
{
    /// <inheritdoc/>
    public override Enums.WidgetQueryTypeKind Type => Enums.WidgetQueryTypeKind.SentTransaction;

    /// <summary>
    /// <see cref="Types.WidgetQueryWallet"/>
    /// </summary>
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]   
    public WidgetQueryWallet Wallet { get; set; } = default!;

    /// <summary>
    /// Hash of the sent message boc as a hex-string.
    /// </summary>
    [JsonPropertyName("msg_hash")]
    [JsonIgnore(Condition = JsonIgnoreCondition.Never)]   
    public string MsgHash { get; set; } = default!;
}
