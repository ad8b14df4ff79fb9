/*
 * Holds a start date and a list of hub IDs as a data contract, so both are serialized as named
 * members of the request.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PCComm.Portal
{
    [DataContract]
    public class LansenReadingsRequest
    {
        public LansenReadingsRequest(string dateFrom, List<string> hubIds)
        {
            // Both values are stored as given, with no parsing, null check or copy of the list.
            DateFrom = dateFrom;
            HubIds = hubIds;
        }

        [DataMember]
        public string DateFrom
        {
            get;
            set;
        }

        [DataMember]
        public List<string> HubIds
        {
            get;
            set;
        }
    }
}
