/*
 * Declares static P/Invoke entry points into the native BRADATOGenCodeInfo.dll, which the runtime
 * locates and loads on the first call to any of them.
 */
namespace RenbeTro
{
    #region Using

    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    #endregion

    public class BRADATOGenCodeInfo_DLL
    {
        #region "IMPORT DLL FOR BRADATO GEN GODE INFO"
        /// <summary>
        /// The bool return is marshaled by default as a 4-byte Win32 BOOL, so any nonzero native
        /// value reads as true.
        /// </summary>
        [DllImport("BRADATOGenCodeInfo.dll")]
        public static extern bool GetMACaddress();
        /// <summary>
        /// For string returns, the default marshaler copies the native ANSI string into a managed
        /// string and then frees the native buffer with CoTaskMemFree, so the native side must
        /// allocate it that way.
        /// </summary>
        [DllImport("BRADATOGenCodeInfo.dll")]
        public static extern string GetIPAddressVal();
        [DllImport("BRADATOGenCodeInfo.dll")]
        public static extern string GetName();
        [DllImport("BRADATOGenCodeInfo.dll")]
        public static extern string GetCPUType();
        [DllImport("BRADATOGenCodeInfo.dll")]
        public static extern string GetDeviceNetwork();
        [DllImport("BRADATOGenCodeInfo.dll")]
        public static extern string GetVlaueKey();
        [DllImport("BRADATOGenCodeInfo.dll")]
        public static extern string GetVersionDll();
        /// <summary>
        /// The argument is passed as a null-terminated ANSI (LPStr) copy that lives only for the
        /// duration of the call.
        /// </summary>
        [DllImport("BRADATOGenCodeInfo.dll")]
        public static extern int GetNumberCamera([MarshalAs(UnmanagedType.LPStr)] string OPC_GUID);
        [DllImport("BRADATOGenCodeInfo.dll")]
        public static extern int GetNumberGateway([MarshalAs(UnmanagedType.LPStr)] string OPC_GUID);
        [DllImport("BRADATOGenCodeInfo.dll")]
        public static extern string GetGUID([MarshalAs(UnmanagedType.LPStr)]string License);        
        #endregion
    }
}
