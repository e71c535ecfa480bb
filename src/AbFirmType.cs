/*
 * Names eight firm types on one line; None is zero, the default.
 */
using SmartAssembly.Attributes.Integration;

namespace Integration
{
    [DoNotObfuscate, DoNotObfuscateType]
    public enum AbFirmType
    {
        None, Individual, Proprietor, Partner, LLP, Company, Overseas, CooperativeSociety
    }
}
