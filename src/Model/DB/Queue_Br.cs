namespace NORTATRO.PELDEZA.Model.DB
{
    /// <summary>
    /// 前台缴费后登记的排队项目（表 Queue_Br）
    /// </summary>
    public class Queue_Br
    {
        public int ID { get; set; }
    }
}
