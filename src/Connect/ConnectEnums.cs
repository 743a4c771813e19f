/*
 * Nests an enum of named integration operations inside a holder class, each member pinned to an
 * explicit integer value.
 */
using Fenlalio.CommonLibrary.Common;

namespace ExternalIntegration.ExternalIntegratorHelper.Connect
{
    public class ConnectEnums
    {
        /// <summary>
        /// Explicit values keep each member's number fixed when members are added or reordered; the
        /// downloads sit at 100 and above, and the upload sits at 200.
        /// </summary>
        public enum ConnectOperationEnum
        {
            CreateProcedure = 0,
            GetOffers = 3,
            GetOfferDetail = 4,
            GetMessages = 5,
            GetAwards = 6,
            GetProcurementContracts = 7,
            GetProcedureState = 8,
            GetProcedureInboxDetails = 9,
            GetProcedureRequestInfo = 10,
            GetProcedureRequestsInfo = 11,
            DownloadDocument = 100,
            DownloadSignature = 101,
            UploadDocument = 200,
        }
    }
}
