using ActSystem;

namespace Data
{
    /// <summary>
    /// Err report Setting Class
    /// </summary>
    public class ErrReportDisplayItemList : DisplayItemList
    {
        /// <summary>
        /// Err report setting class.
        /// </summary>
        public ErrReportDisplayItemList()
        {
            // Index and value are both 0 or 1; SetSystem writes Err_Report as ERR_REPORT.
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_ERRREPORT_DISABLE, index: 0, value: "0"));
            List.Add(item: new DisplayItem(name: ActSystem.Properties.Resources.IDS_STR_ERRREPORT_ENABLE, index: 1, value: "1"));
        }
    }
}
