/*
 * Sets each group of phase noise settings through the configuration and reads it back, expecting
 * status 0 from every call and the values unchanged. An empty selector addresses the signal
 * itself, while range0 and range1 address single ranges of a range array. Where a single setter
 * follows a Configure call, the test checks that it overrides the value the Configure call wrote.
 * Array getters take their array by ref and leave it holding exactly the stored values, whatever
 * its length or null-ness before.
 */
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.SpecAnMX;
using Xunit;

public class PhaseNoiseConfigurationTests
{
    /// <summary>
    /// xUnit makes a new instance per test, so each test opens a new Analyzer1 session and gets a
    /// new phaseNoise signal object for it.
    /// </summary>
    private readonly RFmxSpecAnMXPhaseNoiseConfiguration _configuration =
        new RFmxInstrMX("Analyzer1", "").GetSpecAnSignalConfiguration("phaseNoise").PhaseNoise.Configuration;

    [Fact]
    public void MeasurementEnabledReadsBack()
    {
        bool enabled;
        Assert.Equal(0, _configuration.SetMeasurementEnabled("", true));
        Assert.Equal(0, _configuration.GetMeasurementEnabled("", out enabled));
        Assert.True(enabled);
    }

    [Fact]
    public void AutoRangeReadsBack()
    {
        Assert.Equal(0, _configuration.ConfigureRangeDefinition("", RFmxSpecAnMXPhaseNoiseRangeDefinition.Auto));
        // Arguments are start 1e3, stop 1e6 and RBW percentage 10, read back below in that order.
        Assert.Equal(0, _configuration.ConfigureAutoRange("", 1e3, 1e6, 10));
        // With an Auto definition the single 1e3 to 1e6 range is divided into the number of
        // ranges; the test only checks that 3 reads back.
        Assert.Equal(0, _configuration.ConfigureNumberOfRanges("", 3));

        RFmxSpecAnMXPhaseNoiseRangeDefinition rangeDefinition;
        double start, stop, rbwPercentage;
        int numberOfRanges;
        Assert.Equal(0, _configuration.GetRangeDefinition("", out rangeDefinition));
        Assert.Equal(0, _configuration.GetStartFrequency("", out start));
        Assert.Equal(0, _configuration.GetStopFrequency("", out stop));
        Assert.Equal(0, _configuration.GetRbwPercentage("", out rbwPercentage));
        Assert.Equal(0, _configuration.GetNumberOfRanges("", out numberOfRanges));
        Assert.Equal(RFmxSpecAnMXPhaseNoiseRangeDefinition.Auto, rangeDefinition);
        // One array comparison checks all three doubles; exact equality is expected because the
        // values are stored and read back, not computed.
        Assert.Equal(new[] { 1e3, 1e6, 10 }, new[] { start, stop, rbwPercentage });
        Assert.Equal(3, numberOfRanges);

        // A later single setter overrides the stop frequency that ConfigureAutoRange wrote.
        Assert.Equal(0, _configuration.SetStopFrequency("", 2e6));
        Assert.Equal(0, _configuration.GetStopFrequency("", out stop));
        Assert.Equal(2e6, stop);
    }

    [Fact]
    public void RangeArrayReadsBackPerRange()
    {
        // Two ranges: range0 is 1e3 to 1e4 at 10 percent RBW and 1 average, range1 is 1e4 to 1e5
        // at 5 percent and 2 averages.
        Assert.Equal(0, _configuration.ConfigureRangeArray("", new[] { 1e3, 1e4 }, new[] { 1e4, 1e5 }, new double[] { 10, 5 }, new[] { 1, 2 }));

        double start, stop, rbwPercentage;
        int averagingCount;
        // Reading range1 checks that the second element of each array went to the second range,
        // not the first.
        Assert.Equal(0, _configuration.GetRangeStartFrequency("range1", out start));
        Assert.Equal(0, _configuration.GetRangeStopFrequency("range1", out stop));
        Assert.Equal(0, _configuration.GetRangeRbwPercentage("range1", out rbwPercentage));
        Assert.Equal(0, _configuration.GetRangeAveragingCount("range1", out averagingCount));
        Assert.Equal(new[] { 1e4, 1e5, 5 }, new[] { start, stop, rbwPercentage });
        Assert.Equal(2, averagingCount);

        // Changing only range0 shows that the per-range setter addresses a single range.
        Assert.Equal(0, _configuration.SetRangeAveragingCount("range0", 7));
        Assert.Equal(0, _configuration.GetRangeAveragingCount("range0", out averagingCount));
        Assert.Equal(7, averagingCount);
    }

    [Fact]
    public void AveragingMultiplierReadsBack()
    {
        int multiplier;
        Assert.Equal(0, _configuration.ConfigureAveragingMultiplier("", 4));
        Assert.Equal(0, _configuration.GetAveragingMultiplier("", out multiplier));
        Assert.Equal(4, multiplier);
    }

    [Fact]
    public void FftWindowReadsBack()
    {
        RFmxSpecAnMXPhaseNoiseFftWindow window;
        Assert.Equal(0, _configuration.SetFftWindow("", RFmxSpecAnMXPhaseNoiseFftWindow.Hanning));
        Assert.Equal(0, _configuration.GetFftWindow("", out window));
        Assert.Equal(RFmxSpecAnMXPhaseNoiseFftWindow.Hanning, window);
    }

