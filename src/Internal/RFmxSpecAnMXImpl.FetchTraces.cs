/*
 * Copies measurement results out of RFmxSpecAnMXNativeMethods into caller-supplied waveforms,
 * spectra and arrays, and every method makes the same native call twice against the session in
 * InstrHandle. The first call passes a null buffer and a size of 0, so the native side reports
 * only the element count, along with timing or frequency axis values where there are any. If
 * TestForError then gives a negative result, the method returns at once and leaves the caller's
 * arguments untouched. Otherwise the caller's object is reused or replaced to fit the reported
 * count, and the second call, given that count, writes the data into it. Each method returns the
 * status of the last native call it made.
 */
using System;
using System.Security;
using System.Security.Permissions;
using NationalInstruments;
using NationalInstruments.Restricted;

namespace NationalInstruments.RFmx.SpecAnMX.Internal
{
    internal sealed partial class RFmxSpecAnMXImpl : RFmxSpecAnMXSubObject, IDisposable 
    {
    
        /// <summary>
        /// Fills a real-valued waveform in two steps. The first native call only learns the sample
        /// count, t0 and dt. The second writes the samples into the waveform's own buffer. The
        /// method then sets regular timing and raises one DataChanged event. Returns the status of
        /// whichever native call ran last.
        /// </summary>
        internal int CcdfFetchGaussianProbabilitiesTrace(string selectorString, double timeout, ref AnalogWaveform<Single> gaussianProbabilities)
        {
            int error;
            // Left null for the sizing call so that the native side has no buffer to write into.
            // It is later replaced by the array behind the waveform's buffer.
            Single[] gaussianProbabilitiesData = null;
            // A size of 0 paired with the null buffer is what turns the first native call into a
            // count query.
            int gaussianProbabilitiesSize = 0;
            Int32 gaussianProbabilitiesActualSize = 0;
            double gaussianProbabilitiesT0 = 0.0;
            double gaussianProbabilitiesDt = 0.0;
    
            // Sizing call: on success, gaussianProbabilitiesActualSize holds the number of samples
            // the second call must make room for, for example 1001.
            error = TestForError(RFmxSpecAnMXNativeMethods.CcdfFetchGaussianProbabilitiesTrace(this.InstrHandle, selectorString, timeout, out gaussianProbabilitiesT0, out gaussianProbabilitiesDt, ref gaussianProbabilitiesData, gaussianProbabilitiesSize, out gaussianProbabilitiesActualSize));
            // A negative status skips everything else, so the caller's waveform is neither created
            // nor modified and the error code is returned as is.
            if (error < 0)
                goto CLEAN_UP;
            // A non-null waveform from the caller is reused and refilled. Only a null one is
            // replaced by a new waveform created with the reported count, and the ref parameter
            // carries it back.
            gaussianProbabilities = gaussianProbabilities ?? new AnalogWaveform<Single>(gaussianProbabilitiesActualSize);
            // The waveform's fill operations are reached through its IServiceProvider, and all
            // later steps use the returned service object.
            IAnalogWaveformService2<Single> gaussianProbabilitiesServices = ((IServiceProvider)gaussianProbabilities).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
            // Invalidating before the buffer is requested marks the old samples as stale, because
            // the buffer is about to be overwritten.
            gaussianProbabilitiesServices.InvalidateData();
            // The array behind the buffer requested at the reported count becomes the destination
            // for the second native call. With a count of 1001, the native side is told it may
            // write 1001 samples.
            gaussianProbabilitiesData = gaussianProbabilitiesServices.RequestBuffer(gaussianProbabilitiesActualSize).Array;
            // Fill call. Its status overwrites the sizing call's status and becomes the method's
            // return value. The actual size is reported again into the same variable.
            error = TestForError(RFmxSpecAnMXNativeMethods.CcdfFetchGaussianProbabilitiesTrace(this.InstrHandle, selectorString, timeout, out gaussianProbabilitiesT0, out gaussianProbabilitiesDt, ref gaussianProbabilitiesData, gaussianProbabilitiesActualSize, out gaussianProbabilitiesActualSize));
            // Applies the t0 and dt values from the fill call as regular timing. With t0 = 0 and
            // dt = 1e-6, sample k sits at k microseconds. The NoChangedEvent form keeps this step
            // from raising an event of its own.
            gaussianProbabilitiesServices.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(gaussianProbabilitiesDt), new PrecisionTimeSpan(gaussianProbabilitiesT0)));
            // A single DataChanged notification covers samples 0 through SampleCount, so listeners
            // see the new data and timing together after both updates.
            gaussianProbabilitiesServices.OnChanged(0, gaussianProbabilities.SampleCount, WaveformChangeType.DataChanged);
            // Shared exit for the early error return and the normal path. Both return the current
            // status.
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Same two-call fill as the Gaussian probabilities trace, but using the native
        /// probabilities trace. The caller gets back a real-valued waveform with regular t0/dt
        /// timing.
        /// </summary>
        internal int CcdfFetchProbabilitiesTrace(string selectorString, double timeout, ref AnalogWaveform<Single> probabilities)
        {
            int error;
            Single[] probabilitiesData = null;
            int probabilitiesSize = 0;
            Int32 probabilitiesActualSize = 0;
            double probabilitiesT0 = 0.0;
            double probabilitiesDt = 0.0;
    
            // Count query with a null buffer and size 0. It also reports t0 and dt, which the fill
            // call later reports again.
            error = TestForError(RFmxSpecAnMXNativeMethods.CcdfFetchProbabilitiesTrace(this.InstrHandle, selectorString, timeout, out probabilitiesT0, out probabilitiesDt, ref probabilitiesData, probabilitiesSize, out probabilitiesActualSize));
            if (error < 0)
                goto CLEAN_UP;
            // A waveform passed in by the caller is refilled in place. A new one is created only
            // when the argument is null.
            probabilities = probabilities ?? new AnalogWaveform<Single>(probabilitiesActualSize);
            IAnalogWaveformService2<Single> probabilitiesServices = ((IServiceProvider)probabilities).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
            probabilitiesServices.InvalidateData();
            probabilitiesData = probabilitiesServices.RequestBuffer(probabilitiesActualSize).Array;
            // The fill call is allowed as many samples as the sizing call reported. Its status is
            // what the method returns.
            error = TestForError(RFmxSpecAnMXNativeMethods.CcdfFetchProbabilitiesTrace(this.InstrHandle, selectorString, timeout, out probabilitiesT0, out probabilitiesDt, ref probabilitiesData, probabilitiesActualSize, out probabilitiesActualSize));
            probabilitiesServices.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(probabilitiesDt), new PrecisionTimeSpan(probabilitiesT0)));
            probabilitiesServices.OnChanged(0, probabilities.SampleCount, WaveformChangeType.DataChanged);
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Fetches a power trace into a real-valued waveform using the count-then-fill pattern. The
        /// waveform's timing comes from the t0 and dt reported by the native call.
        /// </summary>
        internal int TxpFetchPowerTrace(string selectorString, double timeout, ref AnalogWaveform<Single> power)
        {
            int error;
            Single[] powerData = null;
            int powerSize = 0;
            Int32 powerActualSize = 0;
            double powerT0 = 0.0;
            double powerDt = 0.0;
    
            // Sizing call. A negative status here ends the method before the waveform is touched.
            error = TestForError(RFmxSpecAnMXNativeMethods.TxpFetchPowerTrace(this.InstrHandle, selectorString, timeout, out powerT0, out powerDt, ref powerData, powerSize, out powerActualSize));
            if (error < 0)
                goto CLEAN_UP;
            power = power ?? new AnalogWaveform<Single>(powerActualSize);
            IAnalogWaveformService2<Single> powerServices = ((IServiceProvider)power).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
            powerServices.InvalidateData();
            powerData = powerServices.RequestBuffer(powerActualSize).Array;
            // Writes powerActualSize samples into the array obtained from the waveform's buffer.
            error = TestForError(RFmxSpecAnMXNativeMethods.TxpFetchPowerTrace(this.InstrHandle, selectorString, timeout, out powerT0, out powerDt, ref powerData, powerActualSize, out powerActualSize));
            // Timing uses the dt and t0 from the fill call, so the waveform's time axis matches
            // the data just written.
            powerServices.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(powerDt), new PrecisionTimeSpan(powerT0)));
            powerServices.OnChanged(0, power.SampleCount, WaveformChangeType.DataChanged);
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Fetches a power trace into a real-valued waveform with t0/dt timing, using the same
        /// sizing and fill calls as the other waveform fetches.
        /// </summary>
        internal int SpectrumFetchPowerTrace(string selectorString, double timeout, ref AnalogWaveform<Single> power)
        {
            int error;
            Single[] powerData = null;
            int powerSize = 0;
            Int32 powerActualSize = 0;
            double powerT0 = 0.0;
            double powerDt = 0.0;
    
            // Count query. powerActualSize decides the size of the buffer requested from the
            // waveform.
            error = TestForError(RFmxSpecAnMXNativeMethods.SpectrumFetchPowerTrace(this.InstrHandle, selectorString, timeout, out powerT0, out powerDt, ref powerData, powerSize, out powerActualSize));
            if (error < 0)
                goto CLEAN_UP;
            power = power ?? new AnalogWaveform<Single>(powerActualSize);
            IAnalogWaveformService2<Single> powerServices = ((IServiceProvider)power).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
            powerServices.InvalidateData();
            powerData = powerServices.RequestBuffer(powerActualSize).Array;
            // Second native call with the real count. This status, not the sizing status, is
            // returned.
            error = TestForError(RFmxSpecAnMXNativeMethods.SpectrumFetchPowerTrace(this.InstrHandle, selectorString, timeout, out powerT0, out powerDt, ref powerData, powerActualSize, out powerActualSize));
            powerServices.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(powerDt), new PrecisionTimeSpan(powerT0)));
            powerServices.OnChanged(0, power.SampleCount, WaveformChangeType.DataChanged);
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Fills a Spectrum instead of a time waveform. The native call reports a start frequency
        /// and a frequency increment in place of t0 and dt, and these become the spectrum's
        /// frequency axis.
        /// </summary>
        internal int SpectrumFetchSpectrum(string selectorString, double timeout, ref Spectrum<Single> spectrum)
        {
            int error;
            Single[] spectrumData = null;
            int spectrumSize = 0;
            Int32 spectrumActualSize = 0;
            // These two outputs define the frequency axis and are written by both native calls.
            // The values from the fill call are the ones applied.
            double spectrumStartFrequency = 0.0;
            double spectrumFrequencyIncrement = 0.0;
    
            // Sizing call with a null buffer and size 0. Only spectrumActualSize, the start
            // frequency and the increment are of use afterwards.
            error = TestForError(RFmxSpecAnMXNativeMethods.SpectrumFetchSpectrum(this.InstrHandle, selectorString, timeout, out spectrumStartFrequency, out spectrumFrequencyIncrement, ref spectrumData, spectrumSize, out spectrumActualSize));
            if (error < 0)
                goto CLEAN_UP;
            // A caller-supplied spectrum is refilled. A null argument gets a new Spectrum sized to
            // the reported count.
            spectrum = spectrum ?? new Spectrum<Single>(spectrumActualSize);
            // Spectrum objects expose ISpectrumService rather than a waveform service. It offers
            // the same invalidate, buffer and notify steps, plus frequency-axis setters.
            ISpectrumService<Single> spectrumServices = ((IServiceProvider)spectrum).GetService(typeof(ISpectrumService<Single>)) as ISpectrumService<Single>;
            spectrumServices.InvalidateData();
            spectrumData = spectrumServices.RequestBuffer(spectrumActualSize).Array;
            error = TestForError(RFmxSpecAnMXNativeMethods.SpectrumFetchSpectrum(this.InstrHandle, selectorString, timeout, out spectrumStartFrequency, out spectrumFrequencyIncrement, ref spectrumData, spectrumActualSize, out spectrumActualSize));
            // Start frequency and increment are set separately. With a start of 1e9 and an
            // increment of 1e3, bin k lies at 1e9 + k·1e3 Hz.
            spectrumServices.SetStartFrequencyNoChangedEvent(spectrumStartFrequency);
            spectrumServices.SetFrequencyIncrementNoChangedEvent(spectrumFrequencyIncrement);
            // One SpectrumChangeType.DataChanged notification over all bins follows the two silent
            // axis updates.
            spectrumServices.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.DataChanged);
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Follows the same steps as SpectrumFetchSpectrum, but both the sizing and the fill call
        /// go to the native SpectrumRead. The caller receives a Spectrum with a start frequency and
        /// an increment.
        /// </summary>
        internal int SpectrumRead(string selectorString, double timeout, ref Spectrum<Single> spectrum)
        {
            int error;
            Single[] spectrumData = null;
            int spectrumSize = 0;
            Int32 spectrumActualSize = 0;
            double spectrumStartFrequency = 0.0;
            double spectrumFrequencyIncrement = 0.0;
    
            // First SpectrumRead call, with a null buffer and size 0, to obtain the bin count and
            // the frequency axis.
            error = TestForError(RFmxSpecAnMXNativeMethods.SpectrumRead(this.InstrHandle, selectorString, timeout, out spectrumStartFrequency, out spectrumFrequencyIncrement, ref spectrumData, spectrumSize, out spectrumActualSize));
            if (error < 0)
                goto CLEAN_UP;
            spectrum = spectrum ?? new Spectrum<Single>(spectrumActualSize);
            ISpectrumService<Single> spectrumServices = ((IServiceProvider)spectrum).GetService(typeof(ISpectrumService<Single>)) as ISpectrumService<Single>;
            spectrumServices.InvalidateData();
            spectrumData = spectrumServices.RequestBuffer(spectrumActualSize).Array;
            // Second SpectrumRead call, filling the spectrum's buffer with spectrumActualSize
            // bins.
            error = TestForError(RFmxSpecAnMXNativeMethods.SpectrumRead(this.InstrHandle, selectorString, timeout, out spectrumStartFrequency, out spectrumFrequencyIncrement, ref spectrumData, spectrumActualSize, out spectrumActualSize));
            spectrumServices.SetStartFrequencyNoChangedEvent(spectrumStartFrequency);
            spectrumServices.SetFrequencyIncrementNoChangedEvent(spectrumFrequencyIncrement);
            spectrumServices.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.DataChanged);
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Fetches a harmonic power trace into a real-valued waveform with regular timing, using
        /// the sizing call followed by the fill call.
        /// </summary>
        internal int HarmFetchHarmonicPowerTrace(string selectorString, double timeout, ref AnalogWaveform<Single> power)
        {
            int error;
            Single[] powerData = null;
            int powerSize = 0;
            Int32 powerActualSize = 0;
            double powerT0 = 0.0;
            double powerDt = 0.0;
    
            // Sizing call. If it fails, the caller's power waveform stays exactly as passed in.
            error = TestForError(RFmxSpecAnMXNativeMethods.HarmFetchHarmonicPowerTrace(this.InstrHandle, selectorString, timeout, out powerT0, out powerDt, ref powerData, powerSize, out powerActualSize));
            if (error < 0)
                goto CLEAN_UP;
            power = power ?? new AnalogWaveform<Single>(powerActualSize);
            IAnalogWaveformService2<Single> powerServices = ((IServiceProvider)power).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
            powerServices.InvalidateData();
            powerData = powerServices.RequestBuffer(powerActualSize).Array;
            // Fill call into the waveform's buffer. Its t0 and dt then set the waveform's timing.
            error = TestForError(RFmxSpecAnMXNativeMethods.HarmFetchHarmonicPowerTrace(this.InstrHandle, selectorString, timeout, out powerT0, out powerDt, ref powerData, powerActualSize, out powerActualSize));
            powerServices.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(powerDt), new PrecisionTimeSpan(powerT0)));
            powerServices.OnChanged(0, power.SampleCount, WaveformChangeType.DataChanged);
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Returns four parallel double arrays that all have the length reported by the native
        /// sizing call. Caller arrays of the right length are reused. Any other array is replaced.
        /// </summary>
        internal int HarmFetchHarmonicMeasurementArray(string selectorString, double timeout, ref double[] averageRelativePower, ref double[] averageAbsolutePower, ref double[] rbw, ref double[] frequency)
        {
            int error;
            // These null locals are passed only to the sizing call. The fill call writes straight
            // into the caller's ref arrays.
            double[] averageRelativePowerData = null;
            double[] averageAbsolutePowerData = null;
            double[] rbwData = null;
            double[] frequencyData = null;
            int arraySize = 0;
            Int32 actualArraySize = 0;
    
            // Count query. actualArraySize is the shared length for all four result arrays.
            error = TestForError(RFmxSpecAnMXNativeMethods.HarmFetchHarmonicMeasurementArray(this.InstrHandle, selectorString, timeout, ref averageRelativePowerData, ref averageAbsolutePowerData, ref rbwData, ref frequencyData, arraySize, out actualArraySize));
            if (error < 0)
                goto CLEAN_UP;
            // Reuse rule applied to each array. If the native side reports 5 and the caller passes
            // length 5, the array is kept. Length 3, or null, gets a new double[5].
            if (averageRelativePower == null || averageRelativePower.Length != actualArraySize)
                averageRelativePower = new double[actualArraySize];
            if (averageAbsolutePower == null || averageAbsolutePower.Length != actualArraySize)
                averageAbsolutePower = new double[actualArraySize];
            if (rbw == null || rbw.Length != actualArraySize)
                rbw = new double[actualArraySize];
            if (frequency == null || frequency.Length != actualArraySize)
                frequency = new double[actualArraySize];
            // Fill call into the caller's arrays, now all exactly actualArraySize long. The native
            // side is told that length.
            error = TestForError(RFmxSpecAnMXNativeMethods.HarmFetchHarmonicMeasurementArray(this.InstrHandle, selectorString, timeout, ref averageRelativePower, ref averageAbsolutePower, ref rbw, ref frequency, actualArraySize, out actualArraySize));
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Returns three parallel arrays: noise figure, noise temperature and gain. They share one
        /// length, taken from the sizing call.
        /// </summary>
        internal int NFFetchDutNoiseFigureAndGain(string selectorString, double timeout, ref double[] dutNoiseFigure, ref double[] dutNoiseTemperature, ref double[] dutGain)
        {
            int error;
            double[] dutNoiseFigureData = null;
            double[] dutNoiseTemperatureData = null;
            double[] dutGainData = null;
            int arraySize = 0;
            Int32 actualArraySize = 0;
    
            // Sizing call with null arrays and size 0. It yields only actualArraySize.
            error = TestForError(RFmxSpecAnMXNativeMethods.NFFetchDutNoiseFigureAndGain(this.InstrHandle, selectorString, timeout, ref dutNoiseFigureData, ref dutNoiseTemperatureData, ref dutGainData, arraySize, out actualArraySize));
            if (error < 0)
                goto CLEAN_UP;
            // Each output array is kept when its length already equals the reported count, so
            // callers that poll repeatedly with the same arrays avoid new allocations.
            if (dutNoiseFigure == null || dutNoiseFigure.Length != actualArraySize)
                dutNoiseFigure = new double[actualArraySize];
            if (dutNoiseTemperature == null || dutNoiseTemperature.Length != actualArraySize)
                dutNoiseTemperature = new double[actualArraySize];
            if (dutGain == null || dutGain.Length != actualArraySize)
                dutGain = new double[actualArraySize];
            // Fill call. The three arrays are written at the same length.
            error = TestForError(RFmxSpecAnMXNativeMethods.NFFetchDutNoiseFigureAndGain(this.InstrHandle, selectorString, timeout, ref dutNoiseFigure, ref dutNoiseTemperature, ref dutGain, actualArraySize, out actualArraySize));
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Returns measurement and calibration Y-factor arrays of equal length, sized by the first
        /// native call.
        /// </summary>
        internal int NFFetchYFactors(string selectorString, double timeout, ref double[] measurementYFactor, ref double[] calibrationYFactor)
        {
            int error;
            double[] measurementYFactorData = null;
            double[] calibrationYFactorData = null;
            int arraySize = 0;
            Int32 actualArraySize = 0;
    
            // Count query shared by both result arrays.
            error = TestForError(RFmxSpecAnMXNativeMethods.NFFetchYFactors(this.InstrHandle, selectorString, timeout, ref measurementYFactorData, ref calibrationYFactorData, arraySize, out actualArraySize));
            if (error < 0)
                goto CLEAN_UP;
            // Null or wrongly sized arrays are replaced, and matching ones are reused for the
            // fill.
            if (measurementYFactor == null || measurementYFactor.Length != actualArraySize)
                measurementYFactor = new double[actualArraySize];
            if (calibrationYFactor == null || calibrationYFactor.Length != actualArraySize)
                calibrationYFactor = new double[actualArraySize];
            // Fills both arrays. The method returns this call's status.
            error = TestForError(RFmxSpecAnMXNativeMethods.NFFetchYFactors(this.InstrHandle, selectorString, timeout, ref measurementYFactor, ref calibrationYFactor, actualArraySize, out actualArraySize));
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Returns hot and cold power arrays of one common length, using the sizing call and then
        /// the fill call.
        /// </summary>
        internal int NFFetchYFactorPowers(string selectorString, double timeout, ref double[] hotPower, ref double[] coldPower)
        {
            int error;
            double[] hotPowerData = null;
            double[] coldPowerData = null;
            int arraySize = 0;
            Int32 actualArraySize = 0;
    
            // Sizing call. On failure neither hotPower nor coldPower is changed.
            error = TestForError(RFmxSpecAnMXNativeMethods.NFFetchYFactorPowers(this.InstrHandle, selectorString, timeout, ref hotPowerData, ref coldPowerData, arraySize, out actualArraySize));
            if (error < 0)
                goto CLEAN_UP;
            // Length check against the reported count. An array of the right length is handed to
            // the fill call unchanged.
            if (hotPower == null || hotPower.Length != actualArraySize)
                hotPower = new double[actualArraySize];
            if (coldPower == null || coldPower.Length != actualArraySize)
                coldPower = new double[actualArraySize];
            // Fill call writing actualArraySize values into each array.
            error = TestForError(RFmxSpecAnMXNativeMethods.NFFetchYFactorPowers(this.InstrHandle, selectorString, timeout, ref hotPower, ref coldPower, actualArraySize, out actualArraySize));
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Single-array version of the count-then-fill pattern, for the analyzer noise figure.
        /// </summary>
        internal int NFFetchAnalyzerNoiseFigure(string selectorString, double timeout, ref double[] analyzerNoiseFigure)
        {
            int error;
            double[] analyzerNoiseFigureData = null;
            int arraySize = 0;
            Int32 actualArraySize = 0;
    
            // Sizing call with a null array and size 0.
            error = TestForError(RFmxSpecAnMXNativeMethods.NFFetchAnalyzerNoiseFigure(this.InstrHandle, selectorString, timeout, ref analyzerNoiseFigureData, arraySize, out actualArraySize));
            if (error < 0)
                goto CLEAN_UP;
            // Reallocates only when the caller's array is null or its length differs from the
            // reported count.
            if (analyzerNoiseFigure == null || analyzerNoiseFigure.Length != actualArraySize)
                analyzerNoiseFigure = new double[actualArraySize];
            // Fills the array and returns this call's status.
            error = TestForError(RFmxSpecAnMXNativeMethods.NFFetchAnalyzerNoiseFigure(this.InstrHandle, selectorString, timeout, ref analyzerNoiseFigure, actualArraySize, out actualArraySize));
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Single-array fetch of cold source power, using the same sizing and fill sequence.
        /// </summary>
        internal int NFFetchColdSourcePower(string selectorString, double timeout, ref double[] coldSourcePower)
        {
            int error;
            double[] coldSourcePowerData = null;
            int arraySize = 0;
            Int32 actualArraySize = 0;
    
            // Count query. A negative status returns before any allocation.
            error = TestForError(RFmxSpecAnMXNativeMethods.NFFetchColdSourcePower(this.InstrHandle, selectorString, timeout, ref coldSourcePowerData, arraySize, out actualArraySize));
            if (error < 0)
                goto CLEAN_UP;
            // Keeps a caller array whose length already equals actualArraySize. Otherwise a new
            // one is allocated.
            if (coldSourcePower == null || coldSourcePower.Length != actualArraySize)
                coldSourcePower = new double[actualArraySize];
            // Fill call, sized by the first call's count.
            error = TestForError(RFmxSpecAnMXNativeMethods.NFFetchColdSourcePower(this.InstrHandle, selectorString, timeout, ref coldSourcePower, actualArraySize, out actualArraySize));
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Returns three parallel Single arrays for the AM-to-AM trace: reference powers, measured
        /// values and curve-fit values. All three share the length from the sizing call.
        /// </summary>
        internal int AmpmFetchAMToAMTrace(string selectorString, double timeout, ref Single[] referencePowers, ref Single[] measuredAMToAM, ref Single[] curveFitAMToAM)
        {
            int error;
            Single[] referencePowersData = null;
            Single[] measuredAMToAMData = null;
            Single[] curveFitAMToAMData = null;
            int arraySize = 0;
            Int32 actualArraySize = 0;
    
            // Sizing call with three null arrays and size 0.
            error = TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchAMToAMTrace(this.InstrHandle, selectorString, timeout, ref referencePowersData, ref measuredAMToAMData, ref curveFitAMToAMData, arraySize, out actualArraySize));
            if (error < 0)
                goto CLEAN_UP;
            // Each of the three arrays is checked on its own, so one may be reused while another
            // is reallocated.
            if (referencePowers == null || referencePowers.Length != actualArraySize)
                referencePowers = new Single[actualArraySize];
            if (measuredAMToAM == null || measuredAMToAM.Length != actualArraySize)
                measuredAMToAM = new Single[actualArraySize];
            if (curveFitAMToAM == null || curveFitAMToAM.Length != actualArraySize)
                curveFitAMToAM = new Single[actualArraySize];
            // Fill call. All three arrays are written at actualArraySize.
            error = TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchAMToAMTrace(this.InstrHandle, selectorString, timeout, ref referencePowers, ref measuredAMToAM, ref curveFitAMToAM, actualArraySize, out actualArraySize));
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// AM-to-PM version of the three-array trace fetch. It has the same sizing, reuse and fill
        /// behavior.
        /// </summary>
        internal int AmpmFetchAMToPMTrace(string selectorString, double timeout, ref Single[] referencePowers, ref Single[] measuredAMToPM, ref Single[] curveFitAMToPM)
        {
            int error;
            Single[] referencePowersData = null;
            Single[] measuredAMToPMData = null;
            Single[] curveFitAMToPMData = null;
            int arraySize = 0;
            Int32 actualArraySize = 0;
    
            // Count query shared by the reference, measured and curve-fit arrays.
            error = TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchAMToPMTrace(this.InstrHandle, selectorString, timeout, ref referencePowersData, ref measuredAMToPMData, ref curveFitAMToPMData, arraySize, out actualArraySize));
            if (error < 0)
                goto CLEAN_UP;
            // Arrays with a matching length are reused. Null or mismatched ones are replaced with
            // new Single arrays.
            if (referencePowers == null || referencePowers.Length != actualArraySize)
                referencePowers = new Single[actualArraySize];
            if (measuredAMToPM == null || measuredAMToPM.Length != actualArraySize)
                measuredAMToPM = new Single[actualArraySize];
            if (curveFitAMToPM == null || curveFitAMToPM.Length != actualArraySize)
                curveFitAMToPM = new Single[actualArraySize];
            // Fill call writing all three arrays.
            error = TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchAMToPMTrace(this.InstrHandle, selectorString, timeout, ref referencePowers, ref measuredAMToPM, ref curveFitAMToPM, actualArraySize, out actualArraySize));
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Returns AM-to-AM and AM-to-PM curve-fit coefficient arrays. Both are sized by the single
        /// coefficient count that the native side reports.
        /// </summary>
        internal int AmpmFetchCurveFitCoefficients(string selectorString, double timeout, ref Single[] amToAMCoefficients, ref Single[] amToPMCoefficients)
        {
            int error;
            Single[] amToAMCoefficientsData = null;
            Single[] amToPMCoefficientsData = null;
            // Zero coefficient capacity for the sizing call.
            int coefficientsSize = 0;
            Int32 actualCoefficientsSize = 0;
    
            // Sizing call. actualCoefficientsSize applies to both coefficient arrays.
            error = TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchCurveFitCoefficients(this.InstrHandle, selectorString, timeout, ref amToAMCoefficientsData, ref amToPMCoefficientsData, coefficientsSize, out actualCoefficientsSize));
            if (error < 0)
                goto CLEAN_UP;
            // With a reported count of 4, a caller array of length 4 is kept, and any other
            // length, or null, becomes a new Single[4].
            if (amToAMCoefficients == null || amToAMCoefficients.Length != actualCoefficientsSize)
                amToAMCoefficients = new Single[actualCoefficientsSize];
            if (amToPMCoefficients == null || amToPMCoefficients.Length != actualCoefficientsSize)
                amToPMCoefficients = new Single[actualCoefficientsSize];
            // Fill call for both coefficient arrays.
            error = TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchCurveFitCoefficients(this.InstrHandle, selectorString, timeout, ref amToAMCoefficients, ref amToPMCoefficients, actualCoefficientsSize, out actualCoefficientsSize));
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Complex-valued version of the waveform fetch. It follows the same steps as the
        /// real-valued ones but uses ComplexSingle samples and IComplexWaveformService2.
        /// </summary>
        internal int AmpmFetchProcessedMeanAcquiredWaveform(string selectorString, double timeout, ref ComplexWaveform<ComplexSingle> processedMeanAcquiredWaveform)
        {
            int error;
            // Null complex buffer for the sizing call. It is later pointed at the complex
            // waveform's own buffer.
            ComplexSingle[] processedMeanAcquiredWaveformData = null;
            int processedMeanAcquiredWaveformSize = 0;
            Int32 processedMeanAcquiredWaveformActualSize = 0;
            double processedMeanAcquiredWaveformT0 = 0.0;
            double processedMeanAcquiredWaveformDt = 0.0;
    
            // Sizing call. It reports the complex sample count together with t0 and dt.
            error = TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchProcessedMeanAcquiredWaveform(this.InstrHandle, selectorString, timeout, out processedMeanAcquiredWaveformT0, out processedMeanAcquiredWaveformDt, ref processedMeanAcquiredWaveformData, processedMeanAcquiredWaveformSize, out processedMeanAcquiredWaveformActualSize));
            if (error < 0)
                goto CLEAN_UP;
            // Reuses a caller-supplied complex waveform. Otherwise a new one is created with the
            // reported count.
            processedMeanAcquiredWaveform = processedMeanAcquiredWaveform ?? new ComplexWaveform<ComplexSingle>(processedMeanAcquiredWaveformActualSize);
            // The complex waveform's service gives the invalidate, buffer, timing and notification
            // steps used below.
            IComplexWaveformService2<ComplexSingle> processedMeanAcquiredWaveformServices = ((IServiceProvider)processedMeanAcquiredWaveform).GetService(typeof(IComplexWaveformService2<ComplexSingle>)) as IComplexWaveformService2<ComplexSingle>;
            processedMeanAcquiredWaveformServices.InvalidateData();
            // The fill call's destination is the array behind this buffer, requested at the
            // reported count.
            processedMeanAcquiredWaveformData = processedMeanAcquiredWaveformServices.RequestBuffer(processedMeanAcquiredWaveformActualSize).Array;
            // Writes processedMeanAcquiredWaveformActualSize complex samples. Its status is the
            // method's return value.
            error = TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchProcessedMeanAcquiredWaveform(this.InstrHandle, selectorString, timeout, out processedMeanAcquiredWaveformT0, out processedMeanAcquiredWaveformDt, ref processedMeanAcquiredWaveformData, processedMeanAcquiredWaveformActualSize, out processedMeanAcquiredWaveformActualSize));
            // Sets regular timing from the fill call's dt and t0 without raising an event yet.
            processedMeanAcquiredWaveformServices.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(processedMeanAcquiredWaveformDt), new PrecisionTimeSpan(processedMeanAcquiredWaveformT0)));
            // A single DataChanged notification across all samples completes the update.
            processedMeanAcquiredWaveformServices.OnChanged(0, processedMeanAcquiredWaveform.SampleCount, WaveformChangeType.DataChanged);
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Complex waveform fetch for the processed reference waveform. It has the same sizing,
        /// reuse, fill and timing steps as the processed mean acquired waveform.
        /// </summary>
        internal int AmpmFetchProcessedReferenceWaveform(string selectorString, double timeout, ref ComplexWaveform<ComplexSingle> processedReferenceWaveform)
        {
            int error;
            ComplexSingle[] processedReferenceWaveformData = null;
            int processedReferenceWaveformSize = 0;
            Int32 processedReferenceWaveformActualSize = 0;
            double processedReferenceWaveformT0 = 0.0;
            double processedReferenceWaveformDt = 0.0;
    
            // Count query with a null complex buffer and size 0.
            error = TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchProcessedReferenceWaveform(this.InstrHandle, selectorString, timeout, out processedReferenceWaveformT0, out processedReferenceWaveformDt, ref processedReferenceWaveformData, processedReferenceWaveformSize, out processedReferenceWaveformActualSize));
            if (error < 0)
                goto CLEAN_UP;
            // Creates a complex waveform only when the caller passed null.
            processedReferenceWaveform = processedReferenceWaveform ?? new ComplexWaveform<ComplexSingle>(processedReferenceWaveformActualSize);
            IComplexWaveformService2<ComplexSingle> processedReferenceWaveformServices = ((IServiceProvider)processedReferenceWaveform).GetService(typeof(IComplexWaveformService2<ComplexSingle>)) as IComplexWaveformService2<ComplexSingle>;
            processedReferenceWaveformServices.InvalidateData();
            processedReferenceWaveformData = processedReferenceWaveformServices.RequestBuffer(processedReferenceWaveformActualSize).Array;
            // Fill call into the complex waveform's buffer at the reported size.
            error = TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchProcessedReferenceWaveform(this.InstrHandle, selectorString, timeout, out processedReferenceWaveformT0, out processedReferenceWaveformDt, ref processedReferenceWaveformData, processedReferenceWaveformActualSize, out processedReferenceWaveformActualSize));
            // Timing comes from the fill call's t0 and dt. The DataChanged notification that
            // follows publishes it.
            processedReferenceWaveformServices.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(processedReferenceWaveformDt), new PrecisionTimeSpan(processedReferenceWaveformT0)));
            processedReferenceWaveformServices.OnChanged(0, processedReferenceWaveform.SampleCount, WaveformChangeType.DataChanged);
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Fetches the relative phase trace into a real-valued waveform, first sizing it and then
        /// filling it.
        /// </summary>
        internal int AmpmFetchRelativePhaseTrace(string selectorString, double timeout, ref AnalogWaveform<Single> relativePhase)
        {
            int error;
            Single[] relativePhaseData = null;
            int relativePhaseSize = 0;
            Int32 relativePhaseActualSize = 0;
            double relativePhaseT0 = 0.0;
            double relativePhaseDt = 0.0;
    
            // Sizing call. A negative status leaves relativePhase unchanged.
            error = TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchRelativePhaseTrace(this.InstrHandle, selectorString, timeout, out relativePhaseT0, out relativePhaseDt, ref relativePhaseData, relativePhaseSize, out relativePhaseActualSize));
            if (error < 0)
                goto CLEAN_UP;
            // A waveform supplied by the caller is refilled. Otherwise a new one is created with
            // the reported count.
            relativePhase = relativePhase ?? new AnalogWaveform<Single>(relativePhaseActualSize);
            IAnalogWaveformService2<Single> relativePhaseServices = ((IServiceProvider)relativePhase).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
            relativePhaseServices.InvalidateData();
            relativePhaseData = relativePhaseServices.RequestBuffer(relativePhaseActualSize).Array;
            error = TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchRelativePhaseTrace(this.InstrHandle, selectorString, timeout, out relativePhaseT0, out relativePhaseDt, ref relativePhaseData, relativePhaseActualSize, out relativePhaseActualSize));
            // Regular timing from the fill call's dt and t0, set silently before the single change
            // notification.
            relativePhaseServices.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(relativePhaseDt), new PrecisionTimeSpan(relativePhaseT0)));
            relativePhaseServices.OnChanged(0, relativePhase.SampleCount, WaveformChangeType.DataChanged);
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Fetches the relative power trace into a real-valued waveform with regular timing,
        /// following the same two native calls as the relative phase trace.
        /// </summary>
        internal int AmpmFetchRelativePowerTrace(string selectorString, double timeout, ref AnalogWaveform<Single> relativePower)
        {
            int error;
            Single[] relativePowerData = null;
            int relativePowerSize = 0;
            Int32 relativePowerActualSize = 0;
            double relativePowerT0 = 0.0;
            double relativePowerDt = 0.0;
    
            // Count query reporting the sample count, t0 and dt.
            error = TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchRelativePowerTrace(this.InstrHandle, selectorString, timeout, out relativePowerT0, out relativePowerDt, ref relativePowerData, relativePowerSize, out relativePowerActualSize));
            if (error < 0)
                goto CLEAN_UP;
            // A new waveform is created only when the argument is null, and it is sized to the
            // reported count.
            relativePower = relativePower ?? new AnalogWaveform<Single>(relativePowerActualSize);
            IAnalogWaveformService2<Single> relativePowerServices = ((IServiceProvider)relativePower).GetService(typeof(IAnalogWaveformService2<Single>)) as IAnalogWaveformService2<Single>;
            relativePowerServices.InvalidateData();
            relativePowerData = relativePowerServices.RequestBuffer(relativePowerActualSize).Array;
            error = TestForError(RFmxSpecAnMXNativeMethods.AmpmFetchRelativePowerTrace(this.InstrHandle, selectorString, timeout, out relativePowerT0, out relativePowerDt, ref relativePowerData, relativePowerActualSize, out relativePowerActualSize));
            // Applies timing from the fill call, so that t0 and dt match the written samples.
            relativePowerServices.SetTimingNoChangedEvent(PrecisionWaveformTiming.CreateWithRegularInterval(new PrecisionTimeSpan(relativePowerDt), new PrecisionTimeSpan(relativePowerT0)));
            // Notifies once over samples 0 through SampleCount after data and timing are both in
            // place.
            relativePowerServices.OnChanged(0, relativePower.SampleCount, WaveformChangeType.DataChanged);
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Fetches the absolute mask into a Spectrum, with a frequency axis from the reported start
        /// frequency and increment, using the sizing call followed by the fill call.
        /// </summary>
        internal int SemFetchAbsoluteMaskTrace(string selectorString, double timeout, ref Spectrum<Single> absoluteMask)
        {
            int error;
            Single[] absoluteMaskData = null;
            int absoluteMaskSize = 0;
            Int32 absoluteMaskActualSize = 0;
            double absoluteMaskStartFrequency = 0.0;
            double absoluteMaskFrequencyIncrement = 0.0;
    
            // Sizing call. It also reports the start frequency and increment, which the fill call
            // reports again.
            error = TestForError(RFmxSpecAnMXNativeMethods.SemFetchAbsoluteMaskTrace(this.InstrHandle, selectorString, timeout, out absoluteMaskStartFrequency, out absoluteMaskFrequencyIncrement, ref absoluteMaskData, absoluteMaskSize, out absoluteMaskActualSize));
            if (error < 0)
                goto CLEAN_UP;
            // Refills the caller's spectrum when one is given. Otherwise it creates one sized to
            // the reported count.
            absoluteMask = absoluteMask ?? new Spectrum<Single>(absoluteMaskActualSize);
            ISpectrumService<Single> absoluteMaskServices = ((IServiceProvider)absoluteMask).GetService(typeof(ISpectrumService<Single>)) as ISpectrumService<Single>;
            absoluteMaskServices.InvalidateData();
            absoluteMaskData = absoluteMaskServices.RequestBuffer(absoluteMaskActualSize).Array;
            error = TestForError(RFmxSpecAnMXNativeMethods.SemFetchAbsoluteMaskTrace(this.InstrHandle, selectorString, timeout, out absoluteMaskStartFrequency, out absoluteMaskFrequencyIncrement, ref absoluteMaskData, absoluteMaskActualSize, out absoluteMaskActualSize));
            // The start frequency and increment from the fill call define the mask's frequency
            // axis.
            absoluteMaskServices.SetStartFrequencyNoChangedEvent(absoluteMaskStartFrequency);
            absoluteMaskServices.SetFrequencyIncrementNoChangedEvent(absoluteMaskFrequencyIncrement);
            absoluteMaskServices.OnChanged(0, absoluteMask.SampleCount, SpectrumChangeType.DataChanged);
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Relative mask version of the Spectrum fetch, with the same two native calls and the same
        /// frequency-axis handling.
        /// </summary>
        internal int SemFetchRelativeMaskTrace(string selectorString, double timeout, ref Spectrum<Single> relativeMask)
        {
            int error;
            Single[] relativeMaskData = null;
            int relativeMaskSize = 0;
            Int32 relativeMaskActualSize = 0;
            double relativeMaskStartFrequency = 0.0;
            double relativeMaskFrequencyIncrement = 0.0;
    
            // Count query with a null buffer and size 0.
            error = TestForError(RFmxSpecAnMXNativeMethods.SemFetchRelativeMaskTrace(this.InstrHandle, selectorString, timeout, out relativeMaskStartFrequency, out relativeMaskFrequencyIncrement, ref relativeMaskData, relativeMaskSize, out relativeMaskActualSize));
            if (error < 0)
                goto CLEAN_UP;
            // A spectrum passed by the caller is reused. Null is replaced by a new one sized to
            // the reported count.
            relativeMask = relativeMask ?? new Spectrum<Single>(relativeMaskActualSize);
            ISpectrumService<Single> relativeMaskServices = ((IServiceProvider)relativeMask).GetService(typeof(ISpectrumService<Single>)) as ISpectrumService<Single>;
            relativeMaskServices.InvalidateData();
            relativeMaskData = relativeMaskServices.RequestBuffer(relativeMaskActualSize).Array;
            error = TestForError(RFmxSpecAnMXNativeMethods.SemFetchRelativeMaskTrace(this.InstrHandle, selectorString, timeout, out relativeMaskStartFrequency, out relativeMaskFrequencyIncrement, ref relativeMaskData, relativeMaskActualSize, out relativeMaskActualSize));
            // Sets the axis silently. The DataChanged notification two steps later publishes it
            // together with the data.
            relativeMaskServices.SetStartFrequencyNoChangedEvent(relativeMaskStartFrequency);
            relativeMaskServices.SetFrequencyIncrementNoChangedEvent(relativeMaskFrequencyIncrement);
            relativeMaskServices.OnChanged(0, relativeMask.SampleCount, SpectrumChangeType.DataChanged);
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Spectrum fetch for the spectrum that goes with the SEM mask traces. It sizes the result,
        /// fills the spectrum's buffer and then sets its frequency axis.
        /// </summary>
        internal int SemFetchSpectrum(string selectorString, double timeout, ref Spectrum<Single> spectrum)
        {
            int error;
            Single[] spectrumData = null;
            int spectrumSize = 0;
            Int32 spectrumActualSize = 0;
            double spectrumStartFrequency = 0.0;
            double spectrumFrequencyIncrement = 0.0;
    
            // Sizing call. spectrumActualSize decides how many bins the buffer request asks for.
            error = TestForError(RFmxSpecAnMXNativeMethods.SemFetchSpectrum(this.InstrHandle, selectorString, timeout, out spectrumStartFrequency, out spectrumFrequencyIncrement, ref spectrumData, spectrumSize, out spectrumActualSize));
            if (error < 0)
                goto CLEAN_UP;
            // Keeps a caller-supplied spectrum. Otherwise it creates a new one with the reported
            // bin count.
            spectrum = spectrum ?? new Spectrum<Single>(spectrumActualSize);
            ISpectrumService<Single> spectrumServices = ((IServiceProvider)spectrum).GetService(typeof(ISpectrumService<Single>)) as ISpectrumService<Single>;
            spectrumServices.InvalidateData();
            spectrumData = spectrumServices.RequestBuffer(spectrumActualSize).Array;
            // Fill call. Its status is returned even though the axis and notification steps still
            // run after it.
            error = TestForError(RFmxSpecAnMXNativeMethods.SemFetchSpectrum(this.InstrHandle, selectorString, timeout, out spectrumStartFrequency, out spectrumFrequencyIncrement, ref spectrumData, spectrumActualSize, out spectrumActualSize));
            spectrumServices.SetStartFrequencyNoChangedEvent(spectrumStartFrequency);
            spectrumServices.SetFrequencyIncrementNoChangedEvent(spectrumFrequencyIncrement);
            spectrumServices.OnChanged(0, spectrum.SampleCount, SpectrumChangeType.DataChanged);
            CLEAN_UP:
            return error;
        }

    
        /// <summary>
        /// Returns per-offset margin arrays, all of one length, plus a status array. The status
        /// values are fetched as int and converted to RFmxSpecAnMXSemLowerOffsetMeasurementStatus
        /// at the end.
        /// </summary>
        internal int SemFetchLowerOffsetMarginArray(string selectorString, double timeout, ref RFmxSpecAnMXSemLowerOffsetMeasurementStatus[] measurementStatus, ref double[] margin, ref double[] marginFrequency, ref double[] marginAbsolutePower, ref double[] marginRelativePower)
        {
            int error;
            // The native call takes the status as an int array. This local holds it until it is
            // converted to the enum type.
            int[] measurementStatusData = null;
            double[] marginData = null;
            double[] marginFrequencyData = null;
            double[] marginAbsolutePowerData = null;
            double[] marginRelativePowerData = null;
            int arraySize = 0;
            Int32 actualArraySize = 0;
    
            // Sizing call with five null arrays and size 0. actualArraySize is the common length
            // of all five outputs.
            error = TestForError(RFmxSpecAnMXNativeMethods.SemFetchLowerOffsetMarginArray(this.InstrHandle, selectorString, timeout, ref measurementStatusData, ref marginData, ref marginFrequencyData, ref marginAbsolutePowerData, ref marginRelativePowerData, arraySize, out actualArraySize));
            if (error < 0)
                goto CLEAN_UP;
            // Unlike the double arrays, the status buffer is a new int array on each successful
            // sizing call, because the caller's enum array cannot be passed to the native side.
            measurementStatusData = new int[actualArraySize];
            // Margin arrays follow the usual reuse rule: kept when the length matches, replaced
            // otherwise.
            if (margin == null || margin.Length != actualArraySize)
                margin = new double[actualArraySize];
            if (marginFrequency == null || marginFrequency.Length != actualArraySize)
                marginFrequency = new double[actualArraySize];
            if (marginAbsolutePower == null || marginAbsolutePower.Length != actualArraySize)
                marginAbsolutePower = new double[actualArraySize];
            if (marginRelativePower == null || marginRelativePower.Length != actualArraySize)
                marginRelativePower = new double[actualArraySize];
            // Fill call. The status values go into the int buffer, and the four double arrays are
            // written in place.
            error = TestForError(RFmxSpecAnMXNativeMethods.SemFetchLowerOffsetMarginArray(this.InstrHandle, selectorString, timeout, ref measurementStatusData, ref margin, ref marginFrequency, ref marginAbsolutePower, ref marginRelativePower, actualArraySize, out actualArraySize));
            // Casts each int to the enum one element at a time, so the caller receives a new enum
            // array of actualArraySize entries. Any caller-supplied status array is replaced,
            // never reused.
            measurementStatus = Array.ConvertAll(measurementStatusData, value => (RFmxSpecAnMXSemLowerOffsetMeasurementStatus)value);
            // Reached directly on a failed sizing call, so measurementStatus and the margin arrays
            // are then left as the caller passed them.
            CLEAN_UP:
            return error;
        }
    }
}
