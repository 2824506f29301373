namespace Fenrorex.Data
{
    /// <summary>
    /// Values for GetDataBaseObjects, as numbered in its ObjectTips switch.
    /// </summary>
    public class DataBaseObjectTypes
    {
        public const int Tables = 14;
    }
}
