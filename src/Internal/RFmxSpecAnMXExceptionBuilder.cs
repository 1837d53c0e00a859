/*
 * Creates, but does not throw, the exceptions this library raises. Each factory looks up localized
 * text in an embedded resource table and joins it as "prefix: description" with a resource-defined
 * prefix. It then wraps that text in the matching .NET or RFmx exception type, and callers such as
 * the parameter checks throw the returned object.
 */
using NationalInstruments.Restricted;
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace NationalInstruments.RFmx.SpecAnMX.Internal
{
    /// <summary>
    /// Build exception message and return exception object.
    /// </summary>
    internal class RFmxSpecAnMXExceptionBuilder : ExceptionBuilderBase
    {
        /// <summary>
        /// Created once for the type from the executing assembly. No culture is passed, so lookups
        /// follow the current UI culture, and a name missing from the table returns null.
        /// </summary>
        internal static readonly ResourceManager ResourceManager = new ResourceManager("NationalInstruments.RFmx.SpecAnMX.Internal.Resource",
                                                                                        Assembly.GetExecutingAssembly());

        /// <summary>
        /// The private constructor prevents instances; every member is static.
        /// </summary>
        private RFmxSpecAnMXExceptionBuilder()
        {
        }

        internal static string GetResourceString(string resourceStringName)
        {
            return ResourceManager.GetString(resourceStringName);
        }

        private static string GetCompleteErrorDescription(string errorDescription)
        {
            // Produces "prefix: description"; a null resource string is formatted as empty text.
            return String.Format(CultureInfo.CurrentCulture, "{0}: {1}",
                GetResourceString("xExceptionMessagePrefix"),
                errorDescription);
        }

        internal static Exception DisposedObject(string objectName)
        {
            return new ObjectDisposedException(objectName, GetCompleteErrorDescription(GetResourceString("xObjectDisposed")));
        }

        internal static Exception NullValue(string paramName)
        {
            return new ArgumentNullException(paramName, GetCompleteErrorDescription(GetResourceString("xArgumentNull")));
        }

        internal static Exception NullException(string description)
        {
            // The (message, innerException) overload puts the text in the message; the parameter
            // name stays null.
            return new ArgumentNullException(GetCompleteErrorDescription(description), innerException: null);
        }

        internal static Exception OutOfRangeArgument(string description)
        {
            return new ArgumentOutOfRangeException(GetCompleteErrorDescription(description), innerException: null);
        }

        internal static Exception ArgumentInvalid(string paramName)
        {
            // Here paramName goes to ArgumentException's second argument, so it is reported as the
            // parameter name rather than appearing in the message.
            return new ArgumentException(GetCompleteErrorDescription(GetResourceString("xInvalidArgument")), paramName);
        }

        internal static Exception ArgumentException(string description)
        {
            return new ArgumentException(GetCompleteErrorDescription(description));
        }

        internal static Exception RFmxException(string description)
        {
            return new InstrMX.RFmxException(GetCompleteErrorDescription(description));
        }

        internal static Exception NotSupportedException(string description)
        {
            return new NotSupportedException(GetCompleteErrorDescription(description));
        }

        internal static Exception OutOfMemoryException(string description)
        {
            return new OutOfMemoryException(GetCompleteErrorDescription(description));
        }

        internal static Exception ArraySizeMismatch(string parameterNames)
        {
            // The message becomes "prefix: mismatch text: names", where names is the comma-joined
            // list produced by the parameter check.
            return new ArgumentException(string.Format(CultureInfo.CurrentCulture, "{0}: {1}",
                GetCompleteErrorDescription(GetResourceString("xArraySizeMismatch")), parameterNames));
        }

        internal static Exception InvalidSelectorStringException(string paramName)
        {
            return new ArgumentException(GetCompleteErrorDescription(GetResourceString("xInvalidSelectorString")), paramName);
        }

        internal static Exception EmptySignal(string paramName)
        {
            return new ArgumentException(GetCompleteErrorDescription(GetResourceString("xEmptySignalName")), paramName);
        }

        internal static Exception EmptyList(string paramName)
        {
            return new ArgumentException(GetCompleteErrorDescription(GetResourceString("xEmptyListName")), paramName);
        }
    }
}
