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
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEBRIGHTNESS_0, index: 0, value: "0"));
            // Index and value match, seven steps from 0 to 6.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEBRIGHTNESS_1, index: 1, value: "1"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEBRIGHTNESS_2, index: 2, value: "2"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEBRIGHTNESS_3, index: 3, value: "3"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEBRIGHTNESS_4, index: 4, value: "4"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEBRIGHTNESS_5, index: 5, value: "5"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEBRIGHTNESS_6, index: 6, value: "6"));
        }
    }
}
