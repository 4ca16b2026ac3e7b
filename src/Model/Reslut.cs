/*
 * Result of a data operation; IsSuccess is false unless set.
 */
namespace NORTATRO.PELDEZA.Model
{
    /// <summary>
    /// 操作结果
    /// </summary>
    public class Reslut
    {
        public bool IsSuccess { get; set; }
    }
}
