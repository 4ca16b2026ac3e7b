namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 排队信息
    /// </summary>
    public class Queue
    {
        public string PatiInfoID { get; set; }
        public string PatiInfoName { get; set; }
        public string DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public string RoomName { get; set; }
        /// <summary>
        /// 状态：0 未分配，1 候检，2 已检查，8 已采集
        /// </summary>
        public int StateID { get; set; }
    }
}
