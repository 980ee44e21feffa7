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
            List.Add(new DisplayItem("QVGA (縦)", 0, ""));
            // Names end in 縦 (portrait) or 90/180/270度回転 (rotated by that many degrees). Registry
            // texts are empty, so only the value identifies a choice.
            List.Add(new DisplayItem("QVGA (90度回転)", 1, ""));
            List.Add(new DisplayItem("QVGA (180度回転)", 2, ""));
            List.Add(new DisplayItem("QVGA (270度回転)", 3, ""));
            //vga
            List.Add(new DisplayItem("VGA (縦)", 10, ""));
            List.Add(new DisplayItem("VGA (90度回転)", 11, ""));
            List.Add(new DisplayItem("VGA (180度回転)", 12, ""));
            List.Add(new DisplayItem("VGA (270度回転)", 13, ""));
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
