/*
 * Four CPU speed choices whose values are the list positions 0 to 3.
 */
using ActSystem;

namespace Data
{
    /// <summary>
    /// Speed-Setting-Class.
    /// </summary>
    public class CpuSpeedDisplayItemList : DisplayItemList
    {
        /// <summary>
        /// Speed-Setting-Class.
        /// </summary>
        public CpuSpeedDisplayItemList()
        {
            //set default datas.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_CPUSPEED_AUTO, 0, ""));
            // The text runs opposite to the value: Low (1) gives "2", Middle gives "1", and High
            // (3) gives "0", while Auto at value 0 has empty text.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_CPUSPEED_LOW, 1, "2"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_CPUSPEED_MIDDLE, 2, "1"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_CPUSPEED_HIGH, 3, "0"));
        }
    }
}
