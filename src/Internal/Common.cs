/*
 * Wraps native spectrum-analyzer calls for one session. The two DPD methods unpack a managed
 * complex waveform into the native arguments: start time, sample interval and raw samples. They
 * then size an output buffer from the waveform's own service, call the native routine, trim the
 * buffer to the count it reports and load the samples and timing back into the caller's output
 * waveform. The validation methods turn the native integer result into the matching enum. The
 * properties class maps typed property IDs to integer IDs and forwards each get or set to the
 * session's attribute accessors, which the predistortion method uses to pick its output sample
 * rate.
 */
using NationalInstruments;
using NationalInstruments.Restricted;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;
using System;
using System.Resources;
using System.Security;

namespace NationalInstruments.RFmx.SpecAnMX.Internal
{
    #region RFmxSpecAnMXImpl

    /// <summary>
    /// Represents the wrapper session for the instrument.
    /// </summary>
    internal sealed partial class RFmxSpecAnMXImpl : RFmxSpecAnMXSubObject, IDisposable
    {
        /// <summary>
        /// Predistorts waveformIn into waveformOut. A null input is sent as zero samples with t0 =
        /// 0 and dt = 1. The output capacity is the input duration times an output sample rate
        /// chosen from session properties. The native call then reports how many samples it
        /// actually wrote, and only those are loaded. The value returned is whatever TestForError
        /// gives back for the native status.
        /// </summary>
        internal int DpdApplyDigitalPredistortion(string selectorString, ComplexWaveform<ComplexSingle> waveformIn, int idleDurationPresent, double measurementTimeout, ref ComplexWaveform<ComplexSingle> waveformOut, out double papr, out double powerOffset)
        {
            // The sample-rate properties are read under the session's signal name alone, not under
            // selectorString, so any channel part of the selector does not affect the buffer size.
            string signalString = RFmxSpecAnMXBuildStringUtility.PrependSignalString(Session.SignalConfigurationName, null);
            int numberOfSamples = waveformIn != null ? waveformIn.SampleCount : 0;
            int actualNumberOfSamples = 0;
            ComplexSingle[] i = waveformIn != null ? waveformIn.GetRawData() : null;
            // When timing is absent, t0 falls back to 0 and dt to 1 s. In that case
            // inputSignalDuration equals the sample count and the derived buffer size is just the
            // output rate times that count.
            double t0 = waveformIn != null ? waveformIn.PrecisionTiming != null ? waveformIn.PrecisionTiming.TimeOffset.TotalSeconds : 0 : 0;
            double dt = waveformIn != null ? waveformIn.PrecisionTiming != null ? waveformIn.PrecisionTiming.SampleInterval.TotalSeconds : 1 : 1;
            double waveformTimeIncrement = 0;
            double waveformT0 = 0;
            ComplexSingle[] o = null;

            double inputSignalDuration = dt * numberOfSamples;
            // Calculate the size of the output waveform
            double outputSampleRate;
            {
                int configurationInput;
                // A configuration input of 0 takes the rate from the measurement settings; any
                // other value uses the user-supplied measurement sample rate.
                Session.Properties.GetInt(RFmxSpecAnMXPropertyId.DpdApplyDpdConfigurationInput, signalString, out configurationInput);
                if (configurationInput == 0)
                {
                    int outputSampleRateMode;
                    Session.Properties.GetInt(RFmxSpecAnMXPropertyId.DpdMeasurementSampleRateMode, signalString, out outputSampleRateMode);
                    // Mode 1 keeps the input's own rate, 1/dt, so the output has as many samples
                    // as the input (up to rounding); every other mode uses the configured
                    // measurement sample rate.
                    if (outputSampleRateMode == 1)
                    {
                        outputSampleRate = 1 / dt;
                    }
                    else
                    {
                        Session.Properties.GetDouble(RFmxSpecAnMXPropertyId.DpdMeasurementSampleRate, signalString, out outputSampleRate);
                    }
                }
                else
                {
                    Session.Properties.GetDouble(RFmxSpecAnMXPropertyId.DpdApplyDpdUserMeasurementSampleRate, signalString, out outputSampleRate);
                }
            }
            // Example: 1000 samples at dt = 1 µs last 1 ms; at an output rate of 4 MS/s this gives
            // Ceiling(4000.0) = 4000. Ceiling rounds any fractional sample up so the buffer is
            // never one short of the duration.
            actualNumberOfSamples = Convert.ToInt32(Math.Ceiling(outputSampleRate * inputSignalDuration));

            int outputSampleCount = 0;
            // A caller-supplied waveformOut is reused as is; only a null reference gets a new
            // waveform created with the computed capacity.
            waveformOut = waveformOut ?? new ComplexWaveform<ComplexSingle>(actualNumberOfSamples);

            // The service interface gives direct access to the waveform's storage, so the array
            // requested below is the one the waveform later holds.
            IComplexWaveformService2<ComplexSingle> woWaveformService = ((IServiceProvider)waveformOut).GetService(typeof(IComplexWaveformService2<ComplexSingle>)) as IComplexWaveformService2<ComplexSingle>;

            // Existing data is invalidated before a buffer of the computed size is requested, and
            // that array is passed to the native call to be filled in place.
            woWaveformService.InvalidateData();
            o = woWaveformService.RequestBuffer(actualNumberOfSamples).Array;


            // The native side fills o up to actualNumberOfSamples and reports the written count in
            // outputSampleCount. It also returns the output start time and sample interval, the
            // PAPR and the power offset.
            int error = TestForError(RFmxSpecAnMXNativeMethods.DpdApplyDigitalPredistortion(InstrHandle, selectorString, t0, dt, i, numberOfSamples, idleDurationPresent, measurementTimeout, out waveformT0, out waveformTimeIncrement, ref o, actualNumberOfSamples, out outputSampleCount, out papr, out powerOffset));
            
            // Resizes to the written count so LoadData receives only samples the native call
            // produced, not leftover capacity.
            Array.Resize(ref o, outputSampleCount);
            
            woWaveformService.LoadData(o);
            // Timing is set without raising an event, so the single OnChanged below announces the
            // data and timing change together rather than twice.
            woWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(waveformTimeIncrement), new PrecisionTimeSpan(waveformT0)));
            woWaveformService.OnChanged(0, waveformOut.SampleCount, WaveformChangeType.Data | WaveformChangeType.Timing);                
            return error;
        }

        /// <summary>
        /// Uses the same buffer-and-load pattern as DpdApplyDigitalPredistortion, but reads no
        /// properties: the output capacity equals the input sample count. A null waveformIn passes
        /// zero samples with t0 and dt of 0 and gives an output buffer of zero capacity.
        /// </summary>
        internal int DpdApplyPreDpdSignalConditioning(string selectorString, ComplexWaveform<ComplexSingle> waveformIn, int idleDurationPresent, ref ComplexWaveform<ComplexSingle> waveformOut, out double papr)
        {
            double t0 = 0;
            double dt = 0;
            ComplexSingle[] i = null;
            int numberOfSamples = 0;
            double waveformTimeIncrement = 0;
            double waveformT0 = 0;
            ComplexSingle[] o = null;
            int actualNumberOfSamples = 0;

            if (waveformIn != null)
            {
                t0 = waveformIn.PrecisionTiming.TimeOffset.TotalSeconds;
                dt = waveformIn.PrecisionTiming.SampleInterval.TotalSeconds;
                numberOfSamples = waveformIn.SampleCount;
                i = waveformIn.GetRawData();
            }
            waveformOut = waveformOut ?? new ComplexWaveform<ComplexSingle>(numberOfSamples);

            IComplexWaveformService2<ComplexSingle> woWaveformService = ((IServiceProvider)waveformOut).GetService(typeof(IComplexWaveformService2<ComplexSingle>)) as IComplexWaveformService2<ComplexSingle>;

            woWaveformService.InvalidateData();
            o = woWaveformService.RequestBuffer(numberOfSamples).Array;

            // The same count is passed as both input length and output capacity;
            // actualNumberOfSamples receives how many samples were written, and the array is
            // resized to that number.
            int error = TestForError(RFmxSpecAnMXNativeMethods.DpdApplyPreDpdSignalConditioning(InstrHandle, selectorString, t0, dt, i, numberOfSamples, idleDurationPresent, out waveformT0, out waveformTimeIncrement, ref o, numberOfSamples, out actualNumberOfSamples, out papr));

            Array.Resize(ref o, actualNumberOfSamples);

            woWaveformService.LoadData(o);
            woWaveformService.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(waveformTimeIncrement), new PrecisionTimeSpan(waveformT0)));
            woWaveformService.OnChanged(0, waveformOut.SampleCount, WaveformChangeType.Data | WaveformChangeType.Timing);
            return error;
        }

        /// <summary>
        /// Converts the native integer to the ACP enum by a direct cast, which does not check that
        /// the value is a defined member. The CHP, spectrum and NF methods below follow the same
        /// pattern with their own enums.
        /// </summary>
        internal int AcpValidateNoiseCalibrationData(string selectorString, out RFmxSpecAnMXAcpNoiseCalibrationDataValid noiseCalibrationDataValid)
        {
            int noiseCalibrationDataValidNative;
            int error = TestForError(RFmxSpecAnMXNativeMethods.AcpValidateNoiseCalibrationData(InstrHandle, selectorString, out noiseCalibrationDataValidNative));
            noiseCalibrationDataValid = (RFmxSpecAnMXAcpNoiseCalibrationDataValid)noiseCalibrationDataValidNative;
            return error;
        }

        internal int ChpValidateNoiseCalibrationData(string selectorString, out RFmxSpecAnMXChpNoiseCalibrationDataValid noiseCalibrationDataValid)
        {
            int noiseCalibrationDataValidNative;
            int error = TestForError(RFmxSpecAnMXNativeMethods.ChpValidateNoiseCalibrationData(InstrHandle, selectorString, out noiseCalibrationDataValidNative));
            noiseCalibrationDataValid = (RFmxSpecAnMXChpNoiseCalibrationDataValid)noiseCalibrationDataValidNative;
            return error;
        }

        internal int SpectrumValidateNoiseCalibrationData(string selectorString, out RFmxSpecAnMXSpectrumNoiseCalibrationDataValid noiseCalibrationDataValid)
        {
            int noiseCalibrationDataValidNative;
            int error = TestForError(RFmxSpecAnMXNativeMethods.SpectrumValidateNoiseCalibrationData(InstrHandle, selectorString, out noiseCalibrationDataValidNative));
            noiseCalibrationDataValid = (RFmxSpecAnMXSpectrumNoiseCalibrationDataValid)noiseCalibrationDataValidNative;
            return error;
        }

        internal int NFValidateCalibrationData(string selectorString, out RFmxSpecAnMXNFCalibrationDataValid calibrationDataValid)
        {
            int calibrationDataValidNative;
            int error = TestForError(RFmxSpecAnMXNativeMethods.NFValidateCalibrationData(InstrHandle, selectorString, out calibrationDataValidNative));
            calibrationDataValid = (RFmxSpecAnMXNFCalibrationDataValid)calibrationDataValidNative;
            return error;
        }

        /// <summary>
        /// Passes the setup ID straight to the native routine and returns the status that
        /// TestForError yields.
        /// </summary>
        internal int ClearCalibrationDatabase(string calibrationSetupId)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ClearCalibrationDatabase(InstrHandle, calibrationSetupId));
        }
    }
    #endregion
    /// <summary>
    /// Each enum-typed overload casts the ID to int and delegates to its int overload. That
    /// overload calls Session.Impl with the selector first and the ID second. Scalar getters use
    /// out parameters; array getters take the array by ref, so the callee may hand back a different
    /// array than the one passed in.
    /// </summary>
    [SecurityCritical]
    internal sealed class RFmxSpecAnMXProperties : RFmxSpecAnMXSubObject
    {
        public RFmxSpecAnMXProperties(RFmxSpecAnMX session)
            : base(session)
        {
        }

        internal int GetDouble(RFmxSpecAnMXPropertyId propertyId, string selectorString, out double value)
        {
            return this.GetDouble((int)propertyId, selectorString, out value);
        }

        internal int GetInt(RFmxSpecAnMXPropertyId propertyId, string selectorString, out int value)
        {
            return this.GetInt((int)propertyId, selectorString, out value);
        }

        internal int GetString(RFmxSpecAnMXPropertyId propertyId, string selectorString, out string value)
        {
            return this.GetString((int)propertyId, selectorString, out value);
        }

        internal int GetBool(RFmxSpecAnMXPropertyId propertyId, string selectorString, out bool value)
        {
            return this.GetBool((int)propertyId, selectorString, out value);
        }

        internal int GetSingleArray(RFmxSpecAnMXPropertyId propertyId, string selectorString, ref float[] value)
        {
            return this.GetSingleArray((int)propertyId, selectorString, ref value);
        }

        internal int GetDoubleArray(RFmxSpecAnMXPropertyId propertyId, string selectorString, ref double[] value)
        {
            return this.GetDoubleArray((int)propertyId, selectorString, ref value);
        }

        internal int SetDouble(RFmxSpecAnMXPropertyId propertyId, string selectorString, double value)
        {
            return this.SetDouble((int)propertyId, selectorString, value);
        }

        internal int SetInt(RFmxSpecAnMXPropertyId propertyId, string selectorString, int value)
        {
            return this.SetInt((int)propertyId, selectorString, value);
        }

        internal int SetString(RFmxSpecAnMXPropertyId propertyId, string selectorString, string value)
        {
            return this.SetString((int)propertyId, selectorString, value);
        }

        internal int SetBool(RFmxSpecAnMXPropertyId propertyId, string selectorString, bool value)
        {
            return this.SetBool((int)propertyId, selectorString, value);
        }

        internal int SetSingleArray(RFmxSpecAnMXPropertyId propertyId, string selectorString, float[] value)
        {
            return this.SetSingleArray((int)propertyId, selectorString, value);
        }

        internal int SetDoubleArray(RFmxSpecAnMXPropertyId propertyId, string selectorString, double[] value)
        {
            return this.SetDoubleArray((int)propertyId, selectorString, value);
        }

        internal int GetDouble(int propertyId, string selectorString, out double value)
        {
            return Session.Impl.GetAttributeF64(selectorString, propertyId, out value);
        }

        internal int GetInt(int propertyId, string selectorString, out int value)
        {
            return Session.Impl.GetAttributeI32(selectorString, propertyId, out value);
        }

        internal int GetString(int propertyId, string selectorString, out string value)
        {
            return Session.Impl.GetAttributeString(selectorString, propertyId, out value);
        }

        /// <summary>
        /// Booleans are read and written through the 32-bit integer attribute accessors, using
        /// their bool overloads.
        /// </summary>
        internal int GetBool(int propertyId, string selectorString, out bool value)
        {
            return Session.Impl.GetAttributeI32(selectorString, propertyId, out value);
        }

        internal int GetSingleArray(int propertyId, string selectorString, ref float[] value)
        {
            return Session.Impl.GetAttributeF32Array(selectorString, propertyId, ref value);
        }

        internal int GetDoubleArray(int propertyId, string selectorString, ref double[] value)
        {
            return Session.Impl.GetAttributeF64Array(selectorString, propertyId, ref value);
        }

        internal int SetDouble(int propertyId, string selectorString, double value)
        {
            return Session.Impl.SetAttributeF64(selectorString, propertyId, value);
        }

        internal int SetInt(int propertyId, string selectorString, int value)
        {
            return Session.Impl.SetAttributeI32(selectorString, propertyId, value);
        }

        internal int SetString(int propertyId, string selectorString, string value)
        {
            return Session.Impl.SetAttributeString(selectorString, propertyId, value);
        }

        internal int SetBool(int propertyId, string selectorString, bool value)
        {
            return Session.Impl.SetAttributeI32(selectorString, propertyId, value);
        }

        internal int SetSingleArray(int propertyId, string selectorString, float[] value)
        {
            return Session.Impl.SetAttributeF32Array(selectorString, propertyId, value);
        }

        internal int SetDoubleArray(int propertyId, string selectorString, double[] value)
        {
            return Session.Impl.SetAttributeF64Array(selectorString, propertyId, value);
        }
    }
}
