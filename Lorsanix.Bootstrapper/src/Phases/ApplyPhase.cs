namespace Lorsanix.Bootstrapper.Phases
{
   using System;
   using System.Linq;
   using System.Threading;
   using Lorsanix.Bootstrapper.Interfaces;
   using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;

   /// <summary>
   /// Handles apply phase.
   /// </summary>
   public class ApplyPhase
   {
      /// <summary>
      /// Guards against re-entering Apply while the engine is still applying; it is cleared in
      /// ApplyComplete.
      /// </summary>
      private bool isApplying = false;
      /// <summary>
      /// Reset event served as a flag, indicating whether the apply phase has competed.
      /// </summary>
      private ManualResetEvent applyCompletedEvent;

      /// <summary>
      /// Constructor.
      /// </summary>
      /// <param name="model">current bootstrapper model.</param>
      public ApplyPhase(IBootstrapperModel model)
      {
         this.Model = model;
      }

      public IBootstrapperModel Model { get; }

      public void Apply()
      {
         Apply(IntPtr.Zero);
      }

      /// <summary>
      /// Start the Apply process
      /// </summary>
      /// <param name="hwndParent">parent window handle.</param>
      public void Apply(IntPtr hwndParent)
      {
         if (!isApplying)
         {
            // A new event is made on each apply, so waiters from an earlier apply keep the old
            // event.
            applyCompletedEvent = new ManualResetEvent(false);
            isApplying = true;

            // prepare installer events
            Model.Bootstrapper.ExecuteMsiMessage += ExecuteMsiMessage;
            // Handlers are attached before Engine.Apply so that no early events are missed.
            Model.Bootstrapper.Progress += Progress;
            Model.Bootstrapper.ExecuteComplete += ExecuteComplete;
            Model.Bootstrapper.ExecuteFilesInUse += ExecuteFilesInUse;
            Model.Bootstrapper.ExecutePackageBegin += ExecutePackageBegin;
            Model.Bootstrapper.ExecutePackageComplete += ExecutePackageComplete;
            Model.Bootstrapper.ApplyComplete += ApplyComplete;
            Model.Logger.Log(LogLevel.Standard, "Begin Apply");
            // start the apply process
            Model.Engine.Apply(hwndParent);
         }
      }

      /// <summary>
      /// Wait until Apply Complete Event.
      /// </summary>
      public void WaitForApplyComplete()
      {
         // Returns at once if Apply was never called.
         if (applyCompletedEvent != null)
         {
            // Blocks until ApplyComplete, so calling this on the engine's event thread would
            // deadlock.
            applyCompletedEvent.WaitOne();
         }
      }

      /// <summary>
      /// Handles the Phase's ExecuteMsiMessage Event.
      /// </summary>
      /// <param name="sender">Sender of the event.</param>
      /// <param name="e">Arguments for the Event.</param>
      private void ExecuteMsiMessage(object sender, ExecuteMsiMessageEventArgs e)
      {
         // Package is null for ids not in the model; the log then shows an empty name.
         var package = Model.Packages.FirstOrDefault(x => x.Id == e.PackageId);

         Model.Logger.Log(LogLevel.Verbose, string.Format("  Execute Msi Message (Package={0}, Message Type={1}, Result={2}): {3}", package?.DisplayName, e.MessageType, e.Result, e.Message));
      }

      /// <summary>
      /// Handles the Phase's Progress Event.
      /// </summary>
      /// <param name="sender">Sender of the event.</param>
      /// <param name="e">Arguments for the Event.</param>
      private void Progress(object sender, ProgressEventArgs e)
      {
      }

      /// <summary>
      /// Handles the Phase's ExecuteComplete Event.
      /// </summary>
      /// <param name="sender">Sender of the event.</param>
      /// <param name="e">Arguments for the Event.</param>
      private void ExecuteComplete(object sender, ExecuteCompleteEventArgs e)
      {
         Model.Logger.Log(LogLevel.Standard, string.Format("  Execute Complete: Status={0}", e.Status));
      }

      /// <summary>
      /// Handles the Phase's ExecuteFilesInUse Event.
      /// </summary>
      /// <param name="sender">Sender of the event.</param>
      /// <param name="e">Arguments for the Event.</param>
      private void ExecuteFilesInUse(object sender, ExecuteFilesInUseEventArgs e)
      {
      }

      /// <summary>
      /// Handles the Phase's ExecutePackageBegin Event.
      /// </summary>
      /// <param name="sender">Sender of the event.</param>
      /// <param name="e">Arguments for the Event.</param>
      private void ExecutePackageBegin(object sender, ExecutePackageBeginEventArgs e)
      {
         var package = Model.Packages.FirstOrDefault(x => x.Id == e.PackageId);

         Model.Logger.Log(LogLevel.Standard, "  Execute Package Begin: " + package?.DisplayName + ", " + e.PackageId);
      }

      /// <summary>
      /// Handles the Phase's ExecutePackageComplete Event.
      /// </summary>
      /// <param name="sender">Sender of the event.</param>
      /// <param name="e">Arguments for the Event.</param>
      private void ExecutePackageComplete(object sender, ExecutePackageCompleteEventArgs e)
      {
         var package = Model.Packages.FirstOrDefault(x => x.Id == e.PackageId);

         Model.Logger.Log(LogLevel.Standard, string.Format("  Execute Package Complete: {0}, Id='{1}', Status='{2}', Result='{3}', Restart='{4}'", package?.DisplayName, e.PackageId, e.Status, e.Result, e.Restart));
      }

      /// <summary>
      /// Handles the Phase's ApplyComplete Event.
      /// </summary>
      /// <param name="sender">Sender of the event.</param>
      /// <param name="e">Arguments for the Event.</param>
      private void ApplyComplete(object sender, ApplyCompleteEventArgs e)
      {
         // Detach all handlers first, so a later Apply does not subscribe them twice.
         Model.Bootstrapper.ExecuteMsiMessage -= ExecuteMsiMessage;
         Model.Bootstrapper.Progress -= Progress;
         Model.Bootstrapper.ExecuteComplete -= ExecuteComplete;
         Model.Bootstrapper.ExecuteFilesInUse -= ExecuteFilesInUse;
         Model.Bootstrapper.ExecutePackageBegin -= ExecutePackageBegin;
         Model.Bootstrapper.ExecutePackageComplete -= ExecutePackageComplete;
         Model.Bootstrapper.ApplyComplete -= ApplyComplete;

         // The status is recorded before the event is set, so woken waiters read the final result.
         Model.FinalResult = e.Status;

         Model.Logger.Log(LogLevel.Standard, string.Format("  Apply Complete: Status={0}, Result={1}, Restart={2}", e.Status, e.Result, e.Restart));

         // Cleared before signalling, so a waiter can start a new Apply at once.
         isApplying = false;

         if (applyCompletedEvent != null)
         {
            applyCompletedEvent.Set();
         }
      }
   }
}
