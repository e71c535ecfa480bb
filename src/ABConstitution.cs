/*
 * Names five constitution kinds, valued zero to four in declaration order.
 */
namespace Integration
{
    [SmartAssembly.Attributes.Integration.DoNotObfuscate,
    SmartAssembly.Attributes.Integration.DoNotObfuscateType]
    public enum ABConstitution
    {
        Individual,
        Partnership,
        PrivateLtd,
        PublicLtd,
        Proprietorship
    }
}
