/*
 * Carries a customer's contact and address data as a data contract. It is nested inside license
 * records and license files, so its member names are part of those wire formats too.
 */
using System.Runtime.Serialization;

namespace JalvoNor.LicenseDatamodel
{
    [DataContract]
    public class CustomerInfo: ICustomerInfo
    {
        [DataMember]
        public int CustomerId { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string Surname { get; set; }
        [DataMember]
        public string Companyname { get; set; }
        [DataMember]
        public string Street { get; set; }
        [DataMember]
        public string Housenumber { get; set; }
        [DataMember]
        public string Country { get; set; }
        /// <summary>
        /// Zipcode and Housenumber are strings, so leading zeros and letters are kept.
        /// </summary>
        [DataMember]
        public string Zipcode { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string Email { get; set; }
        [DataMember]
        public string Telephone { get; set; }
    }
}
