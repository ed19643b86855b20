namespace Telegram.Bot.Serialization;

/// <summary>
/// Names the JSON property that holds the discriminator of a polymorphic base class.
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
public class CustomJsonPolymorphicAttribute(string typeDiscriminatorPropertyName) : Attribute
{
    /// <summary>
    /// The JSON property that holds the discriminator.
    /// </summary>
    public string TypeDiscriminatorPropertyName { get; } = typeDiscriminatorPropertyName;
}
