/*
 * Six talk volume levels, with values 0 to 5, each paired with a text that is the level times
 * 0x33333333 written as a signed 32-bit decimal.
 */
using ActSystem;

namespace Data
{
    /// <summary>
    /// Talk Volume Data Class
    /// </summary>
    public class TalkVolumeDispayItemList : DisplayItemList
    {		
        /// <summary>
        /// TalkVolume Data
        /// </summary>
        public TalkVolumeDispayItemList()
        {
            //data
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_TALKVOLUME_0, 0, "0"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_TALKVOLUME_1, 1, "858993459"));	//0x33333333
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_TALKVOLUME_2, 2, "1717986918"));	//0x66666666
            // From here the product passes int.MaxValue and wraps. For example, 3 × 858993459 =
            // 2576980377, and subtracting 2^32 gives -1717986919; level 5 reaches 0xFFFFFFFF,
            // which reads as -1.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_TALKVOLUME_3, 3, "-1717986919"));	//0x99999999
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_TALKVOLUME_4, 4, "-858993460"));	//0xCCCCCCCC
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_TALKVOLUME_5, 5, "-1"));			//0xFFFFFFFF
        }
    }
}
