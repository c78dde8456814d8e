/*
 * Payment methods made serializable as a data contract, with every member marked EnumMember.
 */
using System.Runtime.Serialization;

namespace DalvoLia.Club.Model
{
    [DataContract]
    public enum PaymentMethods
    {
        [EnumMember]
        CreditCard = 0,

        [EnumMember]
        Draft = 1,

        [EnumMember]
        Coupon = 2
    }
}
