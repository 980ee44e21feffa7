using ActSystem;

namespace Data
{
    /// <summary>
    /// Speed-Setting-Class.
    /// </summary>
    public class CpuSpeedDisplayItemList : DisplayItemList
    {
        /// <summary>
        /// Speed-Setting-Class.
        /// </summary>
        public CpuSpeedDisplayItemList()
        {
            //set default datas.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_CPUSPEED_AUTO, index: 0, value: ""));
            // The Auto entry carries an empty value while Low, Middle and High carry "2", "1" and
            // "0", so a higher index gives a lower value string.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_CPUSPEED_LOW, index: 1, value: "2"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_CPUSPEED_MIDDLE, index: 2, value: "1"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_CPUSPEED_HIGH, index: 3, value: "0"));
        }
    }
}
