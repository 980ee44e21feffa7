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
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_SOUNDVOLUME_DISABLE, 0, "65536"));
            // Values here are not contiguous: 65536, 1 and 65538 are stored, so map by index
            // rather than by value order.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_SOUNDVOLUME_SOFT, 1, "1"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_SOUNDVOLUME_LOUD, 2, "65538"));
        }
    }
}
