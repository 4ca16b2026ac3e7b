/*
 * The queue item GetNextRoomInfo just moved to waiting; PatiID holds that row's PatiInfoID, not
 * its ID.
 */
namespace NORTATRO.PELDEZA.Model.TJ
{
    /// <summary>
    /// 报到分配到的下一项检查
    /// </summary>
    public class TJ_CheckInInfo
    {
        /// <summary>
        /// 体检号
        /// </summary>
        public string PatiID { get; set; }
        public string PatiInfoName { get; set; }
        public string DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public string RoomName { get; set; }
    }
}
