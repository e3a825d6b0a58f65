/*
 * Reads a drive's volume serial number through the Win32 GetVolumeInformation call and returns it
 * as lowercase hex text.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace MultiGraph
{
    public class divFunctions
    {
        public static string GetVolumeSerial(string strDriveLetter)
        {
            uint serNum = 0;
            uint maxCompLen = 0;
            StringBuilder VolLabel = new StringBuilder(256); // Label
            uint VolFlags = 0;
            StringBuilder FSName = new StringBuilder(256); // File System Name
            // Turns a bare letter such as "C" into the root path "C:\" that the call expects.
            strDriveLetter += @":\";

            // The builders' capacities are passed as buffer sizes so the call can fill the label
            // and file system name.
            long Ret = GetVolumeInformation(strDriveLetter, VolLabel, (uint)VolLabel.Capacity, ref serNum, ref maxCompLen, ref VolFlags, FSName, (uint)FSName.Capacity);

            // If the call fails, serNum keeps its initial 0, so the result is "0".
            return Convert.ToString(serNum, 16);
        }

        [DllImport("kernel32.dll")]
        private static extern long GetVolumeInformation(
            string PathName,
            StringBuilder VolumeNameBuffer,
            UInt32 VolumeNameSize,
            ref UInt32 VolumeSerialNumber,
            ref UInt32 MaximumComponentLength,
            ref UInt32 FileSystemFlags,
            StringBuilder FileSystemNameBuffer,
            UInt32 FileSystemNameSize);

    }
}
