/*
 * Drives an offline vacuum session from the console. It sets the shared configuration's loader
 * type and seeds two instrument values. It then builds the vacuum function group over a session on
 * that instrument. Next it starts the loadlock vent, pump, valve and lid actions and the chamber
 * pump, printing each change. Handlers are attached before the actions they watch, so changes
 * raised during Start are printed.
 */
using System;
using System.Diagnostics;
using Rendario.Applications.SAL;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Applications.SAL.Vacuum;
using Rendario.Applications.SAL.Vacuum.ServiceView;
using Rendario.ObjectModel;

class Program
{
    static void Main()
    {
        // Sends trace messages to the console so they appear alongside the printed lines.
        Trace.Listeners.Add(new ConsoleTraceListener());

        var configuration = OffLineSalConfigurationSingleton.GetConfiguration();
        configuration.LoaderType = SpecimenExchangeMechanism.VaccuumCluster;
        var instrument = new Instrument();
        instrument.SetValue("ChamberPressure", 3.5e-5);
        instrument.SetValue("LoadlockPressure", 1e-3);

        IVacuum vacuum = new VacuumFunctionGroup(configuration, new SessionInformation(instrument));
        // IVacuum has no ServiceView member, so the group is cast back to its class, and the
        // result is cast to Model for its lookup methods.
        var serviceView = (Model)((VacuumFunctionGroup)vacuum).ServiceView;
        var loadlock = vacuum.Compartments.GetCompartment<ILoadLockCompartement>();
        loadlock.State.ActualValueChanged += (s, e) => Console.WriteLine("  loadlock state: " + e.Data);
        loadlock.Pressure.ActualValueChanged += (s, e) => Console.WriteLine("  loadlock pressure: " + (double)e.Data);

        Console.WriteLine("Venting the loadlock");
        loadlock.Vent.Start();
        Console.WriteLine("Pumping the loadlock");
        loadlock.Pump.Start();

        var clv = serviceView.FindValve("CLV");
        clv.State.ActualValueChanged += (s, e) => Console.WriteLine("  service view CLV: " + e.Data);
        Console.WriteLine("Opening and closing the CLV");
        loadlock.InteriorAccess.Open.Start();
        loadlock.InteriorAccess.LockOpen.ValveLockClient.LockClient = LoadlockAccessClient.Loader;
        loadlock.InteriorAccess.Close.Start();

        Console.WriteLine("Lifting the lid");
        loadlock.LidLiftEnergize.Start();
        Console.WriteLine("  service view LidLift: " + serviceView.FindVacuumOnOffDevice("LidLift").State.ActualValue);

        vacuum.Chamber.Pump.Start();
        Console.WriteLine("Chamber pump: instrument ran '" + string.Join(", ", instrument.ExecutedCommands) +
            "', chamber state " + vacuum.Chamber.ChamberState);
        Console.WriteLine("Chamber pressure: " + (double)vacuum.VacuumPressure.ChamberPressure.ActualValue);
        Console.WriteLine("Loadlock pressure: " + (double)vacuum.VacuumPressure.LoadlockPressure.ActualValue);
    }
}
