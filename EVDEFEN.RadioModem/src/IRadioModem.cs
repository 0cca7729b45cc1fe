namespace EVDEFEN.RadioModem
{
    /// <summary>
    /// Common face of every radio modem model the program plans and services.
    /// </summary>
    public interface IRadioModem
    {
        ushort RM_ID { get; set; }
        string RM_Name { get; set; }
        EServiceDataStructureVersion RM_ServiceDataStructureVersion { get; }
        byte[] RemoteInfo();
        TypeDR GetTypeDR();
    }

    /// <summary>
    /// Radio modem model.
    /// </summary>
    public enum TypeDR
    {
        None,
        DR400,
        DR400Av1,
        DR400Av2
    }

    /// <summary>
    /// Service data structure version, the last byte of a modem's Info block.
    /// None: no structure version (the 0x37 step is skipped); v1: DR400Av1 structure;
    /// v2 and v3: the DR400Av2 structures.
    /// </summary>
    public enum EServiceDataStructureVersion : byte
    {
        None = 0,
        v1 = 1,
        v2 = 2,
        v3 = 3
    }
}
