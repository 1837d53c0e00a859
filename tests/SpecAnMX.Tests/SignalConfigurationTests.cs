/*
 * Checks that lookups give the same signal object for the default name and for a given name, with
 * or without the signal qualifier, and a new object once it is disposed.
 */
using System;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.SpecAnMX;
using Xunit;

public class SignalConfigurationTests
{
    [Fact]
    public void GetSpecAnSignalConfigurationGivesOneObjectPerNameUntilItIsDisposed()
    {
        RFmxInstrMX instrSession = new RFmxInstrMX("Analyzer1", "");

        RFmxSpecAnMX defaultSignal = instrSession.GetSpecAnSignalConfiguration();
        Assert.Same(defaultSignal, instrSession.GetSpecAnSignalConfiguration());
        Assert.Equal(0, defaultSignal.PhaseNoise.Configuration.SetMeasurementEnabled("", true));

        RFmxSpecAnMX signalA = instrSession.GetSpecAnSignalConfiguration("A");
        Assert.NotSame(defaultSignal, signalA);
        Assert.Same(signalA, instrSession.GetSpecAnSignalConfiguration("A"));
        Assert.Same(signalA, instrSession.GetSpecAnSignalConfiguration("signal::A"));

        signalA.Dispose();
        // After Dispose the same name must give a different object.
        Assert.NotSame(signalA, instrSession.GetSpecAnSignalConfiguration("A"));
    }
}
