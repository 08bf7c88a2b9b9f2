/*
 * Native P/Invoke bindings to the WinSparkle update library. Callers set the appcast URL, app
 * details, registry path, key and check settings through the set functions before
 * win_sparkle_init, then check for updates with or without the built-in UI. They call
 * win_sparkle_cleanup on shutdown.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Security.Cryptography;

namespace TalvoFen
{
    class WinSparkle
    {
        /// <summary>
        /// A bare file name, so Windows' DLL search order finds it, normally beside the executable.
        /// </summary>
        const string WinSparkleDLLLocation = "WinSparkle.dll";

        /// <summary>
        /// Every import uses Cdecl to match the library's C exports.
        /// </summary>
        [DllImport(WinSparkleDLLLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern void win_sparkle_init();

        [DllImport(WinSparkleDLLLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern void win_sparkle_cleanup();

        /// <summary>
        /// Ansi marshals the URL as single-byte characters.
        /// </summary>
        [DllImport(WinSparkleDLLLocation, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern void win_sparkle_set_appcast_url(string url);

        /// <summary>
        /// Unicode marshals these three strings as UTF-16, so names outside the ANSI code page
        /// survive.
        /// </summary>
        [DllImport(WinSparkleDLLLocation, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Unicode)]
        public static extern void win_sparkle_set_app_details(string company_name, string app_name, string app_version);

        /**
      * Set registry key path. Optional, use if the default path
      * "Software\<company_name>\<app_name>\WinSparkle" is not wanted.
      **/
        [DllImport(WinSparkleDLLLocation, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern void win_sparkle_set_registry_path(string path);

        [DllImport(WinSparkleDLLLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern void win_sparkle_check_update_with_ui();

        /// <summary>
        /// Integer flag: nonzero turns automatic checks on, zero turns them off.
        /// </summary>
        [DllImport(WinSparkleDLLLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern void win_sparkle_set_automatic_check_for_updates(int state);

        [DllImport(WinSparkleDLLLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int win_sparkle_get_automatic_check_for_updates();

        /// <summary>
        /// Interval between automatic checks, in seconds.
        /// </summary>
        [DllImport(WinSparkleDLLLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern void win_sparkle_set_update_check_interval(int interval);

        [DllImport(WinSparkleDLLLocation, CallingConvention = CallingConvention.Cdecl)]
        public static extern int win_sparkle_get_update_check_interval();


        /// <summary>
        /// Takes the PEM text of the DSA public key used to verify downloaded updates, and returns
        /// an int status.
        /// </summary>
        [DllImport(WinSparkleDLLLocation, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        public static extern int win_sparkle_set_dsa_pub_pem(string dsa_pub_pem);
    }
}
