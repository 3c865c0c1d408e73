/*
 * Holds one factory record as a data contract. Every property carries DataMember, so
 * DataContractSerializer writes and reads all eight of them, including the nullable Available,
 * which comes through as null when it is never set.
 */
using System;
using System.Runtime.Serialization;

namespace RentaRen.BLL.Entities
{
    [DataContract]
    public class Factory
    {
        [DataMember]
        public long Id { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Code { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string CreatorName { get; set; }
        [DataMember]
        public DateTime CreateTime { get; set; }
        [DataMember]
        public DateTime UpdateTime { get; set; }
        [DataMember]
        public int? Available { get; set; }
    }
}
