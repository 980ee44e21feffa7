/*
 * Two-entry disable/enable list with Value 0 and 1 and RegValue "0" and "1". Any unmatched text
 * resolves to index 0, the disable entry.
 */
using System.Collections.Generic;

namespace Data
{
    public class UserDefineKeyDisplayItemList : DisplayItemList
    {
        public UserDefineKeyDisplayItemList()
        {
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_USERDEFINEKEY_DISABLE, 0, "0"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_USERDEFINEKEY_ENABLE, 1, "1"));
        }
    }
}
