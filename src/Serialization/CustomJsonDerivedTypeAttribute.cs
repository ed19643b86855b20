namespace Telegram.Bot.Serialization;

/// <summary>
/// Pairs a derived class of a polymorphic base class with its discriminator value.
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = true, Inherited = false)]
public class CustomJsonDerivedTypeAttribute(Type derivedType, string typeDiscriminator) : Attribute
{
    /// <summary>
    /// The derived class.
    /// </summary>
    public Type DerivedType { get; } = derivedType;

    /// <summary>
    /// The discriminator value that selects <see cref="DerivedType"/>.
    /// </summary>
    public string TypeDiscriminator { get; } = typeDiscriminator;
}
