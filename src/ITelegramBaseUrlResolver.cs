namespace Telegram.Bot;

/// <summary>
/// Takes the bot token and returns a full URL.
/// </summary>
public interface ITelegramBaseUrlResolver
{
    /// <summary>
    /// Request URL including the bot token.
    /// </summary>
    string GetBaseUrl();

    /// <summary>
    /// File-download URL including the bot token.
    /// </summary>
    string GetBaseFileUrl();
}
