/*
 * The RegValue is the inverse of Value. The disable entry stores "1" and the enable entry stores
 * "0", so stored "0" gives index 1, the enable entry.
 */
using System.Collections.Generic;

namespace Data
{
    public class VibratorActiveControlDisplayItemList : DisplayItemList
    {
        public VibratorActiveControlDisplayItemList()
        {
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_VIBRATORACTIVE_DISABLE, 0, "1"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_VIBRATORACTIVE_ENABLE, 1, "0"));
        }
    }
}