    [Fact]
    public void SmoothingReadsBack()
    {
        RFmxSpecAnMXPhaseNoiseSmoothingType type;
        double percentage;
        // Type MovingAverage with percentage 5; the two parts of the call are read back by
        // separate getters.
        Assert.Equal(0, _configuration.ConfigureSmoothing("", RFmxSpecAnMXPhaseNoiseSmoothingType.MovingAverage, 5));
        Assert.Equal(0, _configuration.GetSmoothingType("", out type));
        Assert.Equal(0, _configuration.GetSmoothingPercentage("", out percentage));
        Assert.Equal(RFmxSpecAnMXPhaseNoiseSmoothingType.MovingAverage, type);
        Assert.Equal(5, percentage);
    }

    [Fact]
    public void SpotNoiseFrequencyListReadsBackAndANullListIsEmpty()
    {
        // Starts at length 1, so the read must replace or resize it to hold the three stored
        // values.
        double[] list = new double[1];
        Assert.Equal(0, _configuration.ConfigureSpotNoiseFrequencyList("", new[] { 1e3, 1e4, 1e5 }));
        Assert.Equal(0, _configuration.GetSpotNoiseFrequencyList("", ref list));
        Assert.Equal(new[] { 1e3, 1e4, 1e5 }, list);

        // A null list is accepted and clears the list, which then reads back as an empty array
        // rather than null.
        Assert.Equal(0, _configuration.ConfigureSpotNoiseFrequencyList("", null));
        Assert.Equal(0, _configuration.GetSpotNoiseFrequencyList("", ref list));
        Assert.Empty(list);
    }

    [Fact]
    public void IntegratedNoiseReadsBack()
    {
        RFmxSpecAnMXPhaseNoiseIntegratedNoiseRangeDefinition rangeDefinition;
        double[] start = null, stop = null;
        Assert.Equal(0, _configuration.ConfigureIntegratedNoise("", RFmxSpecAnMXPhaseNoiseIntegratedNoiseRangeDefinition.Manual, new[] { 1e3, 1e4 }, new[] { 1e4, 1e5 }));
        Assert.Equal(0, _configuration.GetIntegratedNoiseRangeDefinition("", out rangeDefinition));
        Assert.Equal(0, _configuration.GetIntegratedNoiseStartFrequency("", ref start));
        Assert.Equal(0, _configuration.GetIntegratedNoiseStopFrequency("", ref stop));
        Assert.Equal(RFmxSpecAnMXPhaseNoiseIntegratedNoiseRangeDefinition.Manual, rangeDefinition);
        Assert.Equal(new[] { 1e3, 1e4 }, start);
        Assert.Equal(new[] { 1e4, 1e5 }, stop);

        // Replacing only the stop array, at the same length as the start array, is accepted and
        // reads back.
        Assert.Equal(0, _configuration.SetIntegratedNoiseStopFrequency("", new[] { 2e4, 2e5 }));
        Assert.Equal(0, _configuration.GetIntegratedNoiseStopFrequency("", ref stop));
        Assert.Equal(new[] { 2e4, 2e5 }, stop);
    }

    [Fact]
    public void AllTracesEnabledReadsBack()
    {
        bool enabled;
        Assert.Equal(0, _configuration.SetAllTracesEnabled("", true));
        Assert.Equal(0, _configuration.GetAllTracesEnabled("", out enabled));
        Assert.True(enabled);
    }

    [Fact]
    public void SpurRemovalReadsBack()
    {
        RFmxSpecAnMXPhaseNoiseSpurRemovalEnabled enabled;
        double peakExcursion;
        Assert.Equal(0, _configuration.ConfigureSpurRemoval("", RFmxSpecAnMXPhaseNoiseSpurRemovalEnabled.True, 6));
        Assert.Equal(0, _configuration.GetSpurRemovalEnabled("", out enabled));
        Assert.Equal(0, _configuration.GetSpurRemovalPeakExcursion("", out peakExcursion));
        Assert.Equal(RFmxSpecAnMXPhaseNoiseSpurRemovalEnabled.True, enabled);
        Assert.Equal(6, peakExcursion);
    }

    [Fact]
    public void CancellationReadsBack()
    {
        RFmxSpecAnMXPhaseNoiseCancellationEnabled enabled;
        double threshold;
        float[] frequency = null, referencePhaseNoise = null;
        // Threshold -120 with two frequencies and two reference levels as floats; the getters
        // compare the float arrays exactly.
        Assert.Equal(0, _configuration.ConfigureCancellation("", RFmxSpecAnMXPhaseNoiseCancellationEnabled.Enabled, -120, new[] { 1e3f, 1e4f }, new[] { -100f, -130f }));
        Assert.Equal(0, _configuration.GetCancellationEnabled("", out enabled));
        Assert.Equal(0, _configuration.GetCancellationThreshold("", out threshold));
        Assert.Equal(0, _configuration.GetCancellationFrequency("", ref frequency));
        Assert.Equal(0, _configuration.GetCancellationReferencePhaseNoise("", ref referencePhaseNoise));
        Assert.Equal(RFmxSpecAnMXPhaseNoiseCancellationEnabled.Enabled, enabled);
        Assert.Equal(-120, threshold);
        Assert.Equal(new[] { 1e3f, 1e4f }, frequency);
        Assert.Equal(new[] { -100f, -130f }, referencePhaseNoise);

        // The reference levels can be replaced alone, keeping the two-element length of the
        // frequency array.
        Assert.Equal(0, _configuration.SetCancellationReferencePhaseNoise("", new[] { -90f, -140f }));
        Assert.Equal(0, _configuration.GetCancellationReferencePhaseNoise("", ref referencePhaseNoise));
        Assert.Equal(new[] { -90f, -140f }, referencePhaseNoise);
    }
}
