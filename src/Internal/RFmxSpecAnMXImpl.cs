/*
 * Wraps the native spectrum-analysis driver for one signal configuration or one list. Every
 * instance method forwards its arguments to RFmxSpecAnMXNativeMethods with the handle of the
 * shared instrument session, and sends the returned status through TestForError. TestForError
 * returns non-negative statuses unchanged. For a negative status it first drops cached wrappers
 * that the driver no longer knows about, then throws an exception chosen by error code. Waveform
 * and spectrum objects are unpacked into timing values, sample counts and raw arrays before each
 * native call. Dispose removes this object's signal configuration from the instrument session's
 * map and clears the session reference.
 */
using System;
using NationalInstruments;
using NationalInstruments.RFmx.InstrMX;
using NationalInstruments.RFmx.InstrMX.Internal;
using NationalInstruments.RFmx.SpecAnMX.Internal;
using NationalInstruments.Restricted;
using Microsoft.Win32.SafeHandles;
using System.Collections.Generic;
using System.Security;

namespace NationalInstruments.RFmx.SpecAnMX.Internal
{
    #pragma warning disable 1591

    [SecurityCritical]
    internal sealed partial class RFmxSpecAnMXImpl : RFmxSpecAnMXSubObject, IDisposable
    {
        /// <summary>
        /// Instrument session that every native call in this class goes through. Dispose sets it to
        /// null, so any later call that reads InstrHandle throws a NullReferenceException.
        /// </summary>
        private RFmxInstrMX _instrSession;
        internal RFmxInstrMX InstrSession { get { return _instrSession; } }
        /// <summary>
        /// The handle is not cached: it is fetched from the session on every access, so each native
        /// call uses whatever handle the session holds at that moment.
        /// </summary>
        internal RFmxInstrMXHandle InstrHandle { get { return InstrSession.DangerousGetSafeHandle(); } }
        /// <summary>
        /// Set by Dispose(bool) so that its cleanup runs at most once per instance.
        /// </summary>
        private bool _isDisposed;

        /// <summary>
        /// Signal-configuration constructor. When cloning is true, or the name equals
        /// RFmxSpecAnMX.DefaultSignalName, no native call is made. string.Equals(string) is ordinal
        /// and case-sensitive here, so a name that differs from the default only by case still goes
        /// through the existence check. A null signalName with cloning false throws
        /// NullReferenceException.
        /// </summary>
        internal RFmxSpecAnMXImpl(RFmxSpecAnMX session, RFmxInstrMX instrSession, string signalName, bool cloning) : base(session)
        {
            _instrSession = instrSession;
            if (!cloning && !signalName.Equals(RFmxSpecAnMX.DefaultSignalName))
            {
                bool signalExists;
                int branchID;
                // The lookup's status goes through TestForError, so a failing lookup throws before
                // any creation is attempted.
                TestForError(instrSession.Impl.CheckIfSignalExists(signalName, out signalExists, out branchID));

                // A configuration is created when the name is absent, and also when it exists with
                // a branch ID other than 1. For example, an unknown name "sig1" leads to
                // CreateSignalConfiguration("sig1"), and a failure there throws from the
                // constructor.
                if (!(signalExists) || branchID != 1)
                {
                    TestForError(RFmxSpecAnMXNativeMethods.CreateSignalConfiguration(InstrHandle, signalName));
                }
            }
        }

        /// <summary>
        /// List constructor. It only stores the session and passes the list session to the base
        /// class; no native call is made.
        /// </summary>
        internal RFmxSpecAnMXImpl(RFmxSpecAnMX session, RFmxInstrMX instrSession, RFmxSpecAnMXList listSession) : base(session, listSession)
        {
            _instrSession = instrSession;
        }

        /// <summary>
        /// The native clone of the current configuration runs first. If it fails, TestForError
        /// throws, and no wrapper for newSignalName is fetched or created.
        /// </summary>
        internal int CloneSignalConfiguration(string newSignalName, out RFmxSpecAnMX signalConfiguration)
        {
            int returnValue = CloneSignalConfiguration(Session.SignalConfigurationName, newSignalName);
            signalConfiguration = RFmxSpecAnMXSignalConfiguration.GetSpecAnSignalConfiguration(_instrSession, newSignalName, true);
            return returnValue;
       }

        /// <summary>
        /// With ignoreDriverError true, the native delete still runs, but its status is discarded
        /// and 0 is returned. That skips TestForError, so nothing is thrown and no cached wrapper
        /// is removed on failure.
        /// </summary>
        internal int DeleteSignalConfiguration(bool ignoreDriverError)
        {
            int status = RFmxSpecAnMXNativeMethods.DeleteSignalConfiguration(InstrHandle, Session.SignalConfigurationName);
            if (!ignoreDriverError)
                return TestForError(status);
            else
                return 0;
        }

