/*
 * Six brightness entries, 0 to 5, with Value and RegValue equal. They are listed in ascending
 * order, so the index from GetDisplayIndex equals Value.
 */
using System.Collections.Generic;

namespace Data
{
    public class MobileDimBrightnessDisplayItemList : DisplayItemList
    {
        public MobileDimBrightnessDisplayItemList()
        {
            // For example, "4" gives index 4. Any unmatched text, such as "6", falls back to index
            // 0, which is this entry.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEDIMBRIGHTNESS_0, 0, "0"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEDIMBRIGHTNESS_1, 1, "1"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEDIMBRIGHTNESS_2, 2, "2"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEDIMBRIGHTNESS_3, 3, "3"));
			List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEDIMBRIGHTNESS_4, 4, "4"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEDIMBRIGHTNESS_5, 5, "5"));
        }
    }
}
