/*
 * Two-entry list with literal Japanese labels instead of resources. Value and RegValue are 0 and
 * 1.
 */
using System.Collections.Generic;

namespace Data
{
    public class ImeToolDisplayItemList : DisplayItemList
    {
        public ImeToolDisplayItemList()
        {
            List.Add(new DisplayItem("表示しない", 0, "0"));
            List.Add(new DisplayItem("表示する", 1, "1"));
        }
    }
}
