namespace Telegram.Bot.Exceptions;

/// <summary>
/// There is no token in the request.
/// </summary>
public class TokenNotProvidedException : Exception;
