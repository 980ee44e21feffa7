using ActSystem;

namespace Data
{
    /// <summary>
    /// Mobile USB Connection Setting Class
    /// </summary>
    public class MobileUsbConnectDispayItemList : DisplayItemList
    {
        /// <summary>
        /// Mobile USB Connection Setting Class
        /// </summary>
        public MobileUsbConnectDispayItemList()
        {
            //set default datas.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEUSB_ACTIVESYNC, 0, "13059"));
            // Values are 0 and 2, with no 1, so this list cannot be addressed by position.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_MOBILEUSB_WMDC, 2, "206"));
        }
    }
}
