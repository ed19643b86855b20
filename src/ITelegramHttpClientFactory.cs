namespace Telegram.Bot;

/// <summary>
/// Creates <see cref="HttpClient"/> individually for each request.
/// </summary>
public interface ITelegramHttpClientFactory
{
    /// <summary>
    /// Creates a new instance of <see cref="HttpClient"/> for each request.
    /// </summary>
    HttpClient CreateClient();
}
