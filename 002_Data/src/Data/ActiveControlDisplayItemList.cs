using ActSystem;

namespace Data
{
    /// <summary>
    /// Sound on/off Setting Class
    /// </summary>
    public class ActiveControlDisplayItemList : DisplayItemList
    {
        /// <summary>
        /// Sound on/off Setting Class
        /// </summary>
        public ActiveControlDisplayItemList()
        {
            //set default datas.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_ACTIVECONTROL_DISABLE, index: 0, value: "0"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_ACTIVECONTROL_ENABLE, index: 1, value: "1"));
        }
    }
}
