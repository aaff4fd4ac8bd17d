/*
 * Builds the vacuum function group from a chamber and a pressure set made through policy
 * injection, a service-view Model, and a chamber and a load-lock compartment, with the Model and
 * both compartments wrapped in proxy helpers. The constructor finds the service-view elements
 * matching the load lock's interior and exterior access objects and the lid lift. It then
 * subscribes to the load lock's change events so those elements mirror it. The service view and
 * compartments are handed out as proxies.
 */
using System;
using System.Collections.Generic;

using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common;
using Rendario.Common.Metadata;
using Rendario.Common.Metadata.Utilities;
using Microsoft.Practices.EnterpriseLibrary.PolicyInjection;

using Rendario.Applications.SAL.Vacuum.ServiceView;

namespace Rendario.Applications.SAL.Vacuum
{
    [FunctionGroupSalMapping(typeof(IVacuum))]
    [BranchAttribute(typeof(IChamber))]
    [BranchAttribute(typeof(IVacuumPressure))]
    [BranchAttribute(typeof(IVacuumCompartments))]
    [ClassConfigMapGroup]
    public class VacuumFunctionGroup : FunctionGroup, IVacuum, IVacuumCompartments
    {
        private IChamber chamber;
        private IVacuumPressure pressure;
        /// <summary>
        /// Holds the concrete Model for the constructor's lookups while ServiceView hands out only
        /// its proxy.
        /// </summary>
        private readonly SalProxyHelper<Model, IServiceView> serviceView; 
        private List<IVacuumCompartment> compartments = new List<IVacuumCompartment>();
        private readonly SalProxyHelper<LoadlockCompartment, IVacuumCompartment> loadLockCompartmentProxy;
        private readonly SalProxyHelper<ChamberCompartment, IVacuumCompartment> chamberCompartmentProxy;
        /// <summary>
        /// Resolved once in the constructor; FindValve throws unless exactly one match exists, so
        /// an access object whose name is neither CLV nor LLD, case aside, stops construction.
        /// </summary>
        private ValveDefault serviceViewCLV;
        private ValveDefault serviceViewLLD;
        private VacuumOnOffDevice serviceViewLidLift;

        public VacuumFunctionGroup(ISALConfiguration configuration, ISessionInformation sessionInfo)
            : base(configuration, sessionInfo)
        {
            this.serviceView = new SalProxyHelper<Model, IServiceView>(new Model());
            this.chamber = PolicyInjection.Create<Chamber, IChamber>(configuration, sessionInfo);
            this.pressure = PolicyInjection.Create<VacuumPressures, IVacuumPressure>(configuration, sessionInfo);

            var loadlockCompartment = new LoadlockCompartment();
            var chamberCompartment = new ChamberCompartment();
            this.loadLockCompartmentProxy = new SalProxyHelper<LoadlockCompartment, IVacuumCompartment>(loadlockCompartment);
            this.chamberCompartmentProxy = new SalProxyHelper<ChamberCompartment, IVacuumCompartment>(chamberCompartment);
            //get valve within serviceview which corresponds to the interior acess Objec (see configuration LoadLockValve)
            serviceViewCLV =
              serviceView.ClassInstance.FindValve(loadLockCompartmentProxy.ClassInstance.InteriorAccessObject.Name);

            //get valve within serviceview which corresponds to exterior acess Objec (see configuration LoadLockValve)
            serviceViewLLD =
                serviceView.ClassInstance.FindValve(loadLockCompartmentProxy.ClassInstance.ExteriorAccessObject.Name);

            //get vacuumOnOffDevice within serviceview which is the lid lift
            serviceViewLidLift = serviceView.ClassInstance.FindVacuumOnOffDevice("LidLift");

            chamberCompartment.ConnectedValve = serviceViewCLV;

            //connect serviceView with Compartment Model:
            loadlockCompartment.ConnectedValve = serviceViewCLV;
            // Subscribe first, then seed with the current State below, so the CLV element holds a
            // value now and follows every later change.
            loadLockCompartmentProxy.ClassInstance.InteriorAccessObject.ValveStateChanged += 
                new EventHandler<EventArgs<VacuumValveState>>(InteriorAccessObject_ValveStateChanged);
            serviceViewCLV.ActualValue.SetValue(loadLockCompartmentProxy.ClassInstance.InteriorAccessObject.State);

            // Same subscribe-then-seed pattern for the exterior valve and LLD.
            loadLockCompartmentProxy.ClassInstance.ExteriorAccessObject.ValveStateChanged += 
                new EventHandler<EventArgs<VacuumValveState>>(ExteriorAccessObject_ValveStateChanged);
            serviceViewLLD.ActualValue.SetValue(loadLockCompartmentProxy.ClassInstance.ExteriorAccessObject.State);

            // No initial copy here, so the lid-lift element keeps its unset value until the first
            // LidLiftStateChanged event.
            loadlockCompartment.LidLiftStateChanged += 
                new EventHandler<EventArgs<VacuumOnOffDeviceState>>(LidLiftStateChangeHandler);
                  
            // This order decides GetCompartment: the chamber compartment is checked before the
            // load lock.
            this.compartments.Add(chamberCompartmentProxy.Proxy);
            this.compartments.Add(loadLockCompartmentProxy.Proxy);
        }

        /// <summary>
        /// Each of the three handlers just copies e.Data into its cached service-view element,
        /// without filtering.
        /// </summary>
        void LidLiftStateChangeHandler(object sender, EventArgs<VacuumOnOffDeviceState> e)
        {
            serviceViewLidLift.ActualValue.SetValue(e.Data);
        }

        void ExteriorAccessObject_ValveStateChanged(object sender, EventArgs<VacuumValveState> e)
        {
            serviceViewLLD.ActualValue.SetValue(e.Data);
        }

        void InteriorAccessObject_ValveStateChanged(object sender, EventArgs<VacuumValveState> e)
        {
            serviceViewCLV.ActualValue.SetValue(e.Data);
        }

        #region IVacuum Members

        public IChamber Chamber
        {
            get 
            {
                // Reports a missing chamber as SALVacuumException instead of returning null.
                if (this.chamber == null)
                    throw new SALVacuumException("Chamber is not available");

                return this.chamber; 
            }
        }

        public IVacuumPressure VacuumPressure
        {
            get 
            {
                if (this.pressure == null)
                    throw new SALVacuumException("Vacuum Pressure is not available");

                return this.pressure; 
            }
        }

        /// <summary>
        /// Returns this object, so the compartment list comes from the explicit IVacuumCompartments
        /// implementation below.
        /// </summary>
        public IVacuumCompartments Compartments
        {
            get { return this; }
        }

        #endregion

        #region IVacuumCompartments Members

        /// <summary>
        /// Returns the live list of proxies, so changes a caller makes to it are seen by
        /// GetCompartment.
        /// </summary>
        IList<IVacuumCompartment> IVacuumCompartments.Compartments
        {
            get { return this.compartments; }
        }

        /// <summary>
        /// Scans in list order and returns the first item of type T, or default(T) when none
        /// matches; with T = IVacuumCompartment the first entry, the chamber compartment proxy, is
        /// returned.
        /// </summary>
        public T GetCompartment<T>() where T : IVacuumCompartment
        {
            T retVal = default(T);

            foreach (IVacuumCompartment item in this.compartments)
            {
                if (item is T)
                {
                    retVal = (T)item;
                    break;
                }
            }
            return retVal;
        }
        #endregion

        [Tag("SalInterfaceMethod")]
        public IServiceView ServiceView
        {
            // Only the proxy is handed out, never the Model instance itself.
            get { return serviceView.Proxy; }
        }
    }
}
