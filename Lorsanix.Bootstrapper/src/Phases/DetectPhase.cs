/*
 * Runs package detection and copies what the engine reports into the shared model. Detect
 * subscribes handlers to the BootstrapperApplication detect events and then starts Engine.Detect.
 * Each handler finds the bundle, package or feature by id and applies the event data to it,
 * logging when an id has no match. The complete handler detaches handlers, clears the busy flag
 * and sets a ManualResetEvent, so WaitForDetectComplete lets another caller block until detection
 * ends.
 */
using Lorsanix.Bootstrapper.Interfaces;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System.Linq;
using System.Threading;
using Lorsanix.Bootstrapper.Model;

namespace Lorsanix.Bootstrapper.Phases
{
    public class DetectPhase
    {
        #region Variables

        /// <summary>
        /// Set in Detect and cleared in the complete handler, so a Detect call made while a run is
        /// in progress does nothing.
        /// </summary>
        private bool isDetecting;
        /// <summary>
        /// Created unsignaled for each detect run and set on completion. It stays null until the
        /// first Detect, and once set it stays set until the next run replaces it.
        /// </summary>
        ManualResetEvent detectCompletedEvent;
        #endregion Variables

        #region Constructors

        public DetectPhase(IBootstrapperModel model)
        {
            this.Model = model;
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Wrapper für IBootstrapperCore
        /// </summary>
        public IBootstrapperModel Model { get; }
        #endregion Properties





        #region Methods

        /// <summary>
        /// die Methode GetPackage gibt den Eintrag aus der Liste <see cref="IBootstrapperModel.AllPackages"/> zurück
        /// </summary>
        /// <param name="id">die ID des Paket, das gefunden werden soll.</param>
        private Package GetPackage(string id)
        {
            // Returns the first package whose Id matches, or null when none does; the handlers
            // below log a null result as a miss.
            return Model.AllPackages.FirstOrDefault(x=> x.Id == id);
        }
        ///<remarks>
        /// Startet die Erkennung der Pakete der Distribution
        ///</remarks>
        ///
        public void Detect()
        {
            // Skipping while busy keeps handlers from being attached a second time, which would
            // apply each event's data twice.
            if (!isDetecting)
            {
                // Created before the engine starts, so after any Detect call WaitForDetectComplete
                // has an event to wait on.
                detectCompletedEvent = new ManualResetEvent(false);

                isDetecting = true;

                Model.Bootstrapper.DetectBegin += Bootstrapper_DetectBegin;
                Model.Bootstrapper.DetectPriorBundle += Bootstrapper_DetectPriorBundle;
                Model.Bootstrapper.DetectRelatedBundle += Bootstrapper_DetectRelatedBundle;

                Model.Bootstrapper.DetectPackageBegin += Bootstrapper_DetectPackageBegin;
                Model.Bootstrapper.DetectPackageComplete += Bootstrapper_DetectPackageComplete;
                Model.Bootstrapper.DetectRelatedMsiPackage += Bootstrapper_DetectRelatedMsiPackage;
                Model.Bootstrapper.DetectTargetMsiPackage += Bootstrapper_DetectTargetMsiPackage;
                Model.Bootstrapper.DetectMsiFeature += Bootstrapper_DetectMsiFeature;
                Model.Bootstrapper.DetectComplete += Bootstrapper_DetectComplete;

                // Handlers are attached before this call so that no early detect event is missed.
                Model.Engine.Detect();
            }
        }

        public void WaitForDetectComplete()
        {
            // Blocks the caller until the complete handler signals. Returns at once if Detect was
            // never called or the last run has already finished.
            detectCompletedEvent?.WaitOne();
        }
      

        private void Bootstrapper_DetectBegin(object sender, DetectBeginEventArgs e)
        {
            Model.Bundle.ApplyBundleInformation(e);
        }

        private void Bootstrapper_DetectRelatedBundle(object sender, DetectRelatedBundleEventArgs e)
        {
            Model.Bundle.ApplyRelatedBundleInformation(e);
        }

        private void Bootstrapper_DetectPriorBundle(object sender, DetectPriorBundleEventArgs e)
        {
            Model.Bundle.ApplyPriorBundleInformation(e);
        }

        private void Bootstrapper_DetectPackageBegin(object sender, DetectPackageBeginEventArgs e)
        {
       
        }

        private void Bootstrapper_DetectRelatedMsiPackage(object sender, DetectRelatedMsiPackageEventArgs e)
        {
            // Related-MSI data is applied only to a known package; an unknown id is logged at
            // Standard level and otherwise ignored.
            var package = GetPackage(e.PackageId);
            if (package != null)
            {
                package.ApplyRelatedMsiPackageInformation(e);
                return;
            }

            Model.Logger.Log(LogLevel.Standard, $"DetectRelatedMsiPackage: Package mit ID '{e.PackageId}' nicht gefunden.");         
        }

        private void Bootstrapper_DetectTargetMsiPackage(object sender, DetectTargetMsiPackageEventArgs e)
        {
            var package = GetPackage(e.PackageId);
            if (package != null)
            {
                package.ApplyTargetMsiPackageInformation(e);
                return;
            }

            Model.Logger.Log(LogLevel.Standard, $"DetectTargetMsiPackage: Package mit ID '{e.PackageId}' nicht gefunden.");
        }

        private void Bootstrapper_DetectPackageComplete(object sender, DetectPackageCompleteEventArgs e)
        {
            var package = GetPackage(e.PackageId);
            if (package != null)
            {
                package.ApplyPackageInformation(e);
                return;
            }

            Model.Logger.Log(LogLevel.Standard, $"DetectPackageComplete: Package mit ID '{e.PackageId}' nicht gefunden.");
        }

        private void Bootstrapper_DetectMsiFeature(object sender, DetectMsiFeatureEventArgs e)
        {
            var package = GetPackage(e.PackageId);
            if (package != null)
            {
                // The feature id is looked up only in the AllFeatures of the package the event
                // names, so the same feature id in another package is never matched.
                var feature = package.AllFeatures.FirstOrDefault(feat => feat.Id == e.FeatureId);
                if (feature != null)
                {
                    feature.ApplyFeatureInformation(e);
                    return;
                }

                Model.Logger.Log(LogLevel.Standard, $"DetectMsiFeature: Feature mit ID '{e.FeatureId}' in Package '{package.DisplayName}' nicht gefunden.");
            }
            else
            {
                Model.Logger.Log(LogLevel.Standard, $"DetectMsiFeature: Package mit ID '{e.PackageId}' nicht gefunden (Feature Id '{e.FeatureId}').");
            }
        }

        private void Bootstrapper_DetectComplete(object sender, DetectCompleteEventArgs e)
        {         
            // Detaches these handlers before the flag is cleared and the event is signaled, so
            // waiters resume only after the handlers have been removed.
            Model.Bootstrapper.DetectRelatedBundle -= Bootstrapper_DetectRelatedBundle;
            Model.Bootstrapper.DetectPackageComplete -= Bootstrapper_DetectPackageComplete;
            Model.Bootstrapper.DetectRelatedMsiPackage -= Bootstrapper_DetectRelatedMsiPackage;
            Model.Bootstrapper.DetectMsiFeature -= Bootstrapper_DetectMsiFeature;
            Model.Bootstrapper.DetectComplete -= Bootstrapper_DetectComplete;

            isDetecting = false;

            
            // Signaled last, after isDetecting is cleared, so a caller woken here can start a new
            // Detect right away.
            detectCompletedEvent?.Set();
        }
        #endregion Methods
    }
}
