/*
 * Two-entry off/on list with Value 0 and 1 and RegValue "0" and "1". Any unmatched stored text
 * resolves to index 0, the off entry.
 */
using System.Collections.Generic;

namespace Data
{
    public class UsbHiopDisplayItemItemList : DisplayItemList
    {
        public UsbHiopDisplayItemItemList()
        {
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_USBHIOP_OFF, 0, "0"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_USBHIOP_ON, 1, "1"));
        }
    }
}
