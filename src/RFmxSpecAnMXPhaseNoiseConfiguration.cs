namespace NationalInstruments.RFmx.SpecAnMX
{
    /// <summary>Represents the RFmxSpecAnMX PhaseNoise configuration.</summary>
    public sealed class RFmxSpecAnMXPhaseNoiseConfiguration : RFmxSpecAnMXSubObject
    {
        /// <summary>
        /// Construction is internal, so instances are only obtained through the owning session,
        /// never by callers directly. Every accessor below follows the same pattern. It takes the
        /// session read lock, converts the selector, then makes one driver call, and it returns the
        /// driver status unchanged. No exception is raised for a nonzero status.
        /// </summary>
        internal RFmxSpecAnMXPhaseNoiseConfiguration(RFmxSpecAnMX session) : base(session)
        {
        }

        /// <summary>Gets the phase noise measurement to enable.</summary>
        /// <param name="value">
        ///   <para>Specifies whether to enable the phase noise measurement.</para>
        ///   <para>Defined Values:</para>
        ///   <para>TRUE: Enables the measurement.</para>
        ///   <para>FALSE: Disables the measurement.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetMeasurementEnabled(string selectorString, out bool value)
        {
            int status;
            try
            {
                // The lock is taken inside the try so that the finally releases it on every path.
                // This covers the case where the selector conversion or the driver call throws. It
                // is a read lock, so concurrent property calls on the same session can run
                // together.
                Session.SessionFunctionLock.EnterReadLock();
                // The selector is validated and converted before use. An invalid selector throws
                // here, before any driver call, and the lock is still released by the finally.
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // Only the converted selector is passed to the driver, never the caller's raw
                // string.
                status = Session.Properties.GetBool(RFmxSpecAnMXPropertyId.PhaseNoiseMeasurementEnabled, selectorStringConverted, out value);
            }
            finally
            {
                // The lock is released exactly once per acquisition. Moving this out of the
                // finally would leave the lock held after an exception.
                Session.SessionFunctionLock.ExitReadLock();
            }

            // The status is returned as-is. A failure shows up only as a nonzero code here, and
            // the out value may not be meaningful.
            return status;
        }

        /// <summary>Sets the phase noise measurement to enable.</summary>
        /// <param name="value">
        ///   <para>Specifies whether to enable the phase noise measurement.</para>
        ///   <para>Defined Values:</para>
        ///   <para>TRUE: Enables the measurement.</para>
        ///   <para>FALSE: Disables the measurement.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetMeasurementEnabled(string selectorString, bool value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // Setters also take only the read lock. The lock does not serialize writes to the
                // same property among concurrent callers.
                status = Session.Properties.SetBool(RFmxSpecAnMXPropertyId.PhaseNoiseMeasurementEnabled, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets whether the RBW and hence the number of offsets is determined from one range, or from
        /// multiple ranges of frequencies.</summary>
        /// <param name="value">
        ///   <para>Specifies whether the RBW and hence the number of offsets is determined from one range, or
        ///   from multiple ranges of frequencies.</para>
        ///   <para>Defined Values:</para>
        ///   <para>1 (RFMXSPECANMX_VAL_AUTO): Constructs the multiple ranges by dividing the single range
        ///   defined by the Start and Stop Frequency arrays into a set of ranges based on the value you set
        ///   for the Number of Ranges property.</para>
        ///   <para>The RBW and the Averaging Count for each range are user defined. In this case, the
        ///   analyzer computes the Start and Stop Frequency arrays, sets the Averaging Multiplier to 1, the
        ///   averaging enabled to RFMXSPECANMX_VAL_PHASE_NOISE_AVERAGING_ENABLED_LOG and RFMXSPECANMX_VAL_
        ///   PHASE_NOISE_AVERAGING_ENABLED_RMS.</para>
        ///   <para>Use RFmxSpecAnMXPhaseNoise Configure Range Array VI to configure RBW and the number of
        ///   averages.</para>
        ///   <para>2 (RFMXSPECANMX_VAL_MANUAL): Your need to specify the Start Frequency, Stop Frequency,
        ///   RBW and Number of Ranges arrays.</para>
        ///   <para>The RFMXSPECANMX_VAL_PHASE_NOISE_AVERAGING_ENABLED bit per range determines whether
        ///   averaging must be performed across multiple ranges. The Averaging Multiplier is user defined.
        ///   In this case, the analyzer computes the Start and Stop Frequency arrays, RBW, and sets the
        ///   Number of Ranges array.</para>
        ///   <para>Use the RFmxSpecAnMXPhaseNoise Configure Range Array VI to configure the Start Frequency,
        ///   Stop Frequency, RBW, and Averaging Count arrays where the size of the arrays represent the
        ///   number of ranges.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetRangeDefinition(string selectorString, out RFmxSpecAnMXPhaseNoiseRangeDefinition value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                int valueRaw;
                status = Session.Properties.GetInt(RFmxSpecAnMXPropertyId.PhaseNoiseRangeDefinition, selectorStringConverted, out valueRaw);
                // The raw integer is cast to the enum without a range check. A value the enum does
                // not define comes back as an undefined member rather than an exception. The cast
                // also runs when the status is nonzero, so callers should check the status before
                // trusting the value.
                value = (RFmxSpecAnMXPhaseNoiseRangeDefinition)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets whether the RBW and hence the number of offsets is determined from one range, or from
        /// multiple ranges of frequencies.</summary>
        /// <param name="value">
        ///   <para>Specifies whether the RBW and hence the number of offsets is determined from one range, or
        ///   from multiple ranges of frequencies.</para>
        ///   <para>Defined Values:</para>
        ///   <para>1 (RFMXSPECANMX_VAL_AUTO): Constructs the multiple ranges by dividing the single range
        ///   defined by the Start and Stop Frequency arrays into a set of ranges based on the value you set
        ///   for the Number of Ranges property.</para>
        ///   <para>The RBW and the Averaging Count for each range are user defined. In this case, the
        ///   analyzer computes the Start and Stop Frequency arrays, sets the Averaging Multiplier to 1, the
        ///   averaging enabled to RFMXSPECANMX_VAL_PHASE_NOISE_AVERAGING_ENABLED_LOG and RFMXSPECANMX_VAL_
        ///   PHASE_NOISE_AVERAGING_ENABLED_RMS.</para>
        ///   <para>Use RFmxSpecAnMXPhaseNoise Configure Range Array VI to configure RBW and the number of
        ///   averages.</para>
        ///   <para>2 (RFMXSPECANMX_VAL_MANUAL): Your need to specify the Start Frequency, Stop Frequency,
        ///   RBW and Number of Ranges arrays.</para>
        ///   <para>The RFMXSPECANMX_VAL_PHASE_NOISE_AVERAGING_ENABLED bit per range determines whether
        ///   averaging must be performed across multiple ranges. The Averaging Multiplier is user defined.
        ///   In this case, the analyzer computes the Start and Stop Frequency arrays, RBW, and sets the
        ///   Number of Ranges array.</para>
        ///   <para>Use the RFmxSpecAnMXPhaseNoise Configure Range Array VI to configure the Start Frequency,
        ///   Stop Frequency, RBW, and Averaging Count arrays where the size of the arrays represent the
        ///   number of ranges.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetRangeDefinition(string selectorString, RFmxSpecAnMXPhaseNoiseRangeDefinition value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // The enum is sent as its underlying integer. Any integer-valued enum, including
                // undefined ones, reaches the driver, which decides whether to reject it.
                status = Session.Properties.SetInt(RFmxSpecAnMXPropertyId.PhaseNoiseRangeDefinition, selectorStringConverted, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the start frequency of the frequency range over which the analyzer performs the phase
        /// noise measurement.</summary>
        /// <param name="value">
        ///   <para>Specifies the start frequency of the frequency range over which the analyzer performs
        ///   the phase noise measurement.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetStartFrequency(string selectorString, out double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // Frequencies are read and written in hertz.
                status = Session.Properties.GetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseStartFrequency, selectorStringConverted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the start frequency of the frequency range over which the analyzer performs the phase
        /// noise measurement.</summary>
        /// <param name="value">
        ///   <para>Specifies the start frequency of the frequency range over which the analyzer performs
        ///   the phase noise measurement.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetStartFrequency(string selectorString, double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseStartFrequency, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the stop frequency of the frequency range over which the analyzer performs the phase
        /// noise measurement.</summary>
        /// <param name="value">
        ///   <para>Specifies the stop frequency of the frequency range over which the analyzer performs the
        ///   phase noise measurement.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetStopFrequency(string selectorString, out double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.GetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseStopFrequency, selectorStringConverted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the stop frequency of the frequency range over which the analyzer performs the phase
        /// noise measurement.</summary>
        /// <param name="value">
        ///   <para>Specifies the stop frequency of the frequency range over which the analyzer performs the
        ///   phase noise measurement.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetStopFrequency(string selectorString, double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseStopFrequency, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the maximum resolution bandwidth (RBW) you can use for determining the number of
        /// offsets over which the analyzer measures phase noise.</summary>
        /// <param name="value">Specifies the maximum RBW in terms of the phase noise measurement
        /// frequency.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetRbwPercentage(string selectorString, out double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.GetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseRbwPercentage, selectorStringConverted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the maximum resolution bandwidth (RBW) you can use for determining the number of
        /// offsets over which the analyzer measures phase noise.</summary>
        /// <param name="value">Specifies the maximum RBW in terms of the phase noise measurement
        /// frequency.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetRbwPercentage(string selectorString, double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseRbwPercentage, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the number of ranges to divide the single range defined by the Span property.</summary>
        /// <param name="value">
        ///   <para>Specifies the number of ranges to divide the single range defined by the Span property
        ///   into.</para>
        ///   <para>A range is a contiguous set of offsets that have a common RBW and averaging count.</para>
        ///   <para>This property is used only when you set the Range Definition property to RFMXSPECANMX_VAL_
        ///   AUTO.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetNumberOfRanges(string selectorString, out int value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // This value is used only with AUTO range definition. A range here is a contiguous
                // set of offsets sharing one RBW and one averaging count.
                status = Session.Properties.GetInt(RFmxSpecAnMXPropertyId.PhaseNoiseNumberOfRanges, selectorStringConverted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the number of ranges to divide the single range defined by the Span property.</summary>
        /// <param name="value">
        ///   <para>Specifies the number of ranges to divide the single range defined by the Span property
        ///   into.</para>
        ///   <para>A range is a contiguous set of offsets that have a common RBW and averaging count.</para>
        ///   <para>This property is used only when you set the Range Definition property to RFMXSPECANMX_VAL_
        ///   AUTO.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetNumberOfRanges(string selectorString, int value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetInt(RFmxSpecAnMXPropertyId.PhaseNoiseNumberOfRanges, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the start frequency of each range over which the analyzer performs the phase noise
        /// measurement.</summary>
        /// <param name="value">
        ///   <para>Specifies the start frequency of each range over which the analyzer performs the phase
        ///   noise measurement.</para>
        ///   <para>Units: Hertz</para>
        ///   <para>This property is used only when you set the Range Definition property to RFMXSPECANMX_VAL_
        ///   MANUAL.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetRangeStartFrequency(string selectorString, out double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // This is used only when the range definition is MANUAL.
                status = Session.Properties.GetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseRangeStartFrequency, selectorStringConverted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the start frequency of each range over which the analyzer performs the phase noise
        /// measurement.</summary>
        /// <param name="value">
        ///   <para>Specifies the start frequency of each range over which the analyzer performs the phase
        ///   noise measurement.</para>
        ///   <para>Units: Hertz</para>
        ///   <para>This property is used only when you set the Range Definition property to RFMXSPECANMX_VAL_
        ///   MANUAL.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetRangeStartFrequency(string selectorString, double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseRangeStartFrequency, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the stop frequency of each range over which the analyzer performs the phase noise
        /// measurement.</summary>
        /// <param name="value">
        ///   <para>Specifies the stop frequency of each range over which the analyzer performs the phase
        ///   noise measurement.</para>
        ///   <para>Units: Hertz</para>
        ///   <para>This property is used only when you set the Range Definition property to RFMXSPECANMX_VAL_
        ///   MANUAL.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetRangeStopFrequency(string selectorString, out double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.GetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseRangeStopFrequency, selectorStringConverted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the stop frequency of each range over which the analyzer performs the phase noise
        /// measurement.</summary>
        /// <param name="value">
        ///   <para>Specifies the stop frequency of each range over which the analyzer performs the phase
        ///   noise measurement.</para>
        ///   <para>Units: Hertz</para>
        ///   <para>This property is used only when you set the Range Definition property to RFMXSPECANMX_VAL_
        ///   MANUAL.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetRangeStopFrequency(string selectorString, double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseRangeStopFrequency, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the resolution bandwidth (RBW) you can use for determining the number of offsets over
        /// which the analyzer measures phase noise for each range of offsets.</summary>
        /// <param name="value">Specifies the RBW in terms of the phase noise measurement frequency.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetRangeRbwPercentage(string selectorString, out double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.GetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseRangeRbwPercentage, selectorStringConverted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the resolution bandwidth (RBW) you can use for determining the number of offsets over
        /// which the analyzer measures phase noise for each range of offsets.</summary>
        /// <param name="value">Specifies the RBW in terms of the phase noise measurement frequency.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetRangeRbwPercentage(string selectorString, double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseRangeRbwPercentage, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the number of averages over which the analyzer measures phase noise for each range of
        /// offsets.</summary>
        /// <param name="value">
        ///   <para>Specifies the number of averages over which the analyzer measures phase noise for each
        ///   range of offsets.</para>
        ///   <para>This property is used only when you set the Range Definition property to RFMXSPECANMX_VAL_
        ///   MANUAL.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetRangeAveragingCount(string selectorString, out int value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.GetInt(RFmxSpecAnMXPropertyId.PhaseNoiseRangeAveragingCount, selectorStringConverted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the number of averages over which the analyzer measures phase noise for each range of
        /// offsets.</summary>
        /// <param name="value">
        ///   <para>Specifies the number of averages over which the analyzer measures phase noise for each
        ///   range of offsets.</para>
        ///   <para>This property is used only when you set the Range Definition property to RFMXSPECANMX_VAL_
        ///   MANUAL.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetRangeAveragingCount(string selectorString, int value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetInt(RFmxSpecAnMXPropertyId.PhaseNoiseRangeAveragingCount, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the overall averaging factor.</summary>
        /// <param name="value">
        ///   <para>Specifies the overall averaging factor.</para>
        ///   <para>RFmx computes the averaging factor per range as the product of the Averaging Multiplier
        ///   and Averaging Count properties. RFmx sets the computed averaging factor as the number of
        ///   averages. For more details about averaging, refer to the Phase Noise Measurement topic in the
        ///   RFmx User Manual.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetAveragingMultiplier(string selectorString, out int value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // The product of this multiplier and the averaging count gives the number of
                // averages per range.
                status = Session.Properties.GetInt(RFmxSpecAnMXPropertyId.PhaseNoiseAveragingMultiplier, selectorStringConverted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the overall averaging factor.</summary>
        /// <param name="value">
        ///   <para>Specifies the overall averaging factor.</para>
        ///   <para>RFmx computes the averaging factor per range as the product of the Averaging Multiplier
        ///   and Averaging Count properties. RFmx sets the computed averaging factor as the number of
        ///   averages. For more details about averaging, refer to the Phase Noise Measurement topic in the
        ///   RFmx User Manual.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetAveragingMultiplier(string selectorString, int value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetInt(RFmxSpecAnMXPropertyId.PhaseNoiseAveragingMultiplier, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the N point window to use for computation of finite fourier transform. Flat top
        /// window is the ideal window for phase noise measurements.</summary>
        /// <param name="value">
        ///   <para>Specifies the N point window to use for computation of finite fourier transform.</para>
        ///   <para>Defined Values:</para>
        ///   <para>0 (RFMXSPECANMX_VAL_PHASE_NOISE_FFT_WINDOW_FLAT_TOP): Causes the analyzer to use the Flat
        ///   Top as the window function, which has higher side lobe suppression and poorer frequency
        ///   resolution. This is the recommended setting.</para>
        ///   <para>1 (RFMXSPECANMX_VAL_PHASE_NOISE_FFT_WINDOW_HANNING): Causes the analyzer to use the
        ///   Hanning window function, which has lower side lobe suppression and better frequency
        ///   resolution.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetFftWindow(string selectorString, out RFmxSpecAnMXPhaseNoiseFftWindow value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                int valueRaw;
                status = Session.Properties.GetInt(RFmxSpecAnMXPropertyId.PhaseNoiseFftWindow, selectorStringConverted, out valueRaw);
                // The cast is unchecked, as with the other enum getters. An unknown driver value
                // passes through as an undefined enum member.
                value = (RFmxSpecAnMXPhaseNoiseFftWindow)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the N point window to use for computation of finite fourier transform. Flat top
        /// window is the ideal window for phase noise measurements.</summary>
        /// <param name="value">
        ///   <para>Specifies the N point window to use for computation of finite fourier transform.</para>
        ///   <para>Defined Values:</para>
        ///   <para>0 (RFMXSPECANMX_VAL_PHASE_NOISE_FFT_WINDOW_FLAT_TOP): Causes the analyzer to use the Flat
        ///   Top as the window function, which has higher side lobe suppression and poorer frequency
        ///   resolution. This is the recommended setting.</para>
        ///   <para>1 (RFMXSPECANMX_VAL_PHASE_NOISE_FFT_WINDOW_HANNING): Causes the analyzer to use the
        ///   Hanning window function, which has lower side lobe suppression and better frequency
        ///   resolution.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetFftWindow(string selectorString, RFmxSpecAnMXPhaseNoiseFftWindow value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetInt(RFmxSpecAnMXPropertyId.PhaseNoiseFftWindow, selectorStringConverted, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets whether to smooth your plot.</summary>
        /// <param name="value">
        ///   <para>Specifies whether to smooth your plot.</para>
        ///   <para>Defined Values:</para>
        ///   <para>0 (RFMXSPECANMX_VAL_PHASE_NOISE_SMOOTHING_TYPE_NONE): Specifies no smoothing is done.</para>
        ///   <para>1 (RFMXSPECANMX_VAL_PHASE_NOISE_SMOOTHING_TYPE_MOVING_AVERAGE): Causes the analyzer to
        ///   smooth the trace by replacing each power level with the average of its neighboring power
        ///   levels, distributed evenly on either side of the sample. Specify the number of power levels to
        ///   average using the Smoothing Percentage property.</para>
        ///   <para>2 (RFMXSPECANMX_VAL_PHASE_NOISE_SMOOTHING_TYPE_LOCAL_WEIGHTED_REGRESSION): Causes the
        ///   analyzer to smooth the trace by using the local weighted regression method.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetSmoothingType(string selectorString, out RFmxSpecAnMXPhaseNoiseSmoothingType value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                int valueRaw;
                status = Session.Properties.GetInt(RFmxSpecAnMXPropertyId.PhaseNoiseSmoothingType, selectorStringConverted, out valueRaw);
                // The cast is unchecked. A raw value outside None, MovingAverage and
                // LocalWeightedRegression is not rejected here.
                value = (RFmxSpecAnMXPhaseNoiseSmoothingType)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets whether to smooth your plot.</summary>
        /// <param name="value">
        ///   <para>Specifies whether to smooth your plot.</para>
        ///   <para>Defined Values:</para>
        ///   <para>0 (RFMXSPECANMX_VAL_PHASE_NOISE_SMOOTHING_TYPE_NONE): Specifies no smoothing is done.</para>
        ///   <para>1 (RFMXSPECANMX_VAL_PHASE_NOISE_SMOOTHING_TYPE_MOVING_AVERAGE): Causes the analyzer to
        ///   smooth the trace by replacing each power level with the average of its neighboring power
        ///   levels, distributed evenly on either side of the sample. Specify the number of power levels to
        ///   average using the Smoothing Percentage property.</para>
        ///   <para>2 (RFMXSPECANMX_VAL_PHASE_NOISE_SMOOTHING_TYPE_LOCAL_WEIGHTED_REGRESSION): Causes the
        ///   analyzer to smooth the trace by using the local weighted regression method.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetSmoothingType(string selectorString, RFmxSpecAnMXPhaseNoiseSmoothingType value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetInt(RFmxSpecAnMXPropertyId.PhaseNoiseSmoothingType, selectorStringConverted, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the smoothing aperture as a percentage of the number of points of the phase noise
        /// trace.</summary>
        /// <param name="value">Specifies the smoothing aperture as a percentage of the number of points of
        /// the phase noise trace.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetSmoothingPercentage(string selectorString, out double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.GetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseSmoothingPercentage, selectorStringConverted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the smoothing aperture as a percentage of the number of points of the phase noise
        /// trace.</summary>
        /// <param name="value">Specifies the smoothing aperture as a percentage of the number of points of
        /// the phase noise trace.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetSmoothingPercentage(string selectorString, double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseSmoothingPercentage, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the spot noise frequency set for phase noise measurement.</summary>
        /// <param name="value">Specifies the spot noise frequencies for the phase noise measurement.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetSpotNoiseFrequencyList(string selectorString, ref double[] value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // The array is passed by ref, so the property layer may replace the caller's array
                // with a new one sized to the stored list.
                status = Session.Properties.GetDoubleArray(RFmxSpecAnMXPropertyId.PhaseNoiseSpotNoiseFrequencyList, selectorStringConverted, ref value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the spot noise frequency set for phase noise measurement.</summary>
        /// <param name="value">Specifies the spot noise frequencies for the phase noise measurement.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetSpotNoiseFrequencyList(string selectorString, double[] value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // The whole list is sent in one call and replaces the stored spot noise
                // frequencies for the selector.
                status = Session.Properties.SetDoubleArray(RFmxSpecAnMXPropertyId.PhaseNoiseSpotNoiseFrequencyList, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the type of range to set for the Phase Noise Integrated method for integrating
        /// trapezoidal areas between trace points, for a range of frequencies.</summary>
        /// <param name="value">
        ///   <para>Specifies the types of ranges to integrate the area between trace points.</para>
        ///   <para>Defined Values:</para>
        ///   <para>1 (RFMXSPECANMX_VAL_AUTO): Causes the analyzer to create a range based on the available
        ///   number of averages between the minimum value that the integrated noise start frequency
        ///   property and the maximum set value of a frequency offset in the Phase Noise spot noise
        ///   frequency set, for which we need to calculate an integrated noise value. The Integrated Noise
        ///   Stop Frequency property is ignored on setting this option.</para>
        ///   <para>2 (RFMXSPECANMX_VAL_MANUAL): You need to configure the start and stop frequency of the
        ///   frequency ranges for the integrated noise calculation.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetIntegratedNoiseRangeDefinition(string selectorString, out RFmxSpecAnMXPhaseNoiseIntegratedNoiseRangeDefinition value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                int valueRaw;
                status = Session.Properties.GetInt(RFmxSpecAnMXPropertyId.PhaseNoiseIntegratedNoiseRangeDefinition, selectorStringConverted, out valueRaw);
                // The cast is unchecked, and the value is assigned regardless of the returned
                // status.
                value = (RFmxSpecAnMXPhaseNoiseIntegratedNoiseRangeDefinition)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the type of range to set for the Phase Noise Integrated method for integrating
        /// trapezoidal areas between trace points, for a range of frequencies.</summary>
        /// <param name="value">
        ///   <para>Specifies the types of ranges to integrate the area between trace points.</para>
        ///   <para>Defined Values:</para>
        ///   <para>1 (RFMXSPECANMX_VAL_AUTO): Causes the analyzer to create a range based on the available
        ///   number of averages between the minimum value that the integrated noise start frequency
        ///   property and the maximum set value of a frequency offset in the Phase Noise spot noise
        ///   frequency set, for which we need to calculate an integrated noise value. The Integrated Noise
        ///   Stop Frequency property is ignored on setting this option.</para>
        ///   <para>2 (RFMXSPECANMX_VAL_MANUAL): You need to configure the start and stop frequency of the
        ///   frequency ranges for the integrated noise calculation.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetIntegratedNoiseRangeDefinition(string selectorString, RFmxSpecAnMXPhaseNoiseIntegratedNoiseRangeDefinition value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetInt(RFmxSpecAnMXPropertyId.PhaseNoiseIntegratedNoiseRangeDefinition, selectorStringConverted, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the start frequency for the phase noise integrated method for integrating trapezoidal
        /// areas between trace points, for a range of frequencies.</summary>
        /// <param name="value">
        ///   <para>Specifies the start frequency of the phase noise frequency range to integrate the area
        ///   between trace points.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetIntegratedNoiseStartFrequency(string selectorString, ref double[] value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // The reference may be reallocated by the property layer to fit the number of
                // stored start frequencies.
                status = Session.Properties.GetDoubleArray(RFmxSpecAnMXPropertyId.PhaseNoiseIntegratedNoiseStartFrequency, selectorStringConverted, ref value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the start frequency for the phase noise integrated method for integrating trapezoidal
        /// areas between trace points, for a range of frequencies.</summary>
        /// <param name="value">
        ///   <para>Specifies the start frequency of the phase noise frequency range to integrate the area
        ///   between trace points.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetIntegratedNoiseStartFrequency(string selectorString, double[] value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // Start frequencies are set independently of stop frequencies. Use
                // ConfigureIntegratedNoise to set both with a length check.
                status = Session.Properties.SetDoubleArray(RFmxSpecAnMXPropertyId.PhaseNoiseIntegratedNoiseStartFrequency, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the stop frequency for the phase noise integrated method for integrating trapezoidal
        /// areas between trace points, for a range of frequencies.</summary>
        /// <param name="value">
        ///   <para>Specifies the stop frequency of the phase noise frequency range to integrate the area
        ///   between trace points.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetIntegratedNoiseStopFrequency(string selectorString, ref double[] value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.GetDoubleArray(RFmxSpecAnMXPropertyId.PhaseNoiseIntegratedNoiseStopFrequency, selectorStringConverted, ref value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the stop frequency for the phase noise integrated method for integrating trapezoidal
        /// areas between trace points, for a range of frequencies.</summary>
        /// <param name="value">
        ///   <para>Specifies the stop frequency of the phase noise frequency range to integrate the area
        ///   between trace points.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetIntegratedNoiseStopFrequency(string selectorString, double[] value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // No length check against the start frequencies happens here. Callers must keep
                // the two arrays the same size themselves.
                status = Session.Properties.SetDoubleArray(RFmxSpecAnMXPropertyId.PhaseNoiseIntegratedNoiseStopFrequency, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets whether to enable all traces for display.</summary>
        /// <param name="value">
        ///   <para>Specifies whether to enable all traces for display.</para>
        ///   <para>Defined Values:</para>
        ///   <para>TRUE: Enables all traces for display.</para>
        ///   <para>FALSE: Disables all traces for display.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetAllTracesEnabled(string selectorString, out bool value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.GetBool(RFmxSpecAnMXPropertyId.PhaseNoiseAllTracesEnabled, selectorStringConverted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets whether to enable all traces for display.</summary>
        /// <param name="value">
        ///   <para>Specifies whether to enable all traces for display.</para>
        ///   <para>Defined Values:</para>
        ///   <para>TRUE: Enables all traces for display.</para>
        ///   <para>FALSE: Disables all traces for display.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetAllTracesEnabled(string selectorString, bool value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetBool(RFmxSpecAnMXPropertyId.PhaseNoiseAllTracesEnabled, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets whether to enable the spur removal method configuration for phase noise measurement. Spur
        /// removal can be used to remove false spurs or discrete signals in the noise floor.</summary>
        /// <param name="value">
        ///   <para>Specifies whether to enable the spur removal method configuration.</para>
        ///   <para>Defined Values:</para>
        ///   <para>0 (RFMXSPECANMX_VAL_PHASE_NOISE_SPUR_REMOVAL_ENABLED_FALSE): Specifies that the analyzer
        ///   does not perform spur removal.</para>
        ///   <para>1 (RFMXSPECANMX_VAL_PHASE_NOISE_SPUR_REMOVAL_ENABLED_TRUE): Specifies that the analyzer
        ///   performs spur removal. Use the Spur Removal Peak Excursion property to specify your configured
        ///   method.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetSpurRemovalEnabled(string selectorString, out RFmxSpecAnMXPhaseNoiseSpurRemovalEnabled value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                int valueRaw;
                status = Session.Properties.GetInt(RFmxSpecAnMXPropertyId.PhaseNoiseSpurRemovalEnabled, selectorStringConverted, out valueRaw);
                // Spur removal is carried as an int-backed enum rather than a bool. The raw driver
                // value is cast without validation.
                value = (RFmxSpecAnMXPhaseNoiseSpurRemovalEnabled)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets whether to enable the spur removal method configuration for phase noise measurement. Spur
        /// removal can be used to remove false spurs or discrete signals in the noise floor.</summary>
        /// <param name="value">
        ///   <para>Specifies whether to enable the spur removal method configuration.</para>
        ///   <para>Defined Values:</para>
        ///   <para>0 (RFMXSPECANMX_VAL_PHASE_NOISE_SPUR_REMOVAL_ENABLED_FALSE): Specifies that the analyzer
        ///   does not perform spur removal.</para>
        ///   <para>1 (RFMXSPECANMX_VAL_PHASE_NOISE_SPUR_REMOVAL_ENABLED_TRUE): Specifies that the analyzer
        ///   performs spur removal. Use the Spur Removal Peak Excursion property to specify your configured
        ///   method.</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetSpurRemovalEnabled(string selectorString, RFmxSpecAnMXPhaseNoiseSpurRemovalEnabled value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetInt(RFmxSpecAnMXPropertyId.PhaseNoiseSpurRemovalEnabled, selectorStringConverted, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the power difference threshold between adjacent samples in the phase noise trace when the
        /// Spur Removal Enabled property is set to True (enabled).</summary>
        /// <param name="value">Specifies the power difference threshold between adjacent samples in the phase
        /// noise trace when the Spur Removal Enabled property is set to True (enabled).</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetSpurRemovalPeakExcursion(string selectorString, out double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.GetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseSpurRemovalPeakExcursion, selectorStringConverted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the power difference threshold between adjacent samples in the phase noise trace when the
        /// Spur Removal Enabled property is set to True (enabled).</summary>
        /// <param name="value">Specifies the power difference threshold between adjacent samples in the phase
        /// noise trace when the Spur Removal Enabled property is set to True (enabled).</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetSpurRemovalPeakExcursion(string selectorString, double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseSpurRemovalPeakExcursion, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets whether to enable cancellation of phase noise of the analyzer.</summary>
        /// <param name="value">
        ///   <para>Specifies whether to enable cancellation of the phase noise of the analyzer.</para>
        ///   <para>Cancellation uses the phase noise of a low phase noise source at specific offset offsets
        ///   to remove the phase noise contribution of the analyzer at those frequency offsets. Cancellation
        ///   does not take effect until a reference phase noise data is provided by users.</para>
        ///   <para>Defined Values</para>
        ///   <para>
        ///     <list type="bullet">
        ///       <item>Disabled</item>
        ///       <item>Enabled</item>
        ///     </list>
        ///   </para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetCancellationEnabled(string selectorString, out RFmxSpecAnMXPhaseNoiseCancellationEnabled value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                int valueRaw;
                status = Session.Properties.GetInt(RFmxSpecAnMXPropertyId.PhaseNoiseCancellationEnabled, selectorStringConverted, out valueRaw);
                // The cast is unchecked. Cancellation enable is read as an int and mapped onto its
                // enum.
                value = (RFmxSpecAnMXPhaseNoiseCancellationEnabled)valueRaw;
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets whether to enable cancellation of phase noise of the analyzer.</summary>
        /// <param name="value">
        ///   <para>Specifies whether to enable cancellation of the phase noise of the analyzer.</para>
        ///   <para>Cancellation uses the phase noise of a low phase noise source at specific offset offsets
        ///   to remove the phase noise contribution of the analyzer at those frequency offsets. Cancellation
        ///   does not take effect until a reference phase noise data is provided by users.</para>
        ///   <para>Defined Values</para>
        ///   <para>
        ///     <list type="bullet">
        ///       <item>Disabled</item>
        ///       <item>Enabled</item>
        ///     </list>
        ///   </para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetCancellationEnabled(string selectorString, RFmxSpecAnMXPhaseNoiseCancellationEnabled value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetInt(RFmxSpecAnMXPropertyId.PhaseNoiseCancellationEnabled, selectorStringConverted, (int)value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the threshold level that defines the minimum instrument phase noise. Any measured
        /// instrument phase noise below the threshold value will be cancelled-out by the phase noise cancellation
        /// data.</summary>
        /// <param name="value">
        ///   <para>Specifies the threshold level that defines the minimum instrument phase noise that
        ///   measurement will be cancelled-out by the phase noise cancellation data.</para>
        ///   <para>Units: dBc/Hz</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetCancellationThreshold(string selectorString, out double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // The threshold is expressed in dBc/Hz.
                status = Session.Properties.GetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseCancellationThreshold, selectorStringConverted, out value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the threshold level that defines the minimum instrument phase noise. Any measured
        /// instrument phase noise below the threshold value will be cancelled-out by the phase noise cancellation
        /// data.</summary>
        /// <param name="value">
        ///   <para>Specifies the threshold level that defines the minimum instrument phase noise that
        ///   measurement will be cancelled-out by the phase noise cancellation data.</para>
        ///   <para>Units: dBc/Hz</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetCancellationThreshold(string selectorString, double value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Properties.SetDouble(RFmxSpecAnMXPropertyId.PhaseNoiseCancellationThreshold, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the frequency of carrier offset for which the reference phase noise data is being
        /// provided. The phase noise cancellation data must be arranged in the increasing offset frequency
        /// order. You must also provide the corresponding reference phase noise.</summary>
        /// <param name="value">
        ///   <para>Specifies the set of increasing order frequency of carrier offset for which the reference
        ///   phase noise data is being provided.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetCancellationFrequency(string selectorString, ref float[] value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // Cancellation frequencies are single precision, unlike the double arrays used for
                // spot and integrated noise.
                status = Session.Properties.GetSingleArray(RFmxSpecAnMXPropertyId.PhaseNoiseCancellationFrequency, selectorStringConverted, ref value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the frequency of carrier offset for which the reference phase noise data is being
        /// provided. The phase noise cancellation data must be arranged in the increasing offset frequency
        /// order. You must also provide the corresponding reference phase noise.</summary>
        /// <param name="value">
        ///   <para>Specifies the set of increasing order frequency of carrier offset for which the reference
        ///   phase noise data is being provided.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetCancellationFrequency(string selectorString, float[] value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // Setting frequencies alone does not check their length against the reference
                // noise array. ConfigureCancellation does perform that check.
                status = Session.Properties.SetSingleArray(RFmxSpecAnMXPropertyId.PhaseNoiseCancellationFrequency, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Gets the reference phase noise data. To enable the cancellation measurement, you must configure
        /// phase noise cancellation data in the increasing offset frequency order. You must also provide the
        /// corresponding reference phase noise.</summary>
        /// <param name="value">Specifies the set of reference phase noise data that must be cancelled from the
        /// measured phase noise data.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int GetCancellationReferencePhaseNoise(string selectorString, ref float[] value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // The array is passed by ref so that it can be resized to the stored reference
                // data.
                status = Session.Properties.GetSingleArray(RFmxSpecAnMXPropertyId.PhaseNoiseCancellationReferencePhaseNoise, selectorStringConverted, ref value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <summary>Sets the reference phase noise data. To enable the cancellation measurement, you must configure
        /// phase noise cancellation data in the increasing offset frequency order. You must also provide the
        /// corresponding reference phase noise.</summary>
        /// <param name="value">Specifies the set of reference phase noise data that must be cancelled from the
        /// measured phase noise data.</param>
        /// <returns>Returns the status code of the operation.</returns>
        public int SetCancellationReferencePhaseNoise(string selectorString, float[] value)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // Reference noise values pair by index with the cancellation frequencies. The
                // frequencies are expected in increasing order.
                status = Session.Properties.SetSingleArray(RFmxSpecAnMXPropertyId.PhaseNoiseCancellationReferencePhaseNoise, selectorStringConverted, value);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <param name="selectorString">
        ///   <para>Specifies the source of the post-processed phase noise you want to configure. You can
        ///   specify multiple signal string separated by a comma to configure multiple signals. If you do
        ///   not specify a signal string, this method configures the default composite signal. Refer to the
        ///   Selector String topic for more information.</para>
        ///   <para>SelectorString Examples:</para>
        ///   <para>Example 1: primary::r1::c0 configures the phase noise of the carrier on signal
        ///   primary::r1::c0.</para>
        ///   <para>Example 2: r2 configures the phase noise of the combined carriers in context r2.</para>
        /// </param>
        /// <param name="rangeDefinition">
        ///   <para>Specifies whether the RBW and hence the number of offsets is determined from one range, or
        ///   from multiple ranges of frequencies.</para>
        ///   <para>Defined Values</para>
        ///   <para>AUTO: Constructs the multiple ranges by dividing the single range defined by the Start
        ///   and Stop Frequency arrays into a set of ranges based on the value you set for the Number of
        ///   Ranges property.The RBW and the Averaging Count for each range are user defined. In this case,
        ///   the analyzer computes the Start and Stop Frequency arrays, sets the Averaging Multiplier to 1
        ///   and sets the Averaging enabled to Log and RMS.</para>
        ///   <para>MANUAL: You need to specify the Start Frequency, Stop Frequency, RBW and Number of Ranges
        ///   arrays. The Averaging Enabled per range determines whether averaging must be performed across
        ///   multiple ranges. The Averaging Multiplier is user defined. In this case, the analyzer computes
        ///   the Start and Stop Frequency arrays, RBW and sets the Number of Ranges array.</para>
        /// </param>
        public int ConfigureRangeDefinition(string selectorString, RFmxSpecAnMXPhaseNoiseRangeDefinition rangeDefinition)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // The range definition goes through a dedicated driver function instead of the
                // property setter, but it is sent as the same integer.
                status = Session.Impl.PhaseNoiseConfigureRangeDefinition(selectorStringConverted, (int)rangeDefinition);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <param name="selectorString">
        ///   <para>Specifies the source of the post-processed phase noise you want to configure. You can
        ///   specify multiple signal string separated by a comma to configure multiple signals. If you do
        ///   not specify a signal string, this method configures the default composite signal. Refer to the
        ///   Selector String topic for more information.</para>
        ///   <para>SelectorString Examples:</para>
        ///   <para>Example 1: primary::r1::c0 configures the phase noise of the carrier on signal
        ///   primary::r1::c0.</para>
        ///   <para>Example 2: r2 configures the phase noise of the combined carriers in context r2.</para>
        /// </param>
        /// <param name="startFrequency">
        ///   <para>Specifies the start frequency of the frequency range over which the analyzer performs the
        ///   phase noise measurement.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        /// <param name="stopFrequency">
        ///   <para>Specifies the stop frequency of the frequency range over which the analyzer performs the
        ///   phase noise measurement.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        /// <param name="rbwPercentage">Specifies the maximum resolution bandwidth (RBW) you can use for
        /// determining the number of offsets over which the analyzer measures phase noise.</param>
        public int ConfigureAutoRange(string selectorString, double startFrequency, double stopFrequency, double rbwPercentage)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // Start, stop and RBW percentage are applied together in one call, so there is no
                // partially updated auto range between separate setters.
                status = Session.Impl.PhaseNoiseConfigureAutoRange(selectorStringConverted, startFrequency, stopFrequency, rbwPercentage);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <param name="selectorString">
        ///   <para>Specifies the source of the post-processed phase noise you want to configure. You can
        ///   specify multiple signal string separated by a comma to configure multiple signals. If you do
        ///   not specify a signal string, this method configures the default composite signal. Refer to the
        ///   Selector String topic for more information.</para>
        ///   <para>SelectorString Examples:</para>
        ///   <para>Example 1: primary::r1::c0 configures the phase noise of the carrier on signal
        ///   primary::r1::c0.</para>
        ///   <para>Example 2: r2 configures the phase noise of the combined carriers in context r2.</para>
        /// </param>
        /// <param name="numberOfRanges">
        ///   <para>Specifies the number of ranges to divide the single range defined by the Span property
        ///   into.</para>
        ///   <para>A range is a contiguous set of offsets that have a common RBW and averaging count.</para>
        ///   <para>This parameter is used only when you set the RangeDefinition parameter to AUTO.</para>
        /// </param>
        public int ConfigureNumberOfRanges(string selectorString, int numberOfRanges)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // The number of ranges is used only with AUTO range definition, so setting it
                // under MANUAL has no effect on the ranges.
                status = Session.Impl.PhaseNoiseConfigureNumberOfRanges(selectorStringConverted, numberOfRanges);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <param name="selectorString">
        ///   <para>Specifies the source of the post-processed phase noise you want to configure. You can
        ///   specify multiple signal string separated by a comma to configure multiple signals. If you do
        ///   not specify a signal string, this method configures the default composite signal. Refer to the
        ///   Selector String topic for more information.</para>
        ///   <para>SelectorString Examples:</para>
        ///   <para>Example 1: primary::r1::c0 configures the phase noise of the carrier on signal
        ///   primary::r1::c0.</para>
        ///   <para>Example 2: r2 configures the phase noise of the combined carriers in context r2.</para>
        /// </param>
        /// <param name="rangeStartFrequency">
        ///   <para>Specifies the array of start frequencies of each range over which the analyzer performs
        ///   the phase noise measurement.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        /// <param name="rangeStopFrequency">
        ///   <para>Specifies the array of stop frequencies of each range over which the analyzer performs
        ///   the phase noise measurement.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        /// <param name="rangeRbwPercentage">
        ///   <para>Specifies the array of resolution bandwidths (RBW) you can use for determining the number
        ///   of offsets over which the analyzer measures phase noise for each range of offsets.</para>
        ///   <para>The size of this array must be same as the size of the rangeStartFrequency,
        ///   rangeStopFrequency array.</para>
        /// </param>
        /// <param name="rangeAveragingCount">
        ///   <para>Specifies the array of number of averages over which the analyzer measures phase noise
        ///   for each range of offsets.</para>
        ///   <para>The size of this array must be same as the size of the rangeStartFrequency,
        ///   rangeStopFrequency array.</para>
        /// </param>
        public int ConfigureRangeArray(string selectorString, double[] rangeStartFrequency, double[] rangeStopFrequency, double[] rangeRbwPercentage, int[] rangeAveragingCount)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                // The four arrays are checked for equal length before the selector is converted. A
                // size mismatch is therefore reported even when the selector is also invalid. The
                // returned common length is what is passed on as the range count. For example,
                // three starts, three stops, three RBW values and three counts give arraySize 3.
                int arraySize = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateArrayParameterSizesAreEqual(new string[] { "rangeStartFrequency", "rangeStopFrequency", "rangeRbwPercentage", "rangeAveragingCount" }, new System.Array[] { rangeStartFrequency, rangeStopFrequency, rangeRbwPercentage, rangeAveragingCount });
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // The driver receives the arrays together with one shared count. Each index i
                // describes one range: start[i], stop[i], rbw[i] and averages[i]. Reordering one
                // array without the others would mismatch the ranges.
                status = Session.Impl.PhaseNoiseConfigureRangeArray(selectorStringConverted, rangeStartFrequency, rangeStopFrequency, rangeRbwPercentage, rangeAveragingCount, arraySize);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <param name="selectorString">
        ///   <para>Specifies the source of the post-processed phase noise you want to configure. You can
        ///   specify multiple signal string separated by a comma to configure multiple signals. If you do
        ///   not specify a signal string, this method configures the default composite signal. Refer to the
        ///   Selector String topic for more information.</para>
        ///   <para>SelectorString Examples:</para>
        ///   <para>Example 1: primary::r1::c0 configures the phase noise of the carrier on signal
        ///   primary::r1::c0.</para>
        ///   <para>Example 2: r2 configures the phase noise of the combined carriers in context r2.</para>
        /// </param>
        /// <param name="averagingMultiplier">
        ///   <para>Specifies the overall averaging factor.</para>
        ///   <para>RFmx computes the averaging factor per range as the product of the Averaging Multiplier
        ///   and Averaging Count properties. RFmx sets the computed averaging factor as the number of
        ///   averages.</para>
        /// </param>
        public int ConfigureAveragingMultiplier(string selectorString, int averagingMultiplier)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // The effective average count per range is this multiplier times that range's
                // averaging count. For example, a multiplier of 2 with a count of 10 gives 20
                // averages.
                status = Session.Impl.PhaseNoiseConfigureAveragingMultiplier(selectorStringConverted, averagingMultiplier);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <param name="selectorString">
        ///   <para>Specifies the source of the post-processed phase noise you want to configure. You can
        ///   specify multiple signal string separated by a comma to configure multiple signals. If you do
        ///   not specify a signal string, this method configures the default composite signal. Refer to the
        ///   Selector String topic for more information.</para>
        ///   <para>SelectorString Examples:</para>
        ///   <para>Example 1: primary::r1::c0 configures the phase noise of the carrier on signal
        ///   primary::r1::c0.</para>
        ///   <para>Example 2: r2 configures the phase noise of the combined carriers in context r2.</para>
        /// </param>
        /// <param name="smoothingType">
        ///   <para>Specifies whether to smooth your plot.</para>
        ///   <para>Defined Values:</para>
        ///   <para>None: Specifies no smoothing is done.</para>
        ///   <para>MovingAverage: Causes the analyzer to smooth the trace by replacing each power level with
        ///   the average of its neighboring power levels, distributed evenly on either side of the sample.
        ///   Specify the number of power levels to average using the smoothingPercentage parameter of this
        ///   method.</para>
        ///   <para>LocalWeightedRegression: Causes the analyzer to smooth the trace by using the local
        ///   weighted regression method.</para>
        /// </param>
        /// <param name="smoothingPercentage">Specifies the smoothing aperture as a percentage of the number
        /// of points of the phase noise trace.</param>
        public int ConfigureSmoothing(string selectorString, RFmxSpecAnMXPhaseNoiseSmoothingType smoothingType, double smoothingPercentage)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // The type and percentage are applied in one call. The percentage applies to the
                // moving-average type as the aperture in trace points.
                status = Session.Impl.PhaseNoiseConfigureSmoothing(selectorStringConverted, (int)smoothingType, smoothingPercentage);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <param name="selectorString">
        ///   <para>Specifies the source of the post-processed phase noise you want to configure. You can
        ///   specify multiple signal string separated by a comma to configure multiple signals. If you do
        ///   not specify a signal string, this method configures the default composite signal. Refer to the
        ///   Selector String topic for more information.</para>
        ///   <para>SelectorString Examples:</para>
        ///   <para>Example 1: primary::r1::c0 configures the phase noise of the carrier on signal
        ///   primary::r1::c0.</para>
        ///   <para>Example 2: r2 configures the phase noise of the combined carriers in context r2.</para>
        /// </param>
        /// <param name="frequencyList">
        ///   <para>Specifies the array of spot noise frequency.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        public int ConfigureSpotNoiseFrequencyList(string selectorString, double[] frequencyList)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                // A null list is mapped to a size of 0 rather than dereferenced. The null
                // reference is then passed through with count 0, so the length stays consistent
                // with the array actually handed over.
                int frequencyListSize = frequencyList != null ? frequencyList.Length : 0;
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // The list and its length travel together. An empty or null list is sent as count
                // 0.
                status = Session.Impl.PhaseNoiseConfigureSpotNoiseFrequencyList(selectorStringConverted, frequencyList, frequencyListSize);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <param name="selectorString">
        ///   <para>Specifies the source of the post-processed phase noise you want to configure. You can
        ///   specify multiple signal string separated by a comma to configure multiple signals. If you do
        ///   not specify a signal string, this method configures the default composite signal. Refer to the
        ///   Selector String topic for more information.</para>
        ///   <para>SelectorString Examples:</para>
        ///   <para>Example 1: primary::r1::c0 configures the phase noise of the carrier on signal
        ///   primary::r1::c0.</para>
        ///   <para>Example 2: r2 configures the phase noise of the combined carriers in context r2.</para>
        /// </param>
        /// <param name="integratedNoiseRangeDefinition">
        ///   <para>Specifies the types of ranges to integrate the area between the trace points.</para>
        ///   <para>Defined Values</para>
        ///   <para>AUTO: Causes the analyzer to create a range based on the available number of averages
        ///   between the minimum offset frequency and the maximum spot noise frequency offset for which we
        ///   need to calculate an integrated noise value. The start excluding offset frequency and stop
        ///   including offset frequency parameters are ignored in this case.</para>
        ///   <para>MANUAL: You need to configure the start and stop frequency of the frequency ranges for the
        ///   integrated noise calculation.</para>
        /// </param>
        /// <param name="integratedNoiseStartFrequency">
        ///   <para>Specifies the array of start frequencies for each range of integration.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        /// <param name="integratedNoiseStopFrequency">
        ///   <para>Specifies the array of stop frequencies for each range of integration.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        public int ConfigureIntegratedNoise(string selectorString, RFmxSpecAnMXPhaseNoiseIntegratedNoiseRangeDefinition integratedNoiseRangeDefinition, double[] integratedNoiseStartFrequency, double[] integratedNoiseStopFrequency)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                // The start and stop arrays must be the same length, because entry i of each forms
                // one integration range. The common length is passed as the range count. This
                // length check runs even when the range definition is AUTO, in which case the stop
                // frequencies are ignored.
                int arraySize = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateArrayParameterSizesAreEqual(new string[] { "integratedNoiseStartFrequency", "integratedNoiseStopFrequency" }, new System.Array[] { integratedNoiseStartFrequency, integratedNoiseStopFrequency });
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                status = Session.Impl.PhaseNoiseConfigureIntegratedNoise(selectorStringConverted, (int)integratedNoiseRangeDefinition, integratedNoiseStartFrequency, integratedNoiseStopFrequency, arraySize);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <param name="selectorString">
        ///   <para>Specifies the source of the post-processed phase noise you want to configure. You can
        ///   specify multiple signal string separated by a comma to configure multiple signals. If you do
        ///   not specify a signal string, this method configures the default composite signal. Refer to the
        ///   Selector String topic for more information.</para>
        ///   <para>SelectorString Examples:</para>
        ///   <para>Example 1: primary::r1::c0 configures the phase noise of the carrier on signal
        ///   primary::r1::c0.</para>
        ///   <para>Example 2: r2 configures the phase noise of the combined carriers in context r2.</para>
        /// </param>
        /// <param name="spurRemovalEnabled">
        ///   <para>Specifies whether to perform spur removal.</para>
        ///   <para>Defined Values</para>
        ///   <para>FALSE: Specifies that the analyzer does not perform spur removal.</para>
        ///   <para>TRUE: Specifies that the analyzer performs spur removal. Use the Spur Removal Peak
        ///   Excursion property to specify your configured method.</para>
        /// </param>
        /// <param name="peakExcursion">
        ///   <para>Specifies the power difference threshold between adjacent samples in the phase noise
        ///   trace when spur removal is enabled.</para>
        ///   <para>Units: dBcHz</para>
        /// </param>
        public int ConfigureSpurRemoval(string selectorString, RFmxSpecAnMXPhaseNoiseSpurRemovalEnabled spurRemovalEnabled, double peakExcursion)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // The enable flag and the peak excursion threshold are written together.
                status = Session.Impl.PhaseNoiseConfigureSpurRemoval(selectorStringConverted, (int)spurRemovalEnabled, peakExcursion);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }

        /// <param name="selectorString">
        ///   <para>Specifies the source of the post-processed phase noise you want to configure. You can
        ///   specify multiple signal string separated by a comma to configure multiple signals. If you do
        ///   not specify a signal string, this method configures the default composite signal. Refer to the
        ///   Selector String topic for more information.</para>
        ///   <para>SelectorString Examples:</para>
        ///   <para>Example 1: primary::r1::c0 configures the phase noise of the carrier on signal
        ///   primary::r1::c0.</para>
        ///   <para>Example 2: r2 configures the phase noise of the combined carriers in context r2.</para>
        /// </param>
        /// <param name="cancellationEnabled">
        ///   <para>Specifies whether to enable cancellation of the phase noise of the analyzer.</para>
        ///   <para>Cancellation uses the phase noise of a low phase noise source at specific offset offsets
        ///   to remove the phase noise contribution of the analyzer at those frequency offsets. Cancellation
        ///   does not take effect until a reference phase noise data is provided by users.</para>
        ///   <para>Defined Values</para>
        ///   <para>Disabled: PHASE_NOISE_CANCELLATION_ENABLED_DEFAULT</para>
        ///   <para>Enabled: PHASE_NOISE_CANCELLATION_ENABLED</para>
        /// </param>
        /// <param name="cancellationThreshold">
        ///   <para>Specifies the threshold level that defines the minimum instrument phase noise that
        ///   measurement will be cancelled-out by the provided reference phase noise data.</para>
        ///   <para>Units: dBc/Hz</para>
        /// </param>
        /// <param name="frequency">
        ///   <para>Specifies the array of increasing order frequency of carrier offset for which the
        ///   reference phase noise is provided.</para>
        ///   <para>Units: Hertz</para>
        /// </param>
        /// <param name="referencePhaseNoise">
        ///   <para>Specifies the reference phase noise power spectral density that must be cancelled from
        ///   the measured phase noise.</para>
        ///   <para>Units: dBc/Hz</para>
        /// </param>
        public int ConfigureCancellation(string selectorString, RFmxSpecAnMXPhaseNoiseCancellationEnabled cancellationEnabled, double cancellationThreshold, float[] frequency, float[] referencePhaseNoise)
        {
            int status;
            try
            {
                Session.SessionFunctionLock.EnterReadLock();
                // The frequency and reference noise arrays pair up by index, each frequency offset
                // with its reference level. They must therefore be the same length. The shared
                // length goes to the driver as the point count.
                int arraySize = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateArrayParameterSizesAreEqual(new string[] { "frequency", "referencePhaseNoise" }, new System.Array[] { frequency, referencePhaseNoise });
                string selectorStringConverted = NationalInstruments.RFmx.SpecAnMX.Internal.RFmxSpecAnMXParameterCheck.ValidateAndUpdateSelectorString(selectorString, Session);
                // The enable flag, threshold and both arrays are applied in one driver call. This
                // avoids a state where cancellation is enabled before its reference data is set.
                status = Session.Impl.PhaseNoiseConfigureCancellation(selectorStringConverted, (int)cancellationEnabled, cancellationThreshold, frequency, referencePhaseNoise, arraySize);
            }
            finally
            {
                Session.SessionFunctionLock.ExitReadLock();
            }

            return status;
        }
    }
}
