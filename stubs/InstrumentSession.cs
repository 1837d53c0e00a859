// Stand-in for the instrument session assembly, which cannot be had here. It opens and closes
// sessions on the native stand-in (native/driver_standin.cpp) and holds only the members the
// library calls, each doing the plain thing its name says.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using NationalInstruments.RFmx.InstrMX.Internal;

namespace NationalInstruments.RFmx.InstrMX
{
    public class RFmxException : Exception
    {
        public RFmxException(string message) : base(message)
        {
        }
    }

    /// <summary>An instrument session, opened on the native driver by resource name.</summary>
    public class RFmxInstrMX
    {
        // Open sessions by resource name.
        private static readonly Dictionary<string, RFmxInstrMX> InstrumentMap = new Dictionary<string, RFmxInstrMX>();

        private readonly string _resourceName;
        private readonly RFmxInstrMXHandle _handle;

        public RFmxInstrMX(string resourceName, string optionString)
        {
            IntPtr handle;
            int status = RFmxInstrMXNativeMethods.InstrInitialize(resourceName, optionString, out handle);
            if (status < 0)
            {
                throw RFmxInstrMXImpl.CreateException(status, "The session could not be opened.", "RFmxInstrMX");
            }
            _resourceName = resourceName;
            _handle = new RFmxInstrMXHandle(handle);
            Impl = new RFmxInstrMXImpl(_handle);
            lock (InstrumentMap)
            {
                InstrumentMap[resourceName] = this;
            }
        }

        public RFmxInstrMXImpl Impl { get; }

        public RFmxInstrMXHandle DangerousGetSafeHandle()
        {
            return _handle;
        }

        public void RemoveCurrentResourceFromMap()
        {
            lock (InstrumentMap)
            {
                RFmxInstrMX registered;
                if (InstrumentMap.TryGetValue(_resourceName, out registered) && registered == this)
                {
                    InstrumentMap.Remove(_resourceName);
                }
            }
        }

        /// <summary>Closes the session in the driver; later calls on it get the invalid-handle status.</summary>
        public void Close()
        {
            RemoveCurrentResourceFromMap();
            RFmxInstrMXNativeMethods.InstrClose(_handle);
        }
    }
}

namespace NationalInstruments.RFmx.InstrMX.Internal
{
    /// <summary>The driver's session handle. The session is closed by RFmxInstrMX.Close.</summary>
    public sealed class RFmxInstrMXHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
        internal RFmxInstrMXHandle(IntPtr handle) : base(false)
        {
            SetHandle(handle);
        }

        protected override bool ReleaseHandle()
        {
            return true;
        }
    }

    public class RFmxInstrMXImpl
    {
        // The native stand-in's status for an unknown or closed session handle.
        private const int InvalidHandleStatus = -379900;

        private readonly RFmxInstrMXHandle _handle;

        internal RFmxInstrMXImpl(RFmxInstrMXHandle handle)
        {
            _handle = handle;
        }

        public static RFmxInstrMXHandle NullInstrumentHandle { get; } = new RFmxInstrMXHandle(IntPtr.Zero);

        public static bool IsErrorCodeForInvalidHandle(int status)
        {
            return status == InvalidHandleStatus;
        }

        public static Exception CreateException(int status, string description, string messagePrefix)
        {
            return new RFmxException(messagePrefix + ": " + description);
        }

        /// <summary>Asks the driver whether a signal of that name exists, and under which branch.</summary>
        public int CheckIfSignalExists(string signalName, out bool signalExists, out int branchId)
        {
            int exists;
            int status = RFmxInstrMXNativeMethods.InstrCheckIfSignalExists(_handle, signalName, out exists, out branchId);
            signalExists = exists != 0;
            return status;
        }

        /// <summary>The native stand-in keeps no lists, so no list exists.</summary>
        public int CheckIfListExists(string listName, out bool listExists, out int branchId)
        {
            listExists = false;
            branchId = 0;
            return 0;
        }
    }

    internal static class RFmxInstrMXNativeMethods
    {
        private const string NativeLibraryName = "specanmxdriver";

        [DllImport(NativeLibraryName)]
        internal static extern int InstrInitialize(string resourceName, string optionString, out IntPtr instrSession);

        [DllImport(NativeLibraryName)]
        internal static extern int InstrClose(RFmxInstrMXHandle instrSession);

        [DllImport(NativeLibraryName)]
        internal static extern int InstrCheckIfSignalExists(RFmxInstrMXHandle instrSession, string signalName, out int signalExists, out int branchId);
    }
}
