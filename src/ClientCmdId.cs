/// <summary>
/// Ids of the reports the client sends on its own; each is the message id of its body.
/// </summary>
public enum ClientCmdId
{
    CLIENT_CMD_REPORT_PLAYER_LEAVE_PVE = PbProtocol.MsgIdDef.CS_Req_Leave_Pve,
}
