/*
 * Nests the enum that classifies an integration error as a validation, business or system failure.
 */
using System.Web;
using Fenlalio.CommonLibrary.Common;

namespace ExternalIntegration.ExternalIntegratorHelper.GeneralUse
{
    public class EnumCollection
    {
        public enum ExternalIntegrationErrorTypeEnum
        {
            Validation,
            Business,
            System,
        }

    }
}
