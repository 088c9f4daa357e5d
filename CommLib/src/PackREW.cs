namespace CommLib
{
    /// <summary>
    /// パケットREW(居室エレベータ出力設定要求)クラス
    /// </summary>
    public class PackREW:Packet
    {
        public PackREW(int id, int[] elevatorInfo)
        {
            Cmd = REW;
            CmdType = eCmdType.Write;
            // The id padded to 3 digits, then each output padded to 2 digits, all joined by ';'.
            Data = id.ToString("000");
            foreach (int val in elevatorInfo)
            {
                Data += ';';
                Data += val.ToString("00");
            }
            Timeout = WAIT_TIME_WRITE;
        }

        protected override void SetPropertyFromData(string data)
        {
        }
    }
}
