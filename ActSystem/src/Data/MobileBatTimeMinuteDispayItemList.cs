/*
 * Builds an eight-entry choice list whose Value and RegValue agree: 0, 10, 30, 60, 120, 180, 240
 * and 300.
 */
using System.Collections.Generic;

namespace Data
{
    public class MobileBatTimeMinuteDispayItemList : DisplayItemList
    {
        public MobileBatTimeMinuteDispayItemList()
        {
            // Unmatched stored text resolves to index 0, this entry. As an example, "180" gives
            // index 5.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBATTIMEMINUTE_0, 0, "0"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBATTIMEMINUTE_10, 10, "10"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBATTIMEMINUTE_30, 30, "30"));
            // The resource suffix switches to M here while Value continues rising. 1M holds 60 and
            // 4M holds 240, so Value is 60 times the M number.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBATTIMEMINUTE_1M, 60, "60"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBATTIMEMINUTE_2M, 120, "120"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBATTIMEMINUTE_3M, 180, "180"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBATTIMEMINUTE_4M, 240, "240"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBATTIMEMINUTE_5M, 300, "300"));
        }
    }
}
