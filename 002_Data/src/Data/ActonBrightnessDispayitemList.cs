using ActSystem;

namespace Data
{
    /// <summary>
    /// Acton Brightness Setting Class
    /// </summary>
    public class ActonBrightnessDispayitemList : DisplayItemList
    {
        /// <summary>
        /// Acton Brightness Setting Class
        /// </summary>
        public ActonBrightnessDispayitemList()
        {
            //set default datas.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_ACTONBRIGHTNESS_OFF, index: 0, value: "0"));
            // Only two entries, index and value both 0 or 1.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_ACTONBRIGHTNESS_ON, index: 1, value: "1"));
        }
    }
}
