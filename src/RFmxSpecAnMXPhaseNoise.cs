namespace NationalInstruments.RFmx.SpecAnMX
{
    /// <summary>Represents the phase noise measurement of a signal configuration.</summary>
    public sealed class RFmxSpecAnMXPhaseNoise
    {
        internal RFmxSpecAnMXPhaseNoise(RFmxSpecAnMX session)
        {
            Configuration = new RFmxSpecAnMXPhaseNoiseConfiguration(session);
        }

        /// <summary>Gets the phase noise configuration.</summary>
        public RFmxSpecAnMXPhaseNoiseConfiguration Configuration { get; }
    }
}
