using ActSystem;

namespace Data
{
    /// <summary>
    /// Mobile AC Suspend Time Setting Class
    /// </summary>
    public class MobileAcSuspendTimeDispayItemList : DisplayItemList
    {
        /// <summary>
        /// Mobile AC Suspend Time Setting Class
        /// </summary>
        public MobileAcSuspendTimeDispayItemList()
        {
            //set default datas.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACSUSPENDTIME_0, 0, "0"));
            // Value and registry text are one number here, so items are keyed by the stored number,
            // not by list position.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACSUSPENDTIME_1, 60, "60"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACSUSPENDTIME_2, 120, "120"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACSUSPENDTIME_5, 300, "300"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACSUSPENDTIME_10, 600, "600"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACSUSPENDTIME_15, 900, "900"));
            // Values run 0 to 1800 and are not evenly spaced; look them up by value, never by
            // position.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEACSUSPENDTIME_30, 1800, "1800"));
        }
    }
}
