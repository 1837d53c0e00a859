// Stand-in for the vendor's common types (complex numbers, waveforms and spectra), which cannot be
// had here. Only the members the library calls, each doing the plain thing its name says.
using System;

namespace NationalInstruments
{
    /// <summary>A complex number of two single-precision parts, laid out as the driver expects.</summary>
    public struct ComplexSingle
    {
        public float Real;
        public float Imaginary;
    }

    [Flags]
    public enum WaveformChangeType
    {
        Data = 1,
        Timing = 2,
        Attributes = 4,
        DataChanged = 8
    }

    [Flags]
    public enum SpectrumChangeType
    {
        AllData = 1,
        DataChanged = 2
    }

    public struct PrecisionTimeSpan
    {
        public PrecisionTimeSpan(double seconds)
        {
            TotalSeconds = seconds;
        }

        public double TotalSeconds { get; }
    }

    public sealed class PrecisionWaveformTiming
    {
        private PrecisionWaveformTiming(PrecisionTimeSpan sampleInterval, PrecisionTimeSpan timeOffset)
        {
            SampleInterval = sampleInterval;
            TimeOffset = timeOffset;
        }

        public PrecisionTimeSpan SampleInterval { get; }

        public PrecisionTimeSpan TimeOffset { get; }

        public static PrecisionWaveformTiming CreateWithRegularInterval(PrecisionTimeSpan sampleInterval, PrecisionTimeSpan timeOffset)
        {
            return new PrecisionWaveformTiming(sampleInterval, timeOffset);
        }
    }

    public interface IComplexWaveformService2<T>
    {
        void InvalidateData();
        ArraySegment<T> RequestBuffer(int sampleCount);
        void LoadData(T[] data);
        void SetTimingNoChangedEvent(PrecisionWaveformTiming timing);
        void OnChanged(int startIndex, int count, WaveformChangeType changeType);
    }

    public interface IAnalogWaveformService2<T>
    {
        void InvalidateData();
        ArraySegment<T> RequestBuffer(int sampleCount);
        void SetTimingNoChangedEvent(PrecisionWaveformTiming timing);
        void OnChanged(int startIndex, int count, WaveformChangeType changeType);
    }

    public interface ISpectrumService<T>
    {
        void InvalidateData();
        ArraySegment<T> RequestBuffer(int sampleCount);
        void SetStartFrequencyNoChangedEvent(double startFrequency);
        void SetFrequencyIncrementNoChangedEvent(double frequencyIncrement);
        void OnChanged(int startIndex, int count, SpectrumChangeType changeType);
    }

    /// <summary>Samples held in one buffer, handed out through the service interface a type declares.</summary>
    public abstract class SampleBuffer<T> : IServiceProvider
    {
        private T[] _data;

        protected SampleBuffer(int sampleCount)
        {
            _data = new T[sampleCount];
        }

        public int SampleCount { get { return _data.Length; } }

        public void InvalidateData()
        {
        }

        public ArraySegment<T> RequestBuffer(int sampleCount)
        {
            _data = new T[sampleCount];
            return new ArraySegment<T>(_data);
        }

        public void LoadData(T[] data)
        {
            _data = (T[])data.Clone();
        }

        public void OnChanged(int startIndex, int count, WaveformChangeType changeType)
        {
        }

        public void OnChanged(int startIndex, int count, SpectrumChangeType changeType)
        {
        }

        protected T[] Data { get { return _data; } }

        object IServiceProvider.GetService(Type serviceType)
        {
            return serviceType.IsInstanceOfType(this) ? this : null;
        }
    }

    public abstract class Waveform<T> : SampleBuffer<T>
    {
        protected Waveform(int sampleCount) : base(sampleCount)
        {
        }

        public PrecisionWaveformTiming PrecisionTiming { get; private set; }

        public T[] GetRawData()
        {
            return (T[])Data.Clone();
        }

        public void SetTimingNoChangedEvent(PrecisionWaveformTiming timing)
        {
            PrecisionTiming = timing;
        }
    }

    public class ComplexWaveform<T> : Waveform<T>, IComplexWaveformService2<T>
    {
        public ComplexWaveform(int sampleCount) : base(sampleCount)
        {
        }
    }

    public class AnalogWaveform<T> : Waveform<T>, IAnalogWaveformService2<T>
    {
        public AnalogWaveform(int sampleCount) : base(sampleCount)
        {
        }
    }

    public class Spectrum<T> : SampleBuffer<T>, ISpectrumService<T>
    {
        public Spectrum(int sampleCount) : base(sampleCount)
        {
        }

        public double StartFrequency { get; private set; }

        public double FrequencyIncrement { get; private set; }

        public T[] GetData()
        {
            return (T[])Data.Clone();
        }

        public void SetStartFrequencyNoChangedEvent(double startFrequency)
        {
            StartFrequency = startFrequency;
        }

        public void SetFrequencyIncrementNoChangedEvent(double frequencyIncrement)
        {
            FrequencyIncrement = frequencyIncrement;
        }
    }
}

namespace NationalInstruments.Restricted
{
    /// <summary>Base of the library's exception builder.</summary>
    public abstract class ExceptionBuilderBase
    {
    }
}
