/// <summary>
/// Control and sequence number issued by sp_genCtrlNo2 / sp_RCOgenCtrlNo2.
/// </summary>
public class ControlResult
{
    public string ControlNumber;
    public string SequenceNumber;
}
