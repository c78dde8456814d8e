using System;
using System.Collections.Generic;
using System.IO;
using DalvoLia.Club.Model;

namespace DalvoLia.Club.DoorService.Core
{
    /// <summary>
    /// Reads the key records of a downloaded sync file.
    /// </summary>
    public static class RecipDataHelpers
    {
        public static List<MemberSecurityKey> ConvertIonicRecipFileToKeys(FileInfo file, string logName)
        {
            throw new NotImplementedException();
        }

        public static List<StaffSecurityKey> ConvertStaffKeyFileToKeys(FileInfo file, string logName)
        {
            throw new NotImplementedException();
        }
    }
}
