/*
 * Forwards configuration, marker and fetch requests for the spectrum analyzer measurement groups
 * to same-named entry points in RFmxSpecAnMXNativeMethods. Each call adds the instance's
 * InstrHandle as the first argument and passes the selector string and the other values on
 * unchanged. Each native status code goes through TestForError, and the method returns whatever
 * TestForError returns. Results come back through out parameters filled by the native call. The
 * two spur status fetches turn a returned Int32 into an enum, MarkerNextPeak turns an enum into an
 * Int32 on the way in, and apart from InstrHandle, which every call reads, no state is shared.
 */
using System;
using System.Security;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.SpecAnMX.Internal
{
    internal sealed partial class RFmxSpecAnMXImpl : RFmxSpecAnMXSubObject, IDisposable
    {
        #region internal methods

        /// <summary>
        /// Sends the calibration loss table as two parallel arrays, frequencies first and losses
        /// second, plus one temperature. arraySize is forwarded as given and is not compared with
        /// either array's Length here, so the count the native side receives comes only from the
        /// caller.
        /// </summary>
        internal Int32 NFConfigureCalibrationLoss(string selectorString, Int32 calibrationLossCompensationEnabled, double[] calibrationLossFrequency, double[] calibrationLoss, double calibrationLossTemperature, Int32 arraySize)
        {
            // The compensation flag is an Int32, not a bool, so whatever integer the caller passes
            // reaches the native call without conversion.
            return TestForError(RFmxSpecAnMXNativeMethods.NFConfigureCalibrationLoss(this.InstrHandle, selectorString, calibrationLossCompensationEnabled, calibrationLossFrequency, calibrationLoss, calibrationLossTemperature, arraySize));
        }

        /// <summary>
        /// Sets the cold source mode as a raw Int32, with no enum conversion or range check in this
        /// wrapper.
        /// </summary>
        internal Int32 NFConfigureColdSourceMode(string selectorString, Int32 coldSourceMode)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.NFConfigureColdSourceMode(this.InstrHandle, selectorString, coldSourceMode));
        }

        /// <summary>
        /// The VSWR values come before their frequencies here, the reverse of the frequency-first
        /// order in the calibration loss and S-parameter setters. Both arrays are double[], so
        /// swapping them compiles without complaint. arraySize is forwarded as given for both
        /// arrays.
        /// </summary>
        internal Int32 NFConfigureColdSourceInputTermination(string selectorString, double[] terminationVswr, double[] terminationVswrFrequency, double terminationTemperature, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.NFConfigureColdSourceInputTermination(this.InstrHandle, selectorString, terminationVswr, terminationVswrFrequency, terminationTemperature, arraySize));
        }

        /// <summary>
        /// Takes one frequency array and four S-parameter arrays in the order S21, S12, S11, S22,
        /// all sharing one arraySize. Because all five are double[], a reordered argument list
        /// still compiles and sends the data to the wrong parameter.
        /// </summary>
        internal Int32 NFConfigureColdSourceDutSParameters(string selectorString, double[] dutSParametersFrequency, double[] dutS21, double[] dutS12, double[] dutS11, double[] dutS22, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.NFConfigureColdSourceDutSParameters(this.InstrHandle, selectorString, dutSParametersFrequency, dutS21, dutS12, dutS11, dutS22, arraySize));
        }

        /// <summary>
        /// Turns automatic harmonics setup on or off through an Int32 flag passed straight through.
        /// </summary>
        internal Int32 HarmConfigureAutoHarmonics(string selectorString, Int32 autoHarmonicsSetupEnabled)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.HarmConfigureAutoHarmonics(this.InstrHandle, selectorString, autoHarmonicsSetupEnabled));
        }

        /// <summary>
        /// Harmonics averaging travels as three Int32 values: enabled flag, count and type. The
        /// channel power, occupied bandwidth and ACP averaging setters below use the same
        /// three-value shape.
        /// </summary>
        internal Int32 HarmConfigureAveraging(string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.HarmConfigureAveraging(this.InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType));
        }

        /// <summary>
        /// Forwards a single double interval for the fundamental measurement.
        /// </summary>
        internal Int32 HarmConfigureFundamentalMeasurementInterval(string selectorString, double measurementInterval)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.HarmConfigureFundamentalMeasurementInterval(this.InstrHandle, selectorString, measurementInterval));
        }

        /// <summary>
        /// The RBW value, the Int32 filter type and the RRC alpha are forwarded together on every
        /// call. This wrapper does not choose which of them applies.
        /// </summary>
        internal Int32 HarmConfigureFundamentalRbw(string selectorString, double rbw, Int32 rbwFilterType, double rrcAlpha)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.HarmConfigureFundamentalRbw(this.InstrHandle, selectorString, rbw, rbwFilterType, rrcAlpha));
        }

        /// <summary>
        /// Sets four values for one harmonic in a single call. The Int32 enabled flag sits between
        /// the bandwidth and the interval, both doubles, so argument order must follow this
        /// signature exactly.
        /// </summary>
        internal Int32 HarmConfigureHarmonic(string selectorString, Int32 harmonicOrder, double harmonicBandwidth, Int32 harmonicEnabled, double harmonicMeasurementInterval)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.HarmConfigureHarmonic(this.InstrHandle, selectorString, harmonicOrder, harmonicBandwidth, harmonicEnabled, harmonicMeasurementInterval));
        }

        /// <summary>
        /// Sets the number of harmonics as an Int32, with no bounds check in this wrapper.
        /// </summary>
        internal Int32 HarmConfigureNumberOfHarmonics(string selectorString, Int32 numberOfHarmonics)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.HarmConfigureNumberOfHarmonics(this.InstrHandle, selectorString, numberOfHarmonics));
        }

        /// <summary>
        /// Array form of HarmConfigureHarmonic, using four parallel arrays. Orders and enabled
        /// flags are Int32[], while bandwidths and intervals are double[]. One arraySize covers all
        /// four arrays; for example, an arraySize of 3 is the single count sent for every array.
        /// </summary>
        internal Int32 HarmConfigureHarmonicArray(string selectorString, Int32[] harmonicOrder, double[] harmonicBandwidth, Int32[] harmonicEnabled, double[] harmonicMeasurementInterval, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.HarmConfigureHarmonicArray(this.InstrHandle, selectorString, harmonicOrder, harmonicBandwidth, harmonicEnabled, harmonicMeasurementInterval, arraySize));
        }

        /// <summary>
        /// Channel power averaging uses the same enabled, count and type shape as
        /// HarmConfigureAveraging.
        /// </summary>
        internal Int32 ChpConfigureAveraging(string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ChpConfigureAveraging(this.InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType));
        }

        /// <summary>
        /// The FFT window is an Int32 and the padding a double, and both are forwarded unchanged.
        /// </summary>
        internal Int32 ChpConfigureFft(string selectorString, Int32 fftWindow, double fftPadding)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ChpConfigureFft(this.InstrHandle, selectorString, fftWindow, fftPadding));
        }

        /// <summary>
        /// Forwards one integration bandwidth value for channel power.
        /// </summary>
        internal Int32 ChpConfigureIntegrationBandwidth(string selectorString, double integrationBandwidth)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ChpConfigureIntegrationBandwidth(this.InstrHandle, selectorString, integrationBandwidth));
        }

        /// <summary>
        /// rbwAuto and an explicit rbw always go to the native call together, so an explicit rbw is
        /// still sent when the auto flag is set. The filter type follows as an Int32.
        /// </summary>
        internal Int32 ChpConfigureRbwFilter(string selectorString, Int32 rbwAuto, double rbw, Int32 rbwFilterType)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ChpConfigureRbwFilter(this.InstrHandle, selectorString, rbwAuto, rbw, rbwFilterType));
        }

        /// <summary>
        /// The RRC enable flag and alpha are forwarded as a pair, and alpha is sent even when the
        /// flag is zero.
        /// </summary>
        internal Int32 ChpConfigureRrcFilter(string selectorString, Int32 rrcFilterEnabled, double rrcAlpha)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ChpConfigureRrcFilter(this.InstrHandle, selectorString, rrcFilterEnabled, rrcAlpha));
        }

        /// <summary>
        /// Forwards the channel power span as a double.
        /// </summary>
        internal Int32 ChpConfigureSpan(string selectorString, double span)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ChpConfigureSpan(this.InstrHandle, selectorString, span));
        }

        /// <summary>
        /// As in the RBW setter, the auto flag and the explicit interval are both sent on every
        /// call.
        /// </summary>
        internal Int32 ChpConfigureSweepTime(string selectorString, Int32 sweepTimeAuto, double sweepTimeInterval)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ChpConfigureSweepTime(this.InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval));
        }

        /// <summary>
        /// Sets the carrier count as an Int32 with no check here.
        /// </summary>
        internal Int32 ChpConfigureNumberOfCarriers(string selectorString, Int32 numberOfCarriers)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ChpConfigureNumberOfCarriers(this.InstrHandle, selectorString, numberOfCarriers));
        }

        /// <summary>
        /// Forwards one double to the native carrier offset setter, targeting whatever carrier
        /// selectorString names.
        /// </summary>
        internal Int32 ChpConfigureCarrierOffset(string selectorString, double carrierFrequency)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ChpConfigureCarrierOffset(this.InstrHandle, selectorString, carrierFrequency));
        }

        /// <summary>
        /// Occupied bandwidth averaging, with the same three-Int32 shape as the other averaging
        /// setters.
        /// </summary>
        internal Int32 ObwConfigureAveraging(string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ObwConfigureAveraging(this.InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType));
        }

        /// <summary>
        /// Forwards the bandwidth percentage as a double, with no range check in this wrapper.
        /// </summary>
        internal Int32 ObwConfigureBandwidthPercentage(string selectorString, double bandwidthPercentage)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ObwConfigureBandwidthPercentage(this.InstrHandle, selectorString, bandwidthPercentage));
        }

        /// <summary>
        /// Same FFT window and padding shape as ChpConfigureFft, sent to the occupied bandwidth
        /// entry point.
        /// </summary>
        internal Int32 ObwConfigureFft(string selectorString, Int32 fftWindow, double fftPadding)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ObwConfigureFft(this.InstrHandle, selectorString, fftWindow, fftPadding));
        }

        /// <summary>
        /// The RBW auto flag, the explicit RBW and the filter type are forwarded together, as in
        /// the channel power version.
        /// </summary>
        internal Int32 ObwConfigureRbwFilter(string selectorString, Int32 rbwAuto, double rbw, Int32 rbwFilterType)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ObwConfigureRbwFilter(this.InstrHandle, selectorString, rbwAuto, rbw, rbwFilterType));
        }

        /// <summary>
        /// Forwards the occupied bandwidth span as a double.
        /// </summary>
        internal Int32 ObwConfigureSpan(string selectorString, double span)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ObwConfigureSpan(this.InstrHandle, selectorString, span));
        }

        /// <summary>
        /// The sweep time auto flag and interval are forwarded together, so the interval is sent
        /// even when auto is chosen.
        /// </summary>
        internal Int32 ObwConfigureSweepTime(string selectorString, Int32 sweepTimeAuto, double sweepTimeInterval)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ObwConfigureSweepTime(this.InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval));
        }

        /// <summary>
        /// Power units are an Int32 code passed through without conversion.
        /// </summary>
        internal Int32 ObwConfigurePowerUnits(string selectorString, Int32 powerUnits)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ObwConfigurePowerUnits(this.InstrHandle, selectorString, powerUnits));
        }

        /// <summary>
        /// Configures ACP offsets from three parallel arrays: frequencies as double[], and sideband
        /// and enabled flags as Int32[]. All three share one arraySize, forwarded as given.
        /// </summary>
        internal Int32 AcpConfigureOffsetArray(string selectorString, double[] offsetFrequency, Int32[] offsetSideband, Int32[] offsetEnabled, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureOffsetArray(this.InstrHandle, selectorString, offsetFrequency, offsetSideband, offsetEnabled, arraySize));
        }

        /// <summary>
        /// Array counterpart of AcpConfigureOffsetIntegrationBandwidth, with one double per offset
        /// and an explicit count.
        /// </summary>
        internal Int32 AcpConfigureOffsetIntegrationBandwidthArray(string selectorString, double[] integrationBandwidth, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureOffsetIntegrationBandwidthArray(this.InstrHandle, selectorString, integrationBandwidth, arraySize));
        }

        /// <summary>
        /// Two parallel Int32[] arrays give each offset's reference carrier and specific setting,
        /// counted by one arraySize.
        /// </summary>
        internal Int32 AcpConfigureOffsetPowerReferenceArray(string selectorString, Int32[] offsetPowerReferenceCarrier, Int32[] offsetPowerReferenceSpecific, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureOffsetPowerReferenceArray(this.InstrHandle, selectorString, offsetPowerReferenceCarrier, offsetPowerReferenceSpecific, arraySize));
        }

        /// <summary>
        /// Array counterpart of AcpConfigureOffsetRelativeAttenuation, with one double per offset.
        /// </summary>
        internal Int32 AcpConfigureOffsetRelativeAttenuationArray(string selectorString, double[] relativeAttenuation, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureOffsetRelativeAttenuationArray(this.InstrHandle, selectorString, relativeAttenuation, arraySize));
        }

        /// <summary>
        /// Per-offset RRC settings use an Int32[] of enable flags and a double[] of alphas with a
        /// shared arraySize.
        /// </summary>
        internal Int32 AcpConfigureOffsetRrcFilterArray(string selectorString, Int32[] rrcFilterEnabled, double[] rrcAlpha, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureOffsetRrcFilterArray(this.InstrHandle, selectorString, rrcFilterEnabled, rrcAlpha, arraySize));
        }

        /// <summary>
        /// ACP averaging, with the same enabled, count and type shape as the other measurements.
        /// </summary>
        internal Int32 AcpConfigureAveraging(string selectorString, Int32 averagingEnabled, Int32 averagingCount, Int32 averagingType)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureAveraging(this.InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType));
        }

        /// <summary>
        /// Forwards one integration bandwidth for the carrier that selectorString names.
        /// </summary>
        internal Int32 AcpConfigureCarrierIntegrationBandwidth(string selectorString, double integrationBandwidth)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureCarrierIntegrationBandwidth(this.InstrHandle, selectorString, integrationBandwidth));
        }

        /// <summary>
        /// Carrier mode is an Int32 code passed through unchanged.
        /// </summary>
        internal Int32 AcpConfigureCarrierMode(string selectorString, Int32 carrierMode)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureCarrierMode(this.InstrHandle, selectorString, carrierMode));
        }

        /// <summary>
        /// Forwards one carrier frequency as a double.
        /// </summary>
        internal Int32 AcpConfigureCarrierFrequency(string selectorString, double carrierFrequency)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureCarrierFrequency(this.InstrHandle, selectorString, carrierFrequency));
        }

        /// <summary>
        /// The carrier RRC enable flag and alpha are always sent as a pair.
        /// </summary>
        internal Int32 AcpConfigureCarrierRrcFilter(string selectorString, Int32 rrcFilterEnabled, double rrcAlpha)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureCarrierRrcFilter(this.InstrHandle, selectorString, rrcFilterEnabled, rrcAlpha));
        }

        /// <summary>
        /// FFT window and padding for ACP, in the same shape as the channel power and occupied
        /// bandwidth versions.
        /// </summary>
        internal Int32 AcpConfigureFft(string selectorString, Int32 fftWindow, double fftPadding)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureFft(this.InstrHandle, selectorString, fftWindow, fftPadding));
        }

        /// <summary>
        /// Measurement method is an Int32 code with no conversion here.
        /// </summary>
        internal Int32 AcpConfigureMeasurementMethod(string selectorString, Int32 measurementMethod)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureMeasurementMethod(this.InstrHandle, selectorString, measurementMethod));
        }

        /// <summary>
        /// The noise compensation flag is an Int32, not a bool.
        /// </summary>
        internal Int32 AcpConfigureNoiseCompensationEnabled(string selectorString, Int32 noiseCompensationEnabled)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureNoiseCompensationEnabled(this.InstrHandle, selectorString, noiseCompensationEnabled));
        }

        /// <summary>
        /// Sets the carrier count. The per-carrier setters above act on whichever carrier
        /// selectorString names, and this wrapper does not enforce an order between the calls.
        /// </summary>
        internal Int32 AcpConfigureNumberOfCarriers(string selectorString, Int32 numberOfCarriers)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureNumberOfCarriers(this.InstrHandle, selectorString, numberOfCarriers));
        }

        /// <summary>
        /// Sets the offset count as an Int32. Like the carrier count, this wrapper does not check
        /// it against any array length passed to the array setters.
        /// </summary>
        internal Int32 AcpConfigureNumberOfOffsets(string selectorString, Int32 numberOfOffsets)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureNumberOfOffsets(this.InstrHandle, selectorString, numberOfOffsets));
        }

        /// <summary>
        /// Single-offset form of AcpConfigureOffsetIntegrationBandwidthArray, with one double for
        /// the offset that selectorString names.
        /// </summary>
        internal Int32 AcpConfigureOffsetIntegrationBandwidth(string selectorString, double integrationBandwidth)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureOffsetIntegrationBandwidth(this.InstrHandle, selectorString, integrationBandwidth));
        }

        /// <summary>
        /// Single-offset form of the power reference array setter, with two Int32 values.
        /// </summary>
        internal Int32 AcpConfigureOffsetPowerReference(string selectorString, Int32 offsetReferenceCarrier, Int32 offsetReferenceSpecific)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureOffsetPowerReference(this.InstrHandle, selectorString, offsetReferenceCarrier, offsetReferenceSpecific));
        }

        /// <summary>
        /// Single-offset form of the relative attenuation array setter.
        /// </summary>
        internal Int32 AcpConfigureOffsetRelativeAttenuation(string selectorString, double relativeAttenuation)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureOffsetRelativeAttenuation(this.InstrHandle, selectorString, relativeAttenuation));
        }

        /// <summary>
        /// Single-offset form of the RRC array setter, with the flag and alpha forwarded together.
        /// </summary>
        internal Int32 AcpConfigureOffsetRrcFilter(string selectorString, Int32 rrcFilterEnabled, double rrcAlpha)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureOffsetRrcFilter(this.InstrHandle, selectorString, rrcFilterEnabled, rrcAlpha));
        }

        /// <summary>
        /// Single-offset form of AcpConfigureOffsetArray, with frequency, sideband and enabled
        /// passed in the same order as the array version.
        /// </summary>
        internal Int32 AcpConfigureOffset(string selectorString, double offsetFrequency, Int32 offsetSideband, Int32 offsetEnabled)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureOffset(this.InstrHandle, selectorString, offsetFrequency, offsetSideband, offsetEnabled));
        }

        /// <summary>
        /// ACP power units are an Int32 code, mirroring ObwConfigurePowerUnits.
        /// </summary>
        internal Int32 AcpConfigurePowerUnits(string selectorString, Int32 powerUnits)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigurePowerUnits(this.InstrHandle, selectorString, powerUnits));
        }

        /// <summary>
        /// The RBW auto flag, the explicit RBW and the filter type are always sent together.
        /// </summary>
        internal Int32 AcpConfigureRbwFilter(string selectorString, Int32 rbwAuto, double rbw, Int32 rbwFilterType)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureRbwFilter(this.InstrHandle, selectorString, rbwAuto, rbw, rbwFilterType));
        }

        /// <summary>
        /// The sweep time auto flag and interval are always sent together.
        /// </summary>
        internal Int32 AcpConfigureSweepTime(string selectorString, Int32 sweepTimeAuto, double sweepTimeInterval)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureSweepTime(this.InstrHandle, selectorString, sweepTimeAuto, sweepTimeInterval));
        }

        /// <summary>
        /// Offset frequency definition is an Int32 code passed straight to the native setter.
        /// </summary>
        internal Int32 AcpConfigureOffsetFrequencyDefinition(string selectorString, Int32 offsetFrequencyDefinition)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureOffsetFrequencyDefinition(this.InstrHandle, selectorString, offsetFrequencyDefinition));
        }

        /// <summary>
        /// Detector type and point count are both Int32 values and are forwarded unchanged.
        /// </summary>
        internal Int32 SpectrumConfigureDetector(string selectorString, Int32 detectorType, Int32 detectorPoints)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.SpectrumConfigureDetector(this.InstrHandle, selectorString, detectorType, detectorPoints));
        }

        /// <summary>
        /// The VBW auto flag, an explicit vbw and a VBW-to-RBW ratio are sent together on every
        /// call, and the wrapper does not choose among them.
        /// </summary>
        internal Int32 SpectrumConfigureVbwFilter(string selectorString, Int32 vbwAuto, double vbw, double vbwToRbwRatio)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.SpectrumConfigureVbwFilter(this.InstrHandle, selectorString, vbwAuto, vbw, vbwToRbwRatio));
        }

        /// <summary>
        /// Single-range form of the spur detector setter, with the range chosen through
        /// selectorString.
        /// </summary>
        internal Int32 SpurConfigureRangeDetector(string selectorString, Int32 detectorType, Int32 detectorPoints)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangeDetector(this.InstrHandle, selectorString, detectorType, detectorPoints));
        }

        /// <summary>
        /// Array form, with parallel Int32[] arrays of detector types and point counts sharing one
        /// arraySize.
        /// </summary>
        internal Int32 SpurConfigureRangeDetectorArray(string selectorString, Int32[] detectorType, Int32[] detectorPoints, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangeDetectorArray(this.InstrHandle, selectorString, detectorType, detectorPoints, arraySize));
        }

        /// <summary>
        /// Single-range spur VBW setter, with the same three-value shape as
        /// SpectrumConfigureVbwFilter.
        /// </summary>
        internal Int32 SpurConfigureRangeVbwFilter(string selectorString, Int32 vbwAuto, double vbw, double vbwToRbwRatio)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangeVbwFilter(this.InstrHandle, selectorString, vbwAuto, vbw, vbwToRbwRatio));
        }

        /// <summary>
        /// Array form, with the auto flags as Int32[] and VBW and ratio as double[], all counted by
        /// one arraySize.
        /// </summary>
        internal Int32 SpurConfigureRangeVbwFilterArray(string selectorString, Int32[] vbwAuto, double[] vbw, double[] vbwToRbwRatio, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.SpurConfigureRangeVbwFilterArray(this.InstrHandle, selectorString, vbwAuto, vbw, vbwToRbwRatio, arraySize));
        }

        /// <summary>
        /// TXP VBW setter, with the same three-value shape as the spectrum and spur versions.
        /// </summary>
        internal Int32 TxpConfigureVbwFilter(string selectorString, Int32 vbwAuto, double vbw, double vbwToRbwRatio)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.TxpConfigureVbwFilter(this.InstrHandle, selectorString, vbwAuto, vbw, vbwToRbwRatio));
        }

        /// <summary>
        /// Range definition is an Int32 code with no conversion here.
        /// </summary>
        internal Int32 PhaseNoiseConfigureRangeDefinition(string selectorString, Int32 rangeDefinition)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseConfigureRangeDefinition(this.InstrHandle, selectorString, rangeDefinition));
        }

        /// <summary>
        /// Start frequency, stop frequency and RBW percentage are forwarded as three doubles in
        /// that order.
        /// </summary>
        internal Int32 PhaseNoiseConfigureAutoRange(string selectorString, double startFrequency, double stopFrequency, double rbwPercentage)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseConfigureAutoRange(this.InstrHandle, selectorString, startFrequency, stopFrequency, rbwPercentage));
        }

        /// <summary>
        /// Sets how many phase noise ranges there are, as an Int32.
        /// </summary>
        internal Int32 PhaseNoiseConfigureNumberOfRanges(string selectorString, Int32 numberOfRanges)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseConfigureNumberOfRanges(this.InstrHandle, selectorString, numberOfRanges));
        }

        /// <summary>
        /// Four parallel arrays describe the ranges: start, stop and RBW percentage as double[],
        /// and averaging count as Int32[]. For example, with arraySize 2, that one count is sent
        /// for all four arrays.
        /// </summary>
        internal Int32 PhaseNoiseConfigureRangeArray(string selectorString, double[] rangeStartFrequency, double[] rangeStopFrequency, double[] rangeRbwPercentage, Int32[] rangeAveragingCount, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseConfigureRangeArray(this.InstrHandle, selectorString, rangeStartFrequency, rangeStopFrequency, rangeRbwPercentage, rangeAveragingCount, arraySize));
        }

        /// <summary>
        /// The averaging multiplier is an Int32 passed through unchanged.
        /// </summary>
        internal Int32 PhaseNoiseConfigureAveragingMultiplier(string selectorString, Int32 averagingMultiplier)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseConfigureAveragingMultiplier(this.InstrHandle, selectorString, averagingMultiplier));
        }

        /// <summary>
        /// Smoothing type is an Int32 and the percentage a double, forwarded together.
        /// </summary>
        internal Int32 PhaseNoiseConfigureSmoothing(string selectorString, Int32 smoothingType, double smoothingPercentage)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseConfigureSmoothing(this.InstrHandle, selectorString, smoothingType, smoothingPercentage));
        }

        /// <summary>
        /// Spot noise frequencies are a double[] with an explicit count that is not checked against
        /// the array's Length here.
        /// </summary>
        internal Int32 PhaseNoiseConfigureSpotNoiseFrequencyList(string selectorString, double[] frequencyList, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseConfigureSpotNoiseFrequencyList(this.InstrHandle, selectorString, frequencyList, arraySize));
        }

        /// <summary>
        /// The spur removal flag and peak excursion are sent together, and the excursion is sent
        /// even when the flag is zero.
        /// </summary>
        internal Int32 PhaseNoiseConfigureSpurRemoval(string selectorString, Int32 spurRemovalEnabled, double peakExcursion)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseConfigureSpurRemoval(this.InstrHandle, selectorString, spurRemovalEnabled, peakExcursion));
        }

        /// <summary>
        /// The frequency and reference arrays are float[], the only single-precision arrays in this
        /// file, while the threshold stays a double. Callers holding double data must convert it
        /// before calling.
        /// </summary>
        internal Int32 PhaseNoiseConfigureCancellation(string selectorString, Int32 cancellationEnabled, double cancellationThreshold, float[] frequency, float[] referencePhaseNoise, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseConfigureCancellation(this.InstrHandle, selectorString, cancellationEnabled, cancellationThreshold, frequency, referencePhaseNoise, arraySize));
        }

        /// <summary>
        /// The range definition code comes first, followed by parallel start and stop arrays
        /// sharing one arraySize.
        /// </summary>
        internal Int32 PhaseNoiseConfigureIntegratedNoise(string selectorString, Int32 integratedNoiseRangeDefinition, double[] integratedNoiseStartFrequency, double[] integratedNoiseStopFrequency, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PhaseNoiseConfigureIntegratedNoise(this.InstrHandle, selectorString, integratedNoiseRangeDefinition, integratedNoiseStartFrequency, integratedNoiseStopFrequency, arraySize));
        }

        /// <summary>
        /// Lookup table type for DPD is an Int32 code.
        /// </summary>
        internal Int32 DpdConfigureLookupTableType(string selectorString, Int32 lookupTableType)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureLookupTableType(this.InstrHandle, selectorString, lookupTableType));
        }

        /// <summary>
        /// A single Int32 flag is followed by a double[] of compression levels and their count.
        /// </summary>
        internal Int32 AmpmConfigureCompressionPoints(string selectorString, Int32 compressionPointEnabled, double[] compressionLevel, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AmpmConfigureCompressionPoints(this.InstrHandle, selectorString, compressionPointEnabled, compressionLevel, arraySize));
        }

        /// <summary>
        /// AMPM synchronization method is an Int32 code.
        /// </summary>
        internal Int32 AmpmConfigureSynchronizationMethod(string selectorString, Int32 synchronizationMethod)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AmpmConfigureSynchronizationMethod(this.InstrHandle, selectorString, synchronizationMethod));
        }

        /// <summary>
        /// Same shape as AmpmConfigureSynchronizationMethod but sent to the DPD entry point.
        /// </summary>
        internal Int32 DpdConfigureSynchronizationMethod(string selectorString, Int32 synchronizationMethod)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureSynchronizationMethod(this.InstrHandle, selectorString, synchronizationMethod));
        }

        /// <summary>
        /// Measurement location type is an Int32 code.
        /// </summary>
        internal Int32 PavtConfigureMeasurementLocationType(string selectorString, Int32 measurementLocationType)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PavtConfigureMeasurementLocationType(this.InstrHandle, selectorString, measurementLocationType));
        }

        /// <summary>
        /// Measurement interval mode is an Int32 code.
        /// </summary>
        internal Int32 PavtConfigureMeasurementIntervalMode(string selectorString, Int32 measurementIntervalMode)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PavtConfigureMeasurementIntervalMode(this.InstrHandle, selectorString, measurementIntervalMode));
        }

        /// <summary>
        /// Sets the PAVT segment count as an Int32.
        /// </summary>
        internal Int32 PavtConfigureNumberOfSegments(string selectorString, Int32 numberOfSegments)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PavtConfigureNumberOfSegments(this.InstrHandle, selectorString, numberOfSegments));
        }

        /// <summary>
        /// Forwards the measurement bandwidth as a double.
        /// </summary>
        internal Int32 PavtConfigureMeasurementBandwidth(string selectorString, double measurementBandwidth)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PavtConfigureMeasurementBandwidth(this.InstrHandle, selectorString, measurementBandwidth));
        }

        /// <summary>
        /// Single-segment type, applied to the segment that selectorString names.
        /// </summary>
        internal Int32 PavtConfigureSegmentType(string selectorString, Int32 segmentType)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PavtConfigureSegmentType(this.InstrHandle, selectorString, segmentType));
        }

        /// <summary>
        /// Array form of PavtConfigureSegmentType, with one Int32 per segment and an explicit
        /// count.
        /// </summary>
        internal Int32 PavtConfigureSegmentTypeArray(string selectorString, Int32[] segmentType, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PavtConfigureSegmentTypeArray(this.InstrHandle, selectorString, segmentType, arraySize));
        }

        /// <summary>
        /// Segment start times are a double[] with an explicit count that is not checked here.
        /// </summary>
        internal Int32 PavtConfigureSegmentStartTimeList(string selectorString, double[] segmentStartTime, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PavtConfigureSegmentStartTimeList(this.InstrHandle, selectorString, segmentStartTime, arraySize));
        }

        /// <summary>
        /// Offset comes before length, and both are doubles, so the argument order must follow this
        /// signature.
        /// </summary>
        internal Int32 PavtConfigureMeasurementInterval(string selectorString, double measurementOffset, double measurementLength)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PavtConfigureMeasurementInterval(this.InstrHandle, selectorString, measurementOffset, measurementLength));
        }

        /// <summary>
        /// Per-segment form of PavtConfigureMeasurementInterval, with offset then length.
        /// </summary>
        internal Int32 PavtConfigureSegmentMeasurementInterval(string selectorString, double segmentMeasurementOffset, double segmentMeasurementLength)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PavtConfigureSegmentMeasurementInterval(this.InstrHandle, selectorString, segmentMeasurementOffset, segmentMeasurementLength));
        }

        /// <summary>
        /// Array form, with parallel offset and length arrays sharing one arraySize.
        /// </summary>
        internal Int32 PavtConfigureSegmentMeasurementIntervalArray(string selectorString, double[] segmentMeasurementOffset, double[] segmentMeasurementLength, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PavtConfigureSegmentMeasurementIntervalArray(this.InstrHandle, selectorString, segmentMeasurementOffset, segmentMeasurementLength, arraySize));
        }

        /// <summary>
        /// Headroom mode is an Int32 and the headroom a double, forwarded together.
        /// </summary>
        internal Int32 DpdConfigureHeadroom(string selectorString, Int32 headroomMode, double headroom)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureHeadroom(this.InstrHandle, selectorString, headroomMode, headroom));
        }

        /// <summary>
        /// Reference level units are an Int32 code with no conversion here.
        /// </summary>
        internal Int32 ConfigureReferenceLevelUnits(string selectorString, Int32 referenceLevelUnits)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ConfigureReferenceLevelUnits(this.InstrHandle, selectorString, referenceLevelUnits));
        }

        /// <summary>
        /// Measurement start times are a double[] with an explicit count, like
        /// PavtConfigureSegmentStartTimeList.
        /// </summary>
        internal Int32 PavtConfigureMeasurementStartTimeList(string selectorString, double[] measurementStartTime, Int32 arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PavtConfigureMeasurementStartTimeList(this.InstrHandle, selectorString, measurementStartTime, arraySize));
        }

        /// <summary>
        /// Both marker coordinates come back through out parameters filled by the native call, and
        /// the returned Int32 is only TestForError's result.
        /// </summary>
        internal Int32 MarkerFetchXY(string selectorString, out double markerXLocation, out double markerYLocation)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.MarkerFetchXY(this.InstrHandle, selectorString, out markerXLocation, out markerYLocation));
        }

        /// <summary>
        /// Casts the RFmxSpecAnMXMarkerNextPeak value to Int32 before the native call, so the
        /// native side receives its underlying integer. nextPeakFound comes back as a bool out
        /// parameter.
        /// </summary>
        internal Int32 MarkerNextPeak(string selectorString, RFmxSpecAnMXMarkerNextPeak nextPeak, out bool nextPeakFound)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.MarkerNextPeak(this.InstrHandle, selectorString, (Int32)nextPeak, out nextPeakFound));
        }

        /// <summary>
        /// The peak count comes back through an out Int32.
        /// </summary>
        internal Int32 MarkerPeakSearch(string selectorString, out Int32 numberOfPeaks)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.MarkerPeakSearch(this.InstrHandle, selectorString, out numberOfPeaks));
        }

        /// <summary>
        /// The timeout is a double forwarded unchanged. Both tone powers come back through out
        /// parameters.
        /// </summary>
        internal Int32 IMFetchFundamentalMeasurement(string selectorString, double timeout, out double lowerTonePower, out double upperTonePower)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.IMFetchFundamentalMeasurement(this.InstrHandle, selectorString, timeout, out lowerTonePower, out upperTonePower));
        }

        /// <summary>
        /// Returns the intermod order together with the lower and upper intermod powers, all
        /// through out parameters.
        /// </summary>
        internal Int32 IMFetchIntermodMeasurement(string selectorString, double timeout, out Int32 intermodOrder, out double lowerIntermodPower, out double upperIntermodPower)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.IMFetchIntermodMeasurement(this.InstrHandle, selectorString, timeout, out intermodOrder, out lowerIntermodPower, out upperIntermodPower));
        }

        /// <summary>
        /// Returns four out values: the order, then the worst-case intercept power, then the lower
        /// and upper intercept powers.
        /// </summary>
        internal Int32 IMFetchInterceptPower(string selectorString, double timeout, out Int32 intermodOrder, out double worstCaseOutputInterceptPower, out double lowerOutputInterceptPower, out double upperOutputInterceptPower)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.IMFetchInterceptPower(this.InstrHandle, selectorString, timeout, out intermodOrder, out worstCaseOutputInterceptPower, out lowerOutputInterceptPower, out upperOutputInterceptPower));
        }

        /// <summary>
        /// The carrier results come back through four out doubles in a fixed order: absolute power,
        /// total relative power, offset and integration bandwidth.
        /// </summary>
        internal Int32 AcpFetchCarrierMeasurement(string selectorString, double timeout, out double absolutePower, out double totalRelativePower, out double carrierOffset, out double integrationBandwidth)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpFetchCarrierMeasurement(this.InstrHandle, selectorString, timeout, out absolutePower, out totalRelativePower, out carrierOffset, out integrationBandwidth));
        }

        /// <summary>
        /// The frequency resolution comes back through a single out double.
        /// </summary>
        internal Int32 AcpFetchFrequencyResolution(string selectorString, double timeout, out double frequencyResolution)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpFetchFrequencyResolution(this.InstrHandle, selectorString, timeout, out frequencyResolution));
        }

        /// <summary>
        /// Relative powers come before absolute powers in this signature, and all four are doubles,
        /// so callers must match this order.
        /// </summary>
        internal Int32 AcpFetchOffsetMeasurement(string selectorString, double timeout, out double lowerRelativePower, out double upperRelativePower, out double lowerAbsolutePower, out double upperAbsolutePower)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpFetchOffsetMeasurement(this.InstrHandle, selectorString, timeout, out lowerRelativePower, out upperRelativePower, out lowerAbsolutePower, out upperAbsolutePower));
        }

        /// <summary>
        /// The total carrier power comes back through one out double.
        /// </summary>
        internal Int32 AcpFetchTotalCarrierPower(string selectorString, double timeout, out double totalCarrierPower)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpFetchTotalCarrierPower(this.InstrHandle, selectorString, timeout, out totalCarrierPower));
        }

        /// <summary>
        /// Returns the carrier absolute power and relative powers for exactly two offsets, Ch0 and
        /// Ch1, each lower then upper, in five out doubles. Results for any other offsets do not
        /// come back through this method.
        /// </summary>
        internal Int32 AcpRead(string selectorString, double timeout, out double carrierAbsolutePower, out double offsetCh0LowerRelativePower, out double offsetCh0UpperRelativePower, out double offsetCh1LowerRelativePower, out double offsetCh1UpperRelativePower)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpRead(this.InstrHandle, selectorString, timeout, out carrierAbsolutePower, out offsetCh0LowerRelativePower, out offsetCh0UpperRelativePower, out offsetCh1LowerRelativePower, out offsetCh1UpperRelativePower));
        }

        /// <summary>
        /// Absolute power, PSD and relative power come back as three out doubles in that order.
        /// </summary>
        internal Int32 ChpFetchCarrierMeasurement(string selectorString, double timeout, out double absolutePower, out double psd, out double relativePower)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ChpFetchCarrierMeasurement(this.InstrHandle, selectorString, timeout, out absolutePower, out psd, out relativePower));
        }

        /// <summary>
        /// Same single-value shape as AcpFetchTotalCarrierPower, sent to the channel power entry
        /// point.
        /// </summary>
        internal Int32 ChpFetchTotalCarrierPower(string selectorString, double timeout, out double totalCarrierPower)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ChpFetchTotalCarrierPower(this.InstrHandle, selectorString, timeout, out totalCarrierPower));
        }

        /// <summary>
        /// Returns only absolute power and PSD, without the relative power that
        /// ChpFetchCarrierMeasurement also gives.
        /// </summary>
        internal Int32 ChpRead(string selectorString, double timeout, out double absolutePower, out double psd)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ChpRead(this.InstrHandle, selectorString, timeout, out absolutePower, out psd));
        }

        internal Int32 SpurFetchMeasurementStatus(string selectorString, double timeout, out RFmxSpecAnMXSpurMeasurementStatus measurementStatus)
        {
            // The native call writes a plain Int32, which is held here until it can be cast to the
            // enum type.
            Int32 tmpVal;
            Int32 result = TestForError(RFmxSpecAnMXNativeMethods.SpurFetchMeasurementStatus(this.InstrHandle, selectorString, timeout, out tmpVal));
            // The cast runs after TestForError returns, whatever the status was. A C# enum cast
            // does not validate, so an integer with no named member becomes an unnamed enum value.
            measurementStatus = (RFmxSpecAnMXSpurMeasurementStatus)tmpVal;
            return result;
        }

        internal Int32 SpurFetchRangeStatus(string selectorString, double timeout, out RFmxSpecAnMXSpurRangeStatus rangeStatus, out Int32 detectedSpurs)
        {
            // Temporary Int32 for the range status, which the native call writes before the enum
            // cast.
            Int32 tmpVal;
            // detectedSpurs goes straight to the caller's out parameter, and only the status needs
            // the temporary.
            Int32 result = TestForError(RFmxSpecAnMXNativeMethods.SpurFetchRangeStatus(this.InstrHandle, selectorString, timeout, out tmpVal, out detectedSpurs));
            // Same unvalidated enum cast as in SpurFetchMeasurementStatus, done after TestForError
            // returns.
            rangeStatus = (RFmxSpecAnMXSpurRangeStatus)tmpVal;
            return result;
        }

        /// <summary>
        /// Frequency, amplitude, margin and absolute limit come back as four out doubles in that
        /// order.
        /// </summary>
        internal Int32 SpurFetchSpurMeasurement(string selectorString, double timeout, out double spurFrequency, out double spurAmplitude, out double spurMargin, out double spurAbsoluteLimit)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.SpurFetchSpurMeasurement(this.InstrHandle, selectorString, timeout, out spurFrequency, out spurAmplitude, out spurMargin, out spurAbsoluteLimit));
        }

        /// <summary>
        /// Returns five out doubles: occupied bandwidth, average power, frequency resolution, then
        /// the start and stop frequencies.
        /// </summary>
        internal Int32 ObwFetchMeasurement(string selectorString, double timeout, out double occupiedBandwidth, out double averagePower, out double frequencyResolution, out double startFrequency, out double stopFrequency)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ObwFetchMeasurement(this.InstrHandle, selectorString, timeout, out occupiedBandwidth, out averagePower, out frequencyResolution, out startFrequency, out stopFrequency));
        }

        #endregion internal methods
    }
}
