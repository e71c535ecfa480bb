/*
 * Names four quarters valued one to four, so the default zero matches none.
 */
using System.Runtime.Serialization;

namespace Integration
{
    [DataContract(Name = "QuarterEnum")]
    public enum QuarterEnum
    {
        [EnumMember]
        Q1 = 1,
        [EnumMember]
        Q2 = 2,
        [EnumMember]
        Q3 = 3,
        [EnumMember]
        Q4 = 4
    }
}
