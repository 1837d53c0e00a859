/*
 * Wraps native measurement fetches, I/Q reads, DPD application and a few session utilities for the
 * session behind InstrHandle, returning the status that TestForError yields for the native calls.
 * Most fetch methods call the native function twice. The first call passes null buffers and zero
 * capacity to learn the element count. Caller arrays are then reused when their length already
 * matches, or replaced with new ones, and a second call with that capacity fills them. Waveform
 * fetches follow the same protocol, but the driver also supplies a start time t0 and interval dt,
 * and the samples go into a buffer requested from the waveform's service interface before timing
 * is set and one change notification is raised. DpdApplyDpd instead sizes its output from session
 * properties and the input waveform's duration, and resizes to the count the driver reports.
 */
using System;
using NationalInstruments;
using NationalInstruments.Restricted;

namespace NationalInstruments.RFmx.SpecAnMX.Internal
{
    internal sealed partial class RFmxSpecAnMXImpl : RFmxSpecAnMXSubObject, IDisposable
    {
        /// <summary>
        /// Fetches five parallel per-offset arrays for the lower offsets. All five are sized from
        /// the one count the query call reports, so after success they share a length. For example,
        /// a count of 3 keeps a caller's 3-element arrays and replaces a null or 4-element one with
        /// a new 3-element array.
        /// </summary>
        internal Int32 SemFetchLowerOffsetPowerArray(string selectorString, double timeout,
            ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower)
        {
            int errorCode;
            double[] totalAbsolutePower_ArrGetData = null;
            double[] totalRelativePower_ArrGetData = null;
            double[] peakAbsolutePower_ArrGetData = null;
            double[] peakFrequency_ArrGetData = null;
            double[] peakRelativePower_ArrGetData = null;
            // Zero capacity, together with the null local arrays, makes the first call a pure
            // count query. The same variable then receives the count from the fill call, which is
            // neither checked nor returned.
            Int32 totalAbsolutePower_ArrCurLength = 0;
            Int32 actualArraySize = 0;
            // The null locals are passed here, not the caller's arrays, so nothing the caller owns
            // is written before the required length is known.
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.SemFetchLowerOffsetPowerArray(this.InstrHandle, selectorString, timeout, ref totalAbsolutePower_ArrGetData, ref totalRelativePower_ArrGetData, ref peakAbsolutePower_ArrGetData, ref peakFrequency_ArrGetData, ref peakRelativePower_ArrGetData, totalAbsolutePower_ArrCurLength, out actualArraySize));
            // Only a zero or positive status from the query continues. A negative one is returned
            // as is, and the caller's ref arrays are left exactly as they were passed in.
            if (errorCode >= 0)
            {
                // An array is reused only when its length equals the count exactly. A longer one
                // is replaced rather than trimmed, so any other reference the caller kept to the
                // old array stops seeing new results.
                if (totalAbsolutePower == null || totalAbsolutePower.Length != actualArraySize)
                {
                    totalAbsolutePower = new double[actualArraySize];
                }
                if (totalRelativePower == null || totalRelativePower.Length != actualArraySize)
                {
                    totalRelativePower = new double[actualArraySize];
                }
                if (peakAbsolutePower == null || peakAbsolutePower.Length != actualArraySize)
                {
                    peakAbsolutePower = new double[actualArraySize];
                }
                if (peakFrequency == null || peakFrequency.Length != actualArraySize)
                {
                    peakFrequency = new double[actualArraySize];
                }
                if (peakRelativePower == null || peakRelativePower.Length != actualArraySize)
                {
                    peakRelativePower = new double[actualArraySize];
                }
                // The fill call passes actualArraySize as capacity, which now matches every
                // array's length. Its status overwrites the query's and is what the method
                // returns.
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.SemFetchLowerOffsetPowerArray(this.InstrHandle, selectorString, timeout, ref totalAbsolutePower, ref totalRelativePower, ref peakAbsolutePower, ref peakFrequency, ref peakRelativePower, actualArraySize, out totalAbsolutePower_ArrCurLength));
            }
            return errorCode;
        }

        /// <summary>
        /// Fetches per-offset margin results for the upper offsets. The four double arrays follow
        /// the reuse-or-replace rule, but the status values arrive from the driver as integers and
        /// are converted to RFmxSpecAnMXSemUpperOffsetMeasurementStatus afterwards.
        /// </summary>
        internal Int32 SemFetchUpperOffsetMarginArray(string selectorString, double timeout,
            ref RFmxSpecAnMXSemUpperOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int errorCode;
            int[] measurementStatus_Native = null;
            int[] measurementStatus_ArrGetData = null;
            double[] margin_ArrGetData = null;
            double[] marginFrequency_ArrGetData = null;
            double[] marginAbsolutePower_ArrGetData = null;
            double[] marginRelativePower_ArrGetData = null;
            Int32 measurementStatus_ArrCurLength = 0;
            Int32 actualArraySize = 0;
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.SemFetchUpperOffsetMarginArray(this.InstrHandle, selectorString, timeout, ref measurementStatus_ArrGetData, ref margin_ArrGetData, ref marginFrequency_ArrGetData, ref marginAbsolutePower_ArrGetData, ref marginRelativePower_ArrGetData, measurementStatus_ArrCurLength, out actualArraySize));
            if (errorCode >= 0)
            {
                // The integer staging array is always newly allocated because the native call
                // takes integers, not the enum. As a result measurementStatus is never reused and
                // is always a fresh array after a successful query.
                measurementStatus_Native = new int[actualArraySize];
                if (margin == null || margin.Length != actualArraySize)
                {
                    margin = new double[actualArraySize];
                }
                if (marginFrequency == null || marginFrequency.Length != actualArraySize)
                {
                    marginFrequency = new double[actualArraySize];
                }
                if (marginAbsolutePower == null || marginAbsolutePower.Length != actualArraySize)
                {
                    marginAbsolutePower = new double[actualArraySize];
                }
                if (marginRelativePower == null || marginRelativePower.Length != actualArraySize)
                {
                    marginRelativePower = new double[actualArraySize];
                }
                // Fills the integer staging array and the four caller-side double arrays in one
                // call, with capacity actualArraySize.
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.SemFetchUpperOffsetMarginArray(this.InstrHandle, selectorString, timeout, ref measurementStatus_Native, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower, actualArraySize, out measurementStatus_ArrCurLength));
                // ConvertAll copies each integer into a new enum array with a plain cast, so
                // integers with no named member pass through unchanged. It runs whenever the query
                // succeeded, whatever status the fill call returns, and yields actualArraySize
                // elements.
                measurementStatus = Array.ConvertAll<int, RFmxSpecAnMXSemUpperOffsetMeasurementStatus>(measurementStatus_Native, delegate (int value) { return (RFmxSpecAnMXSemUpperOffsetMeasurementStatus)value; });
            }
            return errorCode;
        }

        /// <summary>
        /// Same shape as the lower-offset power fetch but calls the upper-offset native entry
        /// point. The five arrays again end up sharing the length reported by the query call.
        /// </summary>
        internal Int32 SemFetchUpperOffsetPowerArray(string selectorString, double timeout,
            ref double[] totalAbsolutePower, ref double[] totalRelativePower, ref double[] peakAbsolutePower, ref double[] peakFrequency, ref double[] peakRelativePower)
        {
            int errorCode;
            double[] totalAbsolutePower_ArrGetData = null;
            double[] totalRelativePower_ArrGetData = null;
            double[] peakAbsolutePower_ArrGetData = null;
            double[] peakFrequency_ArrGetData = null;
            double[] peakRelativePower_ArrGetData = null;
            Int32 totalAbsolutePower_ArrCurLength = 0;
            Int32 actualArraySize = 0;
            // Count query for the upper offsets; the caller's arrays are not passed yet.
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.SemFetchUpperOffsetPowerArray(this.InstrHandle, selectorString, timeout, ref totalAbsolutePower_ArrGetData, ref totalRelativePower_ArrGetData, ref peakAbsolutePower_ArrGetData, ref peakFrequency_ArrGetData, ref peakRelativePower_ArrGetData, totalAbsolutePower_ArrCurLength, out actualArraySize));
            if (errorCode >= 0)
            {
                if (totalAbsolutePower == null || totalAbsolutePower.Length != actualArraySize)
                {
                    totalAbsolutePower = new double[actualArraySize];
                }
                if (totalRelativePower == null || totalRelativePower.Length != actualArraySize)
                {
                    totalRelativePower = new double[actualArraySize];
                }
                if (peakAbsolutePower == null || peakAbsolutePower.Length != actualArraySize)
                {
                    peakAbsolutePower = new double[actualArraySize];
                }
                if (peakFrequency == null || peakFrequency.Length != actualArraySize)
                {
                    peakFrequency = new double[actualArraySize];
                }
                if (peakRelativePower == null || peakRelativePower.Length != actualArraySize)
                {
                    peakRelativePower = new double[actualArraySize];
                }
                // Fill call into the five arrays just checked or replaced; this status is the one
                // returned.
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.SemFetchUpperOffsetPowerArray(this.InstrHandle, selectorString, timeout, ref totalAbsolutePower, ref totalRelativePower, ref peakAbsolutePower, ref peakFrequency, ref peakRelativePower, actualArraySize, out totalAbsolutePower_ArrCurLength));
            }
            return errorCode;
        }

        /// <summary>
        /// Fetches a single-precision trace into an AnalogWaveform whose timing comes from the
        /// driver. A waveform passed by the caller is refilled in place rather than replaced, so
        /// the same object can be passed on every call.
        /// </summary>
        internal Int32 FcntFetchFrequencyTrace(string selectorString, double timeout,
            ref AnalogWaveform<System.Single> frequencyTrace)
        {
            int errorCode;
            Single[] frequencyTrace_AnalogWfmDataArray = null;
            Int32 frequencyTrace_AnalogWfmCurLength = 0;
            Int32 frequencyTrace_AnalogWfmActualSize = 0;
            // Both native calls write t0 and dt. Only the values from the fill call reach the
            // waveform's timing.
            double t0 = 0;
            double dt = 0;
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.FcntFetchFrequencyTrace(this.InstrHandle, selectorString, timeout, out t0, out dt, ref frequencyTrace_AnalogWfmDataArray, frequencyTrace_AnalogWfmCurLength, out frequencyTrace_AnalogWfmActualSize));
            if (errorCode >= 0)
            {
                // A new waveform with capacity for the reported size is built only when the caller
                // passed null; otherwise the caller's instance is kept.
                frequencyTrace = frequencyTrace ?? new AnalogWaveform<System.Single>(frequencyTrace_AnalogWfmActualSize);
                // The waveform's buffer and timing operations are reached through
                // IServiceProvider. The as cast gives null if that service is absent, so the steps
                // below rely on the waveform providing it.
                IAnalogWaveformService2<Single> serviceinterface = ((IServiceProvider)frequencyTrace).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
                // Every waveform method in this class uses the same order: invalidate, request
                // buffer, fill, set timing without an event, then notify once. Setting timing
                // silently lets the single OnChanged at the end report data and attributes
                // together.
                serviceinterface.InvalidateData();
                // The array obtained here is sized to the count from the query and is the one
                // handed to the driver. No LoadData step follows, unlike DpdApplyDpd.
                frequencyTrace_AnalogWfmDataArray = serviceinterface.RequestBuffer(frequencyTrace_AnalogWfmActualSize).Array;
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.FcntFetchFrequencyTrace(this.InstrHandle, selectorString, timeout, out t0, out dt, ref frequencyTrace_AnalogWfmDataArray, frequencyTrace_AnalogWfmActualSize, out frequencyTrace_AnalogWfmCurLength));
                // Timing is a regular interval of dt starting at t0, both taken from the fill
                // call.
                serviceinterface.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                // One notification covers sample 0 through SampleCount, with the Data and
                // Attributes flags combined.
                serviceinterface.OnChanged(0, frequencyTrace.SampleCount, (WaveformChangeType.Data | WaveformChangeType.Attributes));
            }
            return errorCode;
        }

        /// <summary>
        /// Same protocol as the frequency trace, using the phase-trace native entry point; a
        /// caller's waveform is reused and refilled.
        /// </summary>
        internal Int32 FcntFetchPhaseTrace(string selectorString, double timeout,
            ref AnalogWaveform<System.Single> phaseTrace)
        {
            int errorCode;
            Single[] phaseTrace_AnalogWfmDataArray = null;
            Int32 phaseTrace_AnalogWfmCurLength = 0;
            Int32 phaseTrace_AnalogWfmActualSize = 0;
            double t0 = 0;
            double dt = 0;
            // Count query: the null array and zero capacity return only the size, plus t0 and dt
            // that the fill call will overwrite.
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.FcntFetchPhaseTrace(this.InstrHandle, selectorString, timeout, out t0, out dt, ref phaseTrace_AnalogWfmDataArray, phaseTrace_AnalogWfmCurLength, out phaseTrace_AnalogWfmActualSize));
            if (errorCode >= 0)
            {
                phaseTrace = phaseTrace ?? new AnalogWaveform<System.Single>(phaseTrace_AnalogWfmActualSize);
                IAnalogWaveformService2<Single> serviceinterface = ((IServiceProvider)phaseTrace).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
                serviceinterface.InvalidateData();
                phaseTrace_AnalogWfmDataArray = serviceinterface.RequestBuffer(phaseTrace_AnalogWfmActualSize).Array;
                // Fills the requested buffer with capacity equal to the queried size; the written
                // count goes to phaseTrace_AnalogWfmCurLength and is not used.
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.FcntFetchPhaseTrace(this.InstrHandle, selectorString, timeout, out t0, out dt, ref phaseTrace_AnalogWfmDataArray, phaseTrace_AnalogWfmActualSize, out phaseTrace_AnalogWfmCurLength));
                serviceinterface.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                serviceinterface.OnChanged(0, phaseTrace.SampleCount, (WaveformChangeType.Data | WaveformChangeType.Attributes));
            }
            return errorCode;
        }

        /// <summary>
        /// Same protocol as the other FCNT traces, using the power-trace native entry point.
        /// </summary>
        internal Int32 FcntFetchPowerTrace(string selectorString, double timeout,
            ref AnalogWaveform<System.Single> powerTrace)
        {
            int errorCode;
            Single[] powerTrace_AnalogWfmDataArray = null;
            Int32 powerTrace_AnalogWfmCurLength = 0;
            Int32 powerTrace_AnalogWfmActualSize = 0;
            double t0 = 0;
            double dt = 0;
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.FcntFetchPowerTrace(this.InstrHandle, selectorString, timeout, out t0, out dt, ref powerTrace_AnalogWfmDataArray, powerTrace_AnalogWfmCurLength, out powerTrace_AnalogWfmActualSize));
            if (errorCode >= 0)
            {
                powerTrace = powerTrace ?? new AnalogWaveform<System.Single>(powerTrace_AnalogWfmActualSize);
                IAnalogWaveformService2<Single> serviceinterface = ((IServiceProvider)powerTrace).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
                serviceinterface.InvalidateData();
                powerTrace_AnalogWfmDataArray = serviceinterface.RequestBuffer(powerTrace_AnalogWfmActualSize).Array;
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.FcntFetchPowerTrace(this.InstrHandle, selectorString, timeout, out t0, out dt, ref powerTrace_AnalogWfmDataArray, powerTrace_AnalogWfmActualSize, out powerTrace_AnalogWfmCurLength));
                serviceinterface.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                // Notification is raised after timing is set, so listeners see both the new
                // samples and the new timing in one event.
                serviceinterface.OnChanged(0, powerTrace.SampleCount, (WaveformChangeType.Data | WaveformChangeType.Attributes));
            }
            return errorCode;
        }

        /// <summary>
        /// Fetches the DPD polynomial coefficients as ComplexSingle values. A caller array whose
        /// length equals the reported count is reused; null or any other length is replaced.
        /// </summary>
        internal Int32 DpdFetchDpdPolynomial(string selectorString, double timeout,
            ref ComplexSingle[] dpdPolynomial)
        {
            int errorCode;
            ComplexSingle[] dpdPolynomial_ArrGetData = null;
            Int32 dpdPolynomial_ArrCurLength = 0;
            Int32 actualArraySize = 0;
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.DpdFetchDpdPolynomial(this.InstrHandle, selectorString, timeout, ref dpdPolynomial_ArrGetData, dpdPolynomial_ArrCurLength, out actualArraySize));
            if (errorCode >= 0)
            {
                if (dpdPolynomial == null || dpdPolynomial.Length != actualArraySize)
                {
                    dpdPolynomial = new ComplexSingle[actualArraySize];
                }
                // Fill call with capacity actualArraySize; the count it writes back is stored but
                // not returned.
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.DpdFetchDpdPolynomial(this.InstrHandle, selectorString, timeout, ref dpdPolynomial, actualArraySize, out dpdPolynomial_ArrCurLength));
            }
            return errorCode;
        }

        /// <summary>
        /// Returns input powers as float and complex gains as ComplexSingle. Both arrays are sized
        /// from the same count, so they always have equal length after success.
        /// </summary>
        internal Int32 DpdFetchLookupTable(string selectorString, double timeout,
            ref float[] inputPowers, ref ComplexSingle[] complexGains)
        {
            int errorCode;
            float[] inputPowers_ArrGetData = null;
            ComplexSingle[] complexGains_ArrGetData = null;
            // Passed as zero capacity in the query call, then reused to receive the count from the
            // fill call; its final value is not returned.
            Int32 arraySizeOutputOnly = 0;
            Int32 actualArraySize = 0;
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.DpdFetchLookupTable(this.InstrHandle, selectorString, timeout, ref inputPowers_ArrGetData, ref complexGains_ArrGetData, arraySizeOutputOnly, out actualArraySize));
            if (errorCode >= 0)
            {
                if (inputPowers == null || inputPowers.Length != actualArraySize)
                {
                    inputPowers = new float[actualArraySize];
                }
                if (complexGains == null || complexGains.Length != actualArraySize)
                {
                    complexGains = new ComplexSingle[actualArraySize];
                }
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.DpdFetchLookupTable(this.InstrHandle, selectorString, timeout, ref inputPowers, ref complexGains, actualArraySize, out arraySizeOutputOnly));
            }
            return errorCode;
        }

        /// <summary>
        /// Complex-waveform version of the fetch protocol, using IComplexWaveformService2 instead
        /// of the analog service. A caller waveform is reused and a new one is created only for
        /// null.
        /// </summary>
        internal Int32 DpdFetchProcessedMeanAcquiredWaveform(string selectorString, double timeout,
            ref ComplexWaveform<ComplexSingle> processedMeanAcquiredWaveform)
        {
            int errorCode;
            ComplexSingle[] processedMeanAcquiredWaveform_CmplxWfmDataArray = null;
            Int32 processedMeanAcquiredWaveform_CmplxWfmCurLength = 0;
            Int32 processedMeanAcquiredWaveform_CmplxWfmActualSize = 0;
            double t0 = 0;
            double dt = 0;
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.DpdFetchProcessedMeanAcquiredWaveform(this.InstrHandle, selectorString, timeout, out t0, out dt, ref processedMeanAcquiredWaveform_CmplxWfmDataArray, processedMeanAcquiredWaveform_CmplxWfmCurLength, out processedMeanAcquiredWaveform_CmplxWfmActualSize));
            if (errorCode >= 0)
            {
                processedMeanAcquiredWaveform = processedMeanAcquiredWaveform ?? new ComplexWaveform<ComplexSingle>(processedMeanAcquiredWaveform_CmplxWfmActualSize);
                IComplexWaveformService2<ComplexSingle> serviceinterface = ((IServiceProvider)processedMeanAcquiredWaveform).GetService(typeof(IComplexWaveformService2<ComplexSingle>)) as IComplexWaveformService2<ComplexSingle>;
                serviceinterface.InvalidateData();
                processedMeanAcquiredWaveform_CmplxWfmDataArray = serviceinterface.RequestBuffer(processedMeanAcquiredWaveform_CmplxWfmActualSize).Array;
                // The driver writes into the buffer requested from the waveform's service, with
                // capacity equal to the queried size.
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.DpdFetchProcessedMeanAcquiredWaveform(this.InstrHandle, selectorString, timeout, out t0, out dt, ref processedMeanAcquiredWaveform_CmplxWfmDataArray, processedMeanAcquiredWaveform_CmplxWfmActualSize, out processedMeanAcquiredWaveform_CmplxWfmCurLength));
                serviceinterface.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                serviceinterface.OnChanged(0, processedMeanAcquiredWaveform.SampleCount, (WaveformChangeType.Data | WaveformChangeType.Attributes));
            }
            return errorCode;
        }

        /// <summary>
        /// Same flow as the processed mean acquired waveform, using the reference-waveform native
        /// entry point.
        /// </summary>
        internal Int32 DpdFetchProcessedReferenceWaveform(string selectorString, double timeout,
            ref ComplexWaveform<ComplexSingle> processedReferenceWaveform)
        {
            int errorCode;
            ComplexSingle[] processedReferenceWaveform_CmplxWfmDataArray = null;
            Int32 processedReferenceWaveform_CmplxWfmCurLength = 0;
            Int32 processedReferenceWaveform_CmplxWfmActualSize = 0;
            double t0 = 0;
            double dt = 0;
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.DpdFetchProcessedReferenceWaveform(this.InstrHandle, selectorString, timeout, out t0, out dt, ref processedReferenceWaveform_CmplxWfmDataArray, processedReferenceWaveform_CmplxWfmCurLength, out processedReferenceWaveform_CmplxWfmActualSize));
            if (errorCode >= 0)
            {
                processedReferenceWaveform = processedReferenceWaveform ?? new ComplexWaveform<ComplexSingle>(processedReferenceWaveform_CmplxWfmActualSize);
                IComplexWaveformService2<ComplexSingle> serviceinterface = ((IServiceProvider)processedReferenceWaveform).GetService(typeof(IComplexWaveformService2<ComplexSingle>)) as IComplexWaveformService2<ComplexSingle>;
                serviceinterface.InvalidateData();
                processedReferenceWaveform_CmplxWfmDataArray = serviceinterface.RequestBuffer(processedReferenceWaveform_CmplxWfmActualSize).Array;
                // Fill call; the sample count is bounded by the capacity from the query call, and
                // the waveform timing below uses this call's t0 and dt.
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.DpdFetchProcessedReferenceWaveform(this.InstrHandle, selectorString, timeout, out t0, out dt, ref processedReferenceWaveform_CmplxWfmDataArray, processedReferenceWaveform_CmplxWfmActualSize, out processedReferenceWaveform_CmplxWfmCurLength));
                serviceinterface.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                serviceinterface.OnChanged(0, processedReferenceWaveform.SampleCount, (WaveformChangeType.Data | WaveformChangeType.Attributes));
            }
            return errorCode;
        }

        /// <summary>
        /// Same as IQFetchData plus a deleteOnFetch argument, which is passed to the native calls
        /// as its Int32 value.
        /// </summary>
        internal Int32 IQFetchDataOverrideBehavior(string selectorString, double timeout, Int32 recordToFetch, Int64 samplesToRead, RFmxSpecAnMXIQDeleteOnFetch deleteOnFetch,
            ref ComplexWaveform<ComplexSingle> data)
        {
            int errorCode;
            ComplexSingle[] data_CmplxWfmDataArray = null;
            Int32 data_CmplxWfmCurLength = 0;
            Int32 data_CmplxWfmActualSize = 0;
            double t0 = 0;
            double dt = 0;
            // recordToFetch, samplesToRead and deleteOnFetch go unchanged into both the count
            // query and the fill call, so both calls describe the same read.
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.IQFetchDataOverrideBehavior(this.InstrHandle, selectorString, timeout, recordToFetch, samplesToRead, (Int32) deleteOnFetch, out t0, out dt, ref data_CmplxWfmDataArray, data_CmplxWfmCurLength, out data_CmplxWfmActualSize));
            if (errorCode >= 0)
            {
                data = data ?? new ComplexWaveform<ComplexSingle>(data_CmplxWfmActualSize);
                IComplexWaveformService2<ComplexSingle> serviceinterface = ((IServiceProvider)data).GetService(typeof(IComplexWaveformService2<ComplexSingle>)) as IComplexWaveformService2<ComplexSingle>;
                serviceinterface.InvalidateData();
                data_CmplxWfmDataArray = serviceinterface.RequestBuffer(data_CmplxWfmActualSize).Array;
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.IQFetchDataOverrideBehavior(this.InstrHandle, selectorString, timeout, recordToFetch, samplesToRead, (Int32) deleteOnFetch, out t0, out dt, ref data_CmplxWfmDataArray, data_CmplxWfmActualSize, out data_CmplxWfmCurLength));
                serviceinterface.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                serviceinterface.OnChanged(0, data.SampleCount, (WaveformChangeType.Data | WaveformChangeType.Attributes));
            }
            return errorCode;
        }

        /// <summary>
        /// Fetches I/Q samples for one record into a complex waveform, using the query-then-fill
        /// protocol with recordToFetch and samplesToRead on both calls.
        /// </summary>
        internal Int32 IQFetchData(string selectorString, double timeout, Int32 recordToFetch, Int64 samplesToRead,
            ref ComplexWaveform<ComplexSingle> data)
        {
            int errorCode;
            ComplexSingle[] data_CmplxWfmDataArray = null;
            Int32 data_CmplxWfmCurLength = 0;
            Int32 data_CmplxWfmActualSize = 0;
            double t0 = 0;
            double dt = 0;
            // samplesToRead is 64-bit, but the reported size and the buffer capacity are Int32, so
            // the fetched waveform length is limited to the Int32 range.
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.IQFetchData(this.InstrHandle, selectorString, timeout, recordToFetch, samplesToRead, out t0, out dt, ref data_CmplxWfmDataArray, data_CmplxWfmCurLength, out data_CmplxWfmActualSize));
            if (errorCode >= 0)
            {
                data = data ?? new ComplexWaveform<ComplexSingle>(data_CmplxWfmActualSize);
                IComplexWaveformService2<ComplexSingle> serviceinterface = ((IServiceProvider)data).GetService(typeof(IComplexWaveformService2<ComplexSingle>)) as IComplexWaveformService2<ComplexSingle>;
                serviceinterface.InvalidateData();
                data_CmplxWfmDataArray = serviceinterface.RequestBuffer(data_CmplxWfmActualSize).Array;
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.IQFetchData(this.InstrHandle, selectorString, timeout, recordToFetch, samplesToRead, out t0, out dt, ref data_CmplxWfmDataArray, data_CmplxWfmActualSize, out data_CmplxWfmCurLength));
                serviceinterface.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                // SampleCount is read from the waveform after the fill, so the notification spans
                // whatever length the waveform now holds.
                serviceinterface.OnChanged(0, data.SampleCount, (WaveformChangeType.Data | WaveformChangeType.Attributes));
            }
            return errorCode;
        }

        /// <summary>
        /// Fetches one spot phase-noise value per entry the driver reports, reusing the caller's
        /// array only when its length matches that count.
        /// </summary>
        internal Int32 PhaseNoiseFetchSpotNoise(string selectorString, double timeout,
            ref double[] spotPhaseNoise)
        {
            int errorCode;
            double[] spotPhaseNoise_ArrGetData = null;
            Int32 spotPhaseNoise_ArrCurLength = 0;
            Int32 actualArraySize = 0;
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseFetchSpotNoise(this.InstrHandle, selectorString, timeout, ref spotPhaseNoise_ArrGetData, spotPhaseNoise_ArrCurLength, out actualArraySize));
            if (errorCode >= 0)
            {
                if (spotPhaseNoise == null || spotPhaseNoise.Length != actualArraySize)
                {
                    spotPhaseNoise = new double[actualArraySize];
                }
                // Fill call; its status replaces the query's and is returned.
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseFetchSpotNoise(this.InstrHandle, selectorString, timeout, ref spotPhaseNoise, actualArraySize, out spotPhaseNoise_ArrCurLength));
            }
            return errorCode;
        }

        /// <summary>
        /// Fetches five parallel integrated-noise arrays. All five share the single count from the
        /// query, for example three entries in each when the driver reports 3.
        /// </summary>
        internal Int32 PhaseNoiseFetchIntegratedNoise(string selectorString, double timeout,
            ref double[] integratedPhaseNoise, ref double[] residualPMInRadian, ref double[] residualPMInDegree, ref double[] residualFM, ref double[] jitter)
        {
            int errorCode;
            double[] integratedPhaseNoise_ArrGetData = null;
            double[] residualPMInRadian_ArrGetData = null;
            double[] residualPMInDegree_ArrGetData = null;
            double[] residualFM_ArrGetData = null;
            double[] jitter_ArrGetData = null;
            Int32 integratedPhaseNoise_ArrCurLength = 0;
            Int32 actualArraySize = 0;
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseFetchIntegratedNoise(this.InstrHandle, selectorString, timeout, ref integratedPhaseNoise_ArrGetData, ref residualPMInRadian_ArrGetData, ref residualPMInDegree_ArrGetData, ref residualFM_ArrGetData, ref jitter_ArrGetData, integratedPhaseNoise_ArrCurLength, out actualArraySize));
            if (errorCode >= 0)
            {
                if (integratedPhaseNoise == null || integratedPhaseNoise.Length != actualArraySize)
                {
                    integratedPhaseNoise = new double[actualArraySize];
                }
                if (residualPMInRadian == null || residualPMInRadian.Length != actualArraySize)
                {
                    residualPMInRadian = new double[actualArraySize];
                }
                if (residualPMInDegree == null || residualPMInDegree.Length != actualArraySize)
                {
                    residualPMInDegree = new double[actualArraySize];
                }
                if (residualFM == null || residualFM.Length != actualArraySize)
                {
                    residualFM = new double[actualArraySize];
                }
                if (jitter == null || jitter.Length != actualArraySize)
                {
                    jitter = new double[actualArraySize];
                }
                // One fill call writes all five arrays with the common capacity actualArraySize.
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseFetchIntegratedNoise(this.InstrHandle, selectorString, timeout, ref integratedPhaseNoise, ref residualPMInRadian, ref residualPMInDegree, ref residualFM, ref jitter, actualArraySize, out integratedPhaseNoise_ArrCurLength));
            }
            return errorCode;
        }

        /// <summary>
        /// Returns frequency and measured phase noise as two float arrays of equal length, sized
        /// from one reported count.
        /// </summary>
        internal Int32 PhaseNoiseFetchMeasuredLogPlotTrace(string selectorString, double timeout,
            ref float[] frequency, ref float[] measuredPhaseNoise)
        {
            int errorCode;
            float[] frequency_ArrGetData = null;
            float[] measuredPhaseNoise_ArrGetData = null;
            Int32 frequency_ArrCurLength = 0;
            Int32 actualArraySize = 0;
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseFetchMeasuredLogPlotTrace(this.InstrHandle, selectorString, timeout, ref frequency_ArrGetData, ref measuredPhaseNoise_ArrGetData, frequency_ArrCurLength, out actualArraySize));
            if (errorCode >= 0)
            {
                if (frequency == null || frequency.Length != actualArraySize)
                {
                    frequency = new float[actualArraySize];
                }
                if (measuredPhaseNoise == null || measuredPhaseNoise.Length != actualArraySize)
                {
                    measuredPhaseNoise = new float[actualArraySize];
                }
                // Fill call; frequency_ArrCurLength is reused only to receive the count written.
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseFetchMeasuredLogPlotTrace(this.InstrHandle, selectorString, timeout, ref frequency, ref measuredPhaseNoise, actualArraySize, out frequency_ArrCurLength));
            }
            return errorCode;
        }

        /// <summary>
        /// Same as the measured log-plot fetch but for the smoothed trace. The frequency array
        /// follows the same reuse-or-replace rule.
        /// </summary>
        internal Int32 PhaseNoiseFetchSmoothedLogPlotTrace(string selectorString, double timeout,
            ref float[] frequency, ref float[] smoothedPhaseNoise)
        {
            int errorCode;
            float[] frequency_ArrGetData = null;
            float[] smoothedPhaseNoise_ArrGetData = null;
            Int32 frequency_ArrCurLength = 0;
            Int32 actualArraySize = 0;
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseFetchSmoothedLogPlotTrace(this.InstrHandle, selectorString, timeout, ref frequency_ArrGetData, ref smoothedPhaseNoise_ArrGetData, frequency_ArrCurLength, out actualArraySize));
            if (errorCode >= 0)
            {
                if (frequency == null || frequency.Length != actualArraySize)
                {
                    frequency = new float[actualArraySize];
                }
                if (smoothedPhaseNoise == null || smoothedPhaseNoise.Length != actualArraySize)
                {
                    smoothedPhaseNoise = new float[actualArraySize];
                }
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseFetchSmoothedLogPlotTrace(this.InstrHandle, selectorString, timeout, ref frequency, ref smoothedPhaseNoise, actualArraySize, out frequency_ArrCurLength));
            }
            return errorCode;
        }

        /// <summary>
        /// Fetches input and output compression points as two double arrays that end with the same
        /// length after success.
        /// </summary>
        internal Int32 AmpmFetchCompressionPoints(string selectorString, double timeout,
            ref double[] inputCompressionPoint, ref double[] outputCompressionPoint)
        {
            int errorCode;
            double[] inputCompressionPoint_ArrGetData = null;
            double[] outputCompressionPoint_ArrGetData = null;
            Int32 inputCompressionPoint_ArrCurLength = 0;
            Int32 actualArraySize = 0;
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchCompressionPoints(this.InstrHandle, selectorString, timeout, ref inputCompressionPoint_ArrGetData, ref outputCompressionPoint_ArrGetData, inputCompressionPoint_ArrCurLength, out actualArraySize));
            if (errorCode >= 0)
            {
                if (inputCompressionPoint == null || inputCompressionPoint.Length != actualArraySize)
                {
                    inputCompressionPoint = new double[actualArraySize];
                }
                if (outputCompressionPoint == null || outputCompressionPoint.Length != actualArraySize)
                {
                    outputCompressionPoint = new double[actualArraySize];
                }
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchCompressionPoints(this.InstrHandle, selectorString, timeout, ref inputCompressionPoint, ref outputCompressionPoint, actualArraySize, out inputCompressionPoint_ArrCurLength));
            }
            return errorCode;
        }

        /// <summary>
        /// Fetches four parallel arrays of relative and absolute phase and amplitude, all sized
        /// from one reported count.
        /// </summary>
        internal Int32 PavtFetchPhaseAndAmplitudeArray(string selectorString, double timeout,
            ref double[] meanRelativePhase, ref double[] meanRelativeAmplitude, ref double[] meanAbsolutePhase, ref double[] meanAbsoluteAmplitude)
        {
            int errorCode;
            double[] meanRelativePhase_ArrGetData = null;
            double[] meanRelativeAmplitude_ArrGetData = null;
            double[] meanAbsolutePhase_ArrGetData = null;
            double[] meanAbsoluteAmplitude_ArrGetData = null;
            Int32 meanRelativePhase_ArrCurLength = 0;
            Int32 actualArraySize = 0;
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.PavtFetchPhaseAndAmplitudeArray(this.InstrHandle, selectorString, timeout, ref meanRelativePhase_ArrGetData, ref meanRelativeAmplitude_ArrGetData, ref meanAbsolutePhase_ArrGetData, ref meanAbsoluteAmplitude_ArrGetData, meanRelativePhase_ArrCurLength, out actualArraySize));
            if (errorCode >= 0)
            {
                if (meanRelativePhase == null || meanRelativePhase.Length != actualArraySize)
                {
                    meanRelativePhase = new double[actualArraySize];
                }
                if (meanRelativeAmplitude == null || meanRelativeAmplitude.Length != actualArraySize)
                {
                    meanRelativeAmplitude = new double[actualArraySize];
                }
                if (meanAbsolutePhase == null || meanAbsolutePhase.Length != actualArraySize)
                {
                    meanAbsolutePhase = new double[actualArraySize];
                }
                if (meanAbsoluteAmplitude == null || meanAbsoluteAmplitude.Length != actualArraySize)
                {
                    meanAbsoluteAmplitude = new double[actualArraySize];
                }
                // One fill call writes all four arrays with capacity actualArraySize.
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.PavtFetchPhaseAndAmplitudeArray(this.InstrHandle, selectorString, timeout, ref meanRelativePhase, ref meanRelativeAmplitude, ref meanAbsolutePhase, ref meanAbsoluteAmplitude, actualArraySize, out meanRelativePhase_ArrCurLength));
            }
            return errorCode;
        }

        /// <summary>
        /// Fetches one phase trace selected by traceIndex, which is passed unchanged to both the
        /// query and the fill call.
        /// </summary>
        internal Int32 PavtFetchPhaseTrace(string selectorString, double timeout, int traceIndex,
            ref AnalogWaveform<System.Single> phase)
        {
            int errorCode;
            Single[] phase_AnalogWfmDataArray = null;
            Int32 phase_AnalogWfmCurLength = 0;
            Int32 phase_AnalogWfmActualSize = 0;
            double t0 = 0;
            double dt = 0;
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.PavtFetchPhaseTrace(this.InstrHandle, selectorString, timeout, traceIndex, out t0, out dt, ref phase_AnalogWfmDataArray, phase_AnalogWfmCurLength, out phase_AnalogWfmActualSize));
            if (errorCode >= 0)
            {
                phase = phase ?? new AnalogWaveform<System.Single>(phase_AnalogWfmActualSize);
                IAnalogWaveformService2<Single> serviceinterface = ((IServiceProvider)phase).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
                serviceinterface.InvalidateData();
                phase_AnalogWfmDataArray = serviceinterface.RequestBuffer(phase_AnalogWfmActualSize).Array;
                // Fill call for the same traceIndex; t0 and dt from this call become the waveform
                // timing.
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.PavtFetchPhaseTrace(this.InstrHandle, selectorString, timeout, traceIndex, out t0, out dt, ref phase_AnalogWfmDataArray, phase_AnalogWfmActualSize, out phase_AnalogWfmCurLength));
                serviceinterface.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                serviceinterface.OnChanged(0, phase.SampleCount, (WaveformChangeType.Data | WaveformChangeType.Attributes));
            }
            return errorCode;
        }

        /// <summary>
        /// Amplitude counterpart of PavtFetchPhaseTrace, selecting the trace with traceIndex on
        /// both calls.
        /// </summary>
        internal Int32 PavtFetchAmplitudeTrace(string selectorString, double timeout, int traceIndex,
            ref AnalogWaveform<System.Single> amplitude)
        {
            int errorCode;
            Single[] amplitude_AnalogWfmDataArray = null;
            Int32 amplitude_AnalogWfmCurLength = 0;
            Int32 amplitude_AnalogWfmActualSize = 0;
            double t0 = 0;
            double dt = 0;
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.PavtFetchAmplitudeTrace(this.InstrHandle, selectorString, timeout, traceIndex, out t0, out dt, ref amplitude_AnalogWfmDataArray, amplitude_AnalogWfmCurLength, out amplitude_AnalogWfmActualSize));
            if (errorCode >= 0)
            {
                amplitude = amplitude ?? new AnalogWaveform<System.Single>(amplitude_AnalogWfmActualSize);
                IAnalogWaveformService2<Single> serviceinterface = ((IServiceProvider)amplitude).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
                serviceinterface.InvalidateData();
                amplitude_AnalogWfmDataArray = serviceinterface.RequestBuffer(amplitude_AnalogWfmActualSize).Array;
                // Fill call writes into the buffer requested from the waveform, sized from the
                // query's count.
                errorCode = TestForError(RFmxSpecAnMXNativeMethods.PavtFetchAmplitudeTrace(this.InstrHandle, selectorString, timeout, traceIndex, out t0, out dt, ref amplitude_AnalogWfmDataArray, amplitude_AnalogWfmActualSize, out amplitude_AnalogWfmCurLength));
                serviceinterface.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(dt), new PrecisionTimeSpan(t0)));
                serviceinterface.OnChanged(0, amplitude.SampleCount, (WaveformChangeType.Data | WaveformChangeType.Attributes));
            }
            return errorCode;
        }

        /// <summary>
        /// Sends a software edge trigger on the session; it takes no selector string.
        /// </summary>
        internal Int32 SendSoftwareEdgeTrigger()
        {
            return TestForError(RFmxSpecAnMXNativeMethods.SendSoftwareEdgeTrigger(this.InstrHandle));
        }

        /// <summary>
        /// The native call returns the names as one comma-separated string plus an integer flag.
        /// Unlike the other wrappers, this method returns the raw native status, and TestForError's
        /// own return value is discarded.
        /// </summary>
        internal Int32 GetAllNamedResultNames(string selectorString, out string[] resultNames, out Boolean defaultResultExists)
        {
            int errorCode;
            String resultNamesArray;
            Int32 defaultResultExistsNative;
            errorCode = RFmxSpecAnMXNativeMethods.GetAllNamedResultNames(this.InstrHandle, selectorString, out resultNamesArray, out defaultResultExistsNative);
            TestForError(errorCode);
            // resultNamesArray must not be null here, because SplitStringByComma calls Split on it
            // directly.
            resultNames = SplitStringByComma(resultNamesArray);
            // Convert.ToBoolean maps 0 to false and any other integer to true.
            defaultResultExists = Convert.ToBoolean(defaultResultExistsNative);
            return errorCode;
        }

        /// <summary>Convert string of result names separated by commas to an array of result names.</summary>
        internal static string[] SplitStringByComma(string commaSeparatedString)
        {
            // Consecutive, leading or trailing commas yield no empty names: "a,,b," gives "a" and
            // "b", and an empty string gives an empty array. Whitespace is not trimmed, so "a, b"
            // gives "a" and " b".
            return commaSeparatedString.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        internal Int32 ResetAttribute(string selectorString, RFmxSpecAnMXPropertyId attributeIdentifier)
        {
            // The property identifier enum is passed to the driver as its Int32 value.
            return TestForError(RFmxSpecAnMXNativeMethods.ResetAttribute(this.InstrHandle, selectorString, (Int32)attributeIdentifier));
        }

        internal Int32 CacheResult(string selectorString, out string selectorStringOut)
        {
            // The driver's selector string comes back through selectorStringOut, while the
            // method's return value is the status only.
            return TestForError(RFmxSpecAnMXNativeMethods.CacheResult(this.InstrHandle, selectorString, out selectorStringOut));
        }

        internal Int32 ValidateListStepNumber(string listName, Int32 stepNumber)
        {
            // Takes a list name rather than a selector string; the step number is handed to the
            // driver, and its status passes through TestForError.
            return TestForError(RFmxSpecAnMXNativeMethods.ValidateListStepNumber(InstrHandle, listName, stepNumber));
        }

        /// <summary>
        /// Applies DPD to yIn and returns the result in yOut together with appliedHeadroom. Output
        /// capacity is estimated locally as the measurement sample rate times the input duration.
        /// The driver reports how many samples it wrote, and the buffer is resized to that count
        /// before loading.
        /// </summary>
        internal Int32 DpdApplyDpd(string selectorString, ComplexWaveform<ComplexSingle> yIn, Int32 idleDurationPresent, double timeout,
            ref ComplexWaveform<ComplexSingle> yOut, out double appliedHeadroom)
        {
            int errorCode;
            // The property reads below use this signal-level string built from the session's
            // signal configuration name; the native apply call itself uses selectorString.
            String signalString = RFmxSpecAnMXBuildStringUtility.PrependSignalString(Session.SignalConfigurationName, null);
            // A null yIn is accepted: count 0, no data array, start time 0 and interval 1. The
            // duration below is then 0, so the ideal output size is 0.
            Int32 yInSampleCount = (yIn == null ? 0 : yIn.SampleCount);
            int idealYOutActualSize = 0;
            ComplexSingle[] yInArray = (yIn == null ? null : yIn.GetRawData());
            double yInStartTime = (yIn == null ? 0 : (yIn.PrecisionTiming == null ? 0 : yIn.PrecisionTiming.TimeOffset.TotalSeconds));
            // The interval defaults to 1 rather than 0 when timing is absent, which keeps 1 /
            // yInSampleInterval finite in the sample-rate branch.
            double yInSampleInterval = (yIn == null ? 1 : (yIn.PrecisionTiming == null ? 1 : yIn.PrecisionTiming.SampleInterval.TotalSeconds));
            double yOutSampleInterval = 0;
            double yOutStartTime = 0;
            ComplexSingle[] yOutArray = null;
            // Example: 1000 samples at an interval of 0.000001 give a duration of 0.001.
            double yInDuration = yInSampleInterval * yInSampleCount;
            double yOutEffectiveMeasurementSampleRate;
            Int32 dpdApplyDpdConfigurationInput;
            // A value of 0 takes the rate from the measurement sample-rate settings; any other
            // value uses DpdApplyDpdUserMeasurementSampleRate.
            Session.Properties.GetInt(RFmxSpecAnMXPropertyId.DpdApplyDpdConfigurationInput, signalString, out dpdApplyDpdConfigurationInput);
            if (dpdApplyDpdConfigurationInput == 0)
            {
                int dpdMeasurementSampleRateMode;
                Session.Properties.GetInt(RFmxSpecAnMXPropertyId.DpdMeasurementSampleRateMode, signalString, out dpdMeasurementSampleRateMode);
                // A mode of 1 uses the input waveform's own rate. With an interval of 0.000001
                // that is 1,000,000, so the ideal output size equals the input sample count. Any
                // other mode reads DpdMeasurementSampleRate.
                if (dpdMeasurementSampleRateMode == 1)
                {
                    yOutEffectiveMeasurementSampleRate = (1 / yInSampleInterval);
                }
                else
                {
                    Session.Properties.GetDouble(RFmxSpecAnMXPropertyId.DpdMeasurementSampleRate, signalString, out yOutEffectiveMeasurementSampleRate);
                }
            }
            else
            {
                Session.Properties.GetDouble(RFmxSpecAnMXPropertyId.DpdApplyDpdUserMeasurementSampleRate, signalString, out yOutEffectiveMeasurementSampleRate);
            }
            // Rounded up so a fractional product still gets room. For example, a rate of 2,000,000
            // over a duration of 0.001 gives 2000, and a product of 1500.2 becomes 1501. The count
            // is only an estimate; the actual count is applied after the call.
            idealYOutActualSize = ((int)Math.Ceiling(yOutEffectiveMeasurementSampleRate * yInDuration));
            Int32 yOutActualSize = 0;
            // As in the fetch methods, a caller waveform is reused, and a new one sized to the
            // estimate is made only for null.
            yOut = yOut ?? new ComplexWaveform<ComplexSingle>(idealYOutActualSize);
            IComplexWaveformService2<ComplexSingle> serviceinterface = ((IServiceProvider)yOut).GetService(typeof(IComplexWaveformService2<ComplexSingle>)) as IComplexWaveformService2<ComplexSingle>;
            serviceinterface.InvalidateData();
            // The requested buffer serves as the array the driver writes into; the final samples
            // are loaded explicitly after resizing.
            yOutArray = serviceinterface.RequestBuffer(idealYOutActualSize).Array;
            // No separate size-query call is made. idealYOutActualSize is the capacity, and
            // yOutActualSize reports how many samples were written. The status is not checked
            // here, so the resize, load, timing and notification steps below always run.
            errorCode = TestForError(RFmxSpecAnMXNativeMethods.DpdApplyDpd(this.InstrHandle, selectorString, yInStartTime, yInSampleInterval, yInArray, yInSampleCount, idleDurationPresent, timeout, out yOutStartTime, out yOutSampleInterval, ref yOutArray, idealYOutActualSize, out yOutActualSize, out appliedHeadroom));
            // Array.Resize makes an array of exactly yOutActualSize elements, trimming spare
            // capacity or padding with default values, so the resized array is the one passed to
            // LoadData.
            Array.Resize(ref yOutArray, yOutActualSize);
            serviceinterface.LoadData(yOutArray);
            // The timing is built from the sample interval and start time the driver returns, not
            // from the input waveform.
            serviceinterface.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(yOutSampleInterval), new PrecisionTimeSpan(yOutStartTime)));
            // Raised after the silent timing update, so one event reports both the loaded samples
            // and the new timing.
            serviceinterface.OnChanged(0, yOut.SampleCount, (WaveformChangeType.Data | WaveformChangeType.Attributes));
            return errorCode;
        }
    }
}
