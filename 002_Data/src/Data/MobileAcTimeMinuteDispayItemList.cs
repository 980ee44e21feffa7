using ActSystem;

namespace Data
{
    /// <summary>
    /// Mobile ActonSuspend Time Minute Class
    /// </summary>
    public class MobileAcTimeMinuteDispayItemList : DisplayItemList
    {
        /// <summary>
        /// Mobile ActonSuspend Time Minute Class
        /// </summary>
        public MobileAcTimeMinuteDispayItemList()
        {
            //data
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_0, index: 0, value: "0"));
            // Index and value are the same number, in steps of 60 from 0 to 600, eleven entries.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_1, index: 60, value: "60"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_2, index: 120, value: "120"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_3, index: 180, value: "180"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_4, index: 240, value: "240"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_5, index: 300, value: "300"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_6, index: 360, value: "360"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_7, index: 420, value: "420"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_8, index: 480, value: "480"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_9, index: 540, value: "540"));
            // The largest entry is 600; a stored value outside these steps matches no index.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_10, index: 600, value: "600"));
        }
    }
}
