/*
 * Plain data holder that pairs a reservation identifier with a guest identifier.
 */
using Newtonsoft.Json;

namespace RaldeNo.Services.Core.Entities
{
    #region Entities

    public class CmWebAdditionalInformation
    {
        public int IdReservation { get; set; }
        public int IdGuest { get; set; }
    }

    #endregion

}
