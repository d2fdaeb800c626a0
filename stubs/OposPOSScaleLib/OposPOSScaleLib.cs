// Stand-in for the OPOS scale's COM interop assembly (OposPOSScaleLib), written for this project from the
// calls in 001_AxOposPOSScaleLib/src/AxOPOSPOSScale.cs. The real assembly is generated from the OPOS scale
// ActiveX control, which is a Windows device driver and is not on this machine; these are only its interfaces.

namespace OposPOSScaleLib
{
    /// <summary>The scale control's dispatch interface, as the wrapper calls it.</summary>
    public interface IOPOSPOSScale
    {
        int OpenResult { get; }
        string CheckHealthText { get; }
        bool Claimed { get; }
        bool DeviceEnabled { get; set; }
        bool FreezeEvents { get; set; }
        int ResultCode { get; }
        int ResultCodeExtended { get; }
        int State { get; }
        string ControlObjectDescription { get; }
        int ControlObjectVersion { get; }
        string ServiceObjectDescription { get; }
        int ServiceObjectVersion { get; }
        string DeviceDescription { get; }
        string DeviceName { get; }
        int MaximumWeight { get; }
        int WeightUnit { get; }
        int WeightUnits { get; }
        int BinaryConversion { get; set; }
        bool CapDisplay { get; }
        bool AutoDisable { get; set; }
        int CapPowerReporting { get; }
        int DataCount { get; }
        bool DataEventEnabled { get; set; }
        int PowerNotify { get; set; }
        int PowerState { get; }
        bool AsyncMode { get; set; }
        bool CapDisplayText { get; }
        bool CapPriceCalculating { get; }
        bool CapTareWeight { get; }
        bool CapZeroScale { get; }
        int MaxDisplayTextChars { get; }
        decimal SalesPrice { get; }
        int TareWeight { get; set; }
        decimal UnitPrice { get; set; }
        bool CapStatisticsReporting { get; }
        bool CapUpdateStatistics { get; }
        bool CapCompareFirmwareVersion { get; }
        bool CapUpdateFirmware { get; }
        bool CapStatusUpdate { get; }
        int ScaleLiveWeight { get; }
        int StatusNotify { get; set; }
        bool ZeroValid { get; set; }
        bool CapFreezeValue { get; }
        bool CapReadLiveWeightWithTare { get; }
        bool CapSetPriceCalculationMode { get; }
        bool CapSetUnitPriceWithWeightUnit { get; }
        bool CapSpecialTare { get; }
        bool CapTarePriority { get; }
        int MinimumWeight { get; }
        string DebugINIFile { get; set; }

        int Open(string DeviceName);
        int ClaimDevice(int Timeout);
        int ReleaseDevice();
        int Close();
        int CheckHealth(int Level);
        int ClearInput();
        int DirectIO(int Command, ref int pData, ref string pString);
        int ReadWeight(out int pWeightData, int Timeout);
        int ReadLiveWeightWithTare(out int pWeightData, out int pTare, int Timeout);
        int ZeroScale();
        int DisplayText(string Data);
        int DoPriceCalculating(out int pWeightData, out int pTare, out decimal pUnitPrice, out decimal pUnitPriceX, out int pWeightUnitX, out int pWeightNumeratorX, out int pWeightDenominatorX, out decimal pPrice, int Timeout);
        int FreezeValue(int Item, bool Freeze);
        int SetPriceCalculationMode(int Mode);
        int SetSpecialTare(int Mode, int Data);
        int SetTarePriority(int Priority);
        int SetUnitPriceWithWeightUnit(decimal UnitPrice, int WeightUnit, int WeightNumerator, int WeightDenominator);
        int CompareFirmwareVersion(string FirmwareFileName, out int pResult);
        int UpdateFirmware(string FirmwareFileName);
        int ResetStatistics(string StatisticsBuffer);
        int RetrieveStatistics(ref string pStatisticsBuffer);
        int UpdateStatistics(string StatisticsBuffer);
        void SOData(int Status);
        void SODirectIO(int EventNumber, ref int pData, ref string pString);
        void SOError(int ResultCode, int ResultCodeExtended, int ErrorLocus, ref int pErrorResponse);
        void SOOutputCompleteDummy(int OutputID);
        void SOStatusUpdate(int Data);
        int SOProcessID();
    }

    /// <summary>The control's outgoing (event) interface.</summary>
    public interface _IOPOSPOSScaleEvents
    {
        void DataEvent(int Status);
        void DirectIOEvent(int EventNumber, ref int pData, ref string pString);
        void ErrorEvent(int ResultCode, int ResultCodeExtended, int ErrorLocus, ref int pErrorResponse);
        void StatusUpdateEvent(int Data);
    }
}
