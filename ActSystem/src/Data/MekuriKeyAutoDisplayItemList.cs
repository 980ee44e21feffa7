/*
 * Six entries whose Value is the position 0 to 5, but whose RegValue runs from "500" to "1000" in
 * steps of 100.
 */
using System.Collections.Generic;

namespace Data
{
    public class MekuriKeyAutoDisplayItemList : DisplayItemList
    {
        public MekuriKeyAutoDisplayItemList()
        {
            // Lookup matches RegValue, not Value. So "800" gives index 3, while a stored "0"
            // matches nothing and falls back to this "500" entry.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MEKURIKEYAUTO_0, 0, "500"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MEKURIKEYAUTO_1, 1, "600"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MEKURIKEYAUTO_2, 2, "700"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MEKURIKEYAUTO_3, 3, "800"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MEKURIKEYAUTO_4, 4, "900"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MEKURIKEYAUTO_5, 5, "1000"));
        }
    }
}
