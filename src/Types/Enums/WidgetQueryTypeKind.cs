using System.Text.Json.Serialization;

namespace Telegram.Bot.Types.Enums;

/// <summary>
/// Type of a <see cref="WidgetQueryType"/>.
/// </summary>
[JsonConverter(typeof(JsonStringEnumConverter<WidgetQueryTypeKind>))]
public enum WidgetQueryTypeKind
{
    /// <summary>
    /// Wallet credentials are requested: <see cref="WidgetQueryTypeData"/>.
    /// </summary>
    [JsonStringEnumMemberName("data")]
    Data,

    /// <summary>
    /// A transaction signature is requested: <see cref="WidgetQueryTypeSignData"/>.
    /// </summary>
    [JsonStringEnumMemberName("sign_data")]
    SignData,

    /// <summary>
    /// A transaction is sent: <see cref="WidgetQueryTypeSentTransaction"/>.
    /// </summary>
    [JsonStringEnumMemberName("sent_transaction")]
    SentTransaction,
}
