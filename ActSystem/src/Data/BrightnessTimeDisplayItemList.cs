/*
 * Builds an eight-entry choice list whose Value and RegValue agree. The steps are 0, 5, 10, 20,
 * 30, 60, 120 and 300.
 */
using System.Collections.Generic;

namespace Data
{
    public class BrightnessTimeDisplayItemList : DisplayItemList
    {
        public BrightnessTimeDisplayItemList()
        {
            // GetDisplayIndex returns positions 0 to 7 here, so "120" gives 6. Text that matches
            // no entry, such as "15", resolves to 0, this entry.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_BRIGHTNESSTIME_0, 0, "0"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_BRIGHTNESSTIME_5, 5, "5"));
			List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_BRIGHTNESSTIME_10, 10, "10"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_BRIGHTNESSTIME_20, 20, "20"));
			List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_BRIGHTNESSTIME_30, 30, "30"));
			// From here the resource keys switch to an M suffix while Value keeps rising. 1M holds
			// 60, 2M 120 and 5M 300, so Value is 60 times the M number.
			List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_BRIGHTNESSTIME_1M, 60, "60"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_BRIGHTNESSTIME_2M, 120, "120"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_BRIGHTNESSTIME_5M, 300, "300"));
        }
    }
}
