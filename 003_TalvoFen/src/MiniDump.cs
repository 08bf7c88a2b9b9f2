/*
 * Writes a minidump of the current process to an already open file handle through dbghelp's
 * MiniDumpWriteDump. Write fills an exception record for the calling thread and, when asked,
 * attaches the pointers of the exception currently being handled. Two import overloads let it pass
 * either that record by reference or a null pointer. Option mirrors the native dump-type flags and
 * is passed through as a uint, so values can be OR-ed together.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

public static class MiniDump
{
    // dbghelp.dll needs to be the x86 or the x64 depending on the executable.

    [DllImport("dbghelp.dll", EntryPoint = "MiniDumpWriteDump",
        CallingConvention = CallingConvention.StdCall,
        ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true)]
    static extern Boolean MiniDumpWriteDump(
        IntPtr hProcess, UInt32 processId, SafeHandle hFile, UInt32 dumpType,
        ref MiniDumpExceptionInformation expParam, IntPtr userStreamParam, IntPtr callbackParam);

    /// <summary>
    /// Same entry point, but the exception parameter is a raw pointer, so IntPtr.Zero can be passed
    /// when there is no exception record.
    /// </summary>
    [DllImport("dbghelp.dll", EntryPoint = "MiniDumpWriteDump",
        CallingConvention = CallingConvention.StdCall,
        ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true)]
    static extern Boolean MiniDumpWriteDump(
        IntPtr hProcess, UInt32 processId, SafeHandle hFile, UInt32 dumpType,
        IntPtr expParam, IntPtr userStreamParam, IntPtr callbackParam);

    /// <summary>
    /// Returns the native thread id that the dump record needs; this is not the managed thread id.
    /// </summary>
    [DllImport("kernel32.dll", ExactSpelling = true)]
    static extern UInt32 GetCurrentThreadId();

    // Minidump flags from http://msdn.microsoft.com/en-gb/library/windows/desktop/ms680519.aspx
    [Flags]
    public enum Option : uint
    {
        Normal = 0x00000000,
        WithDataSegs = 0x00000001,
        WithFullMemory = 0x00000002,
        WithHandleData = 0x00000004,
        FilterMemory = 0x00000008,
        ScanMemory = 0x00000010,
        WithUnloadedModules = 0x00000020,
        WithIndirectlyReferencedMemory = 0x00000040,
        FilterModulePaths = 0x00000080,
        WithProcessThreadData = 0x00000100,
        WithPrivateReadWriteMemory = 0x00000200,
        WithoutOptionalData = 0x00000400,
        WithFullMemoryInfo = 0x00000800,
        WithThreadInfo = 0x00001000,
        WithCodeSegs = 0x00002000,
        WithoutAuxiliaryState = 0x00004000,
        WithFullAuxiliaryState = 0x00008000,
        WithPrivateWriteCopyMemory = 0x00010000,
        IgnoreInaccessibleMemory = 0x00020000,
        ValidTypeFlags = 0x0003ffff,
    }

    /// <summary>
    /// Sequential layout with 4-byte packing matches the native exception record, and the bool is
    /// marshalled as a 4-byte Win32 BOOL.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct MiniDumpExceptionInformation
    {
        public UInt32 ThreadId;
        public IntPtr ExceptionPointers;
        [MarshalAs(UnmanagedType.Bool)]
        public bool ClientPointers;
    }

    public enum ExceptionInfo
    {
        None,
        Present
    }

    public static bool Write(SafeHandle fileHandle, Option options, ExceptionInfo exceptionInfo)
    {
        Process process = Process.GetCurrentProcess();
        IntPtr processHandle = process.Handle;
        UInt32 processId = (uint)process.Id;

        bool result = false;

        var info = new MiniDumpExceptionInformation();
        info.ThreadId = GetCurrentThreadId();
        // False tells dbghelp that the exception pointers are in the address space of the process
        // writing the dump.
        info.ClientPointers = false;
        info.ExceptionPointers = IntPtr.Zero;

        // Marshal.GetExceptionPointers returns zero when no exception is being handled. In that
        // case, asking for Present still falls through to the null-pointer call below.
        if (exceptionInfo == ExceptionInfo.Present)
            info.ExceptionPointers = Marshal.GetExceptionPointers();

        if (info.ExceptionPointers == IntPtr.Zero)
        {
            result = MiniDumpWriteDump(
                processHandle,
                processId,
                fileHandle,
                (uint)options,
                IntPtr.Zero,
                IntPtr.Zero,
                IntPtr.Zero
                );
        }
        else
        {
            result = MiniDumpWriteDump(
                processHandle,
                processId,
                fileHandle,
                (uint)options,
                ref info,
                IntPtr.Zero,
                IntPtr.Zero
                );
        }
        return result;
    }

    public static bool Write(SafeHandle fileHandle, Option dumpType)
    {
        return Write(fileHandle, dumpType, ExceptionInfo.None);
    }
}
