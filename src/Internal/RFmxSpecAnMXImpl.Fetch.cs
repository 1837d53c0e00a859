/*
 * Wraps the native spectrum-analyzer result calls for this partial class. Every method forwards
 * the instance's InstrHandle, a selector string and, except IQGetRecordsDone, a timeout to the
 * matching RFmxSpecAnMXNativeMethods function, then passes the native status through TestForError
 * and returns what it gives back. Scalar results come back as out parameters, and integer status
 * codes are cast to the matching enum. Array and trace results take two native calls: the first,
 * with null buffers and a size of zero, only learns the element count, and the second fills caller
 * arrays or a Spectrum<float> sized to that count. The second call runs only when the first result
 * is zero or greater, so when the first result is negative the caller's ref arguments stay as
 * passed.
 */
using System;
using System.Security; 
using System.Security.Permissions;
using System.Runtime.ConstrainedExecution;
using NationalInstruments;
using NationalInstruments.Restricted;

namespace NationalInstruments.RFmx.SpecAnMX.Internal
{
	internal sealed partial class RFmxSpecAnMXImpl : RFmxSpecAnMXSubObject, IDisposable
	{
		/// <summary>
		/// Gets five results from one native call, with no conversion: occupied bandwidth, average
		/// power, frequency resolution, and the start and stop frequencies.
		/// </summary>
		internal int ObwRead(string selectorString, double timeout, out double occupiedBandwidth, out double averagePower, out double frequencyResolution, out double startFrequency, out double stopFrequency)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.ObwRead(InstrHandle, selectorString, timeout, out occupiedBandwidth, out averagePower, out frequencyResolution, out startFrequency, out stopFrequency));
		}

		/// <summary>
		/// The six double outputs are bound to the native call by position only. Reordering the out
		/// arguments here would swap values without any compile error, because they all share one
		/// type.
		/// </summary>
		internal int CcdfFetchBasicPowerProbabilities(string selectorString, double timeout, out double tenPercentPower, out double onePercentPower, out double oneTenthPercentPower, out double oneHundredthPercentPower, out double oneThousandthPercentPower, out double oneTenThousandthPercentPower)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.CcdfFetchBasicPowerProbabilities(InstrHandle, selectorString, timeout, out tenPercentPower, out onePercentPower, out oneTenthPercentPower, out oneHundredthPercentPower, out oneThousandthPercentPower, out oneTenThousandthPercentPower));
		}

		/// <summary>
		/// Has the same outputs as CcdfRead below, with measuredSamplesCount the only int among
		/// them. The two forward to different native entry points, so matching signatures do not
		/// make them interchangeable.
		/// </summary>
		internal int CcdfFetchPower(string selectorString, double timeout, out double meanPower, out double meanPowerPercentile, out double peakPower, out int measuredSamplesCount)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.CcdfFetchPower(InstrHandle, selectorString, timeout, out meanPower, out meanPowerPercentile, out peakPower, out measuredSamplesCount));
		}

		/// <summary>
		/// Same four outputs as CcdfFetchPower, in the same order, taken from the CcdfRead native
		/// function instead.
		/// </summary>
		internal int CcdfRead(string selectorString, double timeout, out double meanPower, out double meanPowerPercentile, out double peakPower, out int measuredSamplesCount)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.CcdfRead(InstrHandle, selectorString, timeout, out meanPower, out meanPowerPercentile, out peakPower, out measuredSamplesCount));
		}

		/// <summary>
		/// The four power results come straight from the native call. averageMeanPower and
		/// peakToAverageRatio sit next to each other as doubles, so argument order is the only
		/// thing keeping them apart.
		/// </summary>
		internal int TxpFetchMeasurement(string selectorString, double timeout, out double averageMeanPower, out double peakToAverageRatio, out double maximumPower, out double minimumPower)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.TxpFetchMeasurement(InstrHandle, selectorString, timeout, out averageMeanPower, out peakToAverageRatio, out maximumPower, out minimumPower));
		}

		/// <summary>
		/// Mirrors TxpFetchMeasurement's outputs exactly but calls the TxpRead native function.
		/// </summary>
		internal int TxpRead(string selectorString, double timeout, out double averageMeanPower, out double peakToAverageRatio, out double maximumPower, out double minimumPower)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.TxpRead(InstrHandle, selectorString, timeout, out averageMeanPower, out peakToAverageRatio, out maximumPower, out minimumPower));
		}

		/// <summary>
		/// Gets three doubles, including the frequency resolution that also appears in the OBW and
		/// CHP results, directly from the native call.
		/// </summary>
		internal int SpectrumFetchMeasurement(string selectorString, double timeout, out double peakAmplitude, out double peakFrequency, out double frequencyResolution)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.SpectrumFetchMeasurement(InstrHandle, selectorString, timeout, out peakAmplitude, out peakFrequency, out frequencyResolution));
		}

		/// <summary>
		/// Forwards rbw and frequency alongside the relative and absolute average powers. The
		/// selector string reaches the native function unchanged.
		/// </summary>
		internal int HarmFetchHarmonicMeasurement(string selectorString, double timeout, out double averageRelativePower, out double averageAbsolutePower, out double rbw, out double frequency)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.HarmFetchHarmonicMeasurement(InstrHandle, selectorString, timeout, out averageRelativePower, out averageAbsolutePower, out rbw, out frequency));
		}

		/// <summary>
		/// Gives the fundamental frequency as well as the distortion and fundamental power.
		/// HarmRead below returns only the first two of these three values.
		/// </summary>
		internal int HarmFetchTotalHarmonicDistortion(string selectorString, double timeout, out double totalHarmonicDistortion, out double averageFundamentalPower, out double fundamentalFrequency)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.HarmFetchTotalHarmonicDistortion(InstrHandle, selectorString, timeout, out totalHarmonicDistortion, out averageFundamentalPower, out fundamentalFrequency));
		}

		/// <summary>
		/// Returns two outputs, in the same order as the first two of
		/// HarmFetchTotalHarmonicDistortion. Callers that need fundamentalFrequency must use that
		/// method instead.
		/// </summary>
		internal int HarmRead(string selectorString, double timeout, out double totalHarmonicDistortion, out double averageFundamentalPower)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.HarmRead(InstrHandle, selectorString, timeout, out totalHarmonicDistortion, out averageFundamentalPower));
		}

		/// <summary>
		/// The only call in this file that takes no timeout. It forwards just the handle and
		/// selector and reports a count through recordsDone.
		/// </summary>
		internal int IQGetRecordsDone(string selectorString, out int recordsDone)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.IQGetRecordsDone(InstrHandle, selectorString, out recordsDone));
		}

		/// <summary>
		/// The two residuals come back together from one native call, AM-to-AM first and then
		/// AM-to-PM.
		/// </summary>
		internal int AmpmFetchCurveFitResidual(string selectorString, double timeout, out double amToAMResidual, out double amToPMResidual)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchCurveFitResidual(InstrHandle, selectorString, timeout, out amToAMResidual, out amToPMResidual));
		}

		/// <summary>
		/// Gets three DUT figures in one call, including the 1 dB compression point, without any
		/// unit change here.
		/// </summary>
		internal int AmpmFetchDutCharacteristics(string selectorString, double timeout, out double meanLinearGain, out double onedBCompressionPoint, out double meanRmsEvm)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchDutCharacteristics(InstrHandle, selectorString, timeout, out meanLinearGain, out onedBCompressionPoint, out meanRmsEvm));
		}

		/// <summary>
		/// The gain and phase error ranges plus the mean phase error pass straight through from the
		/// native call.
		/// </summary>
		internal int AmpmFetchError(string selectorString, double timeout, out double gainErrorRange, out double phaseErrorRange, out double meanPhaseError)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchError(InstrHandle, selectorString, timeout, out gainErrorRange, out phaseErrorRange, out meanPhaseError));
		}

		/// <summary>
		/// Returns four doubles for the carrier. Both absolutePower and peakAbsolutePower come from
		/// the native side with no scaling.
		/// </summary>
		internal int SemFetchCarrierMeasurement(string selectorString, double timeout, out double absolutePower, out double peakAbsolutePower, out double peakFrequency, out double totalRelativePower)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.SemFetchCarrierMeasurement(InstrHandle, selectorString, timeout, out absolutePower, out peakAbsolutePower, out peakFrequency, out totalRelativePower));
		}

		/// <summary>
		/// The native function reports the status as an int, which is cast to the enum after the
		/// call. A C# enum cast does not check that the value is a defined member, so an unlisted
		/// code passes through as its numeric value.
		/// </summary>
		internal int SemFetchCompositeMeasurementStatus(string selectorString, double timeout, out RFmxSpecAnMXSemCompositeMeasurementStatus compositeMeasurementStatus)
		{
			int compositeMeasurementStatusRaw = 0;
			int result = this.TestForError(RFmxSpecAnMXNativeMethods.SemFetchCompositeMeasurementStatus(InstrHandle, selectorString, timeout, out compositeMeasurementStatusRaw));
			// The cast runs whatever TestForError returned, so the out parameter is always
			// assigned, even when the native status was negative.
			compositeMeasurementStatus = (RFmxSpecAnMXSemCompositeMeasurementStatus)compositeMeasurementStatusRaw;
			return result;
		}

		/// <summary>
		/// Gets a single double through the native call for the SEM frequency resolution.
		/// </summary>
		internal int SemFetchFrequencyResolution(string selectorString, double timeout, out double frequencyResolution)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.SemFetchFrequencyResolution(InstrHandle, selectorString, timeout, out frequencyResolution));
		}

		/// <summary>
		/// Uses the same int-to-enum pattern as the composite status for its first output, and
		/// passes the four margin doubles through directly.
		/// </summary>
		internal int SemFetchLowerOffsetMargin(string selectorString, double timeout, out RFmxSpecAnMXSemLowerOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
		{
			int measurementStatusRaw = 0;
			int result = this.TestForError(RFmxSpecAnMXNativeMethods.SemFetchLowerOffsetMargin(InstrHandle, selectorString, timeout, out measurementStatusRaw, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower));
			// The cast happens regardless of the result, so measurementStatus carries whatever raw
			// int the native call left.
			measurementStatus = (RFmxSpecAnMXSemLowerOffsetMeasurementStatus)measurementStatusRaw;
			return result;
		}

		/// <summary>
		/// Five doubles for the lower offset, bound by position. Its upper counterpart below has
		/// the identical parameter list.
		/// </summary>
		internal int SemFetchLowerOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.SemFetchLowerOffsetPower(InstrHandle, selectorString, timeout, out totalAbsolutePower, out totalRelativePower, out peakAbsolutePower, out peakFrequency, out peakRelativePower));
		}

		/// <summary>
		/// Gets a single total carrier power value from the native call.
		/// </summary>
		internal int SemFetchTotalCarrierPower(string selectorString, double timeout, out double totalCarrierPower)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.SemFetchTotalCarrierPower(InstrHandle, selectorString, timeout, out totalCarrierPower));
		}

		/// <summary>
		/// Mirrors SemFetchLowerOffsetMargin but produces
		/// RFmxSpecAnMXSemUpperOffsetMeasurementStatus. This is a separate enum type, so lower and
		/// upper statuses cannot be assigned to each other without a cast.
		/// </summary>
		internal int SemFetchUpperOffsetMargin(string selectorString, double timeout, out RFmxSpecAnMXSemUpperOffsetMeasurementStatus measurementStatus, out double margin, out double marginFrequency, out double marginAbsolutePower, out double marginRelativePower)
		{
			int measurementStatusRaw = 0;
			int result = this.TestForError(RFmxSpecAnMXNativeMethods.SemFetchUpperOffsetMargin(InstrHandle, selectorString, timeout, out measurementStatusRaw, out margin, out marginFrequency, out marginAbsolutePower, out marginRelativePower));
			measurementStatus = (RFmxSpecAnMXSemUpperOffsetMeasurementStatus)measurementStatusRaw;
			return result;
		}

		/// <summary>
		/// Same five outputs, in the same order, as SemFetchLowerOffsetPower, but for the upper
		/// offset native function.
		/// </summary>
		internal int SemFetchUpperOffsetPower(string selectorString, double timeout, out double totalAbsolutePower, out double totalRelativePower, out double peakAbsolutePower, out double peakFrequency, out double peakRelativePower)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.SemFetchUpperOffsetPower(InstrHandle, selectorString, timeout, out totalAbsolutePower, out totalRelativePower, out peakAbsolutePower, out peakFrequency, out peakRelativePower));
		}

		/// <summary>
		/// Returns the relative and absolute average frequencies and the mean phase, which FcntRead
		/// also provides with an identical signature.
		/// </summary>
		internal int FcntFetchMeasurement(string selectorString, double timeout, out double averageRelativeFrequency, out double averageAbsoluteFrequency, out double meanPhase)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.FcntFetchMeasurement(InstrHandle, selectorString, timeout, out averageRelativeFrequency, out averageAbsoluteFrequency, out meanPhase));
		}

		/// <summary>
		/// Same three outputs as FcntFetchMeasurement, taken from the FcntRead native entry point.
		/// </summary>
		internal int FcntRead(string selectorString, double timeout, out double averageRelativeFrequency, out double averageAbsoluteFrequency, out double meanPhase)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.FcntRead(InstrHandle, selectorString, timeout, out averageRelativeFrequency, out averageAbsoluteFrequency, out meanPhase));
		}

		/// <summary>
		/// Gets the Allan deviation as a single double.
		/// </summary>
		internal int FcntFetchAllanDeviation(string selectorString, double timeout, out double allanDeviation)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.FcntFetchAllanDeviation(InstrHandle, selectorString, timeout, out allanDeviation));
		}

		/// <summary>
		/// Gets one value, the average gain, from the DPD native call.
		/// </summary>
		internal int DpdFetchAverageGain(string selectorString, double timeout, out double averageGain)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.DpdFetchAverageGain(InstrHandle, selectorString, timeout, out averageGain));
		}

		/// <summary>
		/// Returns the carrier frequency and power together from one native call.
		/// </summary>
		internal int PhaseNoiseFetchCarrierMeasurement(string selectorString, double timeout, out double carrierFrequency, out double carrierPower)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseFetchCarrierMeasurement(InstrHandle, selectorString, timeout, out carrierFrequency, out carrierPower));
		}

		/// <summary>
		/// Gets the NMSE as a single double with no conversion.
		/// </summary>
		internal int DpdFetchNmse(string selectorString, double timeout, out double nmse)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.DpdFetchNmse(InstrHandle, selectorString, timeout, out nmse));
		}

		/// <summary>
		/// The four mean values come back in relative-phase, relative-amplitude, absolute-phase,
		/// absolute-amplitude order, which must match the native parameter order.
		/// </summary>
		internal int PavtFetchPhaseAndAmplitude(string selectorString, double timeout, out double meanRelativePhase, out double meanRelativeAmplitude, out double meanAbsolutePhase, out double meanAbsoluteAmplitude)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.PavtFetchPhaseAndAmplitude(InstrHandle, selectorString, timeout, out meanRelativePhase, out meanRelativeAmplitude, out meanAbsolutePhase, out meanAbsoluteAmplitude));
		}

		/// <summary>
		/// Gets a single pre-CFR PAPR value.
		/// </summary>
		internal int DpdFetchPreCfrPapr(string selectorString, double timeout, out double preCfrPapr)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.DpdFetchPreCfrPapr(InstrHandle, selectorString, timeout, out preCfrPapr));
		}

		/// <summary>
		/// Returns channel power, PSD and frequency resolution as three position-bound doubles.
		/// </summary>
		internal int ChpFetchMeasurement(string selectorString, double timeout, out double averageChannelPower, out double averageChannelPsd, out double frequencyResolution)
		{
			return this.TestForError(RFmxSpecAnMXNativeMethods.ChpFetchMeasurement(InstrHandle, selectorString, timeout, out averageChannelPower, out averageChannelPsd, out frequencyResolution));
		}

		/// <summary>
		/// Reads three parallel arrays through a two-pass size query, so that the arrays returned
		/// to the caller all have exactly the native element count.
		/// </summary>
		internal int IMFetchIntermodMeasurementArray(string selectorString, double timeout, ref int[] intermodOrder, ref double[] lowerIntermodPower, ref double[] upperIntermodPower)
		{
			int result = 0;
			int[] queryIntermodOrder = null;
			double[] queryLowerIntermodPower = null;
			double[] queryUpperIntermodPower = null;
			int actualArraySize = 0;
			int arraySize = 0;
			// First pass: null query arrays and arraySize 0 ask only for the element count, which
			// comes back in actualArraySize.
			result = this.TestForError(RFmxSpecAnMXNativeMethods.IMFetchIntermodMeasurementArray(InstrHandle, selectorString, timeout, ref queryIntermodOrder, ref queryLowerIntermodPower, ref queryUpperIntermodPower, arraySize, out actualArraySize));
			
			// When the size query gives a negative result, the method returns at once and the
			// caller's three arrays are left untouched.
			if (result >= 0)
			{
				arraySize = actualArraySize;
				
				// A caller array is reused only when its length matches exactly. For example, with
				// actualArraySize 3, a length-3 array is filled in place, while null or a length-5
				// array is replaced by a new length-3 array, so the caller must read the ref back
				// after the call.
				if (intermodOrder == null || intermodOrder.Length != arraySize)
				{
					intermodOrder = new int[arraySize];
				}
				if (lowerIntermodPower == null || lowerIntermodPower.Length != arraySize)
				{
					lowerIntermodPower = new double[arraySize];
				}
				if (upperIntermodPower == null || upperIntermodPower.Length != arraySize)
				{
					upperIntermodPower = new double[arraySize];
				}
				
				// Second pass passes arraySize as the capacity shared by all three arrays, each of
				// which now has exactly that length. Its result replaces the first-pass result.
				result = this.TestForError(RFmxSpecAnMXNativeMethods.IMFetchIntermodMeasurementArray(InstrHandle, selectorString, timeout, ref intermodOrder, ref lowerIntermodPower, ref upperIntermodPower, arraySize, out actualArraySize));
			}
			return result;
		}

		/// <summary>
		/// Uses the same two-pass sizing as IMFetchIntermodMeasurementArray, but for four parallel
		/// arrays that all share one count.
		/// </summary>
		internal int IMFetchInterceptPowerArray(string selectorString, double timeout, ref int[] intermodOrder, ref double[] worstCaseOutputInterceptPower, ref double[] lowerOutputInterceptPower, ref double[] upperOutputInterceptPower)
		{
			int result = 0;
			int[] queryIntermodOrder = null;
			double[] queryWorstCaseOutputInterceptPower = null;
			double[] queryLowerOutputInterceptPower = null;
			double[] queryUpperOutputInterceptPower = null;
			int actualArraySize = 0;
			int arraySize = 0;
			// Size query only: the four query arrays stay null and are not read afterward.
			result = this.TestForError(RFmxSpecAnMXNativeMethods.IMFetchInterceptPowerArray(InstrHandle, selectorString, timeout, ref queryIntermodOrder, ref queryWorstCaseOutputInterceptPower, ref queryLowerOutputInterceptPower, ref queryUpperOutputInterceptPower, arraySize, out actualArraySize));
			
			if (result >= 0)
			{
				arraySize = actualArraySize;
				
				// Each array is checked separately. One can be reused while another is
				// reallocated, yet all end up with length arraySize.
				if (intermodOrder == null || intermodOrder.Length != arraySize)
				{
					intermodOrder = new int[arraySize];
				}
				if (worstCaseOutputInterceptPower == null || worstCaseOutputInterceptPower.Length != arraySize)
				{
					worstCaseOutputInterceptPower = new double[arraySize];
				}
				if (lowerOutputInterceptPower == null || lowerOutputInterceptPower.Length != arraySize)
				{
					lowerOutputInterceptPower = new double[arraySize];
				}
				if (upperOutputInterceptPower == null || upperOutputInterceptPower.Length != arraySize)
				{
					upperOutputInterceptPower = new double[arraySize];
				}
				
				// The fill call runs only after all four arrays match arraySize. A zero count
				// yields four empty arrays rather than null.
				result = this.TestForError(RFmxSpecAnMXNativeMethods.IMFetchInterceptPowerArray(InstrHandle, selectorString, timeout, ref intermodOrder, ref worstCaseOutputInterceptPower, ref lowerOutputInterceptPower, ref upperOutputInterceptPower, arraySize, out actualArraySize));
			}
			return result;
		}

		/// <summary>
		/// Fetches one spectrum, chosen by spectrumIndex, into a Spectrum&lt;float&gt;. It first
		/// asks for the sample count, then has the native call write into the spectrum's own
		/// buffer, then sets the frequency axis and raises one change notification.
		/// </summary>
		internal int IMFetchSpectrum(string selectorString, double timeout, int spectrumIndex, ref Spectrum<float> spectrum)
		{
			int result = 0;
			float[] spectrumRaw = null;
			int spectrumArraySize = 0;
			int actualArraySize = 0;
			double startFrequency;
			double frequencyIncrement;
			// First pass with a null buffer and size 0 reports the sample count in
			// actualArraySize. The start frequency and increment it returns are overwritten by the
			// second call.
			result = this.TestForError(RFmxSpecAnMXNativeMethods.IMFetchSpectrum(InstrHandle, selectorString, timeout, spectrumIndex, out startFrequency, out frequencyIncrement, ref spectrumRaw, spectrumArraySize, out actualArraySize));
			
			if (result >= 0)
			{
				// A null spectrum is created with actualArraySize samples. A non-null spectrum
				// keeps its identity, and its buffer is requested at the new size below.
				spectrum = spectrum ?? new Spectrum<float>(actualArraySize);
				// The service is obtained through IServiceProvider with `as`. If the spectrum did
				// not supply ISpectrumService<float>, this would be null and the next line would
				// throw a NullReferenceException.
				ISpectrumService<float> spectrumService = ((IServiceProvider)spectrum).GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
				// Data is invalidated before the buffer is requested and overwritten, and it is
				// reported changed again only by the OnChanged call at the end.
				spectrumService.InvalidateData();
				// The array from RequestBuffer(actualArraySize) is exactly what the second native
				// call writes into. spectrumRaw is not copied anywhere afterward, so samples reach
				// the spectrum only through this array.
				spectrumRaw = spectrumService.RequestBuffer(actualArraySize).Array;
				// The same spectrumIndex is sent in both passes so that the count and the data
				// refer to the same spectrum. This call's written count goes into
				// spectrumArraySize, and result now reflects this call.
				result = this.TestForError(RFmxSpecAnMXNativeMethods.IMFetchSpectrum(InstrHandle, selectorString, timeout, spectrumIndex, out startFrequency, out frequencyIncrement, ref spectrumRaw, actualArraySize, out spectrumArraySize));
				// The axis values are applied through the NoChangedEvent setters. The following
				// OnChanged, which runs whatever the second call returned, reports samples 0
				// through SampleCount as AllData in a single notification.
				spectrumService.SetStartFrequencyNoChangedEvent(startFrequency);
				spectrumService.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
				spectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.AllData);
			}
			return result;
		}

		/// <summary>
		/// Follows the same size-query, buffer-request, fill and notify sequence as
		/// IMFetchSpectrum, without an index argument.
		/// </summary>
		internal int AcpFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
		{
			int result = 0;
			float[] spectrumRaw = null;
			int spectrumArraySize = 0;
			int actualArraySize = 0;
			double startFrequency;
			double frequencyIncrement;
			result = this.TestForError(RFmxSpecAnMXNativeMethods.AcpFetchSpectrum(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref spectrumRaw, spectrumArraySize, out actualArraySize));
			
			if (result >= 0)
			{
				// Reuses a caller's Spectrum when one is given, so any listeners attached to it
				// see the OnChanged below.
				spectrum = spectrum ?? new Spectrum<float>(actualArraySize);
				ISpectrumService<float> spectrumService = ((IServiceProvider)spectrum).GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
				spectrumService.InvalidateData();
				spectrumRaw = spectrumService.RequestBuffer(actualArraySize).Array;
				// The capacity passed in is actualArraySize from the first pass, matching the
				// buffer just requested.
				result = this.TestForError(RFmxSpecAnMXNativeMethods.AcpFetchSpectrum(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref spectrumRaw, actualArraySize, out spectrumArraySize));
				spectrumService.SetStartFrequencyNoChangedEvent(startFrequency);
				spectrumService.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
				spectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.AllData);
			}
			return result;
		}

		/// <summary>
		/// Reads the four ACP offset arrays (lower and upper, relative and absolute) with the
		/// two-pass size query, all sized to one shared count.
		/// </summary>
		internal int AcpFetchOffsetMeasurementArray(string selectorString, double timeout, ref double[] lowerRelativePower, ref double[] upperRelativePower, ref double[] lowerAbsolutePower, ref double[] upperAbsolutePower)
		{
			int result = 0;
			double[] queryLowerRelativePower = null;
			double[] queryUpperRelativePower = null;
			double[] queryLowerAbsolutePower = null;
			double[] queryUpperAbsolutePower = null;
			int actualArraySize = 0;
			int arraySize = 0;
			// Learns the offset count only. Nothing is written to the caller's arrays in this
			// pass.
			result = this.TestForError(RFmxSpecAnMXNativeMethods.AcpFetchOffsetMeasurementArray(InstrHandle, selectorString, timeout, ref queryLowerRelativePower, ref queryUpperRelativePower, ref queryLowerAbsolutePower, ref queryUpperAbsolutePower, arraySize, out actualArraySize));
			
			if (result >= 0)
			{
				arraySize = actualArraySize;
				
				// Reallocation happens per array on a null reference or a length mismatch. For
				// example, a caller holding length-2 arrays when the count is 4 gets four new
				// length-4 arrays.
				if (lowerRelativePower == null || lowerRelativePower.Length != arraySize)
				{
					lowerRelativePower = new double[arraySize];
				}
				if (upperRelativePower == null || upperRelativePower.Length != arraySize)
				{
					upperRelativePower = new double[arraySize];
				}
				if (lowerAbsolutePower == null || lowerAbsolutePower.Length != arraySize)
				{
					lowerAbsolutePower = new double[arraySize];
				}
				if (upperAbsolutePower == null || upperAbsolutePower.Length != arraySize)
				{
					upperAbsolutePower = new double[arraySize];
				}
				
				// Fills all four arrays in the native parameter order, in which the relative
				// powers come before the absolute ones.
				result = this.TestForError(RFmxSpecAnMXNativeMethods.AcpFetchOffsetMeasurementArray(InstrHandle, selectorString, timeout, ref lowerRelativePower, ref upperRelativePower, ref lowerAbsolutePower, ref upperAbsolutePower, arraySize, out actualArraySize));
			}
			return result;
		}

		/// <summary>
		/// Fetches the absolute-powers trace selected by traceIndex into a Spectrum&lt;float&gt;,
		/// using the same two-call pattern as the other trace fetches.
		/// </summary>
		internal int AcpFetchAbsolutePowersTrace(string selectorString, double timeout, int traceIndex, ref Spectrum<float> absolutePowersTrace)
		{
			int result = 0;
			float[] absolutePowersTraceRaw = null;
			int absolutePowersTraceArraySize = 0;
			int actualArraySize = 0;
			double startFrequency;
			double frequencyIncrement;
			// traceIndex is passed unchanged in both passes, which keeps the count from this call
			// consistent with the data written by the next.
			result = this.TestForError(RFmxSpecAnMXNativeMethods.AcpFetchAbsolutePowersTrace(InstrHandle, selectorString, timeout, traceIndex, out startFrequency, out frequencyIncrement, ref absolutePowersTraceRaw, absolutePowersTraceArraySize, out actualArraySize));
			
			if (result >= 0)
			{
				// When absolutePowersTrace is null, a new spectrum sized to the reported count is
				// created and returned through the ref.
				absolutePowersTrace = absolutePowersTrace ?? new Spectrum<float>(actualArraySize);
				ISpectrumService<float> spectrumService = ((IServiceProvider)absolutePowersTrace).GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
				spectrumService.InvalidateData();
				absolutePowersTraceRaw = spectrumService.RequestBuffer(actualArraySize).Array;
				result = this.TestForError(RFmxSpecAnMXNativeMethods.AcpFetchAbsolutePowersTrace(InstrHandle, selectorString, timeout, traceIndex, out startFrequency, out frequencyIncrement, ref absolutePowersTraceRaw, actualArraySize, out absolutePowersTraceArraySize));
				spectrumService.SetStartFrequencyNoChangedEvent(startFrequency);
				spectrumService.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
				// SampleCount is read from the spectrum after the fill, so the notification covers
				// whatever size the buffer request produced.
				spectrumService.OnChanged(0, absolutePowersTrace.SampleCount, SpectrumChangeType.AllData);
			}
			return result;
		}

		/// <summary>
		/// Same as AcpFetchAbsolutePowersTrace, but for the relative-powers trace native function.
		/// </summary>
		internal int AcpFetchRelativePowersTrace(string selectorString, double timeout, int traceIndex, ref Spectrum<float> relativePowersTrace)
		{
			int result = 0;
			float[] relativePowersTraceRaw = null;
			int relativePowersTraceArraySize = 0;
			int actualArraySize = 0;
			double startFrequency;
			double frequencyIncrement;
			result = this.TestForError(RFmxSpecAnMXNativeMethods.AcpFetchRelativePowersTrace(InstrHandle, selectorString, timeout, traceIndex, out startFrequency, out frequencyIncrement, ref relativePowersTraceRaw, relativePowersTraceArraySize, out actualArraySize));
			
			if (result >= 0)
			{
				relativePowersTrace = relativePowersTrace ?? new Spectrum<float>(actualArraySize);
				ISpectrumService<float> spectrumService = ((IServiceProvider)relativePowersTrace).GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
				spectrumService.InvalidateData();
				relativePowersTraceRaw = spectrumService.RequestBuffer(actualArraySize).Array;
				// Writes into the buffer requested for actualArraySize samples, for the same
				// traceIndex as the first pass.
				result = this.TestForError(RFmxSpecAnMXNativeMethods.AcpFetchRelativePowersTrace(InstrHandle, selectorString, timeout, traceIndex, out startFrequency, out frequencyIncrement, ref relativePowersTraceRaw, actualArraySize, out relativePowersTraceArraySize));
				spectrumService.SetStartFrequencyNoChangedEvent(startFrequency);
				spectrumService.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
				spectrumService.OnChanged(0, relativePowersTrace.SampleCount, SpectrumChangeType.AllData);
			}
			return result;
		}

		/// <summary>
		/// Channel-power spectrum fetch, using the two-call trace pattern with no index.
		/// </summary>
		internal int ChpFetchSpectrum(string selectorString, double timeout, ref Spectrum<float> spectrum)
		{
			int result = 0;
			float[] spectrumRaw = null;
			int spectrumArraySize = 0;
			int actualArraySize = 0;
			double startFrequency;
			double frequencyIncrement;
			result = this.TestForError(RFmxSpecAnMXNativeMethods.ChpFetchSpectrum(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref spectrumRaw, spectrumArraySize, out actualArraySize));
			
			if (result >= 0)
			{
				spectrum = spectrum ?? new Spectrum<float>(actualArraySize);
				ISpectrumService<float> spectrumService = ((IServiceProvider)spectrum).GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
				spectrumService.InvalidateData();
				spectrumRaw = spectrumService.RequestBuffer(actualArraySize).Array;
				// The second call fills the spectrum's requested buffer. The axis and change
				// notification follow, whatever result this call gave.
				result = this.TestForError(RFmxSpecAnMXNativeMethods.ChpFetchSpectrum(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref spectrumRaw, actualArraySize, out spectrumArraySize));
				spectrumService.SetStartFrequencyNoChangedEvent(startFrequency);
				spectrumService.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
				spectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.AllData);
			}
			return result;
		}

		/// <summary>
		/// Fetches a spur range's absolute limit trace as a Spectrum&lt;float&gt;, so the limit
		/// line carries its own start frequency and increment.
		/// </summary>
		internal int SpurFetchRangeAbsoluteLimitTrace(string selectorString, double timeout, ref Spectrum<float> absoluteLimit)
		{
			int result = 0;
			float[] absoluteLimitRaw = null;
			int absoluteLimitArraySize = 0;
			int actualArraySize = 0;
			double startFrequency;
			double frequencyIncrement;
			result = this.TestForError(RFmxSpecAnMXNativeMethods.SpurFetchRangeAbsoluteLimitTrace(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref absoluteLimitRaw, absoluteLimitArraySize, out actualArraySize));
			
			if (result >= 0)
			{
				absoluteLimit = absoluteLimit ?? new Spectrum<float>(actualArraySize);
				ISpectrumService<float> spectrumService = ((IServiceProvider)absoluteLimit).GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
				spectrumService.InvalidateData();
				absoluteLimitRaw = spectrumService.RequestBuffer(actualArraySize).Array;
				// The fill call writes the limit values into the buffer of the reused or newly
				// created spectrum.
				result = this.TestForError(RFmxSpecAnMXNativeMethods.SpurFetchRangeAbsoluteLimitTrace(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref absoluteLimitRaw, actualArraySize, out absoluteLimitArraySize));
				spectrumService.SetStartFrequencyNoChangedEvent(startFrequency);
				spectrumService.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
				spectrumService.OnChanged(0, absoluteLimit.SampleCount, SpectrumChangeType.AllData);
			}
			return result;
		}

		/// <summary>
		/// Fetches the spur range spectrum trace with the same two-pass sequence as the limit trace
		/// above.
		/// </summary>
		internal int SpurFetchRangeSpectrumTrace(string selectorString, double timeout, ref Spectrum<float> rangeSpectrum)
		{
			int result = 0;
			float[] rangeSpectrumRaw = null;
			int rangeSpectrumArraySize = 0;
			int actualArraySize = 0;
			double startFrequency;
			double frequencyIncrement;
			result = this.TestForError(RFmxSpecAnMXNativeMethods.SpurFetchRangeSpectrumTrace(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref rangeSpectrumRaw, rangeSpectrumArraySize, out actualArraySize));
			
			if (result >= 0)
			{
				rangeSpectrum = rangeSpectrum ?? new Spectrum<float>(actualArraySize);
				ISpectrumService<float> spectrumService = ((IServiceProvider)rangeSpectrum).GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
				spectrumService.InvalidateData();
				rangeSpectrumRaw = spectrumService.RequestBuffer(actualArraySize).Array;
				// Both passes use the same selector string, so the count and the samples refer to
				// the same range.
				result = this.TestForError(RFmxSpecAnMXNativeMethods.SpurFetchRangeSpectrumTrace(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref rangeSpectrumRaw, actualArraySize, out rangeSpectrumArraySize));
				spectrumService.SetStartFrequencyNoChangedEvent(startFrequency);
				spectrumService.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
				spectrumService.OnChanged(0, rangeSpectrum.SampleCount, SpectrumChangeType.AllData);
			}
			return result;
		}

		/// <summary>
		/// Reads the per-range status and detected-spur counts. Unlike the other array methods, the
		/// status array is always new: raw ints are fetched into a fresh buffer and converted to
		/// RFmxSpecAnMXSpurRangeStatus.
		/// </summary>
		internal int SpurFetchRangeStatusArray(string selectorString, double timeout, ref RFmxSpecAnMXSpurRangeStatus[] rangeStatus, ref int[] numberOfDetectedSpurs)
		{
			int result = 0;
			int[] rangeStatusRaw = null;
			int[] queryRangeStatus = null;
			int[] queryNumberOfDetectedSpurs = null;
			int arraySize = 0;
			int actualArraySize = 0;
			// Size query with null arrays and zero capacity. The count comes back in
			// actualArraySize.
			result = this.TestForError(RFmxSpecAnMXNativeMethods.SpurFetchRangeStatusArray(InstrHandle, selectorString, timeout, ref queryRangeStatus, ref queryNumberOfDetectedSpurs, arraySize, out actualArraySize));
			
			if (result >= 0)
			{
				arraySize = actualArraySize;
				// A new int buffer is always allocated for the raw statuses, so a caller's
				// rangeStatus array is never filled in place.
				rangeStatusRaw = new int[arraySize];
				
				// numberOfDetectedSpurs follows the usual rule: it is reused at a matching length
				// and otherwise replaced.
				if (numberOfDetectedSpurs == null || numberOfDetectedSpurs.Length != arraySize)
				{
					numberOfDetectedSpurs = new int[arraySize];
				}
				
				result = this.TestForError(RFmxSpecAnMXNativeMethods.SpurFetchRangeStatusArray(InstrHandle, selectorString, timeout, ref rangeStatusRaw, ref numberOfDetectedSpurs, arraySize, out actualArraySize));
				// Array.ConvertAll builds a new enum array from the raw ints, unchecked. For
				// example, raw {0, 1} becomes two enum values with those numbers, whether or not
				// they are defined members.
				rangeStatus = Array.ConvertAll(rangeStatusRaw, value => (RFmxSpecAnMXSpurRangeStatus)value);
			}
			return result;
		}

		/// <summary>
		/// Reads four per-spur arrays (frequency, amplitude, absolute limit, margin) through the
		/// two-pass size query.
		/// </summary>
		internal int SpurFetchSpurMeasurementArray(string selectorString, double timeout, ref double[] spurFrequency, ref double[] spurAmplitude, ref double[] spurAbsoluteLimit, ref double[] spurMargin)
		{
			int result = 0;
			double[] querySpurFrequency = null;
			double[] querySpurAmplitude = null;
			double[] querySpurAbsoluteLimit = null;
			double[] querySpurMargin = null;
			int actualArraySize = 0;
			int arraySize = 0;
			// Learns the spur count without writing to the caller's arrays.
			result = this.TestForError(RFmxSpecAnMXNativeMethods.SpurFetchSpurMeasurementArray(InstrHandle, selectorString, timeout, ref querySpurFrequency, ref querySpurAmplitude, ref querySpurAbsoluteLimit, ref querySpurMargin, arraySize, out actualArraySize));
			
			if (result >= 0)
			{
				arraySize = actualArraySize;
				
				// Each array keeps its identity only if it already has exactly arraySize elements.
				// For example, with 0 spurs every array becomes an empty array.
				if (spurFrequency == null || spurFrequency.Length != arraySize)
				{
					spurFrequency = new double[arraySize];
				}
				if (spurAmplitude == null || spurAmplitude.Length != arraySize)
				{
					spurAmplitude = new double[arraySize];
				}
				if (spurAbsoluteLimit == null || spurAbsoluteLimit.Length != arraySize)
				{
					spurAbsoluteLimit = new double[arraySize];
				}
				if (spurMargin == null || spurMargin.Length != arraySize)
				{
					spurMargin = new double[arraySize];
				}
				
				// Note the order used here: absolute limit comes before margin. SpurFetchAllSpurs
				// uses the reverse order, and only position binds these doubles.
				result = this.TestForError(RFmxSpecAnMXNativeMethods.SpurFetchSpurMeasurementArray(InstrHandle, selectorString, timeout, ref spurFrequency, ref spurAmplitude, ref spurAbsoluteLimit, ref spurMargin, arraySize, out actualArraySize));
			}
			return result;
		}

		/// <summary>
		/// Reads five parallel arrays across all ranges, adding spurRangeIndex as an int array that
		/// ties each spur to its range.
		/// </summary>
		internal int SpurFetchAllSpurs(string selectorString, double timeout, ref double[] spurFrequency, ref double[] spurAmplitude, ref double[] spurMargin, ref double[] spurAbsoluteLimit, ref int[] spurRangeIndex)
		{
			int result = 0;
			double[] querySpurFrequency = null;
			double[] querySpurAmplitude = null;
			double[] querySpurMargin = null;
			double[] querySpurAbsoluteLimit = null;
			int[] querySpurRangeIndex = null;
			int actualArraySize = 0;
			int arraySize = 0;
			// Size query for all five arrays at once. If it gives a negative result, none of the
			// caller's arrays change.
			result = this.TestForError(RFmxSpecAnMXNativeMethods.SpurFetchAllSpurs(InstrHandle, selectorString, timeout, ref querySpurFrequency, ref querySpurAmplitude, ref querySpurMargin, ref querySpurAbsoluteLimit, ref querySpurRangeIndex, arraySize, out actualArraySize));
			
			if (result >= 0)
			{
				arraySize = actualArraySize;
				
				// The same length check is applied to every array, so all five come back with the
				// count from the first pass.
				if (spurFrequency == null || spurFrequency.Length != arraySize)
				{
					spurFrequency = new double[arraySize];
				}
				if (spurAmplitude == null || spurAmplitude.Length != arraySize)
				{
					spurAmplitude = new double[arraySize];
				}
				if (spurMargin == null || spurMargin.Length != arraySize)
				{
					spurMargin = new double[arraySize];
				}
				if (spurAbsoluteLimit == null || spurAbsoluteLimit.Length != arraySize)
				{
					spurAbsoluteLimit = new double[arraySize];
				}
				if (spurRangeIndex == null || spurRangeIndex.Length != arraySize)
				{
					spurRangeIndex = new int[arraySize];
				}
				
				// Fills in native order, where margin precedes absolute limit. Swapping these two
				// arguments would silently exchange the values.
				result = this.TestForError(RFmxSpecAnMXNativeMethods.SpurFetchAllSpurs(InstrHandle, selectorString, timeout, ref spurFrequency, ref spurAmplitude, ref spurMargin, ref spurAbsoluteLimit, ref spurRangeIndex, arraySize, out actualArraySize));
			}
			return result;
		}

		/// <summary>
		/// OBW spectrum trace fetch, with the same count, buffer request, fill, axis and notify
		/// sequence as the other trace methods.
		/// </summary>
		internal int ObwFetchSpectrumTrace(string selectorString, double timeout, ref Spectrum<float> spectrum)
		{
			int result = 0;
			float[] spectrumRaw = null;
			int spectrumArraySize = 0;
			int actualArraySize = 0;
			double startFrequency;
			double frequencyIncrement;
			result = this.TestForError(RFmxSpecAnMXNativeMethods.ObwFetchSpectrumTrace(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref spectrumRaw, spectrumArraySize, out actualArraySize));
			
			if (result >= 0)
			{
				spectrum = spectrum ?? new Spectrum<float>(actualArraySize);
				ISpectrumService<float> spectrumService = ((IServiceProvider)spectrum).GetService(typeof(ISpectrumService<float>)) as ISpectrumService<float>;
				spectrumService.InvalidateData();
				spectrumRaw = spectrumService.RequestBuffer(actualArraySize).Array;
				// Fills the buffer requested for actualArraySize samples. result carries this
				// call's status back to the caller.
				result = this.TestForError(RFmxSpecAnMXNativeMethods.ObwFetchSpectrumTrace(InstrHandle, selectorString, timeout, out startFrequency, out frequencyIncrement, ref spectrumRaw, actualArraySize, out spectrumArraySize));
				spectrumService.SetStartFrequencyNoChangedEvent(startFrequency);
				spectrumService.SetFrequencyIncrementNoChangedEvent(frequencyIncrement);
				spectrumService.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.AllData);
			}
			return result;
		}
	}
}
