using System;
using System.Threading;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.SpecAnMX.Internal;

namespace NationalInstruments.RFmx.SpecAnMX
{
    /// <summary>
    /// Represents one spectrum analyzer signal configuration on an instrument session. Get it with
    /// the GetSpecAnSignalConfiguration extension methods of RFmxInstrMX.
    /// </summary>
    public sealed class RFmxSpecAnMX : IDisposable
    {
        /// <summary>Name of the signal every instrument session has; it is never created in the driver.</summary>
        internal const string DefaultSignalName = "default";

        internal readonly ReaderWriterLockSlim SessionFunctionLock = new ReaderWriterLockSlim();
        internal RFmxSpecAnMXSignalConfigurationMode _signalConfigurationMode = RFmxSpecAnMXSignalConfigurationMode.Default;
        internal string _listName;
        internal string _stepName;

        internal RFmxSpecAnMX(RFmxInstrMX instrSession, string signalName, bool cloning)
        {
            SignalConfigurationName = signalName;
            Properties = new RFmxSpecAnMXProperties(this);
            PhaseNoise = new RFmxSpecAnMXPhaseNoise(this);
            Impl = new RFmxSpecAnMXImpl(this, instrSession, signalName, cloning);
        }

        /// <summary>Gets the phase noise measurement of this signal configuration.</summary>
        public RFmxSpecAnMXPhaseNoise PhaseNoise { get; }

        internal string SignalConfigurationName { get; }

        internal RFmxSpecAnMXProperties Properties { get; }

        internal RFmxSpecAnMXImpl Impl { get; }

        /// <summary>Releases this object; asking for the signal name again gives a new one.</summary>
        public void Dispose()
        {
            Impl.Dispose();
        }
    }
}
