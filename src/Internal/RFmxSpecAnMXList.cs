using System.Collections.Generic;
using System.Runtime.CompilerServices;
using NationalInstruments.RFmx.InstrMX;

namespace NationalInstruments.RFmx.SpecAnMX.Internal
{
    /// <summary>A list of configuration steps in the driver, named by the session's _listName.</summary>
    internal sealed class RFmxSpecAnMXList
    {
    }

    /// <summary>Keeps the lists of each instrument session.</summary>
    internal static class RFmxSpecAnMXListUtility
    {
        private static readonly ConditionalWeakTable<RFmxInstrMX, List<RFmxSpecAnMXList>> Lists = new ConditionalWeakTable<RFmxInstrMX, List<RFmxSpecAnMXList>>();

        internal static void RemoveList(RFmxInstrMX instr, RFmxSpecAnMXList list)
        {
            lock (Lists)
            {
                List<RFmxSpecAnMXList> lists;
                if (Lists.TryGetValue(instr, out lists))
                {
                    lists.Remove(list);
                }
            }
        }
    }
}
