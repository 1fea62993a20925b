/*
 * Builds licence XML documents in memory and asks LicenseValidator whether each is expired,
 * measured against today's date. The theory fills a licence element's date attributes from day
 * offsets. A separate test checks that a bare License element counts as neither trial nor
 * production, fails signature verification and is expired.
 */
using System;
using System.Xml.Linq;
using Lorsanix.Master.LicenseManagement;
using Xunit;

namespace Licensing.Tests
{
    /// <summary>
    /// The licence check's rules on the licence's dates: a trial or production licence holds until
    /// its expiration date, one that needs activation until 30 days past its activation date.
    /// </summary>
    public class LicenseCheckTests
    {
        /// <summary>
        /// Wraps the given child elements in a License root with a fresh Id, so each case is a
        /// distinct licence.
        /// </summary>
        private static XDocument License(string parts) =>
            XDocument.Parse($"<License Id='{Guid.NewGuid()}' Licensee='Muster AG'>{parts}</License>");

        /// <summary>
        /// Formats today plus the offset in days as yyyy-MM-dd; for example, Day(-1) is yesterday.
        /// </summary>
        private static string Day(int offset) => DateTime.Today.AddDays(offset).ToString("yyyy-MM-dd");

        [Theory]
        [InlineData("<TrialLicense IssueDate='{0}' ExpirationDate='{1}' />", 0, false)]
        [InlineData("<TrialLicense IssueDate='{0}' ExpirationDate='{1}' />", -1, true)]
        [InlineData("<ProductionLicense IssueDate='{0}' ExpirationDate='{1}' />", -1, true)]
        [InlineData("<ProductionLicense IssueDate='{0}' ExpirationDate='{0}' ActivationRequired='true' ActivationExpiredDate='{1}' />", -30, false)]
        [InlineData("<ProductionLicense IssueDate='{0}' ExpirationDate='{0}' ActivationRequired='true' ActivationExpiredDate='{1}' />", -31, true)]
        public void A_licence_expires_after_its_date_or_the_activation_grace_period(string part, int offset, bool expired)
        {
            // {0} gets an issue date 400 days back and {1} the offset date. For example, offset
            // -31 puts the activation date 31 days back, one day past the 30-day window, so the
            // licence is expired, while -30 still holds.
            var validator = new LicenseValidator(License(string.Format(part, Day(-400), Day(offset))));

            Assert.Equal(expired, validator.IsLicenseExpired());
        }

        [Fact]
        public void An_empty_licence_is_neither_signed_nor_in_force()
        {
            var validator = new LicenseValidator(XDocument.Parse("<License />"));
            // License is read only after Load has parsed the document.
            validator.Load();

            Assert.False(validator.License.IsTrialLicense || validator.License.IsProductionLicense);
            Assert.False(validator.VerifySignature());
            Assert.True(validator.IsLicenseExpired());
        }
    }
}
