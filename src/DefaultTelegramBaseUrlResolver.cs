/*
 * Builds the Telegram API and file base URLs by appending the token provider's current token to
 * static prefixes, reading it on each call.
 */
namespace Telegram.Bot;

public class DefaultTelegramBaseUrlResolver(ITelegramBotTokenProvider botTokenProvider) : ITelegramBaseUrlResolver
{
    /// <summary>
    /// Both prefixes are public mutable statics, so reassigning one changes the URLs that every
    /// resolver instance returns.
    /// </summary>
    public static string BaseUrl = "https://api.telegram.org/bot";
    public static string BaseFileUrl = "https://api.telegram.org/file/bot";

    /// <inheritdoc />
    public string GetBaseUrl() => BaseUrl + botTokenProvider.Token;

    /// <inheritdoc />
    public string GetBaseFileUrl() => BaseFileUrl + botTokenProvider.Token;
}
