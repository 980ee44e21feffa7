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
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_ACTIVECONTROL_DISABLE, 0, "0"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_ACTIVECONTROL_ENABLE, 1, "1"));
        }
    }
}
