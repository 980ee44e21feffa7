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
            // Value and registry text are both 0 or 1; SetSystem writes Err_Report as ERR_REPORT.
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_ERRREPORT_DISABLE, 0, "0"));
            List.Add(new DisplayItem(ActSystem.Properties.Resources.IDS_STR_ERRREPORT_ENABLE, 1, "1"));
        }
    }
}
