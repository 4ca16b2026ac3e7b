using System.Collections.Generic;
using NORTATRO.PELDEZA.Model.DB;

namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 报到查询参数
    /// </summary>
    public class Param
    {
        /// <summary>
        /// 体检号或身份证号
        /// </summary>
        public string PatiInfoID { get; set; }
        /// <summary>
        /// 区域标识
        /// </summary>
        public string RegionFlag { get; set; }
        /// <summary>
        /// 待激活的登记项目
        /// </summary>
        public List<Queue_Br> queue_br { get; set; }
    }
}
