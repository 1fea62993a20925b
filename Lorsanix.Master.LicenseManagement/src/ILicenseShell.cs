/*
 * Contract for the UI host of the license screens. It exposes the signed-in license account, the
 * LicenseManager and the busy flag, and offers authentication, logout, license update, view
 * switching and the AuthenticationChanged event.
 */
using Lorsanix.Licensing.Contracts.DTOs;
using System;
using System.Threading.Tasks;

namespace Lorsanix.Master.LicenseManagement
{
    public interface ILicenseShell
    {
        string CustomerAddress { get; }
        GetUserResponse LoginAccount { get; set; }
        LicenseManager LicenseManager { get; set; }

        void ShowDefaultView();

        Task AuthenticateAsync(string email, string password);
        bool IsAuthenticated { get; }

        #region UI related

        bool IsBusy { get; set; }

        void ShowView(object view);

        #endregion

        #region License server specific methods

        void Logout();

        void UpdateLicense();

        #endregion

        #region Menu - Account
        event EventHandler AuthenticationChanged;
        #endregion
    }
}
