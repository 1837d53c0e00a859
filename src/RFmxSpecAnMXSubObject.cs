/*
 * Keeps the signal configuration session for derived objects, and with the second constructor also
 * a list session; both are reached through internal read-only properties.
 */
using NationalInstruments.RFmx.SpecAnMX.Internal;

namespace NationalInstruments.RFmx.SpecAnMX
{
    /// <summary>Base of the objects that belong to one signal configuration session.</summary>
    public abstract class RFmxSpecAnMXSubObject
    {
        internal RFmxSpecAnMXSubObject(RFmxSpecAnMX session)
        {
            Session = session;
        }

        internal RFmxSpecAnMXSubObject(RFmxSpecAnMX session, RFmxSpecAnMXList listSession)
            : this(session)
        {
            ListSession = listSession;
        }

        internal RFmxSpecAnMX Session { get; }

        /// <summary>
        /// Null when the single-argument constructor was used.
        /// </summary>
        internal RFmxSpecAnMXList ListSession { get; }
    }
}
