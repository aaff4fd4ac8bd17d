/*
 * Simulates a valve with open, close, lock-open and unlock-opened actions whose startable flags
 * are rearranged at each transition. Opening and closing each block the caller for one second,
 * passing through Opening or Closing before settling. Every SetValveState call raises
 * ValveStateChanged. A new valve starts Closed, with open and unlock-opened startable and close
 * and lock-open blocked.
 */
namespace Rendario.Applications.SAL.Vacuum
{
    using System;
    using System.Threading;
    using Rendario.Applications.SAL.Infrastructure;

    public class ValveControl : IsAvailableDefault
    {
        public event EventHandler<EventArgs<VacuumValveState>> ValveStateChanged;
        int ValveTransitionTime = 1000; //transition time between Open and Close in ms
        private ValveClose valveClose;
        private ValveOpen valveOpen;
        private ValveLockOpen valveLockOpen;
        private ValveUnlockOpened valveUnlockOpened;
        private ValveLockClient lockClient;
		string name = string.Empty;
        VacuumValveState state = VacuumValveState.Undefined;        

        #region Constructor
        public ValveControl(bool available, string name)
            : base(available)
        {
            this.name = name;            
            lockClient = new ValveLockClient(name);
            this.valveClose = new ValveClose(ValveClosing);
            this.valveOpen = new ValveOpen(ValveOpening);            
            this.valveLockOpen = new ValveLockOpen(ValveLocking, lockClient);
            this.valveUnlockOpened = new ValveUnlockOpened(ValveUnlocking, lockClient);
            // Order matters here. Locking first turns close and lock-open off and unlock-opened
            // on; SetValveState(Closed) then turns open on and keeps close off.
            ValveLocking();
            SetValveState(VacuumValveState.Closed);
        }
        #endregion Constructor

        #region IVacuumValve Members
        public string Name
        {
            get { return name; }
        }
        public IValveClose Close
        {
            get { return this.valveClose; }
        }

        public IValveLockOpen LockOpen
        {
            get { return this.valveLockOpen; }
        }

        public IValveOpen Open
        {
            get { return this.valveOpen; }
        }

        public IValveUnlockOpened UnlockOpened
        {
            get { return this.valveUnlockOpened; }
        }
        #endregion IVacuumValve Members

        /// <summary>
        /// Lock-open and unlock-opened are disabled here and stay disabled once Closed, because
        /// SetValveState only touches open and close.
        /// </summary>
        void ValveClosing()
        {            
            SetValveState(VacuumValveState.Closing);
            valveLockOpen.SetIsStartable(false);
            valveUnlockOpened.SetIsStartable(false);
            Thread.Sleep(ValveTransitionTime);
            SetValveState(VacuumValveState.Closed);
        }

        void ValveOpening()
        {            
            SetValveState(VacuumValveState.Opening);
            Thread.Sleep(ValveTransitionTime);
            SetValveState(VacuumValveState.Open);
            // After reaching Open, the valve takes the unlocked arrangement: lock-open and close
            // startable, unlock-opened blocked.
            ValveUnlocking();
        }

        /// <summary>
        /// Also the start delegate of the lock-open action. It leaves open untouched and blocks
        /// close until unlock-opened runs.
        /// </summary>
        void ValveLocking() {            
            valveClose.SetIsStartable(false);
            valveLockOpen.SetIsStartable(false);
            valveUnlockOpened.SetIsStartable(true);            
        }

        void ValveUnlocking()
        {            
            valveLockOpen.SetIsStartable(true);
            valveUnlockOpened.SetIsStartable(false);
            valveClose.SetIsStartable(true);
        }
         
		public VacuumValveState State
        {
            get { return state; }
        }

        #region
		/// <summary>
		/// Only Closed and Open enable an action, each enabling the opposite one. Every other
		/// state, including Opening, Closing and Undefined, disables both. The event fires even
		/// when the state is unchanged.
		/// </summary>
		public virtual void SetValveState(VacuumValveState state)
        {
			switch(state)
            {
                case VacuumValveState.Closed:
				    this.valveOpen.SetIsStartable(true);
				    this.valveClose.SetIsStartable(false);
                    break;

                case VacuumValveState.Open:
                    this.valveOpen.SetIsStartable(false);
                    this.valveClose.SetIsStartable(true);
                    break;

                default:
			    	this.valveOpen.SetIsStartable(false);
				    this.valveClose.SetIsStartable(false);
                    break;
            }

            this.state = state;

			if (this.ValveStateChanged != null)
				this.ValveStateChanged(this, new EventArgs<VacuumValveState>(this.state));
		}
        #endregion

    }
}
