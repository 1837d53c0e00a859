namespace NationalInstruments.RFmx.SpecAnMX.Internal
{
    /// <summary>What a session's selector strings are qualified with: its signal, its list, or its list step.</summary>
    internal enum RFmxSpecAnMXSignalConfigurationMode
    {
        Default = 0,
        List,
        Step
    }
}
