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
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEUSB_ACTIVESYNC, index: 0, value: "13059"));
            // Indexes are 0 and 2, with no 1, so this list cannot be addressed by position.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_MOBILEUSB_WMDC, index: 2, value: "206"));
        }
    }
}
