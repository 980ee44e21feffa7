using ActSystem;

namespace Data
{
    /// <summary>
    /// USB Connection Setting Class
    /// </summary>
    public class UsbConnectDispayItemList : DisplayItemList
    {
        /// <summary>
        /// USB Connection Setting Class
        /// </summary>
        public UsbConnectDispayItemList()
        {
            //set default datas.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_USBCONNECT_ACTIVESYNC, 0, "13059"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_USBCONNECT_WMDC, 2, "8195"));
        }
    }
}
