using System;
using System.Management;
using System.IO;
using System.Windows.Forms;
using Fenrorex.Data;

namespace Fenrorex.EnvanterYonetimi
{
    class FenrorexSmo
    {
        /// <summary>
        /// True only if ExpDate is not past and Certificate verifies against
        /// "ProgramBaseCode|Serial|SecureId|ExpDate". SecureId ties this to the machine.
        /// DateTime.Parse uses the current culture and throws on an unparsable date.
        /// </summary>
        public static bool Shell()
        {
            bool rt = false;
            string code = Army.ProgramBaseCode + '|' + Army.Serial + '|' + GetSecureId() + '|' + Army.ExpDate; 
            if (DateTime.Parse(Army.ExpDate) >= DateTime.Now)
            {
                if (Hash.VerifyHash(code, "SHA1", Army.Certificate))
                {
                    rt = true;
                }
            }
            return rt;
        }

        /// <summary>
        /// When Shell fails, clears extender on every non-deleted ZimmetHDetay row. It returns
        /// false only if six or more rows were updated.
        /// </summary>
        public static bool ShellIndoor()
        {
            bool rt = true;
            if (!Shell())
            {
                int i = Army.SQL().cmd("Update ZimmetHDetay SET extender='' where isDeleted=0");
                if (i >= 6)
                {
                    rt = false;
                }
            }
            return rt;
        }

        public static string GetProcessorID()
        {
            string rt = "";
            string q = "SELECT ProcessorId FROM Win32_Processor";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(q);
            ManagementObjectCollection oReturnCollection = searcher.Get();

            // With several processors, the last instance wins. With none, "" is returned.
            foreach (ManagementObject oReturn in oReturnCollection)
            {
                rt = (string)oReturn["ProcessorId"];
            }
            return rt;
        }

        public static string GetSystemDrive()
        {
            string rt = "";
            string q = "SELECT * FROM Win32_OperatingSystem";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(q);
            ManagementObjectCollection oReturnCollection = searcher.Get();

            foreach (ManagementObject oReturn in oReturnCollection)
            {
                rt = (string)oReturn["SystemDrive"];
            }
            return rt;
        }
        public static string GetSystemDriveSerial()
        {
            string rt = "";
            string q = "SELECT * FROM Win32_LogicalDisk where DriveType=3 and caption='" + GetSystemDrive() + "'";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(q);
            ManagementObjectCollection oReturnCollection = searcher.Get();

            foreach (ManagementObject oReturn in oReturnCollection)
            {
                rt = (string)oReturn["VolumeSerialNumber"];
            }
            return rt;
        }

        public static string GetSecureId()
        {
            #region  GetProcessorId & GetSystemDriveSerial
            string pr = GetProcessorID();
            string sd = GetSystemDriveSerial();
            // ProcessorId must have at least 13 characters, or this throws
            // ArgumentOutOfRangeException. A 16-character id gives its last 3 characters, then
            // characters 1–4, then the volume serial, then characters 4–7.
            string re = pr.Substring(13) + pr.Substring(1, 4) + sd + pr.Substring(4, 4);
            #endregion
            re = FenrorexSecurity.Encrypt(re);
            return re;
        }
    }
}
