namespace SELTENIX.ERP.Fiskal.Posnet
{
    /// <summary>
    /// POSNET header wrapper.
    /// </summary>
    public class PosnetDllFunc
    {
        /// <summary>
        /// Every import in this class binds to this single file name, which the loader looks for by
        /// its usual search order when the first call is made. If the library or one of its
        /// dependencies cannot be found, the first call throws DllNotFoundException, or
        /// EntryPointNotFoundException when an export is missing, rather than returning one of the
        /// POSNET_STATUS codes. The handles and all of the results travel as 32-bit unsigned
        /// values, so the process bitness has to match the bitness of the library it loads. If it
        /// does not, loading fails with BadImageFormatException before any device can be opened.
        /// </summary>
        const string DllName = @"libposcmbth.dll";

        #region CONSTANTS

        /// <summary>Interface type (RS-232/USB)</summary>
        public const uint POSNET_INTERFACE_RS232 = 0x00000001;
        /// <summary>Interface type (RS-232/USB)</summary>
        public const uint POSNET_INTERFACE_USB = 0x00000002;
        /// <summary>Serial port parameters.</summary>
        public const uint POSNET_DEV_PARAM_COMSETTINGS = 0x00020001;
        /// <summary>File handle (for file interface attachment).</summary>
        public const uint POSNET_DEV_PARAM_FILEHANDLE = 0x0002000E;
        /// <summary>USB devices serials list ("&lt;serial0&gt;&lt;TAB&gt;&lt;serial1&gt;&lt;TAB&gt;...", RO)</summary>
        public const uint POSNET_DEV_PARAM_LISTUSBSERIALS = 0x00020008;
        /// <summary>Output queue length (in bytes)</summary>
        public const uint POSNET_DEV_PARAM_OUTQUEUELENGTH = 0x00020009;
        /// <summary>Send timeout (in milliseconds)</summary>
        public const uint POSNET_DEV_PARAM_SENDTIMEOUT = 0x00020004;
        /// <summary>Status polling interval in milliseconds (0 = off)</summary>
        public const uint POSNET_DEV_PARAM_STATUSPOLLINGINTERVAL = 0x0002000A;
        /// <summary>USB serial device to open</summary>
        public const uint POSNET_DEV_PARAM_USBSERIAL = 0x00020007;
        /// <summary>(Same as Immediate, but with AutoClear on-request execution is done.)</summary>
        public const byte POSNET_REQMODE_AUTOCLEAR = 3;
        /// <summary>Immediate. (default)</summary>
        public const byte POSNET_REQMODE_IMMEDIATE = 1;
        /// <summary>Spool request to device and return immediately.</summary>
        public const byte POSNET_REQMODE_SPOOL = 0;
        /// <summary>(Same as Spool, but the request is sent out immediately after any special (Backup/Restore/...) existing request.)</summary>
        public const byte POSNET_REQMODE_SPOOLSPECIAL = 2;
        /// <summary>No error - success</summary>
        public const uint POSNET_STATUS_OK = 0;
        /// <summary>Out of memory error</summary>
        public const uint POSNET_STATUS_OUTOFMEMORY = 0x00000001;
        /// <summary>Frame too short error </summary>
        public const uint POSNET_STATUS_FRAMETOOSHORT = 0x00000002;
        /// <summary>Framing error</summary>
        public const uint POSNET_STATUS_FRAMINGERROR = 0x00000003;
        /// <summary>Could not open file descriptor</summary>
        public const uint POSNET_STATUS_COULDNOTOPEN = 0x00000005;
        /// <summary>CRC error</summary>
        public const uint POSNET_STATUS_CRCERROR = 0x00000006;
        /// <summary>IPC error</summary>
        public const uint POSNET_STATUS_IPCERROR = 0x00000007;
        /// <summary>Communication error</summary>
        public const uint POSNET_STATUS_COMMERROR = 0x00000008;
        /// <summary>USB error</summary>
        public const uint POSNET_STATUS_USBERROR = 0x00000009;
        /// <summary>Function names load error error</summary>
        public const uint POSNET_STATUS_FTLIBIMPORTFAIL = 0x0000000A;
        /// <summary>Could not set port parameters</summary>
        public const uint POSNET_STATUS_COULDNOTSETUPPORT = 0x0000000B;
        /// <summary>Could not open port (access denied).</summary>
        public const uint POSNET_STATUS_COULDNOTOPEN_ACCESSDENIED = 0x0000000C;
        /// <summary>Could not open port (file not found).</summary>
        public const uint POSNET_STATUS_COULDNOTOPEN_FILENOTFOUND = 0x0000000D;
        /// <summary>Invalid baud rate</summary>
        public const uint POSNET_STATUS_SETUP_INVALIDBAUD = 0x0000000E;
        /// <summary>Invalid data bits</summary>
        public const uint POSNET_STATUS_SETUP_INVALIDDATA = 0x0000000F;
        /// <summary>Invalid parity</summary>
        public const uint POSNET_STATUS_SETUP_INVALIDPARITY = 0x00000010;
        /// <summary>Invalid stop bit(s)</summary>
        public const uint POSNET_STATUS_SETUP_INVALIDSTOP = 0x00000011;
        /// <summary>Invalid handshake</summary>
        public const uint POSNET_STATUS_SETUP_INVALIDHANDSHAKE = 0x00000012;
        /// <summary>Operation not valid in current state</summary>
        public const uint POSNET_STATUS_INVALIDSTATE = 0x00000013;
        /// <summary>Cannot open device (device busy)</summary>
        public const uint POSNET_STATUS_DEVICE_BUSY = 0x00000014;
        /// <summary>device busy</summary>
        public const uint POSNET_STATUS_BUSY = 0x00000020;
        /// <summary>request already completed</summary>
        public const uint POSNET_STATUS_ALREADY_COMPLETED = 0x00010000;
        /// <summary>empty response</summary>
        public const uint POSNET_STATUS_EMPTY = 0x00010001;
        /// <summary>invalid value</summary>
        public const uint POSNET_STATUS_INVALIDVALUE = 0x00010002;
        /// <summary>timeout</summary>
        public const uint POSNET_STATUS_TIMEOUT = 0x00010003;
        /// <summary>in progress</summary>
        public const uint POSNET_STATUS_PENDING = 0x00010004;
        /// <summary>invalid command</summary>
        public const uint POSNET_STATUS_INVALIDCOMMAND = 0x00010005;
        /// <summary>invalid request handle</summary>
        public const uint POSNET_STATUS_INVALIDHANDLE = 0x00010006;
        /// <summary>output buffer too short</summary>
        public const uint POSNET_STATUS_BUFFERTOOSHORT = 0x00010007;
        /// <summary>value out of range</summary>
        public const uint POSNET_STATUS_OUTOFRANGE = 0x00010008;
        /// <summary>invalid spool mode</summary>
        public const uint POSNET_STATUS_INVALIDSPOOLMODE = 0x00010009;
        /// <summary>cancelled</summary>
        public const uint POSNET_STATUS_CANCELLED = 0x0001000A;
        /// <summary>Invalid parameter 1</summary>
        public const uint POSNET_STATUS_INVALID_PARAM1 = 0x00010101;
        /// <summary>Invalid parameter 2</summary>
        public const uint POSNET_STATUS_INVALID_PARAM2 = 0x00010102;
        /// <summary>Invalid parameter 3</summary>
        public const uint POSNET_STATUS_INVALID_PARAM3 = 0x00010103;
        /// <summary>Invalid parameter 4</summary>
        public const uint POSNET_STATUS_INVALID_PARAM4 = 0x00010104;
        /// <summary>Invalid parameter 5</summary>
        public const uint POSNET_STATUS_INVALID_PARAM5 = 0x00010105;
        /// <summary>Invalid parameter 6</summary>
        public const uint POSNET_STATUS_INVALID_PARAM6 = 0x00010106;
        /// <summary>Cash register error base</summary>
        public const uint POSNET_STATUS_CASHREGBASE = 0x00430000;
        /// <summary>Cash register communication error base</summary>
        public const uint POSNET_STATUS_CASHREGCOMMBASE = 0x00440000;
        #endregion


