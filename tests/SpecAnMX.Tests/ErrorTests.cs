/*
 * Checks that bad names, selectors and array lengths are refused with argument exceptions, that a
 * driver error status becomes an exception with its message and code while the signal stays
 * registered, and that calls after the instrument session is closed throw.
 */
using System;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.SpecAnMX;
using Xunit;

public class ErrorTests
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so every test opens its own Analyzer1
    /// session and starts with no signals registered for it.
    /// </summary>
    private readonly RFmxInstrMX _instrSession = new RFmxInstrMX("Analyzer1", "");

    private RFmxSpecAnMXPhaseNoiseConfiguration Configuration(string signalName)
    {
        return _instrSession.GetSpecAnSignalConfiguration(signalName).PhaseNoise.Configuration;
    }

    [Fact]
    public void SignalNameMustNotBeEmptyOrNull()
    {
        // The null case needs its own assertion because Assert.Throws matches the exact exception
        // type, and ArgumentNullException is a subclass of ArgumentException.
        Assert.Throws<ArgumentException>(() => _instrSession.GetSpecAnSignalConfiguration(""));
        Assert.Throws<ArgumentNullException>(() => _instrSession.GetSpecAnSignalConfiguration(null));
    }

    [Fact]
    public void SelectorIsRefusedWhenNullOrQualifiedAndOtherwiseQualifiedWithTheSignal()
    {
        RFmxSpecAnMXPhaseNoiseConfiguration configuration = Configuration("A");
        Assert.Throws<ArgumentNullException>(() => configuration.SetStartFrequency(null, 1e3));
        // A selector may not carry the signal qualifier, since the configuration adds its own
        // signal to it.
        Assert.Throws<ArgumentException>(() => configuration.SetStartFrequency("signal::x", 1e3));

        configuration.SetStartFrequency("", 1e3);
        double onOtherSignal, onOtherSession;
        // The value set on signal A must not show on signal B of this session, nor on a signal A
        // of a second instrument session; both read back 0.
        Configuration("B").GetStartFrequency("", out onOtherSignal);
        new RFmxInstrMX("Analyzer2", "").GetSpecAnSignalConfiguration("A").PhaseNoise.Configuration.GetStartFrequency("", out onOtherSession);
        Assert.Equal(0, onOtherSignal);
        Assert.Equal(0, onOtherSession);
    }

    [Fact]
    public void UnequalArrayLengthsAreRefusedNamingTheArrays()
    {
        RFmxSpecAnMXPhaseNoiseConfiguration configuration = Configuration("A");
        // Lengths 2, 2, 1 and 2: one short array fails the whole call, and the message lists every
        // array name, comma-joined, in argument order.
        ArgumentException rangeArray = Assert.Throws<ArgumentException>(() => configuration.ConfigureRangeArray("", new[] { 1e3, 1e4 }, new[] { 1e4, 1e5 }, new double[] { 10 }, new[] { 1, 2 }));
        ArgumentException integratedNoise = Assert.Throws<ArgumentException>(() => configuration.ConfigureIntegratedNoise("", RFmxSpecAnMXPhaseNoiseIntegratedNoiseRangeDefinition.Manual, new[] { 1e3 }, new[] { 1e4, 1e5 }));
        ArgumentException cancellation = Assert.Throws<ArgumentException>(() => configuration.ConfigureCancellation("", RFmxSpecAnMXPhaseNoiseCancellationEnabled.Enabled, -120, new[] { 1e3f, 1e4f }, new[] { -100f }));
        Assert.Contains("rangeStartFrequency,rangeStopFrequency,rangeRbwPercentage,rangeAveragingCount", rangeArray.Message);
        Assert.Contains("integratedNoiseStartFrequency,integratedNoiseStopFrequency", integratedNoise.Message);
        Assert.Contains("frequency,referencePhaseNoise", cancellation.Message);
        // An empty reference array against two frequencies also counts as unequal.
        Assert.Throws<ArgumentException>(() => configuration.ConfigureCancellation("", RFmxSpecAnMXPhaseNoiseCancellationEnabled.Enabled, -120, new[] { 1e3f, 1e4f }, new float[0]));

        double[] start = null;
        // A null stop array beside two start values is accepted with status 0, and the start
        // values still reach the driver.
        Assert.Equal(0, configuration.ConfigureIntegratedNoise("", RFmxSpecAnMXPhaseNoiseIntegratedNoiseRangeDefinition.Manual, new[] { 1e3, 1e4 }, null));
        configuration.GetIntegratedNoiseStartFrequency("", ref start);
        Assert.Equal(new[] { 1e3, 1e4 }, start);
    }

    [Fact]
    public void DriverErrorBecomesTheExceptionForItsCodeAndTheSignalStaysRegistered()
    {
        RFmxSpecAnMX signal = _instrSession.GetSpecAnSignalConfiguration("A");

        // Start 1e6 above stop 1e3 makes the driver return -379002, which surfaces as
        // ArgumentOutOfRangeException carrying the driver's description, a new line and the code.
        ArgumentOutOfRangeException error = Assert.Throws<ArgumentOutOfRangeException>(() => signal.PhaseNoise.Configuration.ConfigureAutoRange("", 1e6, 1e3, 10));

        Assert.Contains("The start frequency must be below the stop frequency." + Environment.NewLine + "Error code: -379002", error.Message);
        Assert.Same(signal, _instrSession.GetSpecAnSignalConfiguration("A"));
    }

    [Fact]
    public void CallOnAClosedInstrumentSessionThrows()
    {
        RFmxSpecAnMXPhaseNoiseConfiguration configuration = Configuration("A");
        _instrSession.Close();

        Assert.Throws<RFmxException>(() => configuration.SetMeasurementEnabled("", true));
    }
}
