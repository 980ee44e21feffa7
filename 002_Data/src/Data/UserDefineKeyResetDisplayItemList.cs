using ActSystem;

namespace Data
{
    /// <summary>
    /// User define key reset array data.
    /// </summary>
    public class UserDefineKeyResetDisplayItemList : DisplayItemList
    {
        /// <summary>
        /// User define key reset array data.
        /// </summary>
        public UserDefineKeyResetDisplayItemList()
        {
            // Index and value are both 0 or 1.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_USERDEFINEKEYRESET_DISABLE, index: 0, value: "0"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_USERDEFINEKEYRESET_ENABLE, index: 1, value: "1"));
        }
    }
}