        #region POSNET DLL FUNCTIONS
        /// <summary>Creates a device handle.</summary>
        ///<param name="deviceType">[IN] Type of device to create handle to</param>
        /// <returns>[OUT] Global device handle.</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_CreateDeviceHandle")]
        public static extern uint POS_CreateDeviceHandle(uint deviceType);

        /// <summary>Destroys a device handle.</summary>
        ///<param name="hGlobalDevice">[IN] Global device handle</param>
        /// <returns>[OUT] Result code</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_DestroyDeviceHandle")]
        public static extern uint POS_DestroyDeviceHandle(uint hGlobalDevice);

        /// <summary>Open a posnet device (blocking).</summary>
        ///<param name="hGlobalDevice">[IN] Global device handle</param>
        /// <returns>[OUT] hLocalDevice - Local device handle (must be > 0).</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_OpenDevice")]
        public static extern uint POS_OpenDevice(uint hGlobalDevice);

        /// <summary>Close a posnet device.</summary>
        ///<param name="hLocalDevice">[IN] Local device handle.</param>
        /// <returns>[OUT] Result code.</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_CloseDevice")]
        public static extern uint POS_CloseDevice(uint hLocalDevice);

        /// <summary>Set device parameter.</summary>
        ///<param name="hDevice">[IN] Local device handle</param>
        ///<param name="paramCode">[IN] Device parameter code</param>
        ///<param name="paramValue">[IN] Device parameter value (string)</param>
        /// <returns>[OUT] Result code</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_SetDeviceParam")]
        public static extern uint POS_SetDeviceParam(uint hDevice, uint paramCode, System.Text.StringBuilder paramValue);

