// Stand-in for the OPOS cash drawer's COM interop assembly (COCASHLib). COM does not exist
// here and the device is not rebuilt: these are only the interfaces, with exactly the members
// that AxInterop.COCASHLib.dll.cs calls, so that the wrapper builds and runs.
namespace COCASHLib
{
    public interface _DCoCash
    {
        /// <summary>
        /// Every property here has both a getter and a setter, unlike the OPOS cash drawer control,
        /// where properties such as Claimed, State, ResultCode and DrawerOpened are read-only, so
        /// assignments that compile here may not against the real interop.
        /// </summary>
        int BinaryConversion { get; set; }
        string CheckHealthText { get; set; }
        bool Claimed { get; set; }
        bool DeviceEnabled { get; set; }
        bool FreezeEvents { get; set; }
        int ResultCode { get; set; }
        int ResultCodeExtended { get; set; }
        int State { get; set; }
        string ControlObjectDescription { get; set; }
        int ControlObjectVersion { get; set; }
        string ServiceObjectDescription { get; set; }
        int ServiceObjectVersion { get; set; }
        string DeviceDescription { get; set; }
        string DeviceName { get; set; }
        int CapPowerReporting { get; set; }
        int PowerNotify { get; set; }
        int PowerState { get; set; }
        bool CapStatus { get; set; }
        bool DrawerOpened { get; set; }
        bool CapStatusMultiDrawerDetect { get; set; }
        int OpenResult { get; set; }
        bool CapStatisticsReporting { get; set; }
        bool CapUpdateStatistics { get; set; }
        bool CapCompareFirmwareVersion { get; set; }
        bool CapUpdateFirmware { get; set; }
        int ResetStatistics(string statisticsBuffer);
        int RetrieveStatistics(ref string statisticsBuffer);
        int UpdateStatistics(string statisticsBuffer);
        int CompareFirmwareVersion(string firmwareFileName, ref int result);
        int UpdateFirmware(string firmwareFileName);
        void AboutBox();
        int Open(string deviceName);
        int Close();
        int Claim(int timeout);
        int Release();
        int CheckHealth(int level);
        int DirectIO(int command, ref int pData, ref string pString);
        void SODirectIO(int eventNumber, ref int pData, ref string pString);
        void SOStatusUpdate(int data);
        int SOProcessID();
        int ClaimDevice(int timeout);
        int ReleaseDevice();
        int OpenDrawer();
        int WaitForDrawerClose(int beepTimeout, int beepFrequency, int beepDuration, int beepDelay);
    }

    public interface _DCoCashEvents
    {
        void DirectIOEvent(int eventNumber, ref int pData, ref string pString);
        void StatusUpdateEvent(int data);
    }
}
