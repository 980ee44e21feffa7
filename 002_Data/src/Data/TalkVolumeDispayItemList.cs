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
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_TALKVOLUME_0, index: 0, value: "0"));
            // The comments show each step as a repeated hex byte pattern; values past 0x7FFFFFFF
            // are written as negative signed ints.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_TALKVOLUME_1, index: 1, value: "858993459"));	//0x33333333
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_TALKVOLUME_2, index: 2, value: "1717986918"));	//0x66666666
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_TALKVOLUME_3, index: 3, value: "-1717986919"));	//0x99999999
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_TALKVOLUME_4, index: 4, value: "-858993460"));	//0xCCCCCCCC
            // "-1" is the signed form of 0xFFFFFFFF, the top step.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_TALKVOLUME_5, index: 5, value: "-1"));			//0xFFFFFFFF
        }
    }
}
