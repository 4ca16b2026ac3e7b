/*
 * One QueueLog row: SelfLog turns each public property into a same-named column and parameter, so
 * adding, renaming or removing a property changes that INSERT and needs a matching QueueLog
 * column.
 */
namespace NORTATRO.PELDEZA.Model.BLL
{
    /// <summary>
    /// 操作日志（表 QueueLog）
    /// </summary>
    public class HelpModel
    {
        public string OperationID { get; set; }
        public string OperationName { get; set; }
        public string OperationLogin_DepID { get; set; }
        public string OperationLogin_DepName { get; set; }
        public string OperationLogin_RoomID { get; set; }
        public string OperationLogin_RoomName { get; set; }
        public string PatiInfoID { get; set; }
        public string PatiName { get; set; }
        public string DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public string RoomName { get; set; }
        public string OperationDescribe { get; set; }
    }
}
