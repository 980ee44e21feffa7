/*
 * Builds a fixed four-entry buzzer choice list in its constructor, pairing localized resource text
 * with an integer and an equal string code, 0 through 3, in ascending order.
 */
using System.Collections.Generic;
using ActSystem.Properties;

namespace Data
{
    public class BuzzerActiveControlDisplayItemList : DisplayItemList
    {
        public BuzzerActiveControlDisplayItemList(): base()
        {
            this.List.Add(new DisplayItem(Resources.IDS_STR_BUZZERACTIVE_DISABLE, 0, "0"));
            this.List.Add(new DisplayItem(Resources.IDS_STR_BUZZERACTIVE_MIN, 1, "1"));
            this.List.Add(new DisplayItem(Resources.IDS_STR_BUZZERACTIVE_MID, 2, "2"));
            this.List.Add(new DisplayItem(Resources.IDS_STR_BUZZERACTIVE_MAX, 3, "3"));
        }
    }
}
