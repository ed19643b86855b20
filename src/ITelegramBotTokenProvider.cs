namespace Telegram.Bot;

/// <summary>
/// Provides a token.
/// </summary>
public interface ITelegramBotTokenProvider
{
    /// <summary>
    /// BotToken.
    /// </summary>
    string Token { get; }
}
