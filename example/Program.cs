/*
 * Prints the connect operation numbered by the first argument, then an error report built from the
 * category named by the second argument and the messages after it.
 */
using System;
using System.Linq;
using ExternalIntegration.ExternalIntegratorHelper.Connect;
using ExternalIntegration.ExternalIntegratorHelper.GeneralUse;

namespace ExternalIntegration.ExternalIntegratorHelper.Example
{
    /// <summary>
    /// Usage: Example &lt;operation number&gt; &lt;category name&gt; &lt;message&gt; [message...]
    /// </summary>
    public class Program
    {
        public static void Main(string[] args)
        {
            ConnectEnums.ConnectOperationEnum operation = (ConnectEnums.ConnectOperationEnum)int.Parse(args[0]);
            Console.WriteLine(operation + " " + (int)operation);

            ErrorResult result = new ErrorResult(Enum.Parse<EnumCollection.ExternalIntegrationErrorTypeEnum>(args[1]));
            // Skip(2) drops the operation number and category, so each remaining argument becomes
            // a primary message.
            result.AddErrorMessages(args.Skip(2));
            Console.Write(result.GetErrorMessage());
        }
    }
}
