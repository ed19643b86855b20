using System.Text.Json;
using Telegram.Bot;
using Telegram.Bot.Exceptions;
using Telegram.Bot.Types;

var resolver = new DefaultTelegramBaseUrlResolver(new ArgumentTokenProvider(args.FirstOrDefault()));
Console.WriteLine(resolver.GetBaseUrl());
Console.WriteLine(resolver.GetBaseFileUrl());

var options = new JsonSerializerOptions { PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower };
var query = JsonSerializer.Deserialize<WidgetQueryType>(Console.In.ReadToEnd(), options)!;
Console.WriteLine(query.GetType().Name);
Console.WriteLine(JsonSerializer.Serialize(query, options));

/// <summary>
/// The caller's token provider: the token given as the program's first argument.
/// </summary>
class ArgumentTokenProvider(string? token) : ITelegramBotTokenProvider
{
    /// <summary>
    /// The token, or <see cref="TokenNotProvidedException"/> when none was given.
    /// </summary>
    public string Token => token ?? throw new TokenNotProvidedException();
}
