/*
 * Turns a SecureString into an ordinary managed string by copying it through an unmanaged Unicode
 * buffer, which is zeroed and freed afterwards.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Lorsanix.Framework
{
	/// <summary>
	/// Reihe von Erweiterungsmethoden für den Typen <see cref="System.Security.SecureString">SecureString</see>.
	/// </summary>
	public static class SecureStringExtensions
	{
		/// <summary>
		/// Konvertiert ein <see cref="System.Security.SecureString">SecureString</see> in ein <see cref="System.String">String</see>.
		/// </summary>
		/// <param name="securePassword">Das <see cref="System.Security.SecureString">SecureString</see> Objekt, welches konvertiert werden soll.</param>
		/// <returns>Gibt das <see cref="System.String">String</see>-Objekt zurück.</returns>
		/// <exception cref="System.ArgumentNullException">Wird ausgelöst, wenn <paramref name="securePassword"/> <see langword="null"/> ist.</exception>
		public static string ConvertToUnsecureString(this SecureString securePassword)
		{
			if (securePassword == null) throw new ArgumentNullException("securePassword");

			// The pointer starts at IntPtr.Zero so that the finally block sees a defined value
			// even if the copy fails.
			IntPtr unmanagedString = IntPtr.Zero;
			try
			{
				unmanagedString = Marshal.SecureStringToGlobalAllocUnicode(securePassword);
				// The returned managed string holds the plain text and is not cleared by this
				// method; only the unmanaged copy is wiped in the finally block.
				return Marshal.PtrToStringUni(unmanagedString);
			}
			finally
			{
				Marshal.ZeroFreeGlobalAllocUnicode(unmanagedString);
			}
		}
	}
}
