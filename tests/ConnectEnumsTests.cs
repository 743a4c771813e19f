/*
 * Pins the connect operation enumeration so that renumbering or reordering its members fails: both
 * the member names and the integer each member carries are compared against fixed lists.
 */
using System;
using ExternalIntegration.ExternalIntegratorHelper.Connect;
using Xunit;

namespace ExternalIntegration.ExternalIntegratorHelper.Tests
{
    public class ConnectEnumsTests
    {
        /// <summary>
        /// Stored and transmitted numbers stay fixed, gaps and document ranges included.
        /// </summary>
        [Fact]
        public void OperationsKeepTheirWrittenNumbers()
        {
            ConnectEnums.ConnectOperationEnum[] operations = Enum.GetValues<ConnectEnums.ConnectOperationEnum>();
            Assert.Equal(
                new[] { "CreateProcedure", "GetOffers", "GetOfferDetail", "GetMessages", "GetAwards", "GetProcurementContracts",
                    "GetProcedureState", "GetProcedureInboxDetails", "GetProcedureRequestInfo", "GetProcedureRequestsInfo",
                    "DownloadDocument", "DownloadSignature", "UploadDocument" },
                Array.ConvertAll(operations, o => o.ToString()));
            // Enum.GetValues sorts members by value, so this list pairs position by position with
            // the names above: GetOffers is 3, DownloadDocument 100 and UploadDocument 200, while
            // 1 and 2 stay unused.
            Assert.Equal(new[] { 0, 3, 4, 5, 6, 7, 8, 9, 10, 11, 100, 101, 200 }, Array.ConvertAll(operations, o => (int)o));
        }
    }
}
