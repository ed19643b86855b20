namespace Telegram.Bot.Types;

/// <summary>
/// A wallet card used if multiple cards are requested using a widget button.
/// </summary>
public class TonWalletCard;
