using ActSystem;

namespace Data
{
    /// <summary>
    /// Resolution setting-class.
    /// </summary>
    public class ResolutionDispayItemList : DisplayItemList
    {
        #region Constant Variable

        /// <summary>
        /// My Default Resolution.
        /// </summary>
        private const int MY_DEFAULT_INDEX = 4;

        #endregion

        #region Functions

        /// <summary>
        /// Resolution setting-class.
        /// </summary>
        public ResolutionDispayItemList()
        {
            //set default data.
            //qvga
            List.Add(item: new DisplayItem(name: "QVGA (縦)", index: 0, value: ""));
            // Names end in 縦 (portrait) or 90/180/270度回転 (rotated by that many degrees). Values
            // are empty, so only the index identifies a choice.
            List.Add(item: new DisplayItem(name: "QVGA (90度回転)", index: 1, value: ""));
            List.Add(item: new DisplayItem(name: "QVGA (180度回転)", index: 2, value: ""));
            List.Add(item: new DisplayItem(name: "QVGA (270度回転)", index: 3, value: ""));
            //vga
            List.Add(item: new DisplayItem(name: "VGA (縦)", index: 10, value: ""));
            List.Add(item: new DisplayItem(name: "VGA (90度回転)", index: 11, value: ""));
            List.Add(item: new DisplayItem(name: "VGA (180度回転)", index: 12, value: ""));
            List.Add(item: new DisplayItem(name: "VGA (270度回転)", index: 13, value: ""));
        }

        /// <summary>
        /// Get default index.
        /// </summary>
        /// <returns>default index</returns>
        public int GetDefaultIndex()
        {
            //get default index
            return MY_DEFAULT_INDEX;
        }

        #endregion
    }
}