        /// <summary>Get device parameter.</summary>
        ///<param name="hDevice">[IN] Local device handle</param>
        ///<param name="paramCode">[IN] Device parameter code</param>
        ///<param name="paramValue">[OUT] Device parameter value (string)</param>
        /// <returns>Result code</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_GetDeviceParam")]
        public static extern uint POS_GetDeviceParam(uint hDevice, uint paramCode, [System.Runtime.InteropServices.Out] System.Text.StringBuilder paramValue);


        /// <summary>Read printer status. Some statuses cannot be read if printer paper cover is opened.</summary>
        ///<param name="hLocalDevice">[IN] Local device handle</param>
        ///<param name="statusMode">[IN] Status mode (valid  values: 'D' - do request (blocking!), 'F' - fast internal read, 'P' - use polling), 'P' (Legal impl.) - Use also statuses from polling (if POSNET_DEV_PARAM_STATUSPOLLINGINTERVAL > 0) </param>
        ///<param name="globalStatus">[IN] This function obtains printer status (global and printer specific status)</param>
        [System.Runtime.InteropServices.DllImport(DllName, EntryPoint = "POS_GetPrnDeviceStatus", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
        public static extern uint POS_GetPrnDeviceStatus(uint hLocalDevice, char statusMode, out long globalStatus, out long printerStatus);

        /// <summary>Create a request.</summary>
        ///<param name="hDevice">[IN] Local device handle</param>
        ///<param name="command">[IN] Command to perform</param>
        /// <returns>[OUT] Request handle</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_CreateRequest")]
        static extern uint POS_CreateRequest(uint hLocalDevice, System.Text.StringBuilder command);

        /// <summary>Cancel pending request.</summary>
        ///<param name="hRequest">[IN] Request handle</param>
        /// <returns>[OUT] Result code</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_CancelRequest")]
        public static extern uint POS_CancelRequest(uint hRequest);

        /// <summary>Create a request.</summary>
        ///<param name="hDevice">[IN] Local device handle</param>
        ///<param name="command">[IN] Command to perform</param>
        ///<param name="parameters">[IN] Command parameters to add</param>
        /// <returns>[OUT] Request handle</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_CreateRequestEx")]
        static extern uint POS_CreateRequestEx(uint hLocalDevice, System.Text.StringBuilder command, System.Text.StringBuilder parameters);

        /// <summary>Destroy a request.</summary>
        ///<param name="hRequest">[IN] Request handle</param>
        /// <returns>[OUT] Result code</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_DestroyRequest")]
        public static extern uint POS_DestroyRequest(uint hRequest);

        /// <summary>Get request age (ms).</summary>
        ///<param name="hRequest">[IN] Request handle</param>
        /// <returns>[OUT] Age of request in milliseconds or 0xFFFFFFFF if age is N/A</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_GetRequestAge")]
        public static extern uint POS_GetRequestAge(uint hRequest);

        /// <summary>Get request command.</summary>
        ///<param name="hRequest">[IN] Request handle</param>
        /// <returns>[OUT] retCommand - Request command StringBuilder</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_GetRequestCommandID")]
        public static extern uint POS_GetRequestCommandID(uint hRequest, System.Text.StringBuilder retCommand);

        /// <summary>Get request serial number, which identifies a command in device command queue.</summary>
        ///<param name="hRequest">[IN] Request handle</param>
        /// <returns>[OUT] Request command UINT32</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_GetRequestCommandSerial")]
        public static extern uint POS_GetRequestCommandSerial(uint hRequest);

        /// <summary>Get request state.</summary>
        ///<param name="hRequest">[IN] Request handle</param>
        /// <returns>[OUT] Request state</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_GetRequestState")]
        public static extern uint POS_GetRequestState(uint hRequest);

        /// <summary>Post a request.</summary>
        ///<param name="hRequest">[IN] Request handle</param>
        ///<param name="mode">[IN] Request execution mode</param>
        /// <returns>[OUT] Result code</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_PostRequest")]
        public static extern uint POS_PostRequest(uint hRequest, byte mode);

        /// <summary>Request request. Send a spooled request to device and wait sending to complete.</summary>
        ///<param name="hRequest">[IN] Request handle</param>
        /// <returns>[OUT] Result code</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_RequestDevice")]
        public static extern uint POS_RequestDevice(uint hRequest);

        /// <summary>Wait for request to complete.</summary>
        ///<param name="hRequest">[IN] Request handle</param>
        ///<param name="timeout">[IN] Waiting timeout in milliseconds, POSNET_TIMEOUT_INFINITE (0xFFFFFFFF) = infinite, POSNET_TIMEOUT_NOWAIT (0x00000000) = don't wait</param>
        /// <returns>[OUT] Result code</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_WaitForRequestCompleted")]
        public static extern uint POS_WaitForRequestCompleted(uint hRequest, uint timeout);

        /// <summary>Adds one command parameter to request.</summary>
        ///<param name="hRequest">[IN] Request handle</param>
        ///<param name="param_name">[IN] Parameter name</param>
        ///<param name="param_value">[IN] Parameter value</param>
        /// <returns>[OUT] Result code</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_PushRequestParam")]
        public static extern uint POS_PushRequestParam(uint hRequest, System.Text.StringBuilder param_name, System.Text.StringBuilder param_value);

        /// <summary>Read additional status specific to given request (fiscaldevice only).</summary>
        ///<param name="hRequest">[IN] Request handle</param>
        /// <returns>[OUT] Global request status</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_GetRequestStatus")]
        public static extern uint POS_GetRequestStatus(uint hRequest);

        /// <summary>Get last device error.</summary>
        ///<param name="hLocalDevice">[IN] Local device handle</param>
        /// <returns>[OUT] Device error code</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_GetError")]
        public static extern uint POS_GetError(uint hLocalDevice);

        /// <summary>Gets error string for specified code (if exists).</summary>
        ///<param name="code">[IN] Error code</param>
        ///<param name="lang">[IN] String language code (e.g., "lv_LV")</param>
        /// <returns>[OUT] Error string</returns>
        public static System.Text.StringBuilder POS_GetErrorString(uint code, System.Text.StringBuilder lang)
        {
            return new System.Text.StringBuilder(System.Runtime.InteropServices.Marshal.PtrToStringAnsi(POS_GetErrorStringNative(code, lang)));
        }

        [System.Runtime.InteropServices.DllImport(DllName, CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_GetErrorString")]
        private static extern System.IntPtr POS_GetErrorStringNative(uint code, System.Text.StringBuilder lang);

        /// <summary>Get number of response values. NOTE: This operation is only needed when invalid XML is received from device and
        /// there is need get values in non-conformant response.</summary>
        ///<param name="hRequest">[IN] Request handle</param>
        /// <returns>[OUT] Number of response values.</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_GetResponseValueCount")]
        public static extern int POS_GetResponseValueCount(uint hRequest);

        /// <summary>Gets response value. Note: This operation destroys popped pairs. GetResponseValue + PopResponseValue
        /// is different from PopResponseValue + GetResponseValue.</summary>
        ///<param name="hRequest">[IN] Request handle</param>
        /// <returns>[OUT] retName - Parameter name, retVal - Parameter value</returns>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_GetResponseValue")]
        public static extern uint POS_GetResponseValue(uint hRequest, System.Text.StringBuilder retName, System.Text.StringBuilder retVal, int retValLen);

        /// <summary>Pops response value (if exists).</summary>
        [System.Runtime.InteropServices.DllImport(DllName, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "POS_PopResponseValue")]
        public static extern uint POS_PopResponseValue(uint hRequest, System.Text.StringBuilder retName, System.Text.StringBuilder retVal, int retValLen);

        #endregion

        /// <summary>Create a request.</summary>
        ///<param name="hDevice">[IN] Local device handle</param>
        ///<param name="command">[IN] Command to perform</param>
        /// <returns>[OUT] Request handle</returns>
        /// Helper
        public static uint POS_CreateRequest(uint hLocalDevice, string command)
        {
            // Wraps the command in a new StringBuilder so callers can pass a plain string to the
            // private native overload; this public overload and the extern differ only by the
            // second parameter type, so overload resolution picks the native call here rather than
            // recursing. The builder is created fresh for each call, so whatever the native side
            // does with the buffer never reaches the caller's string. A null command gives an
            // empty builder, so the native library receives an empty command string rather than a
            // null pointer. The returned value is the request handle itself, not a status code, so
            // a caller has to look up a failure through POS_GetError on the local device rather
            // than comparing the result against POSNET_STATUS_OK.
            return POS_CreateRequest(hLocalDevice, new System.Text.StringBuilder(command));
        }

        /// <summary>Create a request.</summary>
        ///<param name="hDevice">[IN] Local device handle</param>
        ///<param name="command">[IN] Command to perform</param>
        ///<param name="parameters">[IN] Command parameters to add</param>
        /// <returns>[OUT] Request handle</returns>
        /// Helper
        public static uint POS_CreateRequestEx(uint hLocalDevice, string command, string parameters)
        {
            // Same wrapping as the single-command helper, applied to both the command and its
            // parameter text, each in its own new StringBuilder, so neither string passed by the
            // caller can be altered by the native side. A null in either argument turns into an
            // empty string before it crosses into native code. The result is a request handle to
            // be posted, waited on and then released with POS_DestroyRequest, and it is not a
            // result code. This public method and the private extern of the same name differ only
            // in their argument types, which is what lets this call bind to the native entry point
            // instead of to itself.
            return POS_CreateRequestEx(hLocalDevice, new System.Text.StringBuilder(command), new System.Text.StringBuilder(parameters));
        }
    }
}
