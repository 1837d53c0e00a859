namespace NationalInstruments.RFmx.SpecAnMX.Internal
{
    /// <summary>Builds the qualified selector strings sent to the driver.</summary>
    internal static class RFmxSpecAnMXBuildStringUtility
    {
        internal const string SignalStringPrefix = "signal::";
        internal const string ListStringPrefix = "list::";

        /// <summary>For example, signal "A" with selector "range1" gives "signal::A/range1", and with a null or empty selector "signal::A".</summary>
        internal static string PrependSignalString(string signalName, string selectorString)
        {
            return Prepend(SignalStringPrefix + signalName, selectorString);
        }

        internal static string PrependListString(string listName, string selectorString)
        {
            return Prepend(ListStringPrefix + listName, selectorString);
        }

        private static string Prepend(string qualifiedName, string selectorString)
        {
            return string.IsNullOrEmpty(selectorString) ? qualifiedName : qualifiedName + "/" + selectorString;
        }
    }
}
