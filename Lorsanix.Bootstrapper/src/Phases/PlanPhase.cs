/*
 * Runs engine planning and feeds the install states chosen in the model back into the plan. Plan
 * subscribes handlers to the plan events and calls Engine.Plan with the requested action. The
 * package-begin and feature handlers overwrite the engine's proposed state with the model's
 * RequestedInstallState. The complete handler detaches the handlers, clears the busy flag and sets
 * the ManualResetEvent that WaitForPlanToComplete blocks on.
 */
using Lorsanix.Bootstrapper.Interfaces;
using Lorsanix.Bootstrapper.Model;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using System.Linq;
using System.Threading;

namespace Lorsanix.Bootstrapper.Phases
{
    public class PlanPhase
    {
        #region Variables

        /// <summary>
        /// True from Plan until PlanComplete; a Plan call made in between is ignored, including its
        /// action.
        /// </summary>
        private bool isPlaning;
        /// <summary>
        /// A new unsignaled event for each plan run. It is null before the first Plan, so waiting
        /// at that point returns at once.
        /// </summary>
        ManualResetEvent planCompletedEvent;

        #endregion Variables

        #region Constructors

        public PlanPhase(IBootstrapperModel model)
        {
            Model = model;
        }

        #endregion Constructors

        #region Properties

        public IBootstrapperModel Model { get; private set; }

        #endregion Properties

        #region Methods

        public void Plan(LaunchAction action)
        {
            if(!isPlaning)
            {
                planCompletedEvent = new ManualResetEvent(false);
                isPlaning = true;
                Model.Bootstrapper.PlanBegin += Bootstrapper_PlanBegin;
                Model.Bootstrapper.PlanRelatedBundle += Bootstrapper_PlanRelatedBundle;

                Model.Bootstrapper.PlanPackageBegin += Bootstrapper_PlanPackageBegin;
                Model.Bootstrapper.PlanTargetMsiPackage += Bootstrapper_PlanTargetMsiPackage;
                Model.Bootstrapper.PlanMsiFeature += Bootstrapper_PlanMsiFeature;
                Model.Bootstrapper.PlanPackageComplete += Bootstrapper_PlanPackageComplete;

                Model.Bootstrapper.PlanComplete += Bootstrapper_PlanComplete;
                // Started only after every plan handler is attached.
                Model.Engine.Plan(action);
            }
        }

        public void WaitForPlanToComplete()
        {
            planCompletedEvent?.WaitOne();
        }

        private void Bootstrapper_PlanBegin(object sender, PlanBeginEventArgs e)
        {
        }

        private void Bootstrapper_PlanRelatedBundle(object sender, PlanRelatedBundleEventArgs e)
        {
        }

        private void Bootstrapper_PlanPackageBegin(object sender, PlanPackageBeginEventArgs e)
        {
            // Looks in Packages, not in AllPackages as detection does; the first package with a
            // matching id is used.
            var container = Model.Packages.FirstOrDefault(x => x.Id == e.PackageId);
            if (container != null)
            {
                // Replaces the engine's proposed state with the state the model requests. A
                // package with no match keeps the engine's state.
                e.State = container.RequestedInstallState;
            }
        }

        private void Bootstrapper_PlanTargetMsiPackage(object sender, PlanTargetMsiPackageEventArgs e)
        {
         
        }

        private void Bootstrapper_PlanMsiFeature(object sender, PlanMsiFeatureEventArgs e)
        {
            var package = Model.Packages.FirstOrDefault(x => x.Id == e.PackageId);
            if (package != null)
            {
                // A feature state applies only when both the package and the feature id are found;
                // otherwise the engine's state stands.
                var feature = package.AllFeatures.FirstOrDefault(x => x.Id == e.FeatureId);
                if (feature != null)
                {
                    e.State = feature.RequestedInstallState;
                }
            }
        }

        private void Bootstrapper_PlanPackageComplete(object sender, PlanPackageCompleteEventArgs e)
        {
          
        }



        private void Bootstrapper_PlanComplete(object sender, PlanCompleteEventArgs e)
        {
            // Each handler attached in Plan is detached here, so the next Plan starts with one
            // subscription per event.
            Model.Bootstrapper.PlanBegin -= Bootstrapper_PlanBegin;
            Model.Bootstrapper.PlanRelatedBundle -= Bootstrapper_PlanRelatedBundle;

            Model.Bootstrapper.PlanPackageBegin -= Bootstrapper_PlanPackageBegin;
            Model.Bootstrapper.PlanTargetMsiPackage -= Bootstrapper_PlanTargetMsiPackage;
            Model.Bootstrapper.PlanMsiFeature -= Bootstrapper_PlanMsiFeature;
            Model.Bootstrapper.PlanPackageComplete -= Bootstrapper_PlanPackageComplete;

            Model.Bootstrapper.PlanComplete -= Bootstrapper_PlanComplete;

            isPlaning = false;
            // Signaled after the flag is cleared, so a released waiter can call Plan again at
            // once.
            planCompletedEvent?.Set();
        }

        #endregion Methods
    }
}
