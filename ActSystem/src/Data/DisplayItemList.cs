/*
 * An abstract base keeps an ordered list of DisplayItem entries, which subclass constructors fill
 * through the List property. GetDisplayIndex maps stored RegValue text back to a list position.
 * The file also defines TimeMinuteDispayItemList.
 */
using System.Collections.Generic;

namespace Data
{
    public abstract class DisplayItemList
    {
        protected const int DEFAULT_INDEX = 0;

        protected List<DisplayItem> m_List = new List<DisplayItem>();

        /// <summary>
        /// Returns the live list rather than a copy, so callers that add or remove entries change
        /// what GetDisplayIndex returns.
        /// </summary>
        public List<DisplayItem> List
        {
            get
            {
                return m_List;
            }
        }

        /// <summary>
        /// Does a linear scan with case-sensitive ordinal string equality, and the first match
        /// wins. Text that matches nothing returns DEFAULT_INDEX 0, which looks the same as a real
        /// match at position 0.
        /// </summary>
        public int GetDisplayIndex(string strRegValue)
        {
            for (int i = 0; i < m_List.Count; i++)
            {
                DisplayItem item = m_List[i];
                if (item.RegValue == strRegValue)
                {
                    return i;
                }
            }

            return DEFAULT_INDEX;
        }
    }

    public class TimeMinuteDispayItemList : DisplayItemList
    {
        public TimeMinuteDispayItemList()
        {
            // Seven entries, with Value and RegValue equal: 0, 60, 120, 300, 600, 900 and 1800.
            // For example, "600" gives index 4 and "45" gives 0.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_TIMEMINUTE_0, 0, "0"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_TIMEMINUTE_1M, 60, "60"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_TIMEMINUTE_2M, 120, "120"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_TIMEMINUTE_5M, 300, "300"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_TIMEMINUTE_10M, 600, "600"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_TIMEMINUTE_15M, 900, "900"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_TIMEMINUTE_30M, 1800, "1800"));
        }
    }
}
