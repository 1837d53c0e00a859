using System.Collections.Generic;
using System.Runtime.CompilerServices;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.SpecAnMX.Internal;

namespace NationalInstruments.RFmx.SpecAnMX
{
    /// <summary>
    /// Hands out the signal configurations of an instrument session: one object per signal name
    /// and instrument session, until that object is disposed.
    /// </summary>
    public static class RFmxSpecAnMXSignalConfiguration
    {
        private static readonly ConditionalWeakTable<RFmxInstrMX, Dictionary<string, RFmxSpecAnMX>> SignalConfigurations = new ConditionalWeakTable<RFmxInstrMX, Dictionary<string, RFmxSpecAnMX>>();
        private static readonly object SyncRoot = new object();

        /// <summary>Gets the default signal configuration of the instrument session.</summary>
        public static RFmxSpecAnMX GetSpecAnSignalConfiguration(this RFmxInstrMX instrSession)
        {
            return GetSpecAnSignalConfiguration(instrSession, RFmxSpecAnMX.DefaultSignalName, false);
        }

        /// <summary>
        /// Gets the named signal configuration of the instrument session, creating the signal in the
        /// driver the first time. The name may carry the signal:: qualifier; it must not be empty.
        /// </summary>
        public static RFmxSpecAnMX GetSpecAnSignalConfiguration(this RFmxInstrMX instrSession, string signalName)
        {
            string name = RFmxSpecAnMXParameterCheck.ValidateAndRemoveSignalQualifier(signalName, "signalName");
            RFmxSpecAnMXParameterCheck.ValidateSignalNotEmpty(name, "signalName");
            return GetSpecAnSignalConfiguration(instrSession, name, false);
        }

        internal static RFmxSpecAnMX GetSpecAnSignalConfiguration(RFmxInstrMX instr, string name, bool cloning)
        {
            RFmxSpecAnMXParameterCheck.ValidateNotNull(instr, "instrSession");
            lock (SyncRoot)
            {
                Dictionary<string, RFmxSpecAnMX> signals = SignalConfigurations.GetOrCreateValue(instr);
                RFmxSpecAnMX signal;
                if (!signals.TryGetValue(name, out signal))
                {
                    signal = new RFmxSpecAnMX(instr, name, cloning);
                    signals.Add(name, signal);
                }
                return signal;
            }
        }

        internal static void RemoveSignalConfiguration(RFmxInstrMX instr, RFmxSpecAnMX session)
        {
            lock (SyncRoot)
            {
                Dictionary<string, RFmxSpecAnMX> signals;
                RFmxSpecAnMX registered;
                if (SignalConfigurations.TryGetValue(instr, out signals)
                    && signals.TryGetValue(session.SignalConfigurationName, out registered)
                    && registered == session)
                {
                    signals.Remove(session.SignalConfigurationName);
                }
            }
        }
    }
}
