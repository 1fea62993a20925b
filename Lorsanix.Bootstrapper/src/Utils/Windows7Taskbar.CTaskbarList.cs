namespace Lorsanix.Bootstrapper.Utils
{
   using System.Runtime.InteropServices;

   public partial class Windows7Taskbar
   {
      /// <summary>
      /// The shell's TaskbarList COM class (CLSID_TaskbarList in ShObjIdl.h).
      /// </summary>
      [ComImport]
      [Guid("56FDF344-FD6D-11d0-958A-006097C9A090")]
      [ClassInterface(ClassInterfaceType.None)]
      private class CTaskbarList
      {
      }
   }
}
