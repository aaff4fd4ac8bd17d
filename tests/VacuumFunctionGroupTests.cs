/*
 * Drives a VacuumFunctionGroup built on the shared offline configuration and a session over an
 * in-memory Instrument, then checks compartments, valves, service view elements and pressures
 * through their public actions and values. Each result is asserted right after Start returns, so
 * every expected state and pressure sequence must already be complete by then. Record subscribes
 * before an action and collects every ActualValueChanged payload in order, so a test can compare
 * the whole sequence and not only the final value.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Rendario.Applications.SAL;
using Rendario.Applications.SAL.Infrastructure;
using Rendario.Applications.SAL.Vacuum;
using Rendario.Applications.SAL.Vacuum.ServiceView;
using Rendario.Common.Quantities;
using Rendario.ObjectModel;
using Xunit;

// The simulation keeps static state (the offline configuration, the rough pump), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class VacuumFunctionGroupTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so each test starts with an empty
    /// Instrument that holds no values and no executed commands.
    /// </summary>
    readonly Instrument instrument = new Instrument();

    /// <summary>
    /// The configuration object is shared, so each call overwrites its LoaderType, and a group is
    /// built from whatever value was set last.
    /// </summary>
    VacuumFunctionGroup Create(SpecimenExchangeMechanism loaderType = SpecimenExchangeMechanism.VaccuumCluster)
    {
        var configuration = OffLineSalConfigurationSingleton.GetConfiguration();
        configuration.LoaderType = loaderType;
        return new VacuumFunctionGroup(configuration, new SessionInformation(instrument));
    }

    /// <summary>
    /// Returns the live list that the handler fills; events raised before this call are not in it.
    /// </summary>
    static List<T> Record<T>(IActualValue<T> value)
    {
        var seen = new List<T>();
        value.ActualValueChanged += (s, e) => seen.Add(e.Data);
        return seen;
    }

    [Fact]
    public void Compartments_ListsChamberAndLoadlock()
    {
        IVacuum vacuum = Create();
        var compartments = vacuum.Compartments.Compartments;

        // Compartments are listed chamber first, and GetCompartment hands back those same
        // instances, not new ones.
        Assert.Equal(new[] { "Chamber", "Loadlock" }, compartments.Select(c => c.Name));
        Assert.Same(compartments[1], vacuum.Compartments.GetCompartment<ILoadLockCompartement>());
        Assert.Same(compartments[0], vacuum.Compartments.GetCompartment<IChamberCompartment>());
    }

    [Fact]
    public void Vent_RaisesPressureToAtmosphereInFiveSteps()
    {
        var chamber = Create().GetCompartment<IChamberCompartment>();
        var states = Record(chamber.State);
        var pressures = Record(chamber.Pressure);

        chamber.Vent.Start();

        // One vent gives exactly two state changes: Venting, then AtmospherePressure.
        Assert.Equal(new[] { VacuumCompartmentState.Venting, VacuumCompartmentState.AtmospherePressure }, states);
        Assert.Equal(5, pressures.Count);
        // Zip pairs each of the five readings with the next, giving four pairs that must all rise
        // strictly.
        Assert.True(pressures.Zip(pressures.Skip(1), (a, b) => (double)a < (double)b).All(rising => rising));
        // Both values are rounded to six decimal places before they are compared.
        Assert.Equal(101000.0, (double)chamber.Pressure.ActualValue, 6);
        Assert.True(chamber.Pump.IsStartable);
        Assert.False(chamber.Vent.IsStartable);
    }

    [Fact]
    public void Pump_LowersLoadlockToPumpedWithTheRoughPump()
    {
        var loadlock = Create().GetCompartment<ILoadLockCompartement>();
        // Venting first brings the loadlock to atmosphere; the recorders attach only afterwards,
        // so the vent's own events stay out of the lists.
        loadlock.Vent.Start();
        var states = Record(loadlock.State);
        var pressures = Record(loadlock.Pressure);
        var roughPump = Record(VacuumAndWaferExchangeSimulation.LoadlockRoughPumpActive);

        loadlock.Pump.Start();

        Assert.Equal(new[] { VacuumCompartmentState.AbovePumpedPressure, VacuumCompartmentState.Pumped }, states);
        // The rough pump switches on for the pump-down and off at its end.
        Assert.Equal(new[] { true, false }, roughPump);
        Assert.Equal(5, pressures.Count);
        // Rounded to nine decimals, so the last reading must match 2e-6 to within that precision.
        Assert.Equal(2e-6, (double)pressures.Last(), 9);
        Assert.False(loadlock.Pump.IsStartable);
        Assert.True(loadlock.Vent.IsStartable);
    }

    [Fact]
    public void Pump_TakesTenTimesAsLongForTheVacuumSuitcase()
    {
        var loadlock = Create(SpecimenExchangeMechanism.VacuumSuitcase).GetCompartment<ILoadLockCompartement>();
        // Vent before the watch starts, so only the pump-down is timed.
        loadlock.Vent.Start();

        var watch = Stopwatch.StartNew();
        loadlock.Pump.Start();

        // The lower bound is ten times VacuumActionTimeDefault, read as milliseconds; 20000 ms
        // caps the wait.
        Assert.InRange(watch.ElapsedMilliseconds, 10 * VaccuumCompartmentSimulator.VacuumActionTimeDefault, 20000);
    }

    [Fact]
    public void InteriorValve_OpensAndClosesWithServiceViewAndCompartmentsFollowing()
    {
        var group = Create();
        var loadlock = group.GetCompartment<ILoadLockCompartement>();
        var chamber = group.GetCompartment<IChamberCompartment>();
        var valve = loadlock.InteriorAccess;
        // Recording the CLV element of the service view shows that the loadlock's interior valve
        // drives it.
        var serviceView = Record(((Model)group.ServiceView).FindValve("CLV").State);
        // A closed valve can only be opened or have UnlockOpened started; closing and locking are
        // not startable.
        Assert.True(valve.Open.IsStartable && valve.UnlockOpened.IsStartable);
        Assert.False(valve.Close.IsStartable || valve.LockOpen.IsStartable);

        valve.Open.Start();
        Assert.Equal(new[] { VacuumValveState.Opening, VacuumValveState.Open }, serviceView);
        Assert.Equal(VacuumCompartmentState.Cold, loadlock.State.ActualValue);
        Assert.True(valve.Close.IsStartable && valve.LockOpen.IsStartable);
        Assert.False(valve.Open.IsStartable || valve.UnlockOpened.IsStartable);

        // Locking an open valve leaves UnlockOpened as the step that can run; unlocking makes
        // LockOpen and Close startable again.
        valve.LockOpen.Start();
        Assert.True(valve.UnlockOpened.IsStartable);
        Assert.False(valve.LockOpen.IsStartable || valve.Close.IsStartable);
        valve.UnlockOpened.Start();
        Assert.True(valve.LockOpen.IsStartable && valve.Close.IsStartable);

        // With the interior valve open, the chamber's vent and pump leave it Cold, the same state
        // the loadlock shows.
        chamber.Vent.Start();
        chamber.Pump.Start();
        Assert.Equal(VacuumCompartmentState.Cold, chamber.State.ActualValue);

        valve.Close.Start();
        // Skip(2) drops the Opening and Open entries recorded earlier, so only the closing pair is
        // compared.
        Assert.Equal(new[] { VacuumValveState.Closing, VacuumValveState.Closed }, serviceView.Skip(2));
        // After closing, both compartments report Pumped.
        Assert.Equal(VacuumCompartmentState.Pumped, loadlock.State.ActualValue);
        Assert.Equal(VacuumCompartmentState.Pumped, chamber.State.ActualValue);
    }

    [Fact]
    public void ExteriorValve_IsFollowedByTheServiceView()
    {
        var group = Create();
        var serviceViewLLD = ((Model)group.ServiceView).FindValve("LLD");
        // The LLD element starts Closed, and only its final state is checked after the exterior
        // valve opens.
        Assert.Equal(VacuumValveState.Closed, serviceViewLLD.State.ActualValue);

        group.GetCompartment<ILoadLockCompartement>().ExteriorAccess.Open.Start();

        Assert.Equal(VacuumValveState.Open, serviceViewLLD.State.ActualValue);
    }

    /// <summary>
    /// With no loader, both loadlock valves report unavailable; either vacuum loader makes both
    /// available.
    /// </summary>
    [Theory]
    [InlineData(SpecimenExchangeMechanism.None, false)]
    [InlineData(SpecimenExchangeMechanism.VaccuumCluster, true)]
    [InlineData(SpecimenExchangeMechanism.VacuumSuitcase, true)]
    public void Valves_AreAvailableOnlyWithAVacuumLoader(SpecimenExchangeMechanism loaderType, bool available)
    {
        var loadlock = Create(loaderType).GetCompartment<ILoadLockCompartement>();

        Assert.Equal(available, loadlock.InteriorAccess.IsAvailable);
        Assert.Equal(available, loadlock.ExteriorAccess.IsAvailable);
    }

    [Fact]
    public void LockClient_IsLogged()
    {
        var log = new StringWriter();
        var listener = new TextWriterTraceListener(log);
        // Trace.Listeners is process-wide, so the listener is removed in finally even when Create
        // or the setter throws.
        Trace.Listeners.Add(listener);
        try
        {
            var valve = Create().GetCompartment<ILoadLockCompartement>().InteriorAccess;
            valve.LockOpen.ValveLockClient.LockClient = LoadlockAccessClient.Loader;
        }
        finally
        {
            Trace.Listeners.Remove(listener);
        }

        // The message names the valve 'CLV' and the client, and is written through Logger to
        // Trace.
        Assert.Contains("Setting lock client 'CLV' to Loader.", log.ToString());
    }

    [Fact]
    public void LidLift_EnergizeAndReleaseSwitchTheServiceView()
    {
        var group = Create();
        var loadlock = group.GetCompartment<ILoadLockCompartement>();
        var lidLift = Record(((Model)group.ServiceView).FindVacuumOnOffDevice("LidLift").State);

        // Energize then release yields ON then OFF on the LidLift element, with one change each.
        loadlock.LidLiftEnergize.Start();
        loadlock.LidLiftRelease.Start();

        Assert.Equal(new[] { VacuumOnOffDeviceState.ON, VacuumOnOffDeviceState.OFF }, lidLift);
    }

    [Fact]
    public void ServiceView_FindsElementsByNameIgnoringCase()
    {
        var serviceView = (Model)Create().ServiceView;

        // Scheme holds three elements, in this order.
        Assert.Equal(new[] { "CLV", "LLD", "LidLift" }, serviceView.Scheme.Select(e => e.Name));
        Assert.Same(serviceView.Scheme[1], serviceView.FindValve("lld"));
        Assert.Same(serviceView.Scheme[2], serviceView.FindVacuumOnOffDevice("LIDLIFT"));
        // An unknown name, or the name of an element of the other kind, throws
        // ArgumentOutOfRangeException and does not return null.
        Assert.Throws<ArgumentOutOfRangeException>(() => serviceView.FindValve("Unknown"));
        Assert.Throws<ArgumentOutOfRangeException>(() => serviceView.FindValve("LidLift"));
        Assert.Throws<ArgumentOutOfRangeException>(() => serviceView.FindVacuumOnOffDevice("CLV"));
    }

    [Fact]
    public void Chamber_PumpAndVentAreCarriedOutByTheInstrument()
    {
        // Chamber is reached through IVacuum, where pump and vent end up as commands recorded by
        // the instrument.
        var chamber = ((IVacuum)Create()).Chamber;
        var actionStates = new List<ActionState>();
        chamber.Pump.StateChanged += (s, e) => actionStates.Add(e.Data);

        chamber.Pump.Start();
        Assert.Equal(VacuumState.Evacuating, chamber.ChamberState);
        // The Pump action reports Running while it works and Available once Start returns.
        Assert.Equal(new[] { ActionState.Running, ActionState.Available }, actionStates);
        chamber.Vent.Start();
        Assert.Equal(VacuumState.Venting, chamber.ChamberState);

        // Commands are recorded in call order: pump, then vent.
        Assert.Equal(new[] { "pump", "vent" }, instrument.ExecutedCommands);
        // Vacuum mode reads HighVacuum, is not controllable and is not offered, and the plasma
        // cleaner is unavailable.
        Assert.Equal(VacuumMode.HighVacuum, chamber.VacuumMode.ActualValue);
        Assert.False(chamber.VacuumMode.IsControllable);
        Assert.False(chamber.IsVacuumModeAvailable);
        Assert.False(chamber.PlasmaCleaner.IsAvailable);
    }

    [Fact]
    public void VacuumPressures_ReadTheInstrumentValueOfTheirOwnName()
    {
        var pressures = ((IVacuum)Create()).VacuumPressure;
        var byName = new Dictionary<string, IActualValue<Pressure>>
        {
            { "ChamberPressure", pressures.ChamberPressure },
            { "EColumPressure2", pressures.EColumPressure2 },
            { "ElectronColumnSourcePressure", pressures.ElectronColumnSourcePressure },
            { "EColumnPressure", pressures.EColumnPressure },
            { "ESourcePressure", pressures.ESourcePressure },
            { "IColumnPressure", pressures.IColumnPressure },
            { "IGPLowerPressure", pressures.IGPLowerPressure },
            { "IGPUpperPressure", pressures.IGPUpperPressure },
            { "LoadlockPressure", pressures.LoadlockPressure },
        };
        // The recorders attach before any value is set, so each list holds every change its
        // pressure raised.
        var changes = byName.ToDictionary(p => p.Key, p => Record(p.Value));

        // Each name gets its own value, the first key 1.0, the second 2.0 and so on, so a pressure
        // that read another name would show the wrong number.
        double value = 1;
        foreach (var name in byName.Keys)
            instrument.SetValue(name, value++);

        // Both loops walk the same unchanged dictionary, so they see the keys in the same order,
        // and value starts again at 1.
        value = 1;
        foreach (var pressure in byName)
        {
            Assert.Equal(value, (double)pressure.Value.ActualValue);
            // Each pressure records exactly one change, so setting another name's value must not
            // raise this one.
            Assert.Equal(new[] { value++ }, changes[pressure.Key].Select(p => (double)p));
        }
    }
}
