/*
 * Collects an optional error category and two lists of message strings, a main list and an
 * additional one, and renders them as multi-line text. The constructors and the add methods create
 * each list lazily on first use, so either list may stay null until something is added to it.
 * GetErrorMessage then writes the category name, the main messages and the additional messages,
 * one per line, and skips whatever is null or empty.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using ExternalIntegrationErrorCodes = ExternalIntegration.ExternalIntegratorHelper.GeneralUse.EnumCollection.ExternalIntegrationErrorTypeEnum;

namespace ExternalIntegration.ExternalIntegratorHelper.GeneralUse
{
    public class ErrorResult
    {
        /// <summary>
        /// Null means no category, and GetErrorMessage then leaves out the category line.
        /// </summary>
        public ExternalIntegrationErrorCodes? ErrorType { get; set; }
        public List<string> ErrorMessages { get; set; }
        public List<string> AdditionalErrorMessages { get; set; }

        public ErrorResult()
        {
            this.ErrorType = null;
            ErrorMessages = null;
        }
        public ErrorResult(ExternalIntegrationErrorCodes? errorType)
        {
            this.ErrorType = errorType;
            ErrorMessages = null;
        }

        /// <summary>
        /// The given lists are stored by reference, so later adds through this object change the
        /// caller's lists; a null argument is kept as null.
        /// </summary>
        public ErrorResult(ExternalIntegrationErrorCodes? errorType, List<string> errorMessages)
        {
            this.ErrorType = errorType;
            this.ErrorMessages = errorMessages;
        }

        public ErrorResult(ExternalIntegrationErrorCodes? errorType, List<string> errorMessages, List<string> additionalErrorMessages)
        {
            this.ErrorType = errorType;
            this.ErrorMessages = errorMessages;
            this.AdditionalErrorMessages = additionalErrorMessages;
        }

        public ErrorResult(ExternalIntegrationErrorCodes? errorType, string errorMessage)
        {
            this.ErrorType = errorType;
            // ErrorMessages has no initializer, so inside a constructor this check always creates
            // the list; a null message is still added as an entry.
            if (ErrorMessages == null)
            {
                ErrorMessages = new List<string>();
            }
            ErrorMessages.Add(errorMessage);
        }

        public ErrorResult(ExternalIntegrationErrorCodes? errorType, string errorMessage, string additionalErrorMessage)
        {
            this.ErrorType = errorType;
            if (ErrorMessages == null)
            {
                ErrorMessages = new List<string>();
            }
            ErrorMessages.Add(errorMessage);

            if (AdditionalErrorMessages == null)
            {
                AdditionalErrorMessages = new List<string>();
            }
            AdditionalErrorMessages.Add(additionalErrorMessage);
        }

        /// <summary>
        /// The list is created on the first call, and later calls append in order, so messages
        /// accumulate across calls.
        /// </summary>
        public void AddErrorMessage(string errorMessage)
        {
            if (ErrorMessages == null)
            {
                ErrorMessages = new List<string>();
            }
            ErrorMessages.Add(errorMessage);
        }

        /// <summary>
        /// Both lists grow together here; their positions stay paired only if earlier adds also
        /// went through the two-argument overloads.
        /// </summary>
        public void AddErrorMessage(string errorMessage, string additionalErrorMessage)
        {
            if (ErrorMessages == null)
            {
                ErrorMessages = new List<string>();
            }
            ErrorMessages.Add(errorMessage);
            if (AdditionalErrorMessages == null)
            {
                AdditionalErrorMessages = new List<string>();
            }
            AdditionalErrorMessages.Add(additionalErrorMessage);
        }

        public void AddErrorMessages(IEnumerable<string> errorMessages)
        {
            if (ErrorMessages == null)
            {
                ErrorMessages = new List<string>();
            }
            // The list is created before AddRange runs, and AddRange throws ArgumentNullException
            // when errorMessages is null.
            ErrorMessages.AddRange(errorMessages);
        }

        public void AddErrorMessages(IEnumerable<string> errorMessages, List<string> additionalErrorMessages)
        {
            if (ErrorMessages == null)
            {
                ErrorMessages = new List<string>();
            }
            ErrorMessages.AddRange(errorMessages);

            if (AdditionalErrorMessages == null)
            {
                AdditionalErrorMessages = new List<string>();
            }
            // A null additionalErrorMessages throws here, after the main messages have already
            // been appended.
            AdditionalErrorMessages.AddRange(additionalErrorMessages);
        }

        public string GetErrorMessage()
        {
            StringBuilder sb = new StringBuilder();
            if (this.ErrorType != null)
            {
                // Enum.GetName gives the member name, for example Business; for an undefined
                // numeric value it returns null, and AppendLine then writes an empty line.
                sb.AppendLine(Enum.GetName(typeof(ExternalIntegrationErrorCodes), this.ErrorType));
            }

            if (ErrorMessages != null && ErrorMessages.Count > 0)
            {
                ErrorMessages.ForEach(o => sb.AppendLine(o));
            }

            if (AdditionalErrorMessages != null && AdditionalErrorMessages.Count > 0)
            {
                AdditionalErrorMessages.ForEach(o => sb.AppendLine(o));
            }

            // With ErrorType Validation, messages ["a"] and additional ["b"], the result is
            // "Validation", "a" and "b", each followed by a newline; with nothing set, the result
            // is an empty string.
            return sb.ToString();
        }
    }
}
