namespace NationalInstruments.RFmx.SpecAnMX
{
    /// <summary>Whether the phase noise ranges are built from one range or given one by one.</summary>
    public enum RFmxSpecAnMXPhaseNoiseRangeDefinition
    {
        /// <summary>The single range from the start to the stop frequency is divided into the number of ranges.</summary>
        Auto = 1,

        /// <summary>The start, stop, RBW and averaging count of each range are given.</summary>
        Manual = 2
    }

    /// <summary>The window used for the fourier transform of the phase noise measurement.</summary>
    public enum RFmxSpecAnMXPhaseNoiseFftWindow
    {
        /// <summary>Flat top window: higher side lobe suppression, poorer frequency resolution.</summary>
        FlatTop = 0,

        /// <summary>Hanning window: lower side lobe suppression, better frequency resolution.</summary>
        Hanning = 1
    }

    /// <summary>How the phase noise trace is smoothed.</summary>
    public enum RFmxSpecAnMXPhaseNoiseSmoothingType
    {
        /// <summary>No smoothing.</summary>
        None = 0,

        /// <summary>Each power level is replaced by the average of its neighbours.</summary>
        MovingAverage = 1,

        /// <summary>The trace is smoothed by local weighted regression.</summary>
        LocalWeightedRegression = 2
    }

    /// <summary>How the integrated noise ranges are chosen.</summary>
    public enum RFmxSpecAnMXPhaseNoiseIntegratedNoiseRangeDefinition
    {
        /// <summary>The analyzer creates the range from the available averages and spot noise offsets.</summary>
        Auto = 1,

        /// <summary>The start and stop frequency of each integration range are given.</summary>
        Manual = 2
    }

    /// <summary>Whether the analyzer removes spurs from the phase noise trace.</summary>
    public enum RFmxSpecAnMXPhaseNoiseSpurRemovalEnabled
    {
        /// <summary>No spur removal.</summary>
        False = 0,

        /// <summary>Spurs are removed, using the spur removal peak excursion.</summary>
        True = 1
    }

    /// <summary>Whether the phase noise of the analyzer is cancelled with reference data.</summary>
    public enum RFmxSpecAnMXPhaseNoiseCancellationEnabled
    {
        /// <summary>No cancellation.</summary>
        Disabled = 0,

        /// <summary>The reference phase noise is cancelled from the measured phase noise.</summary>
        Enabled = 1
    }

    // The enums below are only cast from the driver's integers; their members are the driver's.

    public enum RFmxSpecAnMXAcpNoiseCalibrationDataValid
    {
    }

    public enum RFmxSpecAnMXChpNoiseCalibrationDataValid
    {
    }

    public enum RFmxSpecAnMXSpectrumNoiseCalibrationDataValid
    {
    }

    public enum RFmxSpecAnMXNFCalibrationDataValid
    {
    }

    public enum RFmxSpecAnMXSemCompositeMeasurementStatus
    {
    }

    public enum RFmxSpecAnMXSemLowerOffsetMeasurementStatus
    {
    }

    public enum RFmxSpecAnMXSemUpperOffsetMeasurementStatus
    {
    }

    public enum RFmxSpecAnMXSpurRangeStatus
    {
    }

    public enum RFmxSpecAnMXSpurMeasurementStatus
    {
    }

    public enum RFmxSpecAnMXMarkerNextPeak
    {
    }

    public enum RFmxSpecAnMXIQDeleteOnFetch
    {
    }
}
