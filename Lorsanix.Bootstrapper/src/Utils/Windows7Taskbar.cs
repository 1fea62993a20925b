namespace Lorsanix.Bootstrapper.Utils
{
   using System;
   using System.Runtime.InteropServices;

   // http://stackoverflow.com/questions/3960238/how-can-i-create-a-net-progress-bar-in-the-windows-7-taskbar

   /// <summary>
   /// Wrapper around TaskbarList3 Interface.
   /// </summary>
   public partial class Windows7Taskbar
   {
      private static readonly object SyncLock = new object();
      private static Windows7Taskbar instance;
      private static bool? isAvailable = null;

      /// <summary>
      /// HrInit must be called before any other ITaskbarList3 method.
      /// </summary>
      private Windows7Taskbar()
      {
         _taskbar.HrInit();
      }
      
      /// <summary>
      /// The field initializer runs before the constructor body, so _taskbar already exists when
      /// HrInit is called.
      /// </summary>
      private ITaskbarList3 _taskbar = (ITaskbarList3)new CTaskbarList();

      /// <summary>
      /// Sets the State of the ProgressBar.
      /// </summary>
      /// <param name="hwnd">Window Handle.</param>
      /// <param name="state">State of the progressbar.</param>
      internal void SetProgressState(IntPtr hwnd, Windows7TaskbarState state)
      {
         if (IsAvailable && hwnd != IntPtr.Zero)
         {
            // Calls go through the singleton whatever instance this method was called on.
            Instance._taskbar.SetProgressState(hwnd, state);
         }
      }

      /// <summary>
      /// Sets the Value of ProgressBar.
      /// </summary>
      /// <param name="hwnd">Windows Handle.</param>
      /// <param name="value">Current Progress Value.</param>
      /// <param name="max">Max Value.</param>
      internal void SetProgressValue(IntPtr hwnd, double value, double max)
      {
         if (IsAvailable && hwnd != IntPtr.Zero)
         {
            // Fractional parts are truncated by the cast; negative values must not be passed.
            Instance._taskbar.SetProgressValue(hwnd, (UInt64)value, (UInt64)max);
         }
      }

      /// <summary>
      /// Gets singleton instance.
      /// </summary>
      public static Windows7Taskbar Instance
      {
         get
         {
            // Double-checked locking creates the COM object once; instance is not volatile.
            if (instance == null)
            {
               lock (SyncLock)
               {
                  if (instance == null)
                  {
                     instance = new Windows7Taskbar();
                  }
               }
            }

            return instance;
         }
      }

      /// <summary>
      /// Gets a value, indicating whether interop functionality is available.
      /// </summary>
      public static bool IsAvailable
      {
         get
         {
            if (!isAvailable.HasValue)
            {
               lock (SyncLock)
               {
                  if (!isAvailable.HasValue)
                  {
                     // The taskbar progress API requires Windows 7, which is OS version 6.1.
                     isAvailable = Environment.OSVersion.Version >= new Version(6, 1);
                  }
               }
            }

            return ((bool)isAvailable);
         }
      }

      /// <summary>
      /// Vtable order must match the native interface exactly; declarations may be dropped only at
      /// the end, never skipped in the middle.
      /// </summary>
      [ComImport]
      [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
      [Guid("ea1afb91-9e28-4b86-90e9-9e9f8a5eefaf")] // Defined in ShObjIdl.h
      private interface ITaskbarList3
      {
         // These methods are in the same order as they are in ShObjIdl.h, but since we
         // do not call any methods after SetProgressState, we have omitted declarations
         // for the rest of them here.
         [PreserveSig]
         void HrInit();

         [PreserveSig]
         void AddTab(IntPtr hwnd);

         [PreserveSig]
         void DeleteTab(IntPtr hwnd);

         [PreserveSig]
         void ActivateTab(IntPtr hwnd);

         [PreserveSig]
         void SetActiveAlt(IntPtr hwnd);

         [PreserveSig]
         void MarkFullscreenWindow(IntPtr hwnd, [MarshalAs(UnmanagedType.Bool)] bool fullscreen);

         [PreserveSig]
         void SetProgressValue(IntPtr hwnd, UInt64 ullCompleted, UInt64 ullTotal);

         [PreserveSig]
         void SetProgressState(IntPtr hwnd, Windows7TaskbarState state);
      }
   }
}
