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
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACSUSPENDTIME_0, index: 0, value: "0"));
            // Index equals the value here, so items are keyed by the same number that is stored,
            // not by list position.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACSUSPENDTIME_1, index: 60, value: "60"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACSUSPENDTIME_2, index: 120, value: "120"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACSUSPENDTIME_5, index: 300, value: "300"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACSUSPENDTIME_10, index: 600, value: "600"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACSUSPENDTIME_15, index: 900, value: "900"));
            // Values run 0 to 1800 and are not evenly spaced; look them up by value, never by
            // position.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEACSUSPENDTIME_30, index: 1800, value: "1800"));
        }
    }
}
