using System;
using System.Runtime.InteropServices;
using System.Management;
using Microsoft.Win32.SafeHandles;
using System.IO;
namespace CDRomDevice
{
    public enum CdromDoorAction
    {
        closeDoor,
        openDoor
    };
	/// <summary>
	/// CdromDevice is an UTILITY class containing various usefull functions and simple and elegant wrappers to dig in the machine bits<br/>
	/// The CD/DVDRom Device code accesses the Systems winmm.dll (mciSendString) to control the CD/DVDRom Device door.<br/>
	/// Drive information is read through WMI (win32_logicaldisk).<br/>
	/// It can be called externally to provide support for the Cdrom device by using<br/>
	/// Using CDRomDevice.CdromDevice cdrom = new CdromDevice();<br/>
	/// Usage of the Class Various functions are Some are explained Nearby every function<br/>
	/// cdrom.ToggleCdrom(CdromDoorAction.closeDoor); /// use action openDoor to open it<br/>
	/// cdrom.GetCdLabel("C:"); #returns the Cd or Harddisk Label installed in the drive letter specified<br/>
	/// cdrom.GetFreeSpace("C:"); #returns the Free Space available on Hard disk or cd <br/>
	/// WARNING: 0 would be returned as a value if the information can not be read from the device. <br/>
	/// cdrom.GetTotalSpace("C:"); #returns the Total Space available on Hard disk or cd<br/>
	/// WARNING: 0 would be returned as a value if the information can not be read from the device. <br/>
	/// cdrom.GetAllDrives(); #Returns an Array of all the Drive names installed in the machine<br/>
	/// </summary>
	public class CdromDevice
	{
		// These are the winmm.dll APIS used for communication
		[DllImport("winmm.dll", EntryPoint = "mciSendString")]
		private static extern int mciSendString(String lpszCommand, String lpszReturnString, int cchReturn, int hwndCallback);
		public CdromDevice()
		{			
		}
		/// <summary>
		/// Open or Close the CD/DVDRom with the help of the winmm.dll
		/// </summary>
		/// <param name="action"></param> //CdromDoorAction.closeDoor , CdromDoorAction.openDoor
		public void ToggleCdrom(CdromDoorAction action)
		{
			switch(action)
			{
				case CdromDoorAction.openDoor:
					// open device
					mciSendString("open cdaudio alias cd", null, 0, 0);
					// set door parameter to open
					mciSendString("set cd door open", null, 0, 0);
					// close device, so the next request can open it again
					mciSendString("close cd", null, 0, 0);
					break;
				// Any value outside the two enum members matches no case and does nothing.
				case CdromDoorAction.closeDoor:
					// open device
					mciSendString("open cdaudio alias cd", null, 0, 0);
					// set door parameter to closed
					mciSendString("set cd door closed", null, 0, 0);
					// close device, so the next request can open it again
					mciSendString("close cd", null, 0, 0);
					break;
			}   
		}
		/// <summary>
		/// 	Returns the Label attached to the Specified Disk Drive Letter like "C:" Or cdrom "D:" etc...
		/// </summary>
		/// <param name="disk"></param> // example "D:" for CdRom, "C:" For OS HardDisk
		/// <returns></returns> // return value will be the Label, or "New" if it can not be read.
		public string GetCdLabel(string disk)
		{
			try
			{
				// The drive letter is spliced into the WMI object path inside double quotes, so it
				// must match DeviceID exactly, e.g. "D:" with no trailing backslash.
				ManagementObject cd = new ManagementObject(
					"win32_logicaldisk.deviceid=\"" + disk +"\"");
				cd.Get();
		        
				// Read property values
				return cd["VolumeName"].ToString();
			}
			catch
			{
				// Any failure, including a drive with no volume name where the property is null,
				// returns "New" rather than throwing.
				return "New";
			}		
		}
		/// <summary>
		/// 	Returns the Free Space available on the Hard Disk or CdRom<br/>
		///	 * WARNING: 0 would be returned as a value if the information can not be read from the device.<br/>
		/// </summary>
		/// <param name="disk"></param> // example "D:" for CdRom, "C:" for Hard drive
		/// <returns></returns> // return value will be in BYTES. to convert in CMB..use formula bytes/1024/1024 
		public long GetFreeSpace(string disk)
		{
			try
			{
				ManagementObject cd = new ManagementObject(
					"win32_logicaldisk.deviceid=\"" + disk +"\"");
				cd.Get();
		        
				// Read property values
                return long.Parse(cd["FreeSpace"].ToString()); //returned in bytes
			}
			catch
			{
				// Zero is also a real answer for a full disc, so callers cannot tell failure from
				// a full drive.
				return 0;
			}
		}
        /// <summary>
		/// 	Returns the Total Space available on Hard Disk or Cdrom<br/>
		///	 * WARNING: 0 would be returned as a value if the information can not be read from the device.<br/>
        /// </summary>
        /// <param name="disk"></param>
        /// <returns></returns> // return value will be in BYTES. to convert in CMB..use formula bytes/1024/1024 
        public long GetTotalSpace(string disk)
        {
            try
            {
                ManagementObject cd = new ManagementObject(
                    "win32_logicaldisk.deviceid=\"" + disk + "\"");
                cd.Get();

                // Read property values
                return long.Parse(cd["Size"].ToString()); //returned in bytes
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the names of all the logical drives installed in the machine
        /// </summary>
        /// <returns></returns>
		public string[] GetAllDrives()
		{
			// Unlike the WMI methods, this returns names with a trailing backslash, e.g. "C:\",
			// which must be trimmed before passing to the other methods.
			return Directory.GetLogicalDrives();		
		}
    }
}
