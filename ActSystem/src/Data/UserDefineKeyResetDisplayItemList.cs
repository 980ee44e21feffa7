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
            // Value and registry text are both 0 or 1.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_USERDEFINEKEYRESET_DISABLE, 0, "0"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_USERDEFINEKEYRESET_ENABLE, 1, "1"));
        }
    }
}
