namespace Firmware_Writing
{
    /// <summary>
    /// FW4's log: CELogging's, written to a_strName + "_Log.log" when CE_LOG.ini sets a level.
    /// </summary>
    public class FWLogging : CELogging
    {
        public FWLogging(string a_strName) : base(a_strName)
        {
        }
    }
}
