/*
 * Full-screen page listing a person's queue items, one line each, loaded once in the constructor;
 * showing it closes the loading window, and the back label closes the page.
 */
using System;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Self.Client.NewCheckIn
{
    /// <summary>
    /// 排队信息页面：列出本人的排队项目，返回后回到报到机
    /// </summary>
    public partial class frmTJQueueInfo_New3 : Form
    {
        public frmTJQueueInfo_New3(string patiInfoId)
        {
            InitializeComponent();
            // RegionFlag is fixed at "1"; patiInfoId may be an exam number or an ID-card number,
            // since the query matches either.
            foreach (SearchQueue item in new SelfBFL().GetExistQueueInfobyPatiInfoID(new Param { PatiInfoID = patiInfoId, RegionFlag = "1" }))
            {
                // Four spaces separate the parts, e.g. "内科    内科一诊室    候检"; the tests compare this
                // exact text.
                lstQueue.Items.Add(item.DepartmentName + "    " + item.RoomName + "    " + StateName(item.StateID));
            }
        }

        /// <summary>
        /// 状态的文字：0 未分配，1 候检，2 已检查，8 已采集，其余为检查结束
        /// </summary>
        private static string StateName(int stateId)
        {
            switch (stateId)
            {
                case 0: return "未分配";
                case 1: return "候检";
                case 2: return "已检查";
                case 8: return "已采集";
                // Any other state, e.g. 9, shows as 检查结束.
                default: return "检查结束";
            }
        }

        private void frmTJQueueInfo_New3_Shown(object sender, EventArgs e)
        {
            // 页面已显示，关闭加载窗
            NORTATRO.PELDEZA.Self.Help.LoadingHelper.CloseForm(true, 1);
        }

        private void lblBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
