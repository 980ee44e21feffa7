/*
 * Builds a seven-entry brightness choice list. Each entry pairs a localized resource string with
 * an integer from 0 to 6, and its RegValue is that same number as text.
 */
using System.Collections.Generic;

namespace Data
{
    public class BrightnessDisplayItemList : DisplayItemList
    {
        public BrightnessDisplayItemList()
        {
            // Position matters, because GetDisplayIndex returns the position of a match. Here
            // position equals Value, so stored "3" gives index 3. Unmatched text falls back to
            // index 0, this entry.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_BRIGHTNESS_0, 0, "0"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_BRIGHTNESS_1, 1, "1"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_BRIGHTNESS_2, 2, "2"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_BRIGHTNESS_3, 3, "3"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_BRIGHTNESS_4, 4, "4"));
			List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_BRIGHTNESS_5, 5, "5"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_BRIGHTNESS_6, 6, "6"));
        }
    }
}
