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
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_ACTONBRIGHTNESS_OFF, 0, "0"));
            // Only two entries, value and registry text both 0 or 1.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_ACTONBRIGHTNESS_ON, 1, "1"));
        }
    }
}
