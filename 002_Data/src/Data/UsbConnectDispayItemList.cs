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
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_USBCONNECT_ACTIVESYNC, index: 0, value: "13059"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_USBCONNECT_WMDC, index: 2, value: "8195"));
        }
    }
}
