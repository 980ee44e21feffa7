/*
 * Builds a fixed six-entry dim-brightness choice list, pairing each localized resource string with
 * an integer and its matching string form, 0 through 5.
 */
using System.Collections.Generic;
using ActSystem.Properties;

namespace Data
{
    public class DimBrightnessDisplayItemList : DisplayItemList
    {
        public DimBrightnessDisplayItemList(): base()
        {
            // Texts are read once, at construction, so they follow the resource culture in effect
            // at that moment.
            this.List.Add(new DisplayItem(Resources.IDS_STR_DIMBRIGHTNESS_0, 0, "0"));
            this.List.Add(new DisplayItem(Resources.IDS_STR_DIMBRIGHTNESS_1, 1, "1"));
            this.List.Add(new DisplayItem(Resources.IDS_STR_DIMBRIGHTNESS_2, 2, "2"));
            this.List.Add(new DisplayItem(Resources.IDS_STR_DIMBRIGHTNESS_3, 3, "3"));
            this.List.Add(new DisplayItem(Resources.IDS_STR_DIMBRIGHTNESS_4, 4, "4"));
            this.List.Add(new DisplayItem(Resources.IDS_STR_DIMBRIGHTNESS_5, 5, "5"));
        }
    }
}
