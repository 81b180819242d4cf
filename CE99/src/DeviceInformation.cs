/*
 * Declares P/Invoke signatures for SetupAPI device enumeration. A device info set is obtained with
 * SetupDiGetClassDevs, walked with SetupDiEnumDeviceInfo by rising index until it returns false,
 * read with SetupDiGetDeviceRegistryProperty, and freed with SetupDiDestroyDeviceInfoList.
 */
using System;
using System.Runtime.InteropServices;

internal class DeviceInformation
{
    [StructLayout(LayoutKind.Sequential, Pack = 4, CharSet = CharSet.Unicode)]
    public struct SP_DEVINFO_DATA
    {
        public int cbSize;
        public Guid ClassGuid;
        public uint DevInst;
        public UIntPtr Reserved;
    }

    public const int DIGCF_PRESENT = 0x00000002;
    /// <summary>
    /// With DIGCF_ALLCLASSES, the class GUID argument is ignored and devices of every class are
    /// returned.
    /// </summary>
    public const int DIGCF_ALLCLASSES = 0x00000004;

    /// <summary>
    /// Friendly names come back as REG_SZ text; the Unicode entry points make it UTF-16 bytes in
    /// PropertyBuffer.
    /// </summary>
    public const int SPDRP_FRIENDLYNAME = 0x0000000C;

    /// <summary>
    /// Returns INVALID_HANDLE_VALUE (-1) on failure, not zero, so callers must compare against that
    /// value.
    /// </summary>
    [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    public static extern IntPtr SetupDiGetClassDevs(
        ref Guid ClassGuid,
        IntPtr Enumerator,
        IntPtr hWndParent,
        int flags);

    [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    public static extern bool SetupDiEnumDeviceInfo(
        IntPtr DeviceInfoSet,
        int MemberIndex,
        ref SP_DEVINFO_DATA DeviceInfoData);

    /// <summary>
    /// Calling with a null buffer and size 0 returns false and sets RequiredSize, which gives the
    /// byte count to allocate before a second call.
    /// </summary>
    [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    public static extern bool SetupDiGetDeviceRegistryProperty(
        IntPtr DeviceInfoSet,
        ref SP_DEVINFO_DATA DeviceInfoData,
        uint Property,
        out uint PropertyRegDataType,
        byte[] PropertyBuffer,
        uint PropertyBufferSize,
        out uint RequiredSize);

    [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    public static extern bool SetupDiDestroyDeviceInfoList(IntPtr DeviceInfoSet);
}
