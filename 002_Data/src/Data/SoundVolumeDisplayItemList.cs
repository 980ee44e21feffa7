using ActSystem;

namespace Data
{
    /// <summary>
    /// Sound Volume Setting Class
    /// </summary>
    public class SoundVolumeDisplayItemList : DisplayItemList
    {
        /// <summary>
        /// Sound Volume Setting Class
        /// </summary>
        public SoundVolumeDisplayItemList()
        {
            //set default datas.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_SOUNDVOLUME_DISABLE, index: 0, value: "65536"));
            // Values here are not contiguous: 65536, 1 and 65538 are stored, so map by index
            // rather than by value order.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_SOUNDVOLUME_SOFT, index: 1, value: "1"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_SOUNDVOLUME_LOUD, index: 2, value: "65538"));
        }
    }
}
