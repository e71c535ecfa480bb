/*
 * Serializes as APIReturnCode, with members Ok and Error, in data contracts.
 */
using System.Runtime.Serialization;

namespace Integration
{
    [DataContract(Name = "APIReturnCode")]
    public enum IntegrationReturnCode
    {
        [EnumMember]
        Ok,
        [EnumMember]
        Error
    }
}
