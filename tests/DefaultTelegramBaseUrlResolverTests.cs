/*
 * Checks that both base URLs take the provider's token at the time each one is asked for.
 */
using Telegram.Bot;

namespace BackEnd.Tests;

public class DefaultTelegramBaseUrlResolverTests
{
    class ChangingTokenProvider : ITelegramBotTokenProvider
    {
        public string Token { get; set; } = "123456:ABC";
    }

    [Fact]
    public void Urls_carry_the_current_token()
    {
        var provider = new ChangingTokenProvider();
        var resolver = new DefaultTelegramBaseUrlResolver(provider);
        Assert.Equal("https://api.telegram.org/bot123456:ABC", resolver.GetBaseUrl());
        Assert.Equal("https://api.telegram.org/file/bot123456:ABC", resolver.GetBaseFileUrl());

        // The token changes after the resolver is built, so a token kept from construction would
        // fail the next two asserts.
        provider.Token = "789:XYZ";
        Assert.Equal("https://api.telegram.org/bot789:XYZ", resolver.GetBaseUrl());
        Assert.Equal("https://api.telegram.org/file/bot789:XYZ", resolver.GetBaseFileUrl());
    }
}
