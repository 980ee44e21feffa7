/*
 * Six levels with Value 0 to 5, while each RegValue is the text of a signed 32-bit integer.
 */
using System.Collections.Generic;

namespace Data
{
    public class VolumeDispayItemList : DisplayItemList
    {
        public VolumeDispayItemList()
        {
            // Lookup needs the exact text, so "-1" gives index 5 and "-858993460" gives 4. Any
            // other text, including a differently formatted number, falls back to index 0.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_VOLUME_0, 0, "0"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_VOLUME_1, 1, "858993459"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_VOLUME_2, 2, "1717986918"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_VOLUME_3, 3, "-1717986919"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_VOLUME_4, 4, "-858993460"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_VOLUME_5, 5, "-1"));
        }
    }
}
