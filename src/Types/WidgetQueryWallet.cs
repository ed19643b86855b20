namespace Telegram.Bot.Types;

/// <summary>
/// The wallet of a widget query.
/// </summary>
public class WidgetQueryWallet;
