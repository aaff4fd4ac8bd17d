/*
 * Starts with three vacuum service-view elements, valves named CLV and LLD and an on/off device
 * named LidLift, and exposes the list as Scheme. Both lookups match names case-insensitively and
 * filter by element type. Each demands exactly one match and throws ArgumentOutOfRangeException
 * when there are none or several.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Rendario.Applications.SAL.Infrastructure;
using Rendario.Common.Metadata;
using Rendario.Common.Metadata.Utilities;

namespace Rendario.Applications.SAL.Vacuum.ServiceView
{
    public class Model : IsAvailableDefault, IServiceView
    {
        readonly List<IServiceViewElement> elements = new List<IServiceViewElement>();

        public Model()
        {
            elements.Add(new ValveDefault("CLV"));
            elements.Add(new ValveDefault("LLD"));
            elements.Add(new VacuumOnOffDevice("LidLift"));
        }

        #region IServiceView Members

        /// <summary>
        /// Returns the list itself, so elements a caller adds or removes change what later lookups
        /// find.
        /// </summary>
        public IList<IServiceViewElement> Scheme
        {
            get { return elements; }
        }

        #endregion

        public ValveDefault FindValve(string name)
        {
            var valves = elements.Where(item => String.Compare(item.Name, name, true) == 0 &&
                                                item is ValveDefault);

            // Count() re-runs the deferred query on each call; with zero matches or duplicates,
            // e.g. two elements named clv, the message reports that count.
            if (valves.Count() == 1)
                return valves.First() as ValveDefault;

            throw new ArgumentOutOfRangeException(string.Format("Could not find single valve with name '{0}'. " +
                "Number of elements found {1}.", name, valves.Count()));
        }

        public VacuumOnOffDevice FindVacuumOnOffDevice(string name)
        {
            var onOffDevices = elements.Where(item => String.Compare(item.Name, name, true) == 0 &&
                                                     item is VacuumOnOffDevice);

            if (onOffDevices.Count() == 1)
                return onOffDevices.First() as VacuumOnOffDevice;

            throw new ArgumentOutOfRangeException(string.Format("Could not find single valve with name '{0}'. " +
                "Number of elements found {1}.", name, onOffDevices.Count()));
        }
    }
}
