/*
 * Builds an eleven-entry choice list whose Value and RegValue agree: 0, 5, 10, 20, 30, 40, 50, 60,
 * 90, 120 and 180.
 */
using System.Collections.Generic;

namespace Data
{
    public class WaitLanDisplayItemList : DisplayItemList
    {
        public WaitLanDisplayItemList()
        {
            // This first entry is the fallback for unmatched text, so stored "45" resolves here.
            // Matches return their position, for example "90" gives index 8 and "180" gives 10.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_WAITLAN_0, 0, "0"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_WAITLAN_5, 5, "5"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_WAITLAN_10, 10, "10"));
			List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_WAITLAN_20, 20, "20"));
			List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_WAITLAN_30, 30, "30"));
			List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_WAITLAN_40, 40, "40"));
			List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_WAITLAN_50, 50, "50"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_WAITLAN_60, 60, "60"));
            // The step size grows after 60, so Value no longer follows its position. 90, 120 and
            // 180 sit at positions 8, 9 and 10.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_WAITLAN_90, 90, "90"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_WAITLAN_120, 120, "120"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_WAITLAN_180, 180, "180"));
        }
    }
}
