/*
 * Forwards measurement settings for the DPD, CCDF, IQ, spur, AMPM, Fcnt, IM, spectrum, SEM and NF
 * measurements, plus the shared RF front-end values, to entry points in RFmxSpecAnMXNativeMethods.
 * Every method follows one pattern: it puts this.InstrHandle first, then passes selectorString and
 * its other arguments through unchanged and in declared order. It hands the native return value to
 * TestForError and returns what that yields. Nothing here reads or writes any state other than
 * InstrHandle, and nothing enforces an order of calls. Scalar and array variants of a setting
 * reach separate native functions.
 */
using System;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.SpecAnMX.Internal
{
	internal sealed partial class RFmxSpecAnMXImpl : RFmxSpecAnMXSubObject, IDisposable
	{
		/// <summary>
		/// iterativeDpdEnabled travels as a plain int. This wrapper maps no boolean or enum, so
		/// whatever value the caller supplies, including one outside the expected set, reaches the
		/// native call as is.
		/// </summary>
		internal int DpdConfigureIterativeDpdEnabled(string selectorString, int iterativeDpdEnabled)
		{
			// The native status is not returned directly. It goes through TestForError first, so
			// the status handling defined there covers this call and every other call in the
			// class.
			return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureIterativeDpdEnabled(this.InstrHandle, selectorString, iterativeDpdEnabled));
		}

		/// <summary>
		/// The curve-fit order and type go out together in one native call. No method here sets one
		/// without the other, so changing only the order still means resending the current type.
		/// </summary>
		internal int DpdConfigureLookupTableAMToAMCurveFit(string selectorString, int amToAMCurveFitOrder, int amToAMCurveFitType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureLookupTableAMToAMCurveFit(this.InstrHandle, selectorString, amToAMCurveFitOrder, amToAMCurveFitType));
		}

		/// <summary>
		/// Has the same shape as the AM-to-AM method above but reaches a different native function.
		/// Setting one curve fit through these wrappers sends nothing for the other.
		/// </summary>
		internal int DpdConfigureLookupTableAMToPMCurveFit(string selectorString, int amToPMCurveFitOrder, int amToPMCurveFitType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureLookupTableAMToPMCurveFit(this.InstrHandle, selectorString, amToPMCurveFitOrder, amToPMCurveFitType));
		}

		/// <summary>
		/// stepSize is sent as given. No range check happens here, so zero, negative or NaN values
		/// reach the native call unchanged.
		/// </summary>
		internal int DpdConfigureLookupTableStepSize(string selectorString, double stepSize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureLookupTableStepSize(this.InstrHandle, selectorString, stepSize));
		}

		/// <summary>
		/// thresholdLevel and thresholdType are sent whatever thresholdEnabled holds. The wrapper
		/// does not drop them when the threshold is off, so the caller must pass meaningful values
		/// in every case.
		/// </summary>
		internal int DpdConfigureLookupTableThreshold(string selectorString, int thresholdEnabled, double thresholdLevel, int thresholdType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureLookupTableThreshold(this.InstrHandle, selectorString, thresholdEnabled, thresholdLevel, thresholdType));
		}

		internal int DpdConfigureMeasurementInterval(string selectorString, double measurementInterval)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureMeasurementInterval(this.InstrHandle, selectorString, measurementInterval));
		}

		/// <summary>
		/// sampleRateMode and sampleRate are sent together. The wrapper does not choose between
		/// them by mode, so sampleRate is forwarded even when the mode would not use it.
		/// </summary>
		internal int DpdConfigureMeasurementSampleRate(string selectorString, int sampleRateMode, double sampleRate)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureMeasurementSampleRate(this.InstrHandle, selectorString, sampleRateMode, sampleRate));
		}

		/// <summary>
		/// Order and memory depth are two independent ints passed in one call. Their ranges and any
		/// relation between them are not checked here.
		/// </summary>
		internal int DpdConfigureMemoryPolynomial(string selectorString, int memoryPolynomialOrder, int memoryPolynomialMemoryDepth)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureMemoryPolynomial(this.InstrHandle, selectorString, memoryPolynomialOrder, memoryPolynomialMemoryDepth));
		}

		/// <summary>
		/// The CCDF methods repeat the DPD pattern. A call reaches the CCDF native entry only, even
		/// when the argument values match those sent to the DPD method of the same name.
		/// </summary>
		internal int CcdfConfigureMeasurementInterval(string selectorString, double measurementInterval)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.CcdfConfigureMeasurementInterval(this.InstrHandle, selectorString, measurementInterval));
		}

		internal int CcdfConfigureNumberOfRecords(string selectorString, int numberOfRecords)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.CcdfConfigureNumberOfRecords(this.InstrHandle, selectorString, numberOfRecords));
		}

		/// <summary>
		/// rbwFilterType and rrcAlpha are sent side by side. This code does not tie rrcAlpha to any
		/// particular filter type, so the caller's alpha is forwarded in every case.
		/// </summary>
		internal int CcdfConfigureRbwFilter(string selectorString, double rbw, int rbwFilterType, double rrcAlpha)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.CcdfConfigureRbwFilter(this.InstrHandle, selectorString, rbw, rbwFilterType, rrcAlpha));
		}

		/// <summary>
		/// Has the same argument order as the DPD and AMPM threshold wrappers: enabled flag, then
		/// level, then type. Only the native target differs.
		/// </summary>
		internal int CcdfConfigureThreshold(string selectorString, int thresholdEnabled, double thresholdLevel, int thresholdType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.CcdfConfigureThreshold(this.InstrHandle, selectorString, thresholdEnabled, thresholdLevel, thresholdType));
		}

		/// <summary>
		/// All five acquisition values go out in a single call. numberOfRecords is an int count,
		/// while the sample rate and both times are doubles, so the types help keep positional
		/// mix-ups from compiling.
		/// </summary>
		internal int IQConfigureAcquisition(string selectorString, double sampleRate, int numberOfRecords, double acquisitionTime, double pretriggerTime)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.IQConfigureAcquisition(this.InstrHandle, selectorString, sampleRate, numberOfRecords, acquisitionTime, pretriggerTime));
		}

		/// <summary>
		/// bandwidth is forwarded even when bandwidthAuto selects automatic bandwidth. The wrapper
		/// does not pick between the two values.
		/// </summary>
		internal int IQConfigureBandwidth(string selectorString, int bandwidthAuto, double bandwidth)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.IQConfigureBandwidth(this.InstrHandle, selectorString, bandwidthAuto, bandwidth));
		}

		/// <summary>
		/// Spur averaging takes an averagingType in addition to enabled and count. The AMPM and NF
		/// averaging wrappers further down take only the first two.
		/// </summary>
		internal int SpurConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureAveraging(this.InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType));
		}

		internal int SpurConfigureFftWindowType(string selectorString, int fftWindow)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureFftWindowType(this.InstrHandle, selectorString, fftWindow));
		}

		/// <summary>
		/// None of the per-range spur methods below has a range index parameter. In their
		/// signatures, selectorString is the only argument that can identify a range, and nothing
		/// here checks it against the count set by this call.
		/// </summary>
		internal int SpurConfigureNumberOfRanges(string selectorString, int numberOfRanges)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureNumberOfRanges(this.InstrHandle, selectorString, numberOfRanges));
		}

		/// <summary>
		/// Mode, start and stop are scalars for one selector. SpurConfigureRangeAbsoluteLimitArray
		/// sends the same three settings as parallel arrays.
		/// </summary>
		internal int SpurConfigureRangeAbsoluteLimit(string selectorString, int absoluteLimitMode, double absoluteLimitStart, double absoluteLimitStop)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangeAbsoluteLimit(this.InstrHandle, selectorString, absoluteLimitMode, absoluteLimitStart, absoluteLimitStop));
		}

		/// <summary>
		/// The enabled flag comes last here, after both frequencies. In the threshold wrappers it
		/// comes first, so callers must follow each signature's own order.
		/// </summary>
		internal int SpurConfigureRangeFrequency(string selectorString, double startFrequency, double stopFrequency, int rangeEnabled)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangeFrequency(this.InstrHandle, selectorString, startFrequency, stopFrequency, rangeEnabled));
		}

		internal int SpurConfigureRangeNumberOfSpursToReport(string selectorString, int numberOfSpursToReport)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangeNumberOfSpursToReport(this.InstrHandle, selectorString, numberOfSpursToReport));
		}

		/// <summary>
		/// rbw is sent even when rbwAuto asks for automatic selection. The wrapper forwards all
		/// three values without looking at any of them.
		/// </summary>
		internal int SpurConfigureRangeRbwFilter(string selectorString, int rbwAuto, double rbw, int rbwFilterType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangeRbwFilter(this.InstrHandle, selectorString, rbwAuto, rbw, rbwFilterType));
		}

		internal int SpurConfigureRangeRelativeAttenuation(string selectorString, double relativeAttenuation)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangeRelativeAttenuation(this.InstrHandle, selectorString, relativeAttenuation));
		}

		/// <summary>
		/// sweepTimeInterval is forwarded alongside sweepTimeAuto whatever that flag holds. This
		/// code never substitutes or drops the interval.
		/// </summary>
		internal int SpurConfigureRangeSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangeSweepTime(this.InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval));
		}

		/// <summary>
		/// A single int picks which range's trace is reported. It is forwarded without a bounds
		/// check against the number of ranges.
		/// </summary>
		internal int SpurConfigureTraceRangeIndex(string selectorString, int traceRangeIndex)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureTraceRangeIndex(this.InstrHandle, selectorString, traceRangeIndex));
		}

		/// <summary>
		/// threshold and excursion are both doubles and sit next to each other. Swapping them still
		/// compiles, so argument order matters to callers.
		/// </summary>
		internal int SpurConfigureRangePeakCriteria(string selectorString, double threshold, double excursion)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangePeakCriteria(this.InstrHandle, selectorString, threshold, excursion));
		}

		/// <summary>
		/// The three arrays and arraySize are forwarded as given. The wrapper neither reads their
		/// Length nor compares them, so the native side gets exactly the caller's count: arrays of
		/// length 3 with arraySize 2 still arrive with a count of 2.
		/// </summary>
		internal int SpurConfigureRangeAbsoluteLimitArray(string selectorString, int[] absoluteLimitMode, double[] absoluteLimitStart, double[] absoluteLimitStop, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangeAbsoluteLimitArray(this.InstrHandle, selectorString, absoluteLimitMode, absoluteLimitStart, absoluteLimitStop, arraySize));
		}

		/// <summary>
		/// Has the same parallel-array contract as the absolute-limit array method. startFrequency,
		/// stopFrequency and rangeEnabled share one arraySize, which the caller must keep
		/// consistent with all three arrays.
		/// </summary>
		internal int SpurConfigureRangeFrequencyArray(string selectorString, double[] startFrequency, double[] stopFrequency, int[] rangeEnabled, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangeFrequencyArray(this.InstrHandle, selectorString, startFrequency, stopFrequency, rangeEnabled, arraySize));
		}

		/// <summary>
		/// One int array and its count. No per-element validation happens here, so negative or zero
		/// entries reach the native call.
		/// </summary>
		internal int SpurConfigureRangeNumberOfSpursToReportArray(string selectorString, int[] numberOfSpursToReport, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangeNumberOfSpursToReportArray(this.InstrHandle, selectorString, numberOfSpursToReport, arraySize));
		}

		/// <summary>
		/// Sends the rbwAuto, rbw and rbwFilterType arrays under one arraySize. It is the array
		/// counterpart of SpurConfigureRangeRbwFilter and reaches a separate native function.
		/// </summary>
		internal int SpurConfigureRangeRbwArray(string selectorString, int[] rbwAuto, double[] rbw, int[] rbwFilterType, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangeRbwArray(this.InstrHandle, selectorString, rbwAuto, rbw, rbwFilterType, arraySize));
		}

		/// <summary>
		/// Sends a single double array with its count, forwarded unchanged.
		/// </summary>
		internal int SpurConfigureRangeRelativeAttenuationArray(string selectorString, double[] relativeAttenuation, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangeRelativeAttenuationArray(this.InstrHandle, selectorString, relativeAttenuation, arraySize));
		}

		/// <summary>
		/// sweepTimeAuto and sweepTimeInterval arrays share arraySize. Entries flagged automatic
		/// are sent anyway, just as the scalar version sends its interval.
		/// </summary>
		internal int SpurConfigureRangeSweepTimeArray(string selectorString, int[] sweepTimeAuto, double[] sweepTimeInterval, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangeSweepTimeArray(this.InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval, arraySize));
		}
		
		/// <summary>
		/// The threshold and excursion arrays share one count. This is the array counterpart of
		/// SpurConfigureRangePeakCriteria.
		/// </summary>
		internal int SpurConfigureRangePeakCriteriaArray(string selectorString, double[] threshold, double[] excursion, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangePeakCriteriaArray(this.InstrHandle, selectorString, threshold, excursion, arraySize));
		}

		/// <summary>
		/// The AMPM curve-fit wrappers repeat the DPD lookup-table pair shape: an order and a type
		/// per call, sent to AMPM-specific native entries.
		/// </summary>
		internal int AmpmConfigureAMToAMCurveFit(string selectorString, int amToAMCurveFitOrder, int amToAMCurveFitType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.AmpmConfigureAMToAMCurveFit(this.InstrHandle, selectorString, amToAMCurveFitOrder, amToAMCurveFitType));
		}

		internal int AmpmConfigureAMToPMCurveFit(string selectorString, int amToPMCurveFitOrder, int amToPMCurveFitType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.AmpmConfigureAMToPMCurveFit(this.InstrHandle, selectorString, amToPMCurveFitOrder, amToPMCurveFitType));
		}

		/// <summary>
		/// Takes only enabled and count, with no averagingType. This differs from the spur, Fcnt,
		/// IM, spectrum and SEM averaging wrappers.
		/// </summary>
		internal int AmpmConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.AmpmConfigureAveraging(this.InstrHandle, selectorString, averagingEnabled, averagingCount));
		}

		/// <summary>
		/// A single double forwarded as is. No unit conversion or range check happens in this
		/// layer.
		/// </summary>
		internal int AmpmConfigureDutAverageInputPower(string selectorString, double dutAverageInputPower)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.AmpmConfigureDutAverageInputPower(this.InstrHandle, selectorString, dutAverageInputPower));
		}

		internal int AmpmConfigureMeasurementInterval(string selectorString, double measurementInterval)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.AmpmConfigureMeasurementInterval(this.InstrHandle, selectorString, measurementInterval));
		}


		/// <summary>
		/// Has the same mode-plus-rate pair as DpdConfigureMeasurementSampleRate, but goes to the
		/// AMPM native function.
		/// </summary>
		internal int AmpmConfigureMeasurementSampleRate(string selectorString, int sampleRateMode, double sampleRate)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.AmpmConfigureMeasurementSampleRate(this.InstrHandle, selectorString, sampleRateMode, sampleRate));
		}

		internal int AmpmConfigureThreshold(string selectorString, int thresholdEnabled, double thresholdLevel, int thresholdType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.AmpmConfigureThreshold(this.InstrHandle, selectorString, thresholdEnabled, thresholdLevel, thresholdType));
		}
		
		/// <summary>
		/// referencePowerType is a plain int. No mapping from an enum takes place in this wrapper.
		/// </summary>
		internal int AmpmConfigureReferencePowerType(string selectorString, int referencePowerType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.AmpmConfigureReferencePowerType(this.InstrHandle, selectorString, referencePowerType));
		}

		/// <summary>
		/// Fcnt averaging sends enabled, count and type together, like the spur, IM, spectrum and
		/// SEM variants.
		/// </summary>
		internal int FcntConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.FcntConfigureAveraging(this.InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType));
		}

		internal int FcntConfigureMeasurementInterval(string selectorString, double measurementInterval)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.FcntConfigureMeasurementInterval(this.InstrHandle, selectorString, measurementInterval));
		}

		/// <summary>
		/// Has the same rbw, filter type and rrcAlpha order as CcdfConfigureRbwFilter, forwarded to
		/// the Fcnt native entry.
		/// </summary>
		internal int FcntConfigureRbwFilter(string selectorString, double rbw, int rbwFilterType, double rrcAlpha)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.FcntConfigureRbwFilter(this.InstrHandle, selectorString, rbw, rbwFilterType, rrcAlpha));
		}

		internal int FcntConfigureThreshold(string selectorString, int thresholdEnabled, double thresholdLevel, int thresholdType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.FcntConfigureThreshold(this.InstrHandle, selectorString, thresholdEnabled, thresholdLevel, thresholdType));
		}

		/// <summary>
		/// Sends centerFrequency, referenceLevel and externalAttenuation in one native call. The
		/// three methods below each send one of these values on its own, as a separate native call.
		/// </summary>
		internal int ConfigureRF(string selectorString, double centerFrequency, double referenceLevel, double externalAttenuation)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.ConfigureRF(this.InstrHandle, selectorString, centerFrequency, referenceLevel, externalAttenuation));
		}

		/// <summary>
		/// Updates only the reference level for the selector. Frequency and attenuation are not
		/// passed here, so this call sends neither.
		/// </summary>
		internal int ConfigureReferenceLevel(string selectorString, double referenceLevel)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.ConfigureReferenceLevel(this.InstrHandle, selectorString, referenceLevel));
		}
		
		/// <summary>
		/// Sends external attenuation alone, without touching the center frequency or reference
		/// level.
		/// </summary>
		internal int ConfigureExternalAttenuation(string selectorString, double externalAttenuation)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.ConfigureExternalAttenuation(this.InstrHandle, selectorString, externalAttenuation));
		}
		
		/// <summary>
		/// Sends the center frequency alone. To set all three RF values in one call, use
		/// ConfigureRF.
		/// </summary>
		internal int ConfigureFrequency(string selectorString, double centerFrequency)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.ConfigureFrequency(this.InstrHandle, selectorString, centerFrequency));
		}
		
		/// <summary>
		/// configurationInput is a bare int, passed through without any mapping.
		/// </summary>
		internal int DpdConfigureConfigurationInput(string selectorString, int configurationInput)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureConfigurationInput(this.InstrHandle, selectorString, configurationInput));
		}

		/// <summary>
		/// The lookup-table correction type and the memory-model correction type below are set by
		/// separate calls to separate native functions.
		/// </summary>
		internal int DpdConfigureLookupTableCorrectionType(string selectorString, int lutCorrectionType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureLookupTableCorrectionType(this.InstrHandle, selectorString, lutCorrectionType));
		}

		internal int DpdConfigureMemoryModelCorrectionType(string selectorString, int memoryModelCorrectionType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureMemoryModelCorrectionType(this.InstrHandle, selectorString, memoryModelCorrectionType));
		}

		/// <summary>
		/// The IM wrappers start here. Each one sends only the values in its own signature.
		/// </summary>
		internal int IMConfigureFrequencyDefinition(string selectorString, int frequencyDefinition)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.IMConfigureFrequencyDefinition(this.InstrHandle, selectorString, frequencyDefinition));
		}

		/// <summary>
		/// Lower and upper tone frequencies are sent in that order. No check that lower is below
		/// upper happens here.
		/// </summary>
		internal int IMConfigureFundamentalTones(string selectorString, double lowerToneFrequency, double upperToneFrequency)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.IMConfigureFundamentalTones(this.InstrHandle, selectorString, lowerToneFrequency, upperToneFrequency));
		}

		/// <summary>
		/// The maximum intermod order is forwarded even when auto setup is disabled. The wrapper
		/// never omits it.
		/// </summary>
		internal int IMConfigureAutoIntermodsSetup(string selectorString, int autoIntermodsSetupEnabled, int maximumIntermodOrder)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.IMConfigureAutoIntermodsSetup(this.InstrHandle, selectorString, autoIntermodsSetupEnabled, maximumIntermodOrder));
		}

		internal int IMConfigureMeasurementMethod(string selectorString, int measurementMethod)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.IMConfigureMeasurementMethod(this.InstrHandle, selectorString, measurementMethod));
		}

		/// <summary>
		/// Sets a count. IMConfigureIntermod below has no index parameter, so selectorString is the
		/// only argument in its signature that can name an intermod.
		/// </summary>
		internal int IMConfigureNumberOfIntermods(string selectorString, int numberOfIntermods)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.IMConfigureNumberOfIntermods(this.InstrHandle, selectorString, numberOfIntermods));
		}

		/// <summary>
		/// Sends five values for one intermod in a single call: order, lower frequency, upper
		/// frequency, side and enabled flag, in that order.
		/// </summary>
		internal int IMConfigureIntermod(string selectorString, int intermodOrder, double lowerIntermodFrequency, double upperIntermodFrequency, int intermodSide, int intermodEnabled)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.IMConfigureIntermod(this.InstrHandle, selectorString, intermodOrder, lowerIntermodFrequency, upperIntermodFrequency, intermodSide, intermodEnabled));
		}

		/// <summary>
		/// Five parallel arrays share one arraySize, mirroring the scalar IMConfigureIntermod field
		/// for field. No array length is compared with arraySize here.
		/// </summary>
		internal int IMConfigureIntermodArray(string selectorString, int[] intermodOrder, double[] lowerIntermodFrequency, double[] upperIntermodFrequency, int[] intermodSide, int[] intermodEnabled, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.IMConfigureIntermodArray(this.InstrHandle, selectorString, intermodOrder, lowerIntermodFrequency, upperIntermodFrequency, intermodSide, intermodEnabled, arraySize));
		}

		/// <summary>
		/// rbw travels with rbwAuto and the filter type whatever the auto flag says, as in the
		/// other RBW wrappers.
		/// </summary>
		internal int IMConfigureRbwFilter(string selectorString, int rbwAuto, double rbw, int rbwFilterType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.IMConfigureRbwFilter(this.InstrHandle, selectorString, rbwAuto, rbw, rbwFilterType));
		}

		internal int IMConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.IMConfigureSweepTime(this.InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval));
		}

		internal int IMConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.IMConfigureAveraging(this.InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType));
		}

		/// <summary>
		/// fftWindow is an int selector and fftPadding is a double. Both are passed unchanged to
		/// the IM native entry.
		/// </summary>
		internal int IMConfigureFft(string selectorString, int fftWindow, double fftPadding)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.IMConfigureFft(this.InstrHandle, selectorString, fftWindow, fftPadding));
		}

		/// <summary>
		/// The fourth argument is the averaging type and is forwarded in the same position as in
		/// the other four-argument averaging wrappers.
		/// </summary>
		internal int SpectrumConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingtype)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpectrumConfigureAveraging(this.InstrHandle, selectorString, averagingEnabled, averagingCount, averagingtype));
		}

		internal int SpectrumConfigureFft(string selectorString, int fftWindow, double fftPadding)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpectrumConfigureFft(this.InstrHandle, selectorString, fftWindow, fftPadding));
		}

		/// <summary>
		/// spectrumPowerUnits is a bare int with no mapping in this layer.
		/// </summary>
		internal int SpectrumConfigurePowerUnits(string selectorString, int spectrumPowerUnits)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpectrumConfigurePowerUnits(this.InstrHandle, selectorString, spectrumPowerUnits));
		}

		internal int SpectrumConfigureRbwFilter(string selectorString, int rbwAuto, double rbw, int rbwFilterType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpectrumConfigureRbwFilter(this.InstrHandle, selectorString, rbwAuto, rbw, rbwFilterType));
		}

		/// <summary>
		/// span is a double passed without a range check, so zero or negative values reach the
		/// native call.
		/// </summary>
		internal int SpectrumConfigureSpan(string selectorString, double span)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpectrumConfigureSpan(this.InstrHandle, selectorString, span));
		}

		internal int SpectrumConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpectrumConfigureSweepTime(this.InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval));
		}
		
		/// <summary>
		/// The flag is sent as an int, so any nonzero or out-of-range value the caller supplies
		/// reaches the native side unchanged.
		/// </summary>
		internal int SpectrumConfigureNoiseCompensationEnabled(string selectorString, int noiseCompensationEnabled)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SpectrumConfigureNoiseCompensationEnabled(this.InstrHandle, selectorString, noiseCompensationEnabled));
		}

		/// <summary>
		/// The SEM per-offset array wrappers start here. Each one takes parallel arrays and a
		/// single arraySize that the caller must keep in line with every array.
		/// </summary>
		internal int SemConfigureOffsetAbsoluteLimitArray(string selectorString, int[] absoluteLimitMode, double[] absoluteLimitStart, double[] absoluteLimitStop, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureOffsetAbsoluteLimitArray(this.InstrHandle, selectorString, absoluteLimitMode, absoluteLimitStart, absoluteLimitStop, arraySize));
		}

		/// <summary>
		/// Four arrays are sent here, the sideband array among them, where the spur frequency array
		/// takes only three. All four share one count.
		/// </summary>
		internal int SemConfigureOffsetFrequencyArray(string selectorString, double[] offsetStartFrequency, double[] offsetStopFrequency, int[] offsetEnabled, int[] offsetSideband, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureOffsetFrequencyArray(this.InstrHandle, selectorString, offsetStartFrequency, offsetStopFrequency, offsetEnabled, offsetSideband, arraySize));
		}

		/// <summary>
		/// Sends the rbwAuto, rbw and rbwFilterType arrays under one count, matching the spur RBW
		/// array layout.
		/// </summary>
		internal int SemConfigureOffsetRbwFilterArray(string selectorString, int[] rbwAuto, double[] rbw, int[] rbwFilterType, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureOffsetRbwFilterArray(this.InstrHandle, selectorString, rbwAuto, rbw, rbwFilterType, arraySize));
		}

		internal int SemConfigureOffsetRelativeAttenuationArray(string selectorString, double[] relativeAttenuation, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureOffsetRelativeAttenuationArray(this.InstrHandle, selectorString, relativeAttenuation, arraySize));
		}

		/// <summary>
		/// Relative limit mode, start and stop arrays follow the same layout as the absolute-limit
		/// array method.
		/// </summary>
		internal int SemConfigureOffsetRelativeLimitArray(string selectorString, int[] relativeLimitMode, double[] relativeLimitStart, double[] relativeLimitStop, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureOffsetRelativeLimitArray(this.InstrHandle, selectorString, relativeLimitMode, relativeLimitStart, relativeLimitStop, arraySize));
		}

		internal int SemConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureAveraging(this.InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType));
		}

		/// <summary>
		/// Carrier enabled is a plain int for the carrier named by selectorString.
		/// </summary>
		internal int SemConfigureCarrierEnabled(string selectorString, int carrierEnabled)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureCarrierEnabled(this.InstrHandle, selectorString, carrierEnabled));
		}

		internal int SemConfigureCarrierIntegrationBandwidth(string selectorString, double integrationBandwidth)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureCarrierIntegrationBandwidth(this.InstrHandle, selectorString, integrationBandwidth));
		}

		internal int SemConfigureCarrierFrequency(string selectorString, double carrierFrequency)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureCarrierFrequency(this.InstrHandle, selectorString, carrierFrequency));
		}

		internal int SemConfigureCarrierRbwFilter(string selectorString, int rbwAuto, double rbw, int rbwFilterType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureCarrierRbwFilter(this.InstrHandle, selectorString, rbwAuto, rbw, rbwFilterType));
		}

		/// <summary>
		/// rrcAlpha is forwarded even when rrcFilterEnabled is off.
		/// </summary>
		internal int SemConfigureCarrierRrcFilter(string selectorString, int rrcFilterEnabled, double rrcAlpha)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureCarrierRrcFilter(this.InstrHandle, selectorString, rrcFilterEnabled, rrcAlpha));
		}

		internal int SemConfigureFft(string selectorString, int fftWindow, double fftPadding)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureFft(this.InstrHandle, selectorString, fftWindow, fftPadding));
		}

		/// <summary>
		/// The carrier count and the offset count below are each set by their own call. The
		/// per-carrier and per-offset wrappers take no index, so selectorString is the only
		/// argument in their signatures that can name one.
		/// </summary>
		internal int SemConfigureNumberOfCarriers(string selectorString, int numberOfCarriers)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureNumberOfCarriers(this.InstrHandle, selectorString, numberOfCarriers));
		}

		internal int SemConfigureNumberOfOffsets(string selectorString, int numberOfOffsets)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureNumberOfOffsets(this.InstrHandle, selectorString, numberOfOffsets));
		}

		/// <summary>
		/// This is the scalar counterpart of SemConfigureOffsetAbsoluteLimitArray, with one mode,
		/// start and stop per call.
		/// </summary>
		internal int SemConfigureOffsetAbsoluteLimit(string selectorString, int absoluteLimitMode, double absoluteLimitStart, double absoluteLimitStop)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureOffsetAbsoluteLimit(this.InstrHandle, selectorString, absoluteLimitMode, absoluteLimitStart, absoluteLimitStop));
		}

		internal int SemConfigureOffsetBandwidthIntegral(string selectorString, int bandwidthIntegral)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureOffsetBandwidthIntegral(this.InstrHandle, selectorString, bandwidthIntegral));
		}

		/// <summary>
		/// Sends start, stop, enabled and sideband for one offset, the same four fields as the
		/// array variant.
		/// </summary>
		internal int SemConfigureOffsetFrequency(string selectorString, double offsetStartFrequency, double offsetStopFrequency, int offsetEnabled, int offsetSideband)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureOffsetFrequency(this.InstrHandle, selectorString, offsetStartFrequency, offsetStopFrequency, offsetEnabled, offsetSideband));
		}

		/// <summary>
		/// limitFailMask is forwarded as an int without interpretation.
		/// </summary>
		internal int SemConfigureOffsetLimitFailMask(string selectorString, int limitFailMask)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureOffsetLimitFailMask(this.InstrHandle, selectorString, limitFailMask));
		}

		internal int SemConfigureOffsetRbwFilter(string selectorString, int rbwAuto, double rbw, int rbwFilterType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureOffsetRbwFilter(this.InstrHandle, selectorString, rbwAuto, rbw, rbwFilterType));
		}

		internal int SemConfigureOffsetRelativeAttenuation(string selectorString, double relativeAttenuation)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureOffsetRelativeAttenuation(this.InstrHandle, selectorString, relativeAttenuation));
		}

		internal int SemConfigureOffsetRelativeLimit(string selectorString, int relativeLimitMode, double relativeLimitStart, double relativeLimitStop)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureOffsetRelativeLimit(this.InstrHandle, selectorString, relativeLimitMode, relativeLimitStart, relativeLimitStop));
		}

		/// <summary>
		/// powerUnits and the referenceType below are bare ints, passed through unchanged.
		/// </summary>
		internal int SemConfigurePowerUnits(string selectorString, int powerUnits)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigurePowerUnits(this.InstrHandle, selectorString, powerUnits));
		}

		internal int SemConfigureReferenceType(string selectorString, int referenceType)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureReferenceType(this.InstrHandle, selectorString, referenceType));
		}

		internal int SemConfigureSweepTime(string selectorString, int sweepTimeAuto, double sweepTimeInterval)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureSweepTime(this.InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval));
		}

		internal int SemConfigureCarrierChannelBandwidth(string selectorString, double carrierChannelBandwidth)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureCarrierChannelBandwidth(this.InstrHandle, selectorString, carrierChannelBandwidth));
		}

		/// <summary>
		/// offsetFrequencyDefinition is a plain int selector forwarded as is.
		/// </summary>
		internal int SemConfigureOffsetFrequencyDefinition(string selectorString, int offsetFrequencyDefinition)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.SemConfigureOffsetFrequencyDefinition(this.InstrHandle, selectorString, offsetFrequencyDefinition));
		}

		/// <summary>
		/// The NF wrappers start here. The frequency list is one double array, and arraySize is
		/// sent without being checked against its Length.
		/// </summary>
		internal int NFConfigureFrequencyList(string selectorString, double[] frequencyList, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.NFConfigureFrequencyList(this.InstrHandle, selectorString, frequencyList, arraySize));
		}

		internal int NFConfigureMeasurementBandwidth(string selectorString, double measurementBandwidth)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.NFConfigureMeasurementBandwidth(this.InstrHandle, selectorString, measurementBandwidth));
		}

		internal int NFConfigureMeasurementInterval(string selectorString, double measurementInterval)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.NFConfigureMeasurementInterval(this.InstrHandle, selectorString, measurementInterval));
		}

		/// <summary>
		/// Like AMPM averaging, this takes only enabled and count, with no averaging type.
		/// </summary>
		internal int NFConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.NFConfigureAveraging(this.InstrHandle, selectorString, averagingEnabled, averagingCount));
		}

		internal int NFConfigureMeasurementMethod(string selectorString, int measurementMethod)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.NFConfigureMeasurementMethod(this.InstrHandle, selectorString, measurementMethod));
		}

		internal int NFConfigureYFactorMode(string selectorString, int yFactorMode)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.NFConfigureYFactorMode(this.InstrHandle, selectorString, yFactorMode));
		}

		/// <summary>
		/// enrFrequency and enr are arrays counted by arraySize. coldTemperature and offTemperature
		/// are single doubles sent once for the whole call.
		/// </summary>
		internal int NFConfigureYFactorNoiseSourceEnr(string selectorString, double[] enrFrequency, double[] enr, double coldTemperature, double offTemperature, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.NFConfigureYFactorNoiseSourceEnr(this.InstrHandle, selectorString, enrFrequency, enr, coldTemperature, offTemperature, arraySize));
		}

		/// <summary>
		/// The compensation flag comes first, then the frequency and loss arrays, then one
		/// temperature, then the count. The arrays are forwarded even when compensation is
		/// disabled.
		/// </summary>
		internal int NFConfigureYFactorNoiseSourceLoss(string selectorString, int noiseSourceLossCompensationEnabled, double[] noiseSourceLossFrequency, double[] noiseSourceLoss, double noiseSourceLossTemperature, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.NFConfigureYFactorNoiseSourceLoss(this.InstrHandle, selectorString, noiseSourceLossCompensationEnabled, noiseSourceLossFrequency, noiseSourceLoss, noiseSourceLossTemperature, arraySize));
		}

		internal int NFConfigureYFactorNoiseSourceSettlingTime(string selectorString, double settlingTime)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.NFConfigureYFactorNoiseSourceSettlingTime(this.InstrHandle, selectorString, settlingTime));
		}

		/// <summary>
		/// Has the same layout as the noise-source loss wrapper: flag, two arrays, one temperature,
		/// then the shared count.
		/// </summary>
		internal int NFConfigureDutInputLoss(string selectorString, int dutInputLossCompensationEnabled, double[] dutInputLossFrequency, double[] dutInputLoss, double dutInputLossTemperature, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.NFConfigureDutInputLoss(this.InstrHandle, selectorString, dutInputLossCompensationEnabled, dutInputLossFrequency, dutInputLoss, dutInputLossTemperature, arraySize));
		}

		/// <summary>
		/// Mirrors NFConfigureDutInputLoss field for field but reaches the output-loss native
		/// function.
		/// </summary>
		internal int NFConfigureDutOutputLoss(string selectorString, int dutOutputLossCompensationEnabled, double[] dutOutputLossFrequency, double[] dutOutputLoss, double dutOutputLossTemperature, int arraySize)
		{
			return TestForError(RFmxSpecAnMXNativeMethods.NFConfigureDutOutputLoss(this.InstrHandle, selectorString, dutOutputLossCompensationEnabled, dutOutputLossFrequency, dutOutputLoss, dutOutputLossTemperature, arraySize));
		}
	}
}
