using ActSystem;

namespace Data
{
    /// <summary>
    /// Mobile BAT Suspend Time Setting Class
    /// </summary>
    public class MobileBatSuspendTimeDispayItemList : DisplayItemList
    {
        /// <summary>
        /// Mobile BAT Suspend Time Setting Class
        /// </summary>
        public MobileBatSuspendTimeDispayItemList()
        {
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEBATSUSPENDTIME_0, index: 0, value: "0"));
            // As in the AC list, the index equals the stored value, giving steps of 60 up to 300.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEBATSUSPENDTIME_1M, index: 60, value: "60"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEBATSUSPENDTIME_2M, index: 120, value: "120"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEBATSUSPENDTIME_3M, index: 180, value: "180"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEBATSUSPENDTIME_4M, index: 240, value: "240"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEBATSUSPENDTIME_5M, index: 300, value: "300"));
        }
    }
}
