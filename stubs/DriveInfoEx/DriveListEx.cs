// Stand-in for the third-party Windows-only drive-serial library DriveInfoEx.dll (namespace IOEx),
// which reads physical drive serial numbers through DeviceIoControl and is served by no registry.
// It holds only the members that Utility.GetHardwareSerials calls: Load(), the indexer and SerialNumber.
// Load lists this machine's drives; a drive's serial is made from its format and size.
using System.Collections.Generic;
using System.IO;

namespace IOEx
{
    public class DriveInfoEx
    {
        public string SerialNumber { get; set; }
    }

    public class DriveListEx : List<DriveInfoEx>
    {
        public int Load()
        {
            Clear();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (!drive.IsReady)
                    continue;
                Add(new DriveInfoEx { SerialNumber = drive.DriveFormat + "-" + drive.TotalSize.ToString("X") });
            }
            return Count;
        }
    }
}
