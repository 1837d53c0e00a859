/*
 * Maps the native driver's entry points to static extern methods through platform invoke, all
 * bound to the one library name below. No EntryPoint is given, so each C# method name is the
 * exported name, and renaming a method breaks it. The runtime resolves each entry point on its
 * first call, so a missing library or name surfaces as an exception then, not when the class
 * loads. Most calls take the handle, a selector string, then ints and doubles in a fixed order. In
 * every ref-array fetch, SizeParamIndex names the int right after the last array, and an out int
 * follows it.
 */
using System.Runtime.InteropServices;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.SpecAnMX.Internal
{
    /// <summary>
    /// Declarations of the native instrument driver's calls, one for each call the library makes.
    /// Every call returns the driver status. An array the driver fills is passed by reference and
    /// comes back with as many elements as the size argument named by SizeParamIndex.
    /// </summary>
    internal static class RFmxSpecAnMXNativeMethods
    {
        /// <summary>
        /// The name has no extension; the runtime's library probing adds the platform's prefix or
        /// suffix, such as .dll on Windows. Every import below uses this constant, so changing it
        /// retargets all of them at once.
        /// </summary>
        internal const string NativeLibraryName = "specanmxdriver";

        /// <summary>
        /// Takes only the handle and a selector. The selector sets the scope, and the int return is
        /// the call's only output.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AbortMeasurements(RFmxInstrMXHandle instrSession, string selectorString);

        /// <summary>
        /// The enable flag, averaging count and averaging type all cross as 32-bit ints. The flag
        /// is an int, not a bool, so no BOOL conversion is applied and a managed bool must be
        /// turned into an int first.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureAveraging(RFmxInstrMXHandle instrSession, string selectorString, int averagingEnabled, int averagingCount, int averagingType);

        /// <summary>
        /// Three values are matched only by position: a double bandwidth, an int offset count, then
        /// a double channel spacing. Swapping the two doubles would still compile.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureCarrierAndOffsets(RFmxInstrMXHandle instrSession, string selectorString, double integrationBandwidth, int numberOfOffsets, double channelSpacing);

        /// <summary>
        /// One double follows the selector. It is passed by value with no managed range check.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureCarrierFrequency(RFmxInstrMXHandle instrSession, string selectorString, double carrierFrequency);

        /// <summary>
        /// One double bandwidth, passed by value with no managed range check.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureCarrierIntegrationBandwidth(RFmxInstrMXHandle instrSession, string selectorString, double integrationBandwidth);

        /// <summary>
        /// carrierMode crosses as a plain int. Nothing on this side limits it to the driver's value
        /// set.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureCarrierMode(RFmxInstrMXHandle instrSession, string selectorString, int carrierMode);

        /// <summary>
        /// An int enable flag comes first, then the double alpha. Same order as the offset RRC
        /// imports below.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureCarrierRrcFilter(RFmxInstrMXHandle instrSession, string selectorString, int rrcFilterEnabled, double rrcAlpha);

        /// <summary>
        /// fftWindow is an int code and fftPadding a double. This pair shape repeats in the Chp,
        /// IM, Obw, Sem and Spectrum Fft imports.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureFft(RFmxInstrMXHandle instrSession, string selectorString, int fftWindow, double fftPadding);

        /// <summary>
        /// measurementMethod is a raw int with no managed validation.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureMeasurementMethod(RFmxInstrMXHandle instrSession, string selectorString, int measurementMethod);

        /// <summary>
        /// The flag is an int, so a managed bool must be converted before the call.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureNoiseCompensationEnabled(RFmxInstrMXHandle instrSession, string selectorString, int noiseCompensationEnabled);

        /// <summary>
        /// One int count, with no managed check that it is positive.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureNumberOfCarriers(RFmxInstrMXHandle instrSession, string selectorString, int numberOfCarriers);

        /// <summary>
        /// Same single-int shape as the carrier count above, applied to offsets.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureNumberOfOffsets(RFmxInstrMXHandle instrSession, string selectorString, int numberOfOffsets);

        /// <summary>
        /// Scalar counterpart of AcpConfigureOffsetArray. Its order is frequency, sideband, then
        /// enable flag; SemConfigureOffsetFrequency puts the flag before the sideband.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureOffset(RFmxInstrMXHandle instrSession, string selectorString, double offsetFrequency, int offsetSideband, int offsetEnabled);

        /// <summary>
        /// Native code gets only pointers to the three arrays, so arraySize is the single count it
        /// sees. It must not exceed the length of the shortest array; with arrays of length 4, 4,
        /// 3, the largest usable count is 3.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureOffsetArray(RFmxInstrMXHandle instrSession, string selectorString, double[] offsetFrequency, int[] offsetSideband, int[] offsetEnabled, int arraySize);

        /// <summary>
        /// offsetFrequencyDefinition is passed through unchanged as an int.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureOffsetFrequencyDefinition(RFmxInstrMXHandle instrSession, string selectorString, int offsetFrequencyDefinition);

        /// <summary>
        /// One double. The array variant follows directly below.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureOffsetIntegrationBandwidth(RFmxInstrMXHandle instrSession, string selectorString, double integrationBandwidth);

        /// <summary>
        /// Only the pointer and arraySize reach native code, so arraySize must not exceed
        /// integrationBandwidth.Length.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureOffsetIntegrationBandwidthArray(RFmxInstrMXHandle instrSession, string selectorString, double[] integrationBandwidth, int arraySize);

        /// <summary>
        /// Two int codes, carrier then specific. They are matched only by position.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureOffsetPowerReference(RFmxInstrMXHandle instrSession, string selectorString, int offsetReferenceCarrier, int offsetReferenceSpecific);

        /// <summary>
        /// Both int arrays share the single arraySize, which must fit the shorter array.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureOffsetPowerReferenceArray(RFmxInstrMXHandle instrSession, string selectorString, int[] offsetPowerReferenceCarrier, int[] offsetPowerReferenceSpecific, int arraySize);

        /// <summary>
        /// One double relative attenuation.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureOffsetRelativeAttenuation(RFmxInstrMXHandle instrSession, string selectorString, double relativeAttenuation);

        /// <summary>
        /// The array arrives as a bare pointer, so arraySize is the only length native code
        /// receives.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureOffsetRelativeAttenuationArray(RFmxInstrMXHandle instrSession, string selectorString, double[] relativeAttenuation, int arraySize);

        /// <summary>
        /// An int enable flag comes first, then the double alpha. The array form follows.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureOffsetRrcFilter(RFmxInstrMXHandle instrSession, string selectorString, int rrcFilterEnabled, double rrcAlpha);

        /// <summary>
        /// Mixed element types: an int[] of flags and a double[] of alphas, both bounded by the one
        /// arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureOffsetRrcFilterArray(RFmxInstrMXHandle instrSession, string selectorString, int[] rrcFilterEnabled, double[] rrcAlpha, int arraySize);

        /// <summary>
        /// powerUnits is an int code with no managed validation.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigurePowerUnits(RFmxInstrMXHandle instrSession, string selectorString, int powerUnits);

        /// <summary>
        /// rbwAuto is an int flag, rbw a double and rbwFilterType an int code. This order differs
        /// from the Ccdf, Fcnt, Harm and Txp RBW imports, which start with the double.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureRbwFilter(RFmxInstrMXHandle instrSession, string selectorString, int rbwAuto, double rbw, int rbwFilterType);

        /// <summary>
        /// sweepTimeAuto is an int flag, followed by the double interval.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpConfigureSweepTime(RFmxInstrMXHandle instrSession, string selectorString, int sweepTimeAuto, double sweepTimeInterval);

        /// <summary>
        /// Counting instrSession as 0, SizeParamIndex 7 is actualArraySize. Pass 1000 and
        /// absolutePowersTraceRaw comes back with 1000 elements, whatever
        /// absolutePowersTraceArraySize reports. Start frequency and increment arrive as outs.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpFetchAbsolutePowersTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, int traceIndex, out double startFrequency, out double frequencyIncrement, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref float[] absolutePowersTraceRaw, int actualArraySize, out int absolutePowersTraceArraySize);

        /// <summary>
        /// Four doubles come back through out parameters. The timeout is only forwarded.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpFetchCarrierMeasurement(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double absolutePower, out double totalRelativePower, out double carrierOffset, out double integrationBandwidth);

        /// <summary>
        /// A single out double; the timeout is forwarded unchanged.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpFetchFrequencyResolution(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double frequencyResolution);

        /// <summary>
        /// Scalar form: four powers come back as out doubles. The array variant below returns the
        /// same quantities as four arrays.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpFetchOffsetMeasurement(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double lowerRelativePower, out double upperRelativePower, out double lowerAbsolutePower, out double upperAbsolutePower);

        /// <summary>
        /// All four ref arrays are sized from arraySize (index 7), the int the caller passes in.
        /// With arraySize 2, each of the four comes back with 2 elements; actualArraySize is a
        /// separate out and plays no part in marshaling.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpFetchOffsetMeasurementArray(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] lowerRelativePower, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] upperRelativePower, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] lowerAbsolutePower, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] upperAbsolutePower, int arraySize, out int actualArraySize);

        /// <summary>
        /// Same layout as AcpFetchAbsolutePowersTrace. traceIndex comes before the outs, so index 7
        /// again names actualArraySize as the returned length.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpFetchRelativePowersTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, int traceIndex, out double startFrequency, out double frequencyIncrement, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref float[] relativePowersTraceRaw, int actualArraySize, out int relativePowersTraceArraySize);

        /// <summary>
        /// With no trace index, the size argument moves to index 6, actualArraySize.
        /// spectrumArraySize is a separate out count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpFetchSpectrum(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double startFrequency, out double frequencyIncrement, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] spectrumRaw, int actualArraySize, out int spectrumArraySize);

        /// <summary>
        /// One out double; the timeout is forwarded.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpFetchTotalCarrierPower(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double totalCarrierPower);

        /// <summary>
        /// Five out doubles in fixed order: carrier absolute power, then lower and upper relative
        /// powers for offset 0 and for offset 1.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpRead(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double carrierAbsolutePower, out double offsetCh0LowerRelativePower, out double offsetCh0UpperRelativePower, out double offsetCh1LowerRelativePower, out double offsetCh1UpperRelativePower);

        /// <summary>
        /// Validity comes back as an out int, not a bool, so the caller must interpret the integer.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AcpValidateNoiseCalibrationData(RFmxInstrMXHandle instrSession, string selectorString, out int noiseCalibrationDataValidNative);

        /// <summary>
        /// Order first, then type, both ints. The AM-to-PM import below takes the same pair.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmConfigureAMToAMCurveFit(RFmxInstrMXHandle instrSession, string selectorString, int amToAMCurveFitOrder, int amToAMCurveFitType);

        /// <summary>
        /// Same int pair as the AM-to-AM curve fit above.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmConfigureAMToPMCurveFit(RFmxInstrMXHandle instrSession, string selectorString, int amToPMCurveFitOrder, int amToPMCurveFitType);

        /// <summary>
        /// Two ints only. Unlike the Acp averaging import, there is no averaging type argument.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmConfigureAveraging(RFmxInstrMXHandle instrSession, string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// An int flag plus a double[] of levels. arraySize is the only length native code receives
        /// and must fit compressionLevel.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmConfigureCompressionPoints(RFmxInstrMXHandle instrSession, string selectorString, int compressionPointEnabled, double[] compressionLevel, int arraySize);

        /// <summary>
        /// One double input power, passed by value.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmConfigureDutAverageInputPower(RFmxInstrMXHandle instrSession, string selectorString, double dutAverageInputPower);

        /// <summary>
        /// One double interval, passed by value.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmConfigureMeasurementInterval(RFmxInstrMXHandle instrSession, string selectorString, double measurementInterval);

        /// <summary>
        /// The int sampleRateMode comes before the double rate.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmConfigureMeasurementSampleRate(RFmxInstrMXHandle instrSession, string selectorString, int sampleRateMode, double sampleRate);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmConfigureReferencePowerType(RFmxInstrMXHandle instrSession, string selectorString, int referencePowerType);

        /// <summary>
        /// The waveform is given as t0, dt and a ComplexSingle[] read for arraySize samples.
        /// idleDurationPresent and signalType are trailing int codes.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmConfigureReferenceWaveform(RFmxInstrMXHandle instrSession, string selectorString, double t0, double dt, ComplexSingle[] IQ, int arraySize, int idleDurationPresent, int signalType);

        /// <summary>
        /// One int code for the method.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmConfigureSynchronizationMethod(RFmxInstrMXHandle instrSession, string selectorString, int synchronizationMethod);

        /// <summary>
        /// Int flag, double level, int type, in that order. The same triple appears in the Ccdf,
        /// Fcnt, Dpd lookup-table and Txp threshold imports.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmConfigureThreshold(RFmxInstrMXHandle instrSession, string selectorString, int thresholdEnabled, double thresholdLevel, int thresholdType);

        /// <summary>
        /// All three float arrays are sized from index 6, actualArraySize. With actualArraySize 50,
        /// each comes back with 50 elements; actualArraySize2 is reported separately.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmFetchAMToAMTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] referencePowers, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] measuredAMToAM, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] curveFitAMToAM, int actualArraySize, out int actualArraySize2);

        /// <summary>
        /// Same shape as the AM-to-AM trace above, with measured and curve-fit arrays for AM-to-PM.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmFetchAMToPMTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] referencePowers, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] measuredAMToPM, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] curveFitAMToPM, int actualArraySize, out int actualArraySize2);

        /// <summary>
        /// Both compression point arrays are sized from actualArraySize at index 5.
        /// inputCompressionPoint_ArrCurLength is returned separately and does not size them.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmFetchCompressionPoints(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] ref double[] inputCompressionPoint, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] ref double[] outputCompressionPoint, int actualArraySize, out int inputCompressionPoint_ArrCurLength);

        /// <summary>
        /// The float coefficient arrays are both sized by actualCoefficientsSize at index 5.
        /// actualCoefficientsSize2 is a separate out.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmFetchCurveFitCoefficients(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] ref float[] amToAMCoefficients, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] ref float[] amToPMCoefficients, int actualCoefficientsSize, out int actualCoefficientsSize2);

        /// <summary>
        /// Two out doubles, AM-to-AM first.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmFetchCurveFitResidual(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double amToAMResidual, out double amToPMResidual);

        /// <summary>
        /// Three out doubles in order: mean linear gain, compression point, mean RMS EVM.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmFetchDutCharacteristics(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double meanLinearGain, out double onedBCompressionPoint, out double meanRmsEvm);

        /// <summary>
        /// Three out doubles: gain error range, phase error range, mean phase error.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmFetchError(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double gainErrorRange, out double phaseErrorRange, out double meanPhaseError);

        /// <summary>
        /// t0 and dt come back as outs. Index 6 names processedMeanAcquiredWaveformActualSize as
        /// the length of the returned ComplexSingle array.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmFetchProcessedMeanAcquiredWaveform(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double processedMeanAcquiredWaveformT0, out double processedMeanAcquiredWaveformDt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref ComplexSingle[] processedMeanAcquiredWaveformData, int processedMeanAcquiredWaveformActualSize, out int processedMeanAcquiredWaveformActualSize2);

        /// <summary>
        /// Same layout as the mean acquired waveform fetch, for the processed reference waveform.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmFetchProcessedReferenceWaveform(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double processedReferenceWaveformT0, out double processedReferenceWaveformDt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref ComplexSingle[] processedReferenceWaveformData, int processedReferenceWaveformActualSize, out int processedReferenceWaveformActualSize2);

        /// <summary>
        /// A float trace with out t0 and dt. Its length on return comes from
        /// relativePhaseActualSize at index 6.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmFetchRelativePhaseTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double relativePhaseT0, out double relativePhaseDt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] relativePhaseData, int relativePhaseActualSize, out int relativePhaseActualSize2);

        /// <summary>
        /// Same as the relative phase trace, with relativePowerActualSize at index 6.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AmpmFetchRelativePowerTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double relativePowerT0, out double relativePowerDt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] relativePowerData, int relativePowerActualSize, out int relativePowerActualSize2);

        /// <summary>
        /// reset is a C# bool and marshals as a 4-byte BOOL by default; averagingDone comes back
        /// the same way. The IQ array is read for arraySize samples.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AnalyzeIQ(RFmxInstrMXHandle instrSession, string selectorString, string resultName, double t0, double dt, ComplexSingle[] IQ, int arraySize, bool reset, out bool averagingDone);

        /// <summary>
        /// Like AnalyzeIQ, but a trailing long replaces the out bool, so no averaging status is
        /// returned.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AnalyzeIQ1Waveform(RFmxInstrMXHandle instrSession, string selectorString, string resultName, double t0, double dt, ComplexSingle[] IQ, int arraySize, bool reset, long reserved);

        /// <summary>
        /// Spectrum counterpart of AnalyzeIQ: a float[] Y described by a start frequency and an
        /// increment instead of t0 and dt.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AnalyzeSpectrum(RFmxInstrMXHandle instrSession, string selectorString, string resultName, double startFrequency, double frequencyIncrement, float[] Y, int arraySize, bool reset, out bool averagingDone);

        /// <summary>
        /// Like AnalyzeSpectrum, but it ends with a long and returns no averaging status.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AnalyzeSpectrum1Waveform(RFmxInstrMXHandle instrSession, string selectorString, string resultName, double startFrequency, double frequencyIncrement, float[] Y, int arraySize, bool reset, long reserved);

        /// <summary>
        /// bandwidth and measurementInterval go in, and referenceLevel comes back as an out double.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int AutoLevel(RFmxInstrMXHandle instrSession, string selectorString, double bandwidth, double measurementInterval, out double referenceLevel);

        /// <summary>
        /// With no CharSet given, the string uses the DllImport default. For an out string, the
        /// marshaler copies the native text into a managed string and frees the native buffer with
        /// CoTaskMemFree.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int CacheResult(RFmxInstrMXHandle instrSession, string selectorString, out string selectorStringOut);

        /// <summary>
        /// One double interval.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int CcdfConfigureMeasurementInterval(RFmxInstrMXHandle instrSession, string selectorString, double measurementInterval);

        /// <summary>
        /// One int record count, with no managed check.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int CcdfConfigureNumberOfRecords(RFmxInstrMXHandle instrSession, string selectorString, int numberOfRecords);

        /// <summary>
        /// rbw double, filter type int, RRC alpha double. The Fcnt, Harm fundamental and Txp RBW
        /// imports use the same triple.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int CcdfConfigureRbwFilter(RFmxInstrMXHandle instrSession, string selectorString, double rbw, int rbwFilterType, double rrcAlpha);

        /// <summary>
        /// Same int, double, int threshold triple as the Ampm import.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int CcdfConfigureThreshold(RFmxInstrMXHandle instrSession, string selectorString, int thresholdEnabled, double thresholdLevel, int thresholdType);

        /// <summary>
        /// Six out doubles, one per probability level, in the order of the names from ten percent
        /// down.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int CcdfFetchBasicPowerProbabilities(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double tenPercentPower, out double onePercentPower, out double oneTenthPercentPower, out double oneHundredthPercentPower, out double oneThousandthPercentPower, out double oneTenThousandthPercentPower);

        /// <summary>
        /// A float trace sized by gaussianProbabilitiesActualSize at index 6; t0 and dt come back
        /// as outs.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int CcdfFetchGaussianProbabilitiesTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double gaussianProbabilitiesT0, out double gaussianProbabilitiesDt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] gaussianProbabilitiesData, int gaussianProbabilitiesActualSize, out int gaussianProbabilitiesActualSize2);

        /// <summary>
        /// Three out doubles, then an out int sample count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int CcdfFetchPower(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double meanPower, out double meanPowerPercentile, out double peakPower, out int measuredSamplesCount);

        /// <summary>
        /// Same layout as the Gaussian trace, sized by probabilitiesActualSize at index 6.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int CcdfFetchProbabilitiesTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double probabilitiesT0, out double probabilitiesDt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] probabilitiesData, int probabilitiesActualSize, out int probabilitiesActualSize2);

        /// <summary>
        /// Same outputs, in the same order, as CcdfFetchPower.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int CcdfRead(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double meanPower, out double meanPowerPercentile, out double peakPower, out int measuredSamplesCount);

        /// <summary>
        /// isDone is an out bool marshaled from a 4-byte BOOL, so any nonzero native value reads as
        /// true.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int CheckMeasurementStatus(RFmxInstrMXHandle instrSession, string selectorString, out bool isDone);

        /// <summary>
        /// Same int triple as AcpConfigureAveraging.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ChpConfigureAveraging(RFmxInstrMXHandle instrSession, string selectorString, int averagingEnabled, int averagingCount, int averagingType);

        /// <summary>
        /// One double, passed by value.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ChpConfigureCarrierOffset(RFmxInstrMXHandle instrSession, string selectorString, double carrierFrequency);

        /// <summary>
        /// Int window, double padding, like the other Fft imports.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ChpConfigureFft(RFmxInstrMXHandle instrSession, string selectorString, int fftWindow, double fftPadding);

        /// <summary>
        /// One double bandwidth.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ChpConfigureIntegrationBandwidth(RFmxInstrMXHandle instrSession, string selectorString, double integrationBandwidth);

        /// <summary>
        /// One int count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ChpConfigureNumberOfCarriers(RFmxInstrMXHandle instrSession, string selectorString, int numberOfCarriers);

        /// <summary>
        /// rbwAuto is an int and comes first, unlike the Ccdf RBW import, which starts with the
        /// double rbw.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ChpConfigureRbwFilter(RFmxInstrMXHandle instrSession, string selectorString, int rbwAuto, double rbw, int rbwFilterType);

        /// <summary>
        /// An int flag, then the double alpha.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ChpConfigureRrcFilter(RFmxInstrMXHandle instrSession, string selectorString, int rrcFilterEnabled, double rrcAlpha);

        /// <summary>
        /// One double span.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ChpConfigureSpan(RFmxInstrMXHandle instrSession, string selectorString, double span);

        /// <summary>
        /// An int auto flag, then the double interval.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ChpConfigureSweepTime(RFmxInstrMXHandle instrSession, string selectorString, int sweepTimeAuto, double sweepTimeInterval);

        /// <summary>
        /// Three out doubles: absolute power, PSD, relative power.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ChpFetchCarrierMeasurement(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double absolutePower, out double psd, out double relativePower);

        /// <summary>
        /// Three out doubles, with frequencyResolution last.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ChpFetchMeasurement(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double averageChannelPower, out double averageChannelPsd, out double frequencyResolution);

        /// <summary>
        /// The spectrum array is sized from actualArraySize at index 6. spectrumArraySize is a
        /// separate out count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ChpFetchSpectrum(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double startFrequency, out double frequencyIncrement, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] spectrumRaw, int actualArraySize, out int spectrumArraySize);

        /// <summary>
        /// One out double.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ChpFetchTotalCarrierPower(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double totalCarrierPower);

        /// <summary>
        /// Two out doubles, absolute power then PSD.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ChpRead(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double absolutePower, out double psd);

        /// <summary>
        /// Validity returns as an out int, as in the Acp validator.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ChpValidateNoiseCalibrationData(RFmxInstrMXHandle instrSession, string selectorString, out int noiseCalibrationDataValidNative);

        /// <summary>
        /// Takes just the handle and a selector.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ClearAllNamedResults(RFmxInstrMXHandle instrSession, string selectorString);

        /// <summary>
        /// Takes calibrationSetupId in place of a selector string.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ClearCalibrationDatabase(RFmxInstrMXHandle instrSession, string calibrationSetupId);

        /// <summary>
        /// Takes the handle and a selector only.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ClearNamedResult(RFmxInstrMXHandle instrSession, string selectorString);

        /// <summary>
        /// Takes a selector, unlike ClearCalibrationDatabase, which takes a setup id.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ClearNoiseCalibrationDatabase(RFmxInstrMXHandle instrSession, string selectorString);

        /// <summary>
        /// Takes two signal names and no selector. The order is old, then new, and swapping them
        /// still compiles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int CloneSignalConfiguration(RFmxInstrMXHandle instrSession, string oldSignalName, string newSignalName);

        /// <summary>
        /// Takes the handle and a selector only.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int Commit(RFmxInstrMXHandle instrSession, string selectorString);

        /// <summary>
        /// The source is a string, the edge an int code and the delay a double. enableTrigger is a
        /// bool marshaled as a 4-byte BOOL.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ConfigureDigitalEdgeTrigger(RFmxInstrMXHandle instrSession, string selectorString, string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger);

        /// <summary>
        /// One double attenuation.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ConfigureExternalAttenuation(RFmxInstrMXHandle instrSession, string selectorString, double externalAttenuation);

        /// <summary>
        /// One double center frequency.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ConfigureFrequency(RFmxInstrMXHandle instrSession, string selectorString, double centerFrequency);

        /// <summary>
        /// Seven values follow the selector, matched only by position: source string, level, slope
        /// code, delay, quiet-time mode and duration, then a bool enable.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ConfigureIQPowerEdgeTrigger(RFmxInstrMXHandle instrSession, string selectorString, string iqPowerEdgeTriggerSource, double iqPowerEdgeTriggerLevel, int iqPowerEdgeSlope, double triggerDelay, int minimumQuietTimeMode, double minimumQuietTimeDuration, bool enableTrigger);

        /// <summary>
        /// The same three doubles the single-value imports take, in order: center frequency,
        /// reference level, external attenuation.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ConfigureRF(RFmxInstrMXHandle instrSession, string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation);

        /// <summary>
        /// One double reference level.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ConfigureReferenceLevel(RFmxInstrMXHandle instrSession, string selectorString, double referenceLevel);

        /// <summary>
        /// The units are an int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ConfigureReferenceLevelUnits(RFmxInstrMXHandle instrSession, string selectorString, int referenceLevelUnits);

        /// <summary>
        /// A double delay and a bool enable, with no source argument.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ConfigureSoftwareEdgeTrigger(RFmxInstrMXHandle instrSession, string selectorString, double triggerDelay, bool enableTrigger);

        /// <summary>
        /// Takes a list name instead of a selector.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int CreateList(RFmxInstrMXHandle instrSession, string listName);

        /// <summary>
        /// The new step's index comes back through an out int.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int CreateListStep(RFmxInstrMXHandle instrSession, string selectorString, out int createdStepIndex);

        /// <summary>
        /// Takes the handle and a selector only.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int CreateSignalConfiguration(RFmxInstrMXHandle instrSession, string selectorString);

        /// <summary>
        /// Takes a list name instead of a selector, like CreateList.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DeleteList(RFmxInstrMXHandle instrSession, string _listName);

        /// <summary>
        /// Takes a signal configuration name rather than a selector.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DeleteSignalConfiguration(RFmxInstrMXHandle instrSession, string SignalConfigurationName);

        /// <summary>
        /// Takes the handle and a selector only.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DisableTrigger(RFmxInstrMXHandle instrSession, string selectorString);

        /// <summary>
        /// The input array i is read for numberOfSamples. The output o is sized on return from
        /// actualNumberOfSamples at index 11, while outputSampleCount, papr and powerOffset are
        /// separate outs.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdApplyDigitalPredistortion(RFmxInstrMXHandle instrSession, string selectorString, double t0, double dt, ComplexSingle[] i, int numberOfSamples, int idleDurationPresent, double measurementTimeout, out double waveformT0, out double waveformTimeIncrement, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 11)] ref ComplexSingle[] o, int actualNumberOfSamples, out int outputSampleCount, out double papr, out double powerOffset);

        /// <summary>
        /// yInArray is read for yInSampleCount. yOutArray is sized on return by idealYOutActualSize
        /// at index 11, and yOutActualSize is a separate count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdApplyDpd(RFmxInstrMXHandle instrSession, string selectorString, double yInStartTime, double yInSampleInterval, ComplexSingle[] yInArray, int yInSampleCount, int idleDurationPresent, double timeout, out double yOutStartTime, out double yOutSampleInterval, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 11)] ref ComplexSingle[] yOutArray, int idealYOutActualSize, out int yOutActualSize, out double appliedHeadroom);

        /// <summary>
        /// With no timeout, the output size argument sits at index 10, numberOfSamples2.
        /// numberOfSamples sizes only the input.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdApplyPreDpdSignalConditioning(RFmxInstrMXHandle instrSession, string selectorString, double t0, double dt, ComplexSingle[] i, int numberOfSamples, int idleDurationPresent, out double waveformT0, out double waveformTimeIncrement, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 10)] ref ComplexSingle[] o, int numberOfSamples2, out int actualNumberOfSamples, out double papr);

        /// <summary>
        /// Two ints, with no averaging type, like the Ampm variant.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureAveraging(RFmxInstrMXHandle instrSession, string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureConfigurationInput(RFmxInstrMXHandle instrSession, string selectorString, int configurationInput);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureDpdModel(RFmxInstrMXHandle instrSession, string selectorString, int dpdModel);

        /// <summary>
        /// One double power.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureDutAverageInputPower(RFmxInstrMXHandle instrSession, string selectorString, double dutAverageInputPower);

        /// <summary>
        /// Six ints follow the selector, matched by position: lead and lag orders, lead and lag
        /// memory depths, then maximum lead and maximum lag.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureGeneralizedMemoryPolynomialCrossTerms(RFmxInstrMXHandle instrSession, string selectorString, int memoryPolynomialLeadOrder, int memoryPolynomialLagOrder, int memoryPolynomialLeadMemoryDepth, int memoryPolynomialLagMemoryDepth, int memoryPolynomialMaximumLead, int memoryPolynomialMaximumLag);

        /// <summary>
        /// An int headroomMode, then the double headroom.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureHeadroom(RFmxInstrMXHandle instrSession, string selectorString, int headroomMode, double headroom);

        /// <summary>
        /// An int flag rather than a bool.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureIterativeDpdEnabled(RFmxInstrMXHandle instrSession, string selectorString, int iterativeDpdEnabled);

        /// <summary>
        /// Order, then type, like the Ampm curve-fit imports.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureLookupTableAMToAMCurveFit(RFmxInstrMXHandle instrSession, string selectorString, int amToAMCurveFitOrder, int amToAMCurveFitType);

        /// <summary>
        /// Same int pair, for AM-to-PM.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureLookupTableAMToPMCurveFit(RFmxInstrMXHandle instrSession, string selectorString, int amToPMCurveFitOrder, int amToPMCurveFitType);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureLookupTableCorrectionType(RFmxInstrMXHandle instrSession, string selectorString, int lutCorrectionType);

        /// <summary>
        /// One double step size.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureLookupTableStepSize(RFmxInstrMXHandle instrSession, string selectorString, double stepSize);

        /// <summary>
        /// The threshold triple: int flag, double level, int type.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureLookupTableThreshold(RFmxInstrMXHandle instrSession, string selectorString, int thresholdEnabled, double thresholdLevel, int thresholdType);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureLookupTableType(RFmxInstrMXHandle instrSession, string selectorString, int lookupTableType);

        /// <summary>
        /// One double interval.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureMeasurementInterval(RFmxInstrMXHandle instrSession, string selectorString, double measurementInterval);

        /// <summary>
        /// An int mode, then the double rate, like the Ampm counterpart.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureMeasurementSampleRate(RFmxInstrMXHandle instrSession, string selectorString, int sampleRateMode, double sampleRate);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureMemoryModelCorrectionType(RFmxInstrMXHandle instrSession, string selectorString, int memoryModelCorrectionType);

        /// <summary>
        /// Order, then memory depth, both ints.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureMemoryPolynomial(RFmxInstrMXHandle instrSession, string selectorString, int memoryPolynomialOrder, int memoryPolynomialMemoryDepth);

        /// <summary>
        /// A ComplexSingle[] read for arraySize elements.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigurePreviousDpdPolynomial(RFmxInstrMXHandle instrSession, string selectorString, ComplexSingle[] previousDpdPolynomial, int arraySize);

        /// <summary>
        /// Same argument shape as AmpmConfigureReferenceWaveform.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureReferenceWaveform(RFmxInstrMXHandle instrSession, string selectorString, double t0, double dt, ComplexSingle[] IQ, int arraySize, int idleDurationPresent, int signalType);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureSynchronizationMethod(RFmxInstrMXHandle instrSession, string selectorString, int synchronizationMethod);

        /// <summary>
        /// Same shape as the previous-polynomial import: a ComplexSingle[] and its arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureUserDpdPolynomial(RFmxInstrMXHandle instrSession, string selectorString, ComplexSingle[] dpdPolynomial, int arraySize);

        /// <summary>
        /// A float[] and a ComplexSingle[] share one arraySize, which must fit both arrays.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdConfigureUserLookupTable(RFmxInstrMXHandle instrSession, string selectorString, float[] lutInputPowers, ComplexSingle[] lutComplexGains, int arraySize);

        /// <summary>
        /// One out double.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdFetchAverageGain(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double averageGain);

        /// <summary>
        /// The returned polynomial array is sized by actualArraySize at index 4.
        /// dpdPolynomial_ArrCurLength is a separate out.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdFetchDpdPolynomial(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 4)] ref ComplexSingle[] dpdPolynomial, int actualArraySize, out int dpdPolynomial_ArrCurLength);

        /// <summary>
        /// A float[] and a ComplexSingle[] are both sized by actualArraySize at index 5.
        /// arraySizeOutputOnly is separate.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdFetchLookupTable(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] ref float[] inputPowers, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] ref ComplexSingle[] complexGains, int actualArraySize, out int arraySizeOutputOnly);

        /// <summary>
        /// One out double.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdFetchNmse(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double nmse);

        /// <summary>
        /// One out double.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdFetchPreCfrPapr(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double preCfrPapr);

        /// <summary>
        /// The outs t0 and dt come before the array, which is sized by the int at index 6. The
        /// CurLength out is separate.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdFetchProcessedMeanAcquiredWaveform(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double t0, out double dt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref ComplexSingle[] processedMeanAcquiredWaveform_CmplxWfmDataArray, int processedMeanAcquiredWaveform_CmplxWfmActualSize, out int processedMeanAcquiredWaveform_CmplxWfmCurLength);

        /// <summary>
        /// Same layout as the mean acquired waveform fetch above.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int DpdFetchProcessedReferenceWaveform(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double t0, out double dt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref ComplexSingle[] processedReferenceWaveform_CmplxWfmDataArray, int processedReferenceWaveform_CmplxWfmActualSize, out int processedReferenceWaveform_CmplxWfmCurLength);

        /// <summary>
        /// Same int triple as the other averaging imports that take a type.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int FcntConfigureAveraging(RFmxInstrMXHandle instrSession, string selectorString, int averagingEnabled, int averagingCount, int averagingType);

        /// <summary>
        /// One double interval.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int FcntConfigureMeasurementInterval(RFmxInstrMXHandle instrSession, string selectorString, double measurementInterval);

        /// <summary>
        /// rbw double, filter type int, alpha double.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int FcntConfigureRbwFilter(RFmxInstrMXHandle instrSession, string selectorString, double rbw, int rbwFilterType, double rrcAlpha);

        /// <summary>
        /// The threshold triple again.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int FcntConfigureThreshold(RFmxInstrMXHandle instrSession, string selectorString, int thresholdEnabled, double thresholdLevel, int thresholdType);

        /// <summary>
        /// One out double.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int FcntFetchAllanDeviation(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double allanDeviation);

        /// <summary>
        /// A float trace with out t0 and dt, sized by the ActualSize int at index 6.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int FcntFetchFrequencyTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double t0, out double dt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] frequencyTrace_AnalogWfmDataArray, int frequencyTrace_AnalogWfmActualSize, out int frequencyTrace_AnalogWfmCurLength);

        /// <summary>
        /// Three out doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int FcntFetchMeasurement(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double averageRelativeFrequency, out double averageAbsoluteFrequency, out double meanPhase);

        /// <summary>
        /// Same layout as the frequency trace.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int FcntFetchPhaseTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double t0, out double dt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] phaseTrace_AnalogWfmDataArray, int phaseTrace_AnalogWfmActualSize, out int phaseTrace_AnalogWfmCurLength);

        /// <summary>
        /// Same layout, for power.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int FcntFetchPowerTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double t0, out double dt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] powerTrace_AnalogWfmDataArray, int powerTrace_AnalogWfmActualSize, out int powerTrace_AnalogWfmCurLength);

        /// <summary>
        /// Same outputs as FcntFetchMeasurement.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int FcntRead(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double averageRelativeFrequency, out double averageAbsoluteFrequency, out double meanPhase);

        /// <summary>
        /// The names come back as one out string, not a string array. defaultResultExistsNative is
        /// an out int for the caller to interpret.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int GetAllNamedResultNames(RFmxInstrMXHandle instrSession, string selectorString, out string resultNamesArray, out int defaultResultExistsNative);

        /// <summary>
        /// The int attributeID picks the attribute. The float array is sized from actualArraySize
        /// at index 4, and requiredArraySize is returned separately.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int GetAttributeF32Array(RFmxInstrMXHandle instrSession, string selectorString, int attributeID, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 4)] ref float[] attrVal, int actualArraySize, out int requiredArraySize);

        /// <summary>
        /// attributeID picks the attribute; the value returns as an out double.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int GetAttributeF64(RFmxInstrMXHandle instrSession, string selectorString, int attributeID, out double attrVal);

        /// <summary>
        /// Same as the float array getter, but with doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int GetAttributeF64Array(RFmxInstrMXHandle instrSession, string selectorString, int attributeID, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 4)] ref double[] attrVal, int actualArraySize, out int requiredArraySize);

        /// <summary>
        /// The value comes back through an out int.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int GetAttributeI32(RFmxInstrMXHandle instrSession, string selectorString, int attributeID, out int tempVal);

        /// <summary>
        /// An out string, converted as in CacheResult.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int GetAttributeString(RFmxInstrMXHandle instrSession, string selectorString, int attributeID, out string attrVal);

        /// <summary>
        /// Takes no selector; the code and description come back as outs.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int GetError(RFmxInstrMXHandle instrSession, out int errorCode, out string errorDescription);

        /// <summary>
        /// Turns the given errorCode into text through an out string, with no selector.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int GetErrorString(RFmxInstrMXHandle instrSession, int errorCode, out string errorDescription);

        /// <summary>
        /// An int flag.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int HarmConfigureAutoHarmonics(RFmxInstrMXHandle instrSession, string selectorString, int autoHarmonicsSetupEnabled);

        /// <summary>
        /// The int averaging triple.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int HarmConfigureAveraging(RFmxInstrMXHandle instrSession, string selectorString, int averagingEnabled, int averagingCount, int averagingType);

        /// <summary>
        /// One double interval.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int HarmConfigureFundamentalMeasurementInterval(RFmxInstrMXHandle instrSession, string selectorString, double measurementInterval);

        /// <summary>
        /// rbw double, filter type int, alpha double.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int HarmConfigureFundamentalRbw(RFmxInstrMXHandle instrSession, string selectorString, double rbw, int rbwFilterType, double rrcAlpha);

        /// <summary>
        /// Four values: int order, double bandwidth, int flag, double interval.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int HarmConfigureHarmonic(RFmxInstrMXHandle instrSession, string selectorString, int harmonicOrder, double harmonicBandwidth, int harmonicEnabled, double harmonicMeasurementInterval);

        /// <summary>
        /// Four arrays of mixed element types share one arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int HarmConfigureHarmonicArray(RFmxInstrMXHandle instrSession, string selectorString, int[] harmonicOrder, double[] harmonicBandwidth, int[] harmonicEnabled, double[] harmonicMeasurementInterval, int arraySize);

        /// <summary>
        /// One int count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int HarmConfigureNumberOfHarmonics(RFmxInstrMXHandle instrSession, string selectorString, int numberOfHarmonics);

        /// <summary>
        /// Four out doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int HarmFetchHarmonicMeasurement(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double averageRelativePower, out double averageAbsolutePower, out double rbw, out double frequency);

        /// <summary>
        /// Four double arrays sized by actualArraySize at index 7. actualArraySize2 is separate.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int HarmFetchHarmonicMeasurementArray(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] averageRelativePower, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] averageAbsolutePower, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] rbw, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] frequency, int actualArraySize, out int actualArraySize2);

        /// <summary>
        /// A float trace sized by powerActualSize at index 6.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int HarmFetchHarmonicPowerTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double powerT0, out double powerDt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] powerData, int powerActualSize, out int powerActualSize2);

        /// <summary>
        /// Three out doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int HarmFetchTotalHarmonicDistortion(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double totalHarmonicDistortion, out double averageFundamentalPower, out double fundamentalFrequency);

        /// <summary>
        /// Two out doubles, the first two outputs of the THD fetch.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int HarmRead(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double totalHarmonicDistortion, out double averageFundamentalPower);

        /// <summary>
        /// An int flag, then an int maximum order.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IMConfigureAutoIntermodsSetup(RFmxInstrMXHandle instrSession, string selectorString, int autoIntermodsSetupEnabled, int maximumIntermodOrder);

        /// <summary>
        /// The int averaging triple.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IMConfigureAveraging(RFmxInstrMXHandle instrSession, string selectorString, int averagingEnabled, int averagingCount, int averagingType);

        /// <summary>
        /// Int window, double padding.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IMConfigureFft(RFmxInstrMXHandle instrSession, string selectorString, int fftWindow, double fftPadding);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IMConfigureFrequencyDefinition(RFmxInstrMXHandle instrSession, string selectorString, int frequencyDefinition);

        /// <summary>
        /// Two doubles, lower tone first.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IMConfigureFundamentalTones(RFmxInstrMXHandle instrSession, string selectorString, double lowerToneFrequency, double upperToneFrequency);

        /// <summary>
        /// Int order, two doubles, int side, int flag, matched by position.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IMConfigureIntermod(RFmxInstrMXHandle instrSession, string selectorString, int intermodOrder, double lowerIntermodFrequency, double upperIntermodFrequency, int intermodSide, int intermodEnabled);

        /// <summary>
        /// Five arrays of ints and doubles share arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IMConfigureIntermodArray(RFmxInstrMXHandle instrSession, string selectorString, int[] intermodOrder, double[] lowerIntermodFrequency, double[] upperIntermodFrequency, int[] intermodSide, int[] intermodEnabled, int arraySize);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IMConfigureMeasurementMethod(RFmxInstrMXHandle instrSession, string selectorString, int measurementMethod);

        /// <summary>
        /// One int count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IMConfigureNumberOfIntermods(RFmxInstrMXHandle instrSession, string selectorString, int numberOfIntermods);

        /// <summary>
        /// rbwAuto int, rbw double, filter type int.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IMConfigureRbwFilter(RFmxInstrMXHandle instrSession, string selectorString, int rbwAuto, double rbw, int rbwFilterType);

        /// <summary>
        /// An int flag, then the double interval.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IMConfigureSweepTime(RFmxInstrMXHandle instrSession, string selectorString, int sweepTimeAuto, double sweepTimeInterval);

        /// <summary>
        /// Two out doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IMFetchFundamentalMeasurement(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double lowerTonePower, out double upperTonePower);

        /// <summary>
        /// intermodOrder comes back as an out int, then three out doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IMFetchInterceptPower(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out int intermodOrder, out double worstCaseOutputInterceptPower, out double lowerOutputInterceptPower, out double upperOutputInterceptPower);

        /// <summary>
        /// The int[] order array and three double arrays are all sized by arraySize at index 7.
        /// actualArraySize is separate.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IMFetchInterceptPowerArray(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref int[] intermodOrder, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] worstCaseOutputInterceptPower, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] lowerOutputInterceptPower, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] upperOutputInterceptPower, int arraySize, out int actualArraySize);

        /// <summary>
        /// An out int order, then two out doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IMFetchIntermodMeasurement(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out int intermodOrder, out double lowerIntermodPower, out double upperIntermodPower);

        /// <summary>
        /// Three arrays sized by arraySize at index 6.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IMFetchIntermodMeasurementArray(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref int[] intermodOrder, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref double[] lowerIntermodPower, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref double[] upperIntermodPower, int arraySize, out int actualArraySize);

        /// <summary>
        /// spectrumIndex comes before the outs, so the size argument moves to index 7,
        /// actualArraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IMFetchSpectrum(RFmxInstrMXHandle instrSession, string selectorString, double timeout, int spectrumIndex, out double startFrequency, out double frequencyIncrement, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref float[] spectrumRaw, int actualArraySize, out int spectrumArraySize);

        /// <summary>
        /// Double sample rate, int record count, double acquisition time, double pretrigger time.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IQConfigureAcquisition(RFmxInstrMXHandle instrSession, string selectorString, double sampleRate, int numberOfRecords, double acquisitionTime, double pretriggerTime);

        /// <summary>
        /// An int auto flag, then the double bandwidth.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IQConfigureBandwidth(RFmxInstrMXHandle instrSession, string selectorString, int bandwidthAuto, double bandwidth);

        /// <summary>
        /// samplesToRead is a long, while the array is sized by data_CmplxWfmActualSize at index 8.
        /// The returned length follows that int, not samplesToRead.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IQFetchData(RFmxInstrMXHandle instrSession, string selectorString, double timeout, int recordToFetch, long samplesToRead, out double t0, out double dt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref ComplexSingle[] data_CmplxWfmDataArray, int data_CmplxWfmActualSize, out int data_CmplxWfmCurLength);

        /// <summary>
        /// The extra deleteOnFetch int shifts the size argument to index 9; otherwise the layout
        /// matches IQFetchData.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IQFetchDataOverrideBehavior(RFmxInstrMXHandle instrSession, string selectorString, double timeout, int recordToFetch, long samplesToRead, int deleteOnFetch, out double t0, out double dt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 9)] ref ComplexSingle[] data_CmplxWfmDataArray, int data_CmplxWfmActualSize, out int data_CmplxWfmCurLength);

        /// <summary>
        /// An out int count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int IQGetRecordsDone(RFmxInstrMXHandle instrSession, string selectorString, out int recordsDone);

        /// <summary>
        /// resultName is a separate string from the selector.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int Initiate(RFmxInstrMXHandle instrSession, string selectorString, string resultName);

        /// <summary>
        /// One int count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int MarkerConfigureNumberOfMarkers(RFmxInstrMXHandle instrSession, string selectorString, int numberOfMarkers);

        /// <summary>
        /// An int flag, then the double excursion.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int MarkerConfigurePeakExcursion(RFmxInstrMXHandle instrSession, string selectorString, int peakExcursionEnabled, double peakExcursion);

        /// <summary>
        /// One int index.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int MarkerConfigureReferenceMarker(RFmxInstrMXHandle instrSession, string selectorString, int referenceMarker);

        /// <summary>
        /// An int flag and a double, with no threshold type.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int MarkerConfigureThreshold(RFmxInstrMXHandle instrSession, string selectorString, int thresholdEnabled, double threshold);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int MarkerConfigureTrace(RFmxInstrMXHandle instrSession, string selectorString, int trace);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int MarkerConfigureType(RFmxInstrMXHandle instrSession, string selectorString, int markerType);

        /// <summary>
        /// One double location.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int MarkerConfigureXLocation(RFmxInstrMXHandle instrSession, string selectorString, double markerXLocation);

        /// <summary>
        /// Takes no timeout; X and Y come back as out doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int MarkerFetchXY(RFmxInstrMXHandle instrSession, string selectorString, out double markerXLocation, out double markerYLocation);

        /// <summary>
        /// nextPeak is an int. nextPeakFound is an out bool marshaled from a 4-byte BOOL.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int MarkerNextPeak(RFmxInstrMXHandle instrSession, string selectorString, int nextPeak, out bool nextPeakFound);

        /// <summary>
        /// The peak count returns as an out int.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int MarkerPeakSearch(RFmxInstrMXHandle instrSession, string selectorString, out int numberOfPeaks);

        /// <summary>
        /// Two ints, with no type.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFConfigureAveraging(RFmxInstrMXHandle instrSession, string selectorString, int averagingEnabled, int averagingCount);

        /// <summary>
        /// Two double arrays share arraySize. The scalar temperature comes between the arrays and
        /// the count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFConfigureCalibrationLoss(RFmxInstrMXHandle instrSession, string selectorString, int calibrationLossCompensationEnabled, double[] calibrationLossFrequency, double[] calibrationLoss, double calibrationLossTemperature, int arraySize);

        /// <summary>
        /// Five double arrays, all bounded by the single arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFConfigureColdSourceDutSParameters(RFmxInstrMXHandle instrSession, string selectorString, double[] dutSParametersFrequency, double[] dutS21, double[] dutS12, double[] dutS11, double[] dutS22, int arraySize);

        /// <summary>
        /// Two double arrays, a scalar temperature, then arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFConfigureColdSourceInputTermination(RFmxInstrMXHandle instrSession, string selectorString, double[] terminationVswr, double[] terminationVswrFrequency, double terminationTemperature, int arraySize);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFConfigureColdSourceMode(RFmxInstrMXHandle instrSession, string selectorString, int coldSourceMode);

        /// <summary>
        /// Same shape as NFConfigureCalibrationLoss: int flag, two arrays, temperature, arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFConfigureDutInputLoss(RFmxInstrMXHandle instrSession, string selectorString, int dutInputLossCompensationEnabled, double[] dutInputLossFrequency, double[] dutInputLoss, double dutInputLossTemperature, int arraySize);

        /// <summary>
        /// Same shape again, for output loss.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFConfigureDutOutputLoss(RFmxInstrMXHandle instrSession, string selectorString, int dutOutputLossCompensationEnabled, double[] dutOutputLossFrequency, double[] dutOutputLoss, double dutOutputLossTemperature, int arraySize);

        /// <summary>
        /// A double[] and its arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFConfigureFrequencyList(RFmxInstrMXHandle instrSession, string selectorString, double[] frequencyList, int arraySize);

        /// <summary>
        /// Start and stop doubles, then an int point count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFConfigureFrequencyListStartStopPoints(RFmxInstrMXHandle instrSession, string selectorString, double startFrequency, double stopFrequency, int numberOfPoints);

        /// <summary>
        /// Start, stop and step, all doubles. A double step takes the place of the int point count
        /// above.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFConfigureFrequencyListStartStopStep(RFmxInstrMXHandle instrSession, string selectorString, double startFrequency, double stopFrequency, double stepSize);

        /// <summary>
        /// One double bandwidth.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFConfigureMeasurementBandwidth(RFmxInstrMXHandle instrSession, string selectorString, double measurementBandwidth);

        /// <summary>
        /// One double interval.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFConfigureMeasurementInterval(RFmxInstrMXHandle instrSession, string selectorString, double measurementInterval);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFConfigureMeasurementMethod(RFmxInstrMXHandle instrSession, string selectorString, int measurementMethod);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFConfigureYFactorMode(RFmxInstrMXHandle instrSession, string selectorString, int yFactorMode);

        /// <summary>
        /// Two arrays, two scalar temperatures, then arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFConfigureYFactorNoiseSourceEnr(RFmxInstrMXHandle instrSession, string selectorString, double[] enrFrequency, double[] enr, double coldTemperature, double offTemperature, int arraySize);

        /// <summary>
        /// Flag, two arrays, temperature, arraySize, as in the other loss imports.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFConfigureYFactorNoiseSourceLoss(RFmxInstrMXHandle instrSession, string selectorString, int noiseSourceLossCompensationEnabled, double[] noiseSourceLossFrequency, double[] noiseSourceLoss, double noiseSourceLossTemperature, int arraySize);

        /// <summary>
        /// One double settling time.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFConfigureYFactorNoiseSourceSettlingTime(RFmxInstrMXHandle instrSession, string selectorString, double settlingTime);

        /// <summary>
        /// A double array sized by actualArraySize at index 4. actualArraySize2 is separate.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFFetchAnalyzerNoiseFigure(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 4)] ref double[] analyzerNoiseFigure, int actualArraySize, out int actualArraySize2);

        /// <summary>
        /// Same single-array layout, sized at index 4.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFFetchColdSourcePower(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 4)] ref double[] coldSourcePower, int actualArraySize, out int actualArraySize2);

        /// <summary>
        /// Three arrays sized by actualArraySize at index 6.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFFetchDutNoiseFigureAndGain(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref double[] dutNoiseFigure, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref double[] dutNoiseTemperature, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref double[] dutGain, int actualArraySize, out int actualArraySize2);

        /// <summary>
        /// Two arrays sized by actualArraySize at index 5.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFFetchYFactorPowers(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] ref double[] hotPower, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] ref double[] coldPower, int actualArraySize, out int actualArraySize2);

        /// <summary>
        /// Same two-array layout, sized at index 5.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFFetchYFactors(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] ref double[] measurementYFactor, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] ref double[] calibrationYFactor, int actualArraySize, out int actualArraySize2);

        /// <summary>
        /// Two doubles go in, and the reference level comes out as a double.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFRecommendReferenceLevel(RFmxInstrMXHandle instrSession, string selectorString, double dutMaxGain, double dutMaxNoiseFigure, out double referenceLevel);

        /// <summary>
        /// Validity returns as an out int.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int NFValidateCalibrationData(RFmxInstrMXHandle instrSession, string selectorString, out int calibrationDataValidNative);

        /// <summary>
        /// The int averaging triple.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ObwConfigureAveraging(RFmxInstrMXHandle instrSession, string selectorString, int averagingEnabled, int averagingCount, int averagingType);

        /// <summary>
        /// One double percentage.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ObwConfigureBandwidthPercentage(RFmxInstrMXHandle instrSession, string selectorString, double bandwidthPercentage);

        /// <summary>
        /// Int window, double padding.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ObwConfigureFft(RFmxInstrMXHandle instrSession, string selectorString, int fftWindow, double fftPadding);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ObwConfigurePowerUnits(RFmxInstrMXHandle instrSession, string selectorString, int powerUnits);

        /// <summary>
        /// rbwAuto int, rbw double, filter type int.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ObwConfigureRbwFilter(RFmxInstrMXHandle instrSession, string selectorString, int rbwAuto, double rbw, int rbwFilterType);

        /// <summary>
        /// One double span.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ObwConfigureSpan(RFmxInstrMXHandle instrSession, string selectorString, double span);

        /// <summary>
        /// An int flag, then the double interval.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ObwConfigureSweepTime(RFmxInstrMXHandle instrSession, string selectorString, int sweepTimeAuto, double sweepTimeInterval);

        /// <summary>
        /// Five out doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ObwFetchMeasurement(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double occupiedBandwidth, out double averagePower, out double frequencyResolution, out double startFrequency, out double stopFrequency);

        /// <summary>
        /// The spectrum array is sized by actualArraySize at index 6.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ObwFetchSpectrumTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double startFrequency, out double frequencyIncrement, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] spectrumRaw, int actualArraySize, out int spectrumArraySize);

        /// <summary>
        /// Same five outputs as ObwFetchMeasurement.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ObwRead(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double occupiedBandwidth, out double averagePower, out double frequencyResolution, out double startFrequency, out double stopFrequency);

        /// <summary>
        /// One double bandwidth.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PavtConfigureMeasurementBandwidth(RFmxInstrMXHandle instrSession, string selectorString, double measurementBandwidth);

        /// <summary>
        /// Offset, then length, both doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PavtConfigureMeasurementInterval(RFmxInstrMXHandle instrSession, string selectorString, double measurementOffset, double measurementLength);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PavtConfigureMeasurementIntervalMode(RFmxInstrMXHandle instrSession, string selectorString, int measurementIntervalMode);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PavtConfigureMeasurementLocationType(RFmxInstrMXHandle instrSession, string selectorString, int measurementLocationType);

        /// <summary>
        /// A double[] of start times with arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PavtConfigureMeasurementStartTimeList(RFmxInstrMXHandle instrSession, string selectorString, double[] measurementStartTime, int arraySize);

        /// <summary>
        /// An int segment count, then the double first start time and the double interval.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PavtConfigureMeasurementStartTimeStep(RFmxInstrMXHandle instrSession, string selectorString, int numberOfSegments, double segment0MeasurementStartTime, double segmentInterval);

        /// <summary>
        /// One int count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PavtConfigureNumberOfSegments(RFmxInstrMXHandle instrSession, string selectorString, int numberOfSegments);

        /// <summary>
        /// Offset, then length, both doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PavtConfigureSegmentMeasurementInterval(RFmxInstrMXHandle instrSession, string selectorString, double segmentMeasurementOffset, double segmentMeasurementLength);

        /// <summary>
        /// Two double arrays share arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PavtConfigureSegmentMeasurementIntervalArray(RFmxInstrMXHandle instrSession, string selectorString, double[] segmentMeasurementOffset, double[] segmentMeasurementLength, int arraySize);

        /// <summary>
        /// A double[] with arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PavtConfigureSegmentStartTimeList(RFmxInstrMXHandle instrSession, string selectorString, double[] segmentStartTime, int arraySize);

        /// <summary>
        /// Same shape as the measurement start time step import.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PavtConfigureSegmentStartTimeStep(RFmxInstrMXHandle instrSession, string selectorString, int numberOfSegments, double segment0StartTime, double segmentInterval);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PavtConfigureSegmentType(RFmxInstrMXHandle instrSession, string selectorString, int segmentType);

        /// <summary>
        /// An int[] with arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PavtConfigureSegmentTypeArray(RFmxInstrMXHandle instrSession, string selectorString, int[] segmentType, int arraySize);

        /// <summary>
        /// traceIndex comes before the outs, so the size argument sits at index 7.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PavtFetchAmplitudeTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, int traceIndex, out double t0, out double dt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref float[] amplitude_AnalogWfmDataArray, int amplitude_AnalogWfmActualSize, out int amplitude_AnalogWfmCurLength);

        /// <summary>
        /// Four out doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PavtFetchPhaseAndAmplitude(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double meanRelativePhase, out double meanRelativeAmplitude, out double meanAbsolutePhase, out double meanAbsoluteAmplitude);

        /// <summary>
        /// Four double arrays sized by actualArraySize at index 7.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PavtFetchPhaseAndAmplitudeArray(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] meanRelativePhase, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] meanRelativeAmplitude, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] meanAbsolutePhase, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] meanAbsoluteAmplitude, int actualArraySize, out int meanRelativePhase_ArrCurLength);

        /// <summary>
        /// Same layout as the amplitude trace.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PavtFetchPhaseTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, int traceIndex, out double t0, out double dt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref float[] phase_AnalogWfmDataArray, int phase_AnalogWfmActualSize, out int phase_AnalogWfmCurLength);

        /// <summary>
        /// Start and stop frequency doubles, then a double RBW percentage, matched by position.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PhaseNoiseConfigureAutoRange(RFmxInstrMXHandle instrSession, string selectorString, double startFrequency, double stopFrequency, double rbwPercentage);

        /// <summary>
        /// One int multiplier.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PhaseNoiseConfigureAveragingMultiplier(RFmxInstrMXHandle instrSession, string selectorString, int averagingMultiplier);

        /// <summary>
        /// The frequency and reference noise arrays are float[], not double[], and share arraySize.
        /// The flag is an int and the threshold a double.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PhaseNoiseConfigureCancellation(RFmxInstrMXHandle instrSession, string selectorString, int cancellationEnabled, double cancellationThreshold, float[] frequency, float[] referencePhaseNoise, int arraySize);

        /// <summary>
        /// An int definition code, start and stop double arrays, then arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PhaseNoiseConfigureIntegratedNoise(RFmxInstrMXHandle instrSession, string selectorString, int integratedNoiseRangeDefinition, double[] integratedNoiseStartFrequency, double[] integratedNoiseStopFrequency, int arraySize);

        /// <summary>
        /// One int count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PhaseNoiseConfigureNumberOfRanges(RFmxInstrMXHandle instrSession, string selectorString, int numberOfRanges);

        /// <summary>
        /// Three double arrays and an int[] of averaging counts share arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PhaseNoiseConfigureRangeArray(RFmxInstrMXHandle instrSession, string selectorString, double[] rangeStartFrequency, double[] rangeStopFrequency, double[] rangeRbwPercentage, int[] rangeAveragingCount, int arraySize);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PhaseNoiseConfigureRangeDefinition(RFmxInstrMXHandle instrSession, string selectorString, int rangeDefinition);

        /// <summary>
        /// An int type, then the double percentage.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PhaseNoiseConfigureSmoothing(RFmxInstrMXHandle instrSession, string selectorString, int smoothingType, double smoothingPercentage);

        /// <summary>
        /// The array arrives as a bare pointer, so a list of { 1e3, 1e4, 1e5 } needs arraySize 3
        /// alongside it.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PhaseNoiseConfigureSpotNoiseFrequencyList(RFmxInstrMXHandle instrSession, string selectorString, double[] frequencyList, int arraySize);

        /// <summary>
        /// An int flag, then the double excursion.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PhaseNoiseConfigureSpurRemoval(RFmxInstrMXHandle instrSession, string selectorString, int spurRemovalEnabled, double peakExcursion);

        /// <summary>
        /// Two out doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PhaseNoiseFetchCarrierMeasurement(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double carrierFrequency, out double carrierPower);

        /// <summary>
        /// Five double arrays, all sized by actualArraySize at index 8.
        /// integratedPhaseNoise_ArrCurLength is separate.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PhaseNoiseFetchIntegratedNoise(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] integratedPhaseNoise, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] residualPMInRadian, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] residualPMInDegree, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] residualFM, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] jitter, int actualArraySize, out int integratedPhaseNoise_ArrCurLength);

        /// <summary>
        /// Two float arrays sized by actualArraySize at index 5.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PhaseNoiseFetchMeasuredLogPlotTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] ref float[] frequency, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] ref float[] measuredPhaseNoise, int actualArraySize, out int frequency_ArrCurLength);

        /// <summary>
        /// Same layout as the measured log plot trace.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PhaseNoiseFetchSmoothedLogPlotTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] ref float[] frequency, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] ref float[] smoothedPhaseNoise, int actualArraySize, out int frequency_ArrCurLength);

        /// <summary>
        /// One double array sized by actualArraySize at index 4.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int PhaseNoiseFetchSpotNoise(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 4)] ref double[] spotPhaseNoise, int actualArraySize, out int spotPhaseNoise_ArrCurLength);

        /// <summary>
        /// An int picks the attribute.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ResetAttribute(RFmxInstrMXHandle instrSession, string selectorString, int attributeIdentifier);

        /// <summary>
        /// Takes the handle and a selector only.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ResetToDefault(RFmxInstrMXHandle instrSession, string selectorString);

        /// <summary>
        /// measurement is an int. enableAllTraces is a bool marshaled as a 4-byte BOOL.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SelectMeasurements(RFmxInstrMXHandle instrSession, string selectorString, int measurement, bool enableAllTraces);

        /// <summary>
        /// The int averaging triple.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureAveraging(RFmxInstrMXHandle instrSession, string selectorString, int averagingEnabled, int averagingCount, int averagingType);

        /// <summary>
        /// One double bandwidth.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureCarrierChannelBandwidth(RFmxInstrMXHandle instrSession, string selectorString, double carrierChannelBandwidth);

        /// <summary>
        /// An int flag.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureCarrierEnabled(RFmxInstrMXHandle instrSession, string selectorString, int carrierEnabled);

        /// <summary>
        /// One double frequency.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureCarrierFrequency(RFmxInstrMXHandle instrSession, string selectorString, double carrierFrequency);

        /// <summary>
        /// One double bandwidth.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureCarrierIntegrationBandwidth(RFmxInstrMXHandle instrSession, string selectorString, double integrationBandwidth);

        /// <summary>
        /// rbwAuto int, rbw double, filter type int.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureCarrierRbwFilter(RFmxInstrMXHandle instrSession, string selectorString, int rbwAuto, double rbw, int rbwFilterType);

        /// <summary>
        /// An int flag, then the double alpha.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureCarrierRrcFilter(RFmxInstrMXHandle instrSession, string selectorString, int rrcFilterEnabled, double rrcAlpha);

        /// <summary>
        /// Int window, double padding.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureFft(RFmxInstrMXHandle instrSession, string selectorString, int fftWindow, double fftPadding);

        /// <summary>
        /// One int count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureNumberOfCarriers(RFmxInstrMXHandle instrSession, string selectorString, int numberOfCarriers);

        /// <summary>
        /// One int count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureNumberOfOffsets(RFmxInstrMXHandle instrSession, string selectorString, int numberOfOffsets);

        /// <summary>
        /// An int mode, then start and stop doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureOffsetAbsoluteLimit(RFmxInstrMXHandle instrSession, string selectorString, int absoluteLimitMode, double absoluteLimitStart, double absoluteLimitStop);

        /// <summary>
        /// An int[] of modes and two double arrays share arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureOffsetAbsoluteLimitArray(RFmxInstrMXHandle instrSession, string selectorString, int[] absoluteLimitMode, double[] absoluteLimitStart, double[] absoluteLimitStop, int arraySize);

        /// <summary>
        /// One int value.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureOffsetBandwidthIntegral(RFmxInstrMXHandle instrSession, string selectorString, int bandwidthIntegral);

        /// <summary>
        /// Start and stop doubles, then the flag before the sideband; AcpConfigureOffset puts the
        /// sideband first.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureOffsetFrequency(RFmxInstrMXHandle instrSession, string selectorString, double offsetStartFrequency, double offsetStopFrequency, int offsetEnabled, int offsetSideband);

        /// <summary>
        /// The array form keeps that order, with the enabled array before the sideband array.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureOffsetFrequencyArray(RFmxInstrMXHandle instrSession, string selectorString, double[] offsetStartFrequency, double[] offsetStopFrequency, int[] offsetEnabled, int[] offsetSideband, int arraySize);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureOffsetFrequencyDefinition(RFmxInstrMXHandle instrSession, string selectorString, int offsetFrequencyDefinition);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureOffsetLimitFailMask(RFmxInstrMXHandle instrSession, string selectorString, int limitFailMask);

        /// <summary>
        /// rbwAuto int, rbw double, filter type int.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureOffsetRbwFilter(RFmxInstrMXHandle instrSession, string selectorString, int rbwAuto, double rbw, int rbwFilterType);

        /// <summary>
        /// Two int arrays and a double array share arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureOffsetRbwFilterArray(RFmxInstrMXHandle instrSession, string selectorString, int[] rbwAuto, double[] rbw, int[] rbwFilterType, int arraySize);

        /// <summary>
        /// One double.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureOffsetRelativeAttenuation(RFmxInstrMXHandle instrSession, string selectorString, double relativeAttenuation);

        /// <summary>
        /// A double[] with arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureOffsetRelativeAttenuationArray(RFmxInstrMXHandle instrSession, string selectorString, double[] relativeAttenuation, int arraySize);

        /// <summary>
        /// An int mode, then start and stop doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureOffsetRelativeLimit(RFmxInstrMXHandle instrSession, string selectorString, int relativeLimitMode, double relativeLimitStart, double relativeLimitStop);

        /// <summary>
        /// Same shape as the absolute limit array import.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureOffsetRelativeLimitArray(RFmxInstrMXHandle instrSession, string selectorString, int[] relativeLimitMode, double[] relativeLimitStart, double[] relativeLimitStop, int arraySize);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigurePowerUnits(RFmxInstrMXHandle instrSession, string selectorString, int powerUnits);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureReferenceType(RFmxInstrMXHandle instrSession, string selectorString, int referenceType);

        /// <summary>
        /// An int flag, then the double interval.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemConfigureSweepTime(RFmxInstrMXHandle instrSession, string selectorString, int sweepTimeAuto, double sweepTimeInterval);

        /// <summary>
        /// Out start and increment, then a float mask sized by absoluteMaskActualSize at index 6.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemFetchAbsoluteMaskTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double absoluteMaskStartFrequency, out double absoluteMaskFrequencyIncrement, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] absoluteMaskData, int absoluteMaskActualSize, out int absoluteMaskActualSize2);

        /// <summary>
        /// Four out doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemFetchCarrierMeasurement(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double absolutePower, out double peakAbsolutePower, out double peakFrequency, out double totalRelativePower);

        /// <summary>
        /// The status returns as a raw out int.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemFetchCompositeMeasurementStatus(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out int compositeMeasurementStatusRaw);

        /// <summary>
        /// One out double.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemFetchFrequencyResolution(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double frequencyResolution);

        /// <summary>
        /// An out int status first, then four out doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemFetchLowerOffsetMargin(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out int measurementStatusRaw, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower);

        /// <summary>
        /// An int[] status array and four double arrays, all sized by actualArraySize at index 8.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemFetchLowerOffsetMarginArray(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref int[] measurementStatusData, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] margin, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] marginFrequency, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] marginAbsolutePower, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] marginRelativePower, int actualArraySize, out int actualArraySize2);

        /// <summary>
        /// Five out doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemFetchLowerOffsetPower(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower);

        /// <summary>
        /// Five double arrays sized by actualArraySize at index 8.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemFetchLowerOffsetPowerArray(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] totalAbsolutePower, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] totalRelativePower, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] peakAbsolutePower, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] peakFrequency, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] peakRelativePower, int actualArraySize, out int totalAbsolutePower_ArrCurLength);

        /// <summary>
        /// Same layout as the absolute mask trace.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemFetchRelativeMaskTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double relativeMaskStartFrequency, out double relativeMaskFrequencyIncrement, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] relativeMaskData, int relativeMaskActualSize, out int relativeMaskActualSize2);

        /// <summary>
        /// Same layout, for the spectrum.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemFetchSpectrum(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double spectrumStartFrequency, out double spectrumFrequencyIncrement, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] spectrumData, int spectrumActualSize, out int spectrumActualSize2);

        /// <summary>
        /// One out double.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemFetchTotalCarrierPower(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double totalCarrierPower);

        /// <summary>
        /// Same outputs as the lower offset margin fetch.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemFetchUpperOffsetMargin(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out int measurementStatusRaw, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower);

        /// <summary>
        /// Same layout as the lower offset margin array fetch, sized at index 8.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemFetchUpperOffsetMarginArray(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref int[] measurementStatus_Native, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] margin, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] marginFrequency, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] marginAbsolutePower, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] marginRelativePower, int actualArraySize, out int measurementStatus_ArrCurLength);

        /// <summary>
        /// Same five outputs as the lower offset power fetch.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemFetchUpperOffsetPower(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower);

        /// <summary>
        /// Same layout as the lower offset power array fetch.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SemFetchUpperOffsetPowerArray(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] totalAbsolutePower, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] totalRelativePower, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] peakAbsolutePower, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] peakFrequency, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] peakRelativePower, int actualArraySize, out int totalAbsolutePower_ArrCurLength);

        /// <summary>
        /// Takes only the handle, with no selector.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SendSoftwareEdgeTrigger(RFmxInstrMXHandle instrSession);

        /// <summary>
        /// attributeID picks the attribute; a float[] with arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SetAttributeF32Array(RFmxInstrMXHandle instrSession, string selectorString, int attributeID, float[] attrVal, int arraySize);

        /// <summary>
        /// attributeID, then a double value.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SetAttributeF64(RFmxInstrMXHandle instrSession, string selectorString, int attributeID, double attrVal);

        /// <summary>
        /// attributeID, then a double[] with arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SetAttributeF64Array(RFmxInstrMXHandle instrSession, string selectorString, int attributeID, double[] attrVal, int arraySize);

        /// <summary>
        /// attributeID, then the int value arg3.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SetAttributeI32(RFmxInstrMXHandle instrSession, string selectorString, int attributeID, int arg3);

        /// <summary>
        /// The string is marshaled with the default character set.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SetAttributeString(RFmxInstrMXHandle instrSession, string selectorString, int attributeID, string attrVal);

        /// <summary>
        /// The int averaging triple.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpectrumConfigureAveraging(RFmxInstrMXHandle instrSession, string selectorString, int averagingEnabled, int averagingCount, int averagingtype);

        /// <summary>
        /// Detector type, then points, both ints.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpectrumConfigureDetector(RFmxInstrMXHandle instrSession, string selectorString, int detectorType, int detectorPoints);

        /// <summary>
        /// Int window, double padding.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpectrumConfigureFft(RFmxInstrMXHandle instrSession, string selectorString, int fftWindow, double fftPadding);

        /// <summary>
        /// Start, then stop, both doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpectrumConfigureFrequencyStartStop(RFmxInstrMXHandle instrSession, string selectorString, double startFrequency, double stopFrequency);

        /// <summary>
        /// An int flag.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpectrumConfigureNoiseCompensationEnabled(RFmxInstrMXHandle instrSession, string selectorString, int noiseCompensationEnabled);

        /// <summary>
        /// One int code.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpectrumConfigurePowerUnits(RFmxInstrMXHandle instrSession, string selectorString, int spectrumPowerUnits);

        /// <summary>
        /// rbwAuto int, rbw double, filter type int.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpectrumConfigureRbwFilter(RFmxInstrMXHandle instrSession, string selectorString, int rbwAuto, double rbw, int rbwFilterType);

        /// <summary>
        /// One double span.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpectrumConfigureSpan(RFmxInstrMXHandle instrSession, string selectorString, double span);

        /// <summary>
        /// An int flag, then the double interval.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpectrumConfigureSweepTime(RFmxInstrMXHandle instrSession, string selectorString, int sweepTimeAuto, double sweepTimeInterval);

        /// <summary>
        /// An int vbwAuto, then the vbw and ratio doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpectrumConfigureVbwFilter(RFmxInstrMXHandle instrSession, string selectorString, int vbwAuto, double vbw, double vbwToRbwRatio);

        /// <summary>
        /// Three out doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpectrumFetchMeasurement(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double peakAmplitude, out double peakFrequency, out double frequencyResolution);

        /// <summary>
        /// A float power trace sized by powerActualSize at index 6.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpectrumFetchPowerTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double powerT0, out double powerDt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] powerData, int powerActualSize, out int powerActualSize2);

        /// <summary>
        /// The spectrum is sized by spectrumActualSize at index 6.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpectrumFetchSpectrum(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double spectrumStartFrequency, out double spectrumFrequencyIncrement, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] spectrumData, int spectrumActualSize, out int spectrumActualSize2);

        /// <summary>
        /// Same layout as SpectrumFetchSpectrum.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpectrumRead(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double spectrumStartFrequency, out double spectrumFrequencyIncrement, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] spectrumData, int spectrumActualSize, out int spectrumActualSize2);

        /// <summary>
        /// Validity returns as an out int.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpectrumValidateNoiseCalibrationData(RFmxInstrMXHandle instrSession, string selectorString, out int noiseCalibrationDataValidNative);

        /// <summary>
        /// The int averaging triple.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureAveraging(RFmxInstrMXHandle instrSession, string selectorString, int averagingEnabled, int averagingCount, int averagingType);

        /// <summary>
        /// One int window code, with no padding argument.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureFftWindowType(RFmxInstrMXHandle instrSession, string selectorString, int fftWindow);

        /// <summary>
        /// One int count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureNumberOfRanges(RFmxInstrMXHandle instrSession, string selectorString, int numberOfRanges);

        /// <summary>
        /// An int mode, then start and stop doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangeAbsoluteLimit(RFmxInstrMXHandle instrSession, string selectorString, int absoluteLimitMode, double absoluteLimitStart, double absoluteLimitStop);

        /// <summary>
        /// An int[] and two double arrays share arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangeAbsoluteLimitArray(RFmxInstrMXHandle instrSession, string selectorString, int[] absoluteLimitMode, double[] absoluteLimitStart, double[] absoluteLimitStop, int arraySize);

        /// <summary>
        /// Detector type, then points, both ints.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangeDetector(RFmxInstrMXHandle instrSession, string selectorString, int detectorType, int detectorPoints);

        /// <summary>
        /// Two int arrays share arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangeDetectorArray(RFmxInstrMXHandle instrSession, string selectorString, int[] detectorType, int[] detectorPoints, int arraySize);

        /// <summary>
        /// Start and stop doubles, then an int flag.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangeFrequency(RFmxInstrMXHandle instrSession, string selectorString, double startFrequency, double stopFrequency, int rangeEnabled);

        /// <summary>
        /// Two double arrays and an int array share arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangeFrequencyArray(RFmxInstrMXHandle instrSession, string selectorString, double[] startFrequency, double[] stopFrequency, int[] rangeEnabled, int arraySize);

        /// <summary>
        /// One int count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangeNumberOfSpursToReport(RFmxInstrMXHandle instrSession, string selectorString, int numberOfSpursToReport);

        /// <summary>
        /// An int[] with arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangeNumberOfSpursToReportArray(RFmxInstrMXHandle instrSession, string selectorString, int[] numberOfSpursToReport, int arraySize);

        /// <summary>
        /// Threshold, then excursion, both doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangePeakCriteria(RFmxInstrMXHandle instrSession, string selectorString, double threshold, double excursion);

        /// <summary>
        /// Two double arrays share arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangePeakCriteriaArray(RFmxInstrMXHandle instrSession, string selectorString, double[] threshold, double[] excursion, int arraySize);

        /// <summary>
        /// Int and double arrays share arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangeRbwArray(RFmxInstrMXHandle instrSession, string selectorString, int[] rbwAuto, double[] rbw, int[] rbwFilterType, int arraySize);

        /// <summary>
        /// rbwAuto int, rbw double, filter type int.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangeRbwFilter(RFmxInstrMXHandle instrSession, string selectorString, int rbwAuto, double rbw, int rbwFilterType);

        /// <summary>
        /// One double.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangeRelativeAttenuation(RFmxInstrMXHandle instrSession, string selectorString, double relativeAttenuation);

        /// <summary>
        /// A double[] with arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangeRelativeAttenuationArray(RFmxInstrMXHandle instrSession, string selectorString, double[] relativeAttenuation, int arraySize);

        /// <summary>
        /// An int flag, then the double interval.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangeSweepTime(RFmxInstrMXHandle instrSession, string selectorString, int sweepTimeAuto, double sweepTimeInterval);

        /// <summary>
        /// An int[] and a double[] share arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangeSweepTimeArray(RFmxInstrMXHandle instrSession, string selectorString, int[] sweepTimeAuto, double[] sweepTimeInterval, int arraySize);

        /// <summary>
        /// An int vbwAuto, then two doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangeVbwFilter(RFmxInstrMXHandle instrSession, string selectorString, int vbwAuto, double vbw, double vbwToRbwRatio);

        /// <summary>
        /// An int[] and two double arrays share arraySize.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureRangeVbwFilterArray(RFmxInstrMXHandle instrSession, string selectorString, int[] vbwAuto, double[] vbw, double[] vbwToRbwRatio, int arraySize);

        /// <summary>
        /// One int index.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurConfigureTraceRangeIndex(RFmxInstrMXHandle instrSession, string selectorString, int traceRangeIndex);

        /// <summary>
        /// Four double arrays and an int[] of range indices, all sized by arraySize at index 8, in
        /// the order frequency, amplitude, margin, absolute limit.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurFetchAllSpurs(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] spurFrequency, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] spurAmplitude, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] spurMargin, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref double[] spurAbsoluteLimit, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 8)] ref int[] spurRangeIndex, int arraySize, out int actualArraySize);

        /// <summary>
        /// A raw out int status.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurFetchMeasurementStatus(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out int tmpVal);

        /// <summary>
        /// The limit trace is sized by actualArraySize at index 6.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurFetchRangeAbsoluteLimitTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double startFrequency, out double frequencyIncrement, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] absoluteLimitRaw, int actualArraySize, out int absoluteLimitArraySize);

        /// <summary>
        /// The spectrum trace is sized by actualArraySize at index 6.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurFetchRangeSpectrumTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double startFrequency, out double frequencyIncrement, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] rangeSpectrumRaw, int actualArraySize, out int rangeSpectrumArraySize);

        /// <summary>
        /// Two out ints: the raw status, then the spur count.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurFetchRangeStatus(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out int tmpVal, out int detectedSpurs);

        /// <summary>
        /// Two int arrays sized by arraySize at index 5.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurFetchRangeStatusArray(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] ref int[] rangeStatusRaw, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] ref int[] numberOfDetectedSpurs, int arraySize, out int actualArraySize);

        /// <summary>
        /// Four out doubles: frequency, amplitude, margin, absolute limit.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurFetchSpurMeasurement(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double spurFrequency, out double spurAmplitude, out double spurMargin, out double spurAbsoluteLimit);

        /// <summary>
        /// Here the absolute limit comes before the margin, unlike the scalar fetch; all four
        /// arrays are sized by arraySize at index 7.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int SpurFetchSpurMeasurementArray(RFmxInstrMXHandle instrSession, string selectorString, double timeout, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] spurFrequency, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] spurAmplitude, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] spurAbsoluteLimit, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 7)] ref double[] spurMargin, int arraySize, out int actualArraySize);

        /// <summary>
        /// The int averaging triple.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int TxpConfigureAveraging(RFmxInstrMXHandle instrSession, string selectorString, int averagingEnabled, int averagingCount, int averagingType);

        /// <summary>
        /// One double interval.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int TxpConfigureMeasurementInterval(RFmxInstrMXHandle instrSession, string selectorString, double measurementInterval);

        /// <summary>
        /// rbw double, filter type int, alpha double.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int TxpConfigureRbwFilter(RFmxInstrMXHandle instrSession, string selectorString, double rbw, int rbwFilterType, double rrcAlpha);

        /// <summary>
        /// The threshold triple.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int TxpConfigureThreshold(RFmxInstrMXHandle instrSession, string selectorString, int thresholdEnabled, double thresholdLevel, int thresholdType);

        /// <summary>
        /// An int vbwAuto, then two doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int TxpConfigureVbwFilter(RFmxInstrMXHandle instrSession, string selectorString, int vbwAuto, double vbw, double vbwToRbwRatio);

        /// <summary>
        /// Four out doubles.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int TxpFetchMeasurement(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double averageMeanPower, out double peakToAverageRatio, out double maximumPower, out double minimumPower);

        /// <summary>
        /// A power trace sized by powerActualSize at index 6.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int TxpFetchPowerTrace(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double powerT0, out double powerDt, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] ref float[] powerData, int powerActualSize, out int powerActualSize2);

        /// <summary>
        /// Same four outputs as TxpFetchMeasurement.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int TxpRead(RFmxInstrMXHandle instrSession, string selectorString, double timeout, out double averageMeanPower, out double peakToAverageRatio, out double maximumPower, out double minimumPower);

        /// <summary>
        /// A list name and an int step number take the place of a selector.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int ValidateListStepNumber(RFmxInstrMXHandle instrSession, string listName, int stepNumber);

        /// <summary>
        /// Takes a selector and a double timeout, with no outputs besides the status.
        /// </summary>
        [DllImport(NativeLibraryName)]
        internal static extern int WaitForMeasurementComplete(RFmxInstrMXHandle instrSession, string selectorString, double timeout);
    }
}
