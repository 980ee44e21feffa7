using ActSystem;

namespace Data
{
    /// <summary>
    /// Mobile brightness display item data
    /// </summary>
    public class MobileBrightnessDisplayItemList : DisplayItemList
    {
        /// <summary>
        /// Mobile brightness display item data
        /// </summary>
        public MobileBrightnessDisplayItemList()
        {
            //data
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBRIGHTNESS_0, 0, "0"));
            // Value and registry text match, seven steps from 0 to 6.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBRIGHTNESS_1, 1, "1"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBRIGHTNESS_2, 2, "2"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBRIGHTNESS_3, 3, "3"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBRIGHTNESS_4, 4, "4"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBRIGHTNESS_5, 5, "5"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEBRIGHTNESS_6, 6, "6"));
        }
    }
}
