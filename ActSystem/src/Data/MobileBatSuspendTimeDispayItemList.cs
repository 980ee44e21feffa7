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
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBATSUSPENDTIME_0, 0, "0"));
            // As in the AC list, the value equals the stored text, giving steps of 60 up to 300.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBATSUSPENDTIME_1M, 60, "60"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBATSUSPENDTIME_2M, 120, "120"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBATSUSPENDTIME_3M, 180, "180"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBATSUSPENDTIME_4M, 240, "240"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBATSUSPENDTIME_5M, 300, "300"));
        }
    }
}
