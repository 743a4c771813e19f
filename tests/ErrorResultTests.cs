/*
 * Specifies ErrorResult through its public members: the category enumeration's names and numbers,
 * how constructors and Add methods fill a primary and an additional message list, and how
 * GetErrorMessage renders them as newline-ended lines.
 */
using System;
using System.Collections.Generic;
using ExternalIntegration.ExternalIntegratorHelper.GeneralUse;
using Xunit;
using static ExternalIntegration.ExternalIntegratorHelper.GeneralUse.EnumCollection;

namespace ExternalIntegration.ExternalIntegratorHelper.Tests
{
    public class ErrorResultTests
    {
        private static readonly string NL = Environment.NewLine;

        [Fact]
        public void ErrorIsFiledUnderItsCategory()
        {
            Assert.Equal(new[] { 0, 1, 2 }, Array.ConvertAll(Enum.GetValues<ExternalIntegrationErrorTypeEnum>(), o => (int)o));
            Assert.Equal(new[] { "Validation", "Business", "System" }, Enum.GetNames<ExternalIntegrationErrorTypeEnum>());

            ErrorResult result = new ErrorResult(ExternalIntegrationErrorTypeEnum.Business, "Offer is closed.");
            // The rendered text opens with the category name, so the first split piece is that
            // name.
            Assert.Equal("Business", result.GetErrorMessage().Split(NL)[0]);
        }

        [Fact]
        public void ErrorCollectsPrimaryAndAdditionalMessages()
        {
            ErrorResult result = new ErrorResult(ExternalIntegrationErrorTypeEnum.System, "a", "x");
            result.AddErrorMessage("b");
            result.AddErrorMessage("c", "y");
            result.AddErrorMessages(new[] { "d" });
            // Each overload appends primary text to one list and extra text to the other, keeping
            // call order.
            result.AddErrorMessages(new[] { "e" }, new List<string> { "z" });
            Assert.Equal(new[] { "a", "b", "c", "d", "e" }, result.ErrorMessages);
            Assert.Equal(new[] { "x", "y", "z" }, result.AdditionalErrorMessages);

            List<string> primary = new List<string> { "p" };
            List<string> additional = new List<string> { "q" };
            result = new ErrorResult(ExternalIntegrationErrorTypeEnum.System, primary, additional);
            // Lists given to the constructor are kept as the same instances.
            Assert.Same(primary, result.ErrorMessages);
            Assert.Same(additional, result.AdditionalErrorMessages);
            Assert.Same(primary, new ErrorResult(null, primary).ErrorMessages);
        }

        [Fact]
        public void GetErrorMessageRendersCategoryThenPrimaryThenAdditional()
        {
            ErrorResult result = new ErrorResult(ExternalIntegrationErrorTypeEnum.Validation);
            result.AddErrorMessage("Procedure code is missing.", "Field: code");
            result.AddErrorMessage("Offer date is in the past.");
            // Additional messages render after every primary one, so "Field: code" comes last
            // although it was added with the first message.
            Assert.Equal(
                "Validation" + NL + "Procedure code is missing." + NL + "Offer date is in the past." + NL + "Field: code" + NL,
                result.GetErrorMessage());
        }

        [Fact]
        public void GetErrorMessageRendersMissingPartsAsNothingOrEmptyLines()
        {
            // With no category and no messages nothing is rendered.
            Assert.Equal(string.Empty, new ErrorResult().GetErrorMessage());
            // A null message still renders as an empty line.
            Assert.Equal("Business" + NL + NL, new ErrorResult(ExternalIntegrationErrorTypeEnum.Business, (string)null).GetErrorMessage());
            // An undefined category number such as 7 renders as an empty line instead of a name.
            Assert.Equal(NL, new ErrorResult((ExternalIntegrationErrorTypeEnum)7).GetErrorMessage());
        }

        [Fact]
        public void ListsStayNullUntilTheFirstMessageAndNullSequencesThrow()
        {
            ErrorResult result = new ErrorResult(ExternalIntegrationErrorTypeEnum.Business);
            // Lists are created lazily, so a category alone leaves both null.
            Assert.Null(result.ErrorMessages);
            Assert.Null(result.AdditionalErrorMessages);

            result.AddErrorMessages(new string[0]);
            // An empty sequence creates only the primary list.
            Assert.Empty(result.ErrorMessages);
            Assert.Null(result.AdditionalErrorMessages);

            Assert.Throws<ArgumentNullException>(() => result.AddErrorMessages(null));
            Assert.Throws<ArgumentNullException>(() => result.AddErrorMessages(new[] { "a" }, null));
            // The two-sequence overload appended "a" before rejecting its null additional
            // sequence, so a failing call can leave partial changes.
            Assert.Equal(new[] { "a" }, result.ErrorMessages);
        }
    }
}