        /// <summary>
        /// Two-name form used by the clone overload above. The old name is passed explicitly rather
        /// than read from Session.
        /// </summary>
        internal int CloneSignalConfiguration(string oldSignalName, string newSignalName)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.CloneSignalConfiguration(InstrHandle, oldSignalName, newSignalName));
        }

        internal int CreateList(string listName)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.CreateList(InstrHandle, listName));
        }

        /// <summary>
        /// createdStepIndex is only meaningful when the call returns, because a negative status
        /// throws before the caller can read it.
        /// </summary>
        internal int CreateListStep(string selectorString, out int createdStepIndex)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.CreateListStep(InstrHandle, selectorString, out createdStepIndex));
        }

        /// <summary>
        /// Deletes the list named by Session._listName. It follows the same ignoreDriverError rule
        /// as DeleteSignalConfiguration: when set, the status is dropped and 0 is returned.
        /// </summary>
        internal int DeleteList(bool ignoreDriverError)
        {
            int status = RFmxSpecAnMXNativeMethods.DeleteList(InstrHandle, Session._listName);
            if (!ignoreDriverError)
                return TestForError(status);
            else
                return 0;
        }

        /// <summary>
        /// Scalar getters receive their out value from the native call. On a negative status
        /// TestForError throws, so a caller never sees the value from a failed read.
        /// </summary>
        internal int GetAttributeF64(string selectorString, int attributeID, out double attrVal)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.GetAttributeF64(InstrHandle, selectorString, attributeID, out attrVal));
        }

        internal int GetAttributeI32(string selectorString, int attributeID, out int attrVal)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.GetAttributeI32(InstrHandle, selectorString, attributeID, out attrVal));
        }

        internal int GetAttributeString(string selectorString, int attributeID, out string attrVal)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.GetAttributeString(InstrHandle, selectorString, attributeID, out attrVal));
        }

        /// <summary>
        /// Boolean view of an I32 attribute. Convert.ToBoolean(int) maps 0 to false and every other
        /// value to true, so a driver value of 2 also reads as true.
        /// </summary>
        internal int GetAttributeI32(string selectorString, int attributeID, out bool attrVal)
        {
            int tempVal;
            int status = TestForError(RFmxSpecAnMXNativeMethods.GetAttributeI32(InstrHandle, selectorString, attributeID, out tempVal));
            attrVal = Convert.ToBoolean(tempVal);
            return status;
        }

        /// <summary>
        /// Two-pass read. The first call passes a null buffer of size 0 and only learns the element
        /// count. The caller's array is then reused if its length matches, or replaced otherwise,
        /// and the second call fills it.
        /// </summary>
        internal int GetAttributeF32Array(string selectorString, int attributeID, ref float[] attrVal)
         {
            int requiredArraySize = 0;
            int actualArraySize = 0;
            float[] invalidValue = null;
            // First pass: the element count comes back in actualArraySize.
            int status = TestForError(RFmxSpecAnMXNativeMethods.GetAttributeF32Array(InstrHandle, selectorString, attributeID, ref invalidValue, requiredArraySize, out actualArraySize));
            if (status >= 0)
            {
                // Example: the caller passes a float[10] and the driver reports 25, so attrVal
                // becomes a new float[25]. A float[25] would be kept and overwritten in place. A
                // reported count of 0 yields a zero-length array, and the second call still runs.
                if (attrVal == null || attrVal.Length != actualArraySize)
                {
                    attrVal = new float[actualArraySize];
                }
                status = TestForError(RFmxSpecAnMXNativeMethods.GetAttributeF32Array(InstrHandle, selectorString, attributeID, ref attrVal, actualArraySize, out requiredArraySize));
            }
            return status;
        }

        /// <summary>
        /// Same two-pass pattern as GetAttributeF32Array, with double elements.
        /// </summary>
        internal int GetAttributeF64Array(string selectorString, int attributeID, ref double[] attrVal)
        {
            int requiredArraySize = 0;
            int actualArraySize = 0;
            double[] invalidValue = null;
            int status = TestForError(RFmxSpecAnMXNativeMethods.GetAttributeF64Array(InstrHandle, selectorString, attributeID, ref invalidValue, requiredArraySize, out actualArraySize));
            if (status >= 0)
            {
                if (attrVal == null || attrVal.Length != actualArraySize)
                {
                    attrVal = new double[actualArraySize];
                }
                status = TestForError(RFmxSpecAnMXNativeMethods.GetAttributeF64Array(InstrHandle, selectorString, attributeID, ref attrVal, actualArraySize, out requiredArraySize));
            }
            return status;
        }

        /// <summary>
        /// Setters pass the value straight to the driver; any negative status becomes an exception
        /// through TestForError.
        /// </summary>
        internal int SetAttributeF64(string selectorString, int attributeID, double attrVal)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.SetAttributeF64(InstrHandle, selectorString, attributeID, attrVal));
        }

        internal int SetAttributeI32(string selectorString, int attributeID, int attrVal)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.SetAttributeI32(InstrHandle, selectorString, attributeID, attrVal));
        }

        internal int SetAttributeString(string selectorString, int attributeID, string attrVal)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.SetAttributeString(InstrHandle, selectorString, attributeID, attrVal));
        }

        /// <summary>
        /// Convert.ToInt32(bool) sends true as 1 and false as 0.
        /// </summary>
        internal int SetAttributeI32(string selectorString, int attributeID, bool attrVal)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.SetAttributeI32(InstrHandle, selectorString, attributeID, Convert.ToInt32(attrVal)));
        }

        /// <summary>
        /// A null array is sent as a null pointer with size 0. Otherwise the size is the array
        /// length, so the count always matches the buffer.
        /// </summary>
        internal int SetAttributeF32Array(string selectorString, int attributeID, float[] attrVal)
        {
            int arraySize = attrVal != null ? attrVal.Length : 0;
            return TestForError(RFmxSpecAnMXNativeMethods.SetAttributeF32Array(InstrHandle, selectorString, attributeID, attrVal, arraySize));
        }

        /// <summary>
        /// Same null-to-zero-size rule as the float overload.
        /// </summary>
        internal int SetAttributeF64Array(string selectorString, int attributeID, double[] attrVal)
        {
            int arraySize = attrVal != null ? attrVal.Length : 0;
            return TestForError(RFmxSpecAnMXNativeMethods.SetAttributeF64Array(InstrHandle, selectorString, attributeID, attrVal, arraySize));
        }

        /// <summary>
        /// Reads the driver's error for this session. The status is checked like any other call, so
        /// a failing query throws.
        /// </summary>
        internal int GetError(out int errorCode, out string errorDescription)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.GetError(InstrHandle, out errorCode, out errorDescription));
        }

        /// <summary>
        /// Looks up a description for a given code through the session handle, again through
        /// TestForError.
        /// </summary>
        internal int GetErrorString(int errorCode, out string errorDescription)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.GetErrorString(InstrHandle, errorCode, out errorDescription));
        }

        /// <summary>
        /// Central status check used by every instance method. A non-negative status is returned as
        /// is. A negative status always ends in a throw, but the cached wrappers may be cleaned up
        /// first.
        /// </summary>
        internal int TestForError(int status)
        {
            if (status < 0)
            {
                // For invalid-handle codes, the exception is built before the resource is removed
                // from the instrument session's map. QueryError therefore reads InstrHandle while
                // the resource is still registered.
                if (RFmxInstrMXImpl.IsErrorCodeForInvalidHandle(status))
                {
                    Exception toBeThrown = GetException(status, false);
                    InstrSession.RemoveCurrentResourceFromMap();
                    throw toBeThrown;
                }
                // In Default mode, a driver error can mean the current signal configuration no
                // longer exists. If the check confirms that, the cached wrapper is removed so that
                // it is not handed out again.
                if (Session._signalConfigurationMode == RFmxSpecAnMXSignalConfigurationMode.Default)
                {
                    if (!CheckIfCurrentSignalExists())
                    {
                        RFmxSpecAnMXSignalConfiguration.RemoveSignalConfiguration(InstrSession, Session);
                    }
                }
                else if (Session._signalConfigurationMode == RFmxSpecAnMXSignalConfigurationMode.List)
                {
                    if (!CheckIfCurrentListExists())
                    {
                        RFmxSpecAnMXListUtility.RemoveList(InstrSession, ListSession);
                    }
                }
                
                throw GetException(status, false);
            }
            else
            {
                return status;
            }
        }

        /// <summary>
        /// The default signal name, compared ignoring case, counts as existing without asking the
        /// driver. Any other name must be reported as existing with a branch ID of 1.
        /// </summary>
        internal bool CheckIfCurrentSignalExists()
        {
            bool retVal = false;
            if (Session.SignalConfigurationName.Equals(RFmxSpecAnMX.DefaultSignalName, StringComparison.OrdinalIgnoreCase))
            {
                retVal = true;
            }
            else
            {
                bool signalExists;
                int branchId;
                // This lookup's status is not sent through TestForError, so calling it from inside
                // TestForError cannot recurse into another error path.
                InstrSession.Impl.CheckIfSignalExists(Session.SignalConfigurationName, out signalExists, out branchId);
                retVal = signalExists && branchId == 1;
            }
            return retVal;
        }

        /// <summary>
        /// A list counts as current only when the driver reports it as existing with a branch ID of
        /// 1. As with the signal check, the lookup status is not passed through TestForError.
        /// </summary>
        internal bool CheckIfCurrentListExists()
        {
            bool listExists;
            int branchId;
            InstrSession.Impl.CheckIfListExists(Session._listName, out listExists, out branchId);

            return listExists && branchId == 1;
        }

        /// <summary>
        /// Builds the exception text as the queried description, a newline, the localized
        /// error-code label, ": " and the code. For example, a status of -379001 ends with
        /// "&lt;label&gt;: -379001". CreateException(int, string) then picks the exception type.
        /// </summary>
        internal Exception GetException(int status, bool returnNullIfDescriptionEmpty)
        {
            string message = QueryError(status);
            // Callers that pass true receive null instead of an exception when no description is
            // available.
            if (returnNullIfDescriptionEmpty && string.IsNullOrEmpty(message))
                return null;

            string detailedMessage = string.Format("{0}{1}{2}: {3}", message, Environment.NewLine, RFmxSpecAnMXExceptionBuilder.GetResourceString("xErrorCode"), status);
            return CreateException(status, detailedMessage);
        }

        /// <summary>
        /// Returns a description that belongs to the given status. First it asks the session's
        /// error queue. If that query fails, it uses the static text.
        /// </summary>
        internal string QueryError(int status)
        {
            string errorString;
            int actualErrorCode = 0;
            int errorFetchStatus = RFmxSpecAnMXNativeMethods.GetError(InstrHandle, out actualErrorCode, out errorString);
            if (errorFetchStatus < 0)
            {
                errorString = GetStaticErrorMessage(status);
            }
            else
            {
                // If the session reports a different code, the query is repeated with the null
                // instrument handle. For example, for status -379002 with the session reporting
                // -379010, it retries; if that query fails or still does not report -379002, the
                // static text for -379002 is used.
                if (actualErrorCode != status)
                {
                    errorFetchStatus = RFmxSpecAnMXNativeMethods.GetError(instrSession: RFmxInstrMXImpl.NullInstrumentHandle, errorCode: out actualErrorCode, errorDescription: out errorString);
                    if (errorFetchStatus < 0 || actualErrorCode != status)
                    {
                        errorString = GetStaticErrorMessage(status);
                    }
                }
            }
            return errorString;
        }

        /// <summary>
        /// Session-free check for calls without an instrument session. A negative status throws,
        /// but no map or wrapper cleanup is done.
        /// </summary>
        internal static int StaticTestForError(int status)
        {
            if (status < 0)
            {
                throw StaticGetException(status, false);
            }
            else
            {
                return status;
            }
        }

        /// <summary>
        /// Returns .Net exceptions corresponding to the error code specified in the status argument.
        /// </summary>
        /// <param name="status">Specifies the error code.</param>
        /// <param name="returnNullIfDescriptionEmpty">
        /// Specifies whether or not the method should return null if the error description is empty.
        /// </param>
        internal static Exception StaticGetException(int status, bool returnNullIfDescriptionEmpty)
        {
            // Uses only the static description, so no session handle is touched. The result always
            // comes from RFmxSpecAnMXExceptionBuilder.RFmxException, without the per-code mapping
            // of CreateException(int, string).
            string message = GetStaticErrorMessage(status);
            if (returnNullIfDescriptionEmpty && string.IsNullOrEmpty(message))
                return null;
            else
                return CreateException(string.Format(
                    "{0}{1}{2}: {3}",
                    message,
                    Environment.NewLine,
                    RFmxSpecAnMXExceptionBuilder.GetResourceString("xErrorCode"),
                    status));
        }

        /// <summary>
        /// Returns the static error description for the error code.
        /// </summary>
        /// <param name="errorCode">Specifies the error code.</param>
        internal static string GetStaticErrorMessage(int errorCode)
        {
            string errorDescription;
            // The status of this lookup is ignored, so the returned text is whatever the out
            // parameter holds afterwards.
            RFmxSpecAnMXNativeMethods.GetErrorString(
                instrSession: RFmxInstrMXImpl.NullInstrumentHandle,
                errorCode: errorCode,
                errorDescription: out errorDescription);
            return errorDescription;
        }

        /// <summary>
        /// Returns a .Net exception with the specified description.
        /// </summary>
        /// <param name="description">Specifies the error description.</param>
        private static Exception CreateException(string description)
        {
            return RFmxSpecAnMXExceptionBuilder.RFmxException(description);
        }

        /// <summary>
        /// Returns .Net exception corresponding to the error code specified in status argument.
        /// </summary>
        /// <param name="status">Specifies the error code.</param>
        private static Exception CreateException(int status, string description)
        {
            // Maps specific codes to exception kinds. Several cases fall through to one builder
            // call, and any code not listed is handed to the instrument-level mapping.
            switch (status)
            {
                // These two codes produce the builder's not-supported exception.
                case -379106:
                case -379057:
                    return RFmxSpecAnMXExceptionBuilder.NotSupportedException(description);
                case -379697:
                    return RFmxSpecAnMXExceptionBuilder.NullException(description);
                case -379695:
                    return RFmxSpecAnMXExceptionBuilder.OutOfMemoryException(description);
                case -379694:
                case -379693:
                case -379692:
                case -379468:
                case -379466:
                case -379465:
                case -379463:
                case -379462:
                case -379453:
                case -379452:
                case -379450:
                case -379437:
                case -379436:
                case -379435:
                case -379433:
                case -379432:
                case -379277:
                case -379274:
                case -379273:
                case -379272:
                case -379246:
                case -379245:
                case -379243:
                case -379242:
                case -379205:
                case -379203:
                case -379202:
                case -379161:
                case -379160:
                case -379159:
                case -379158:
                case -379156:
                case -379154:
                case -379153:
                case -379152:
                case -379104:
                case -379103:
                case -379102:
                case -379061:
                case -379010:
                case -379008:
                case -379005:
                case -379004:
                case -379003:
                case -379002:
                    // Every code in the block above produces the out-of-range argument exception.
                    return RFmxSpecAnMXExceptionBuilder.OutOfRangeArgument(description);
                case -379700:
                case -379699:
                case -379698:
                case -379653:
                case -379651:
                case -379470:
                case -379467:
                case -379461:
                case -379454:
                case -379451:
                case -379431:
                case -379276:
                case -379275:
                case -379271:
                case -379244:
                case -379241:
                case -379204:
                case -379201:
                case -379162:
                case -379157:
                case -379155:
                case -379151:
                case -379107:
                case -379101:
                case -379055:
                case -379011:
                case -379009:
                case -379007:
                case -379006:
                case -379001:
                    // Every code in the block above produces the builder's argument exception.
                    return RFmxSpecAnMXExceptionBuilder.ArgumentException(description);
                case -379696:
                case -379652:
                case -379469:
                case -379464:
                case -379434:
                case -379105:
                case -379060:
                case -379059:
                case -379058:
                case -379056:
                case -379054:
                case -379053:
                case -379052:
                case -379051:
                    // Every code in the block above produces the generic RFmx exception, which is
                    // also the type StaticGetException always uses.
                    return RFmxSpecAnMXExceptionBuilder.RFmxException(description);
                default:
                    // Unlisted codes are passed to RFmxInstrMXImpl.CreateException with this
                    // module's localized message prefix.
                    return RFmxInstrMXImpl.CreateException(status, description, RFmxSpecAnMXExceptionBuilder.GetResourceString("xExceptionMessagePrefix"));
            }
        }

        /// <summary>
        /// Calls Dispose(true), then GC.SuppressFinalize, so the runtime skips finalization for
        /// this instance.
        /// </summary>
        [SecuritySafeCritical]
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs its body only once. With disposing true and a session present, it removes this
        /// signal configuration's wrapper from the instrument session and drops the session
        /// reference. No native delete method is called here.
        /// </summary>
        void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing && (_instrSession != null))
                {
                    RFmxSpecAnMXSignalConfiguration.RemoveSignalConfiguration(_instrSession, Session);
                    _instrSession = null;
                }
                _isDisposed = true;
            }
        }

        /// <summary>
        /// Marker configuration forwarders. The selector string picks the target, and values are
        /// passed unchanged.
        /// </summary>
        internal int MarkerConfigureNumberOfMarkers(string selectorString, int numberOfMarkers)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.MarkerConfigureNumberOfMarkers(InstrHandle, selectorString, numberOfMarkers));
        }
        
        internal int MarkerConfigureReferenceMarker(string selectorString, int referenceMarker)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.MarkerConfigureReferenceMarker(InstrHandle, selectorString, referenceMarker));
        }
        
        /// <summary>
        /// thresholdEnabled is an int passed as is, not converted from bool, so the driver
        /// interprets its value.
        /// </summary>
        internal int MarkerConfigureThreshold(string selectorString, int thresholdEnabled, double threshold)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.MarkerConfigureThreshold(InstrHandle, selectorString, thresholdEnabled, threshold));
        }
        
        /// <summary>
        /// Same int enable flag as MarkerConfigureThreshold, paired with the excursion value.
        /// </summary>
        internal int MarkerConfigurePeakExcursion(string selectorString, int peakExcursionEnabled, double peakExcursion)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.MarkerConfigurePeakExcursion(InstrHandle, selectorString, peakExcursionEnabled, peakExcursion));
        }
        
        internal int MarkerConfigureTrace(string selectorString, int trace)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.MarkerConfigureTrace(InstrHandle, selectorString, trace));
        }
        
        internal int MarkerConfigureType(string selectorString, int markerType)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.MarkerConfigureType(InstrHandle, selectorString, markerType));
        }
        
        internal int MarkerConfigureXLocation(string selectorString, double markerXLocation)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.MarkerConfigureXLocation(InstrHandle, selectorString, markerXLocation));
        }
        
        /// <summary>
        /// arraySize is taken from the caller, not derived from previousDpdPolynomial.Length, so
        /// the two must agree.
        /// </summary>
        internal int DpdConfigurePreviousDpdPolynomial(string selectorString, ComplexSingle[] previousDpdPolynomial, int arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigurePreviousDpdPolynomial(InstrHandle, selectorString, previousDpdPolynomial, arraySize));
        }
        
        /// <summary>
        /// Unpacks the waveform. t0 is TimeOffset in seconds, dt is SampleInterval in seconds, and
        /// the sample count and raw samples are taken directly. For example, a 10 ns sample
        /// interval gives dt = 1e-8. A null waveform sends zeros and a null array.
        /// </summary>
        internal int DpdConfigureReferenceWaveform(string selectorString, ComplexWaveform<ComplexSingle> referenceWaveform, int idleDurationPresent, int signalType)
        {
            double t0 = 0;
            double dt = 0;
            int arraySize = 0;
            ComplexSingle[] IQ = null;
            if (referenceWaveform != null)
            {
                t0 = referenceWaveform.PrecisionTiming.TimeOffset.TotalSeconds;
                dt = referenceWaveform.PrecisionTiming.SampleInterval.TotalSeconds;
                arraySize = referenceWaveform.SampleCount;
                IQ = referenceWaveform.GetRawData();
            }
            return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureReferenceWaveform(InstrHandle, selectorString, t0, dt, IQ, arraySize, idleDurationPresent, signalType));
        }
        
        /// <summary>
        /// Same waveform unpacking and null handling as DpdConfigureReferenceWaveform, sent to the
        /// AMPM entry point.
        /// </summary>
        internal int AmpmConfigureReferenceWaveform(string selectorString, ComplexWaveform<ComplexSingle> referenceWaveform, int idleDurationPresent, int signalType)
        {
            double t0 = 0;
            double dt = 0;
            int arraySize = 0;
            ComplexSingle[] IQ = null;
            if (referenceWaveform != null)
            {
                t0 = referenceWaveform.PrecisionTiming.TimeOffset.TotalSeconds;
                dt = referenceWaveform.PrecisionTiming.SampleInterval.TotalSeconds;
                arraySize = referenceWaveform.SampleCount;
                IQ = referenceWaveform.GetRawData();
            }
            return TestForError(RFmxSpecAnMXNativeMethods.AmpmConfigureReferenceWaveform(InstrHandle, selectorString, t0, dt, IQ, arraySize, idleDurationPresent, signalType));
        }
        
        /// <summary>
        /// Forwards the selector. A negative status from the driver throws like every other call.
        /// </summary>
        internal int AbortMeasurements(string selectorString)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AbortMeasurements(InstrHandle, selectorString));
        }
        
        /// <summary>
        /// The measured reference level comes back in referenceLevel and is valid only when no
        /// exception is thrown.
        /// </summary>
        internal int AutoLevel(string selectorString, double bandwidth, double measurementInterval, out double referenceLevel)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AutoLevel(InstrHandle, selectorString, bandwidth, measurementInterval, out referenceLevel));
        }
        
        /// <summary>
        /// Both result-clearing methods pass the selector unchanged. The selector picks which named
        /// results are cleared.
        /// </summary>
        internal int ClearAllNamedResults(string selectorString)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ClearAllNamedResults(InstrHandle, selectorString));
        }
        
        internal int ClearNamedResult(string selectorString)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ClearNamedResult(InstrHandle, selectorString));
        }
        
        /// <summary>
        /// Commit and ResetToDefault act on whatever the selector string addresses, with no local
        /// state changed.
        /// </summary>
        internal int Commit(string selectorString)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.Commit(InstrHandle, selectorString));
        }
        
        internal int ResetToDefault(string selectorString)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ResetToDefault(InstrHandle, selectorString));
        }
        
        /// <summary>
        /// measurement is passed as a plain int, and enableAllTraces as a bool.
        /// </summary>
        internal int SelectMeasurements(string selectorString, int measurement, bool enableAllTraces)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.SelectMeasurements(InstrHandle, selectorString, measurement, enableAllTraces));
        }
        
        /// <summary>
        /// isDone is filled by the driver. A failing status throws, so the caller never reads a
        /// stale flag.
        /// </summary>
        internal int CheckMeasurementStatus(string selectorString, out bool isDone)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.CheckMeasurementStatus(InstrHandle, selectorString, out isDone));
        }
        
        /// <summary>
        /// timeout is forwarded unchanged. How long the driver waits is determined by that value.
        /// </summary>
        internal int WaitForMeasurementComplete(string selectorString, double timeout)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.WaitForMeasurementComplete(InstrHandle, selectorString, timeout));
        }
        
        /// <summary>
        /// resultName is forwarded as is, alongside the selector.
        /// </summary>
        internal int Initiate(string selectorString, string resultName)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.Initiate(InstrHandle, selectorString, resultName));
        }
        
        /// <summary>
        /// Same waveform unpacking as the reference-waveform methods. reset and reserved are passed
        /// through untouched.
        /// </summary>
        internal int AnalyzeIQ1Waveform(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, long reserved)
        {
            double t0 = 0;
            double dt = 0;
            int arraySize = 0;
            ComplexSingle[] IQ = null;
            if (iq != null)
            {
                t0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
                dt = iq.PrecisionTiming.SampleInterval.TotalSeconds;
                arraySize = iq.SampleCount;
                IQ = iq.GetRawData();
            }
            return TestForError(RFmxSpecAnMXNativeMethods.AnalyzeIQ1Waveform(InstrHandle, selectorString, resultName, t0, dt, IQ, arraySize, reset, reserved));
        }
        
        /// <summary>
        /// Unpacks the spectrum into its start frequency, frequency increment, sample count and
        /// data. For example, start 1e9 with increment 1e3 over 1001 samples is sent as those three
        /// numbers plus a float[1001]. A null spectrum sends zeros and a null array.
        /// </summary>
        internal int AnalyzeSpectrum1Waveform(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, long reserved)
        {
            double startFrequency = 0;
            double frequencyIncrement = 0;
            int arraySize = 0;
            float[] Y = null;
            if (spectrum != null)
            {
                startFrequency = spectrum.StartFrequency;
                frequencyIncrement = spectrum.FrequencyIncrement;
                arraySize = spectrum.SampleCount;
                Y = spectrum.GetData();
            }
            return TestForError(RFmxSpecAnMXNativeMethods.AnalyzeSpectrum1Waveform(InstrHandle, selectorString, resultName, startFrequency, frequencyIncrement, Y, arraySize, reset, reserved));
        }
        
        /// <summary>
        /// The single caller-supplied arraySize covers both lutInputPowers and lutComplexGains, so
        /// both arrays must hold at least that many elements.
        /// </summary>
        internal int DpdConfigureUserLookupTable(string selectorString, float[] lutInputPowers, ComplexSingle[] lutComplexGains, int arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureUserLookupTable(InstrHandle, selectorString, lutInputPowers, lutComplexGains, arraySize));
        }
        
        /// <summary>
        /// As with the previous-polynomial method, arraySize is not derived from the array.
        /// </summary>
        internal int DpdConfigureUserDpdPolynomial(string selectorString, ComplexSingle[] dpdPolynomial, int arraySize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureUserDpdPolynomial(InstrHandle, selectorString, dpdPolynomial, arraySize));
        }

        /// <summary>
        /// The frequency list is described by start, stop and step size. The list itself is
        /// expanded by the driver.
        /// </summary>
        internal int NFConfigureFrequencyListStartStopStep(string selectorString, double startFrequency, double stopFrequency, double stepSize)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.NFConfigureFrequencyListStartStopStep(InstrHandle, selectorString, startFrequency, stopFrequency, stepSize));
        }
        
        /// <summary>
        /// Same list described by a point count instead of a step size.
        /// </summary>
        internal int NFConfigureFrequencyListStartStopPoints(string selectorString, double startFrequency, double stopFrequency, int numberOfPoints)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.NFConfigureFrequencyListStartStopPoints(InstrHandle, selectorString, startFrequency, stopFrequency, numberOfPoints));
        }
        
        /// <summary>
        /// The recommended level comes back in referenceLevel.
        /// </summary>
        internal int NFRecommendReferenceLevel(string selectorString, double dutMaxGain, double dutMaxNoiseFigure, out double referenceLevel)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.NFRecommendReferenceLevel(InstrHandle, selectorString, dutMaxGain, dutMaxNoiseFigure, out referenceLevel));
        }
        
        /// <summary>
        /// Unlike the constructor, this creates a configuration for any selector string, with no
        /// existence check.
        /// </summary>
        internal int CreateSignalConfiguration(string selectorString)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.CreateSignalConfiguration(InstrHandle, selectorString));
        }
        
        /// <summary>
        /// Trigger methods forward their settings. The bool enableTrigger is passed as a bool, not
        /// converted to int.
        /// </summary>
        internal int DisableTrigger(string selectorString)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.DisableTrigger(InstrHandle, selectorString));
        }
        
        internal int ConfigureSoftwareEdgeTrigger(string selectorString, double triggerDelay, bool enableTrigger)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ConfigureSoftwareEdgeTrigger(InstrHandle, selectorString, triggerDelay, enableTrigger));
        }
        
        /// <summary>
        /// Source, level, slope, delay and quiet-time settings go to the driver in one call, in the
        /// order given.
        /// </summary>
        internal int ConfigureIQPowerEdgeTrigger(string selectorString, string iqPowerEdgeTriggerSource, double iqPowerEdgeTriggerLevel, int iqPowerEdgeSlope, double triggerDelay, int minimumQuietTimeMode, double minimumQuietTimeDuration, bool enableTrigger)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ConfigureIQPowerEdgeTrigger(InstrHandle, selectorString, iqPowerEdgeTriggerSource, iqPowerEdgeTriggerLevel, iqPowerEdgeSlope, triggerDelay, minimumQuietTimeMode, minimumQuietTimeDuration, enableTrigger));
        }
        
        internal int ConfigureDigitalEdgeTrigger(string selectorString, string digitalEdgeTriggerSource, int digitalEdgeTriggerEdge, double triggerDelay, bool enableTrigger)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ConfigureDigitalEdgeTrigger(InstrHandle, selectorString, digitalEdgeTriggerSource, digitalEdgeTriggerEdge, triggerDelay, enableTrigger));
        }
        
        /// <summary>
        /// Start and stop frequencies are passed as given. Any range rule on them is applied by the
        /// driver.
        /// </summary>
        internal int SpectrumConfigureFrequencyStartStop(string selectorString, double startFrequency, double stopFrequency)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.SpectrumConfigureFrequencyStartStop(InstrHandle, selectorString, startFrequency, stopFrequency));
        }
        
        internal int AcpConfigureCarrierAndOffsets(string selectorString, double integrationBandwidth, int numberOfOffsets, double channelSpacing)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.AcpConfigureCarrierAndOffsets(InstrHandle, selectorString, integrationBandwidth, numberOfOffsets, channelSpacing));
        }
        
        /// <summary>
        /// The segments are described by a count, the start time of segment 0 and a fixed interval.
        /// </summary>
        internal int PavtConfigureSegmentStartTimeStep(string selectorString, int numberOfSegments, double segment0StartTime, double segmentInterval)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PavtConfigureSegmentStartTimeStep(InstrHandle, selectorString, numberOfSegments, segment0StartTime, segmentInterval));
        }
        
        internal int ClearNoiseCalibrationDatabase(string selectorString)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.ClearNoiseCalibrationDatabase(InstrHandle, selectorString));
        }
        
        /// <summary>
        /// Same IQ unpacking as AnalyzeIQ1Waveform. averagingDone is returned by the driver and is
        /// valid only when the call succeeds.
        /// </summary>
        internal int AnalyzeIQ(string selectorString, string resultName, ComplexWaveform<ComplexSingle> iq, bool reset, out bool averagingDone)
        {
            double t0 = 0;
            double dt = 0;
            int arraySize = 0;
            ComplexSingle[] IQ = null;
            if (iq != null)
            {
                t0 = iq.PrecisionTiming.TimeOffset.TotalSeconds;
                dt = iq.PrecisionTiming.SampleInterval.TotalSeconds;
                arraySize = iq.SampleCount;
                IQ = iq.GetRawData();
            }
            return TestForError(RFmxSpecAnMXNativeMethods.AnalyzeIQ(InstrHandle, selectorString, resultName, t0, dt, IQ, arraySize, reset, out averagingDone));
        }
        
        /// <summary>
        /// Same spectrum unpacking as AnalyzeSpectrum1Waveform, also returning the driver's
        /// averagingDone flag.
        /// </summary>
        internal int AnalyzeSpectrum(string selectorString, string resultName, Spectrum<float> spectrum, bool reset, out bool averagingDone)
        {
            double startFrequency = 0;
            double frequencyIncrement = 0;
            int arraySize = 0;
            float[] Y = null;
            if (spectrum != null)
            {
                startFrequency = spectrum.StartFrequency;
                frequencyIncrement = spectrum.FrequencyIncrement;
                arraySize = spectrum.SampleCount;
                Y = spectrum.GetData();
            }
            return TestForError(RFmxSpecAnMXNativeMethods.AnalyzeSpectrum(InstrHandle, selectorString, resultName, startFrequency, frequencyIncrement, Y, arraySize, reset, out averagingDone));
        }
        
        /// <summary>
        /// Same segment layout as PavtConfigureSegmentStartTimeStep, applied to measurement start
        /// times.
        /// </summary>
        internal int PavtConfigureMeasurementStartTimeStep(string selectorString, int numberOfSegments, double segment0MeasurementStartTime, double segmentInterval)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.PavtConfigureMeasurementStartTimeStep(InstrHandle, selectorString, numberOfSegments, segment0MeasurementStartTime, segmentInterval));
        }
        
        /// <summary>
        /// The enable flag and the averaging type are ints forwarded without conversion.
        /// </summary>
        internal int TxpConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount, int averagingType)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.TxpConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount, averagingType));
        }
        
        internal int TxpConfigureMeasurementInterval(string selectorString, double measurementInterval)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.TxpConfigureMeasurementInterval(InstrHandle, selectorString, measurementInterval));
        }
        
        internal int TxpConfigureRbwFilter(string selectorString, double rbw, int rbwFilterType, double rrcAlpha)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.TxpConfigureRbwFilter(InstrHandle, selectorString, rbw, rbwFilterType, rrcAlpha));
        }
        
        internal int TxpConfigureThreshold(string selectorString, int thresholdEnabled, double thresholdLevel, int thresholdType)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.TxpConfigureThreshold(InstrHandle, selectorString, thresholdEnabled, thresholdLevel, thresholdType));
        }
        
        /// <summary>
        /// DPD configuration forwarders pass each value unchanged. Validation happens only in the
        /// driver, and its failures throw through TestForError.
        /// </summary>
        internal int DpdConfigureAveraging(string selectorString, int averagingEnabled, int averagingCount)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureAveraging(InstrHandle, selectorString, averagingEnabled, averagingCount));
        }
        
        internal int DpdConfigureDpdModel(string selectorString, int dpdModel)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureDpdModel(InstrHandle, selectorString, dpdModel));
        }
        
        internal int DpdConfigureDutAverageInputPower(string selectorString, double dutAverageInputPower)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureDutAverageInputPower(InstrHandle, selectorString, dutAverageInputPower));
        }
        
        /// <summary>
        /// The six cross-term settings go to the driver in the order of the parameter list.
        /// </summary>
        internal int DpdConfigureGeneralizedMemoryPolynomialCrossTerms(string selectorString, int memoryPolynomialLeadOrder, int memoryPolynomialLagOrder, int memoryPolynomialLeadMemoryDepth, int memoryPolynomialLagMemoryDepth, int memoryPolynomialMaximumLead, int memoryPolynomialMaximumLag)
        {
            return TestForError(RFmxSpecAnMXNativeMethods.DpdConfigureGeneralizedMemoryPolynomialCrossTerms(InstrHandle, selectorString, memoryPolynomialLeadOrder, memoryPolynomialLagOrder, memoryPolynomialLeadMemoryDepth, memoryPolynomialLagMemoryDepth, memoryPolynomialMaximumLead, memoryPolynomialMaximumLag));
        }
    }
}
