/*
 * Validates arguments before they reach the native layer and throws builder-made exceptions on
 * failure. Selector strings get the session's signal, list or list/step scope prepended, chosen by
 * the session's configuration mode, after selectors that already carry the relevant prefix are
 * rejected. Groups of arrays are checked for equal length with nulls ignored. Signal and list
 * names have their qualifier prefix stripped when present.
 */
using NationalInstruments.RFmx.InstrMX;
using System;
using System.Security;
using System.Text;


namespace NationalInstruments.RFmx.SpecAnMX.Internal
{
    /// <summary>
    /// Encapsulates methods to verify that the function parameters are valid.
    /// </summary>
    [SecurityCritical]
    internal static class RFmxSpecAnMXParameterCheck
    {
        internal static void ValidateNotNull<T>(T parameter, string parameterName) where T : class
        {
            if (parameter == null)
            {
                throw RFmxSpecAnMXExceptionBuilder.NullValue(parameterName);
            }
        }

        internal static void ValidateSignalNotEmpty(string value, string parameterName)
        {
            // Only emptiness is checked here; a null value reaches value.Length and raises
            // NullReferenceException rather than the builder's exception.
            if (value.Length == 0)
            {
                throw RFmxSpecAnMXExceptionBuilder.EmptySignal(parameterName);
            }
        }

        internal static void ValidateListNotEmpty(string value, string parameterName)
        {
            if(value.Length == 0)
            {
                throw RFmxSpecAnMXExceptionBuilder.EmptyList(parameterName);
            }
        }

        /// <summary>
        /// Returns the selector with the session's scope prepended, after a null check. Prefix
        /// tests ignore case. Any mode other than the three handled returns an empty string rather
        /// than throwing.
        /// </summary>
        internal static string ValidateAndUpdateSelectorString(string selectorString, RFmxSpecAnMX session)
        {
            ValidateNotNull(selectorString, "selectorString");
            // The default mode is the signal mode; the check below rejects selectors that already
            // carry the signal prefix.
            if (session._signalConfigurationMode == RFmxSpecAnMXSignalConfigurationMode.Default)
            {
                if (selectorString.StartsWith(RFmxSpecAnMXBuildStringUtility.SignalStringPrefix, StringComparison.OrdinalIgnoreCase))
                {
                    throw RFmxSpecAnMXExceptionBuilder.InvalidSelectorStringException("selectorString");
                }

                return RFmxSpecAnMXBuildStringUtility.PrependSignalString(session.SignalConfigurationName, selectorString);
            }
            else if (session._signalConfigurationMode == RFmxSpecAnMXSignalConfigurationMode.List)
            {
                // In list mode a selector that already starts with the list prefix is rejected
                // before the list name is added.
                if (selectorString.StartsWith(RFmxSpecAnMXBuildStringUtility.ListStringPrefix, StringComparison.OrdinalIgnoreCase))
                {
                    throw RFmxSpecAnMXExceptionBuilder.InvalidSelectorStringException("selectorString");
                }

                return RFmxSpecAnMXBuildStringUtility.PrependListString(session._listName, selectorString);
            }
            else if (session._signalConfigurationMode == RFmxSpecAnMXSignalConfigurationMode.Step)
            {
                // Step mode tests for the list prefix, the same prefix it prepends below.
                if (selectorString.StartsWith(RFmxSpecAnMXBuildStringUtility.ListStringPrefix, StringComparison.OrdinalIgnoreCase))
                {
                    throw RFmxSpecAnMXExceptionBuilder.InvalidSelectorStringException("selectorString");
                }

                // Example: list "L1" and step "S0" give the scope "L1/S0", which PrependListString
                // then combines with the selector.
                return RFmxSpecAnMXBuildStringUtility.PrependListString(session._listName + "/" + session._stepName, selectorString);
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the shared length of the non-null arrays, or 0 if all are null. Null arrays are
        /// skipped, so they never cause a mismatch; an empty array counts with length 0.
        /// </summary>
        internal static int ValidateArrayParameterSizesAreEqual(string[] arrayParameterNames, params System.Array[] arrayParameters)
        {
            int commonLength = 0;
            // A value of -1 means no non-null array has been seen yet. The first non-null array
            // sets the length every later one must match. Example: lengths {null, 4, 4} return 4,
            // while {3, null, 5} throws when the third array is reached.
            int baselineLength = -1;

            foreach (Array arrayParameter in arrayParameters)
            {
                if (arrayParameter != null)
                {
                    if (baselineLength == -1)
                    {
                        baselineLength = arrayParameter.Length;
                        commonLength = baselineLength;
                    }
                    else if (arrayParameter.Length != baselineLength)
                    {
                        // The message names every non-null array, not only the pair that differed.
                        throw RFmxSpecAnMXExceptionBuilder.ArraySizeMismatch(GetNonNullArrayParameterNames(arrayParameterNames, arrayParameters));
                    }
                }
            }

            return commonLength;
        }

        /// <summary>
        /// Builds "a,b,c" from the names of non-null arrays. A comma is appended after each name
        /// and the last one is removed. If no array is non-null the result is an empty string.
        /// </summary>
        private static string GetNonNullArrayParameterNames(string[] arrayParameterNames, Array[] arrayParameters)
        {
            StringBuilder builder = new StringBuilder();
            for (int index = 0; index < arrayParameters.Length; index++)
            {
                if (arrayParameters[index] != null)
                {
                    // Names are matched to arrays by position, so arrayParameterNames must be at
                    // least as long as arrayParameters.
                    builder.AppendFormat("{0}{1}", arrayParameterNames[index], ",");
                }
            }

            if (builder.Length > 0)
            {
                builder.Remove(builder.Length - 1, 1);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Extension method that is true when toCheck occurs anywhere in source under the given
        /// comparison. An empty toCheck gives index 0 and therefore true.
        /// </summary>
        internal static bool Contains(this String source, String toCheck, StringComparison comp)
        {
            return source.IndexOf(toCheck, comp) >= 0;
        }

        /// <summary>
        /// Strips the signal prefix, matched case-insensitively, when present; otherwise returns
        /// the name unchanged. Only null is rejected, so an empty name passes through.
        /// </summary>
        internal static string ValidateAndRemoveSignalQualifier(string signalName, string parameterName)
        {
            ValidateNotNull(signalName, parameterName);

            if (!signalName.StartsWith(RFmxSpecAnMXBuildStringUtility.SignalStringPrefix, StringComparison.OrdinalIgnoreCase))
            {
                return signalName;
            }

            return signalName.Substring(RFmxSpecAnMXBuildStringUtility.SignalStringPrefix.Length);
        }

        /// <summary>
        /// Same as the signal version but for the list prefix: null throws, and names without the
        /// prefix come back unchanged.
        /// </summary>
        internal static string ValidateAndRemoveListQualifier(string listName, string parameterName)
        {
            ValidateNotNull(listName, parameterName);

            if (!listName.StartsWith(RFmxSpecAnMXBuildStringUtility.ListStringPrefix, StringComparison.OrdinalIgnoreCase))
            {
                return listName;
            }

            return listName.Substring(RFmxSpecAnMXBuildStringUtility.ListStringPrefix.Length);
        }
    }
}
