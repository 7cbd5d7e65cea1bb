/*
 * Request body pairing a list of delivery-note numbers with one CsTourInstance, as an SDataClass.
 */
using BaseMasterData.Shared.Data;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Webservice.REST.Wrapper
{
    public class AssignDeliveryNoteWrapper : SDataClass
    {
        public List<string> DeliveryNoteNos;
        public CsTourInstance TourInstance;
    }
}
