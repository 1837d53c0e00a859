// Configures the phase noise measurement of a named signal and reads the settings back. It runs on
// the stand-ins in stubs/: the instrument session and the native instrument driver.
using System;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.SpecAnMX;

internal static class Program
{
    private static void Main()
    {
        // The session is created before the try, so the finally block below runs only once a
        // session exists. If this constructor throws, no Close call is made.
        RFmxInstrMX instrSession = new RFmxInstrMX("Analyzer1", "");
        try
        {
            // The using block disposes specAn when it ends, which is before the finally block
            // closes the session it came from.
            using (RFmxSpecAnMX specAn = instrSession.GetSpecAnSignalConfiguration("carrier"))
            {
                RFmxSpecAnMXPhaseNoiseConfiguration configuration = specAn.PhaseNoise.Configuration;

                // Each status is printed, not checked, so a failing call does not stop the calls
                // after it.
                int status = configuration.SetMeasurementEnabled("", true);
                Console.WriteLine("SetMeasurementEnabled: status {0}", status);
                // The three numbers are read back below as start frequency 1e3 Hz, stop frequency
                // 1e6 Hz and RBW percentage 10.
                status = configuration.ConfigureAutoRange("", 1e3, 1e6, 10);
                Console.WriteLine("ConfigureAutoRange: status {0}", status);
                status = configuration.ConfigureSpotNoiseFrequencyList("", new double[] { 1e3, 1e4, 1e5 });
                Console.WriteLine("ConfigureSpotNoiseFrequencyList: status {0}", status);

                bool enabled;
                status = configuration.GetMeasurementEnabled("", out enabled);
                Console.WriteLine("Measurement enabled: {0} (status {1})", enabled, status);
                double start, stop, rbw;
                configuration.GetStartFrequency("", out start);
                configuration.GetStopFrequency("", out stop);
                status = configuration.GetRbwPercentage("", out rbw);
                Console.WriteLine("Auto range: {0} Hz to {1} Hz, RBW {2} % (status {3})", start, stop, rbw, status);
                // This starts as null because a ref argument must be definitely assigned; the call
                // supplies the array.
                double[] spotNoiseFrequencies = null;
                status = configuration.GetSpotNoiseFrequencyList("", ref spotNoiseFrequencies);
                Console.WriteLine("Spot noise frequencies: {0} Hz (status {1})", string.Join(", ", spotNoiseFrequencies), status);
            }
        }
        finally
        {
            instrSession.Close();
        }
    }
}
