/*
 * Each public getter asks WMI for one property of one class through Query, which returns it as a
 * string, taking the last row when the class has several and giving "" when it has none. The
 * clock, memory and disk values are parsed as numbers and scaled, so a class with no rows there
 * makes double.Parse throw FormatException.
 */
using System;
using System.Management;

namespace WindowsUpdater_Client
{
    //Reads the PC's hardware details through WMI.
    public class Hardware
    {
        public string GetOS()
        {
            return Query("Caption", "Win32_OperatingSystem");
        }

        public string GetSP()
        {
            return Query("CSDVersion", "Win32_OperatingSystem");
        }

        public string GetCPUName()
        {
            return Query("Name", "Win32_Processor");
        }

        public string GetCPUCores()
        {
            return Query("NumberOfCores", "Win32_Processor");
        }

        //WMI gives MHz, the form shows GHz.
        public string GetCPUClock()
        {
            // MaxClockSpeed 2400 gives 2400 / 1000 = 2.4, rounded to two places.
            return Math.Round(double.Parse(Query("MaxClockSpeed", "Win32_Processor")) / 1000, 2).ToString();
        }

        public string GetRamSize()
        {
            return ToGB(Query("TotalPhysicalMemory", "Win32_ComputerSystem"));
        }

        public string GetHDDSize()
        {
            // With several disks only the last one's size is kept; 536870912000 bytes comes out as
            // exactly 500.
            return ToGB(Query("Size", "Win32_DiskDrive"));
        }

        public string GetDVDType()
        {
            return Query("Name", "Win32_CDROMDrive");
        }

        public string GetManu()
        {
            return Query("Manufacturer", "Win32_ComputerSystem");
        }

        public string GetModel()
        {
            return Query("Model", "Win32_ComputerSystem");
        }

        //Returns one property of a WMI class; if several rows are returned, the last one wins.
        private string Query(string property, string wmiClass)
        {
            string value = "";
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT " + property + " FROM " + wmiClass);
            foreach (ManagementObject resultObject in searcher.Get())
            {
                value = Convert.ToString(resultObject[property]);
            }
            return value;
        }

        //WMI gives bytes, the form shows GB.
        private string ToGB(string bytes)
        {
            // 1073741824 is 1024 cubed bytes, so 8589934592 bytes gives 8, rounded to one place.
            return Math.Round(double.Parse(bytes) / 1073741824, 1).ToString();
        }
    }
}
