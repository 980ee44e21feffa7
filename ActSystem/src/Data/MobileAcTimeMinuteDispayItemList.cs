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
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_0, 0, "0"));
            // Value and registry text are one number, in steps of 60 from 0 to 600, eleven entries.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_1, 60, "60"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_2, 120, "120"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_3, 180, "180"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_4, 240, "240"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_5, 300, "300"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_6, 360, "360"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_7, 420, "420"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_8, 480, "480"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_9, 540, "540"));
            // The largest entry is 600; a stored value outside these steps matches no entry.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACTIMEMINUTE_10, 600, "600"));
        }
    }
}
