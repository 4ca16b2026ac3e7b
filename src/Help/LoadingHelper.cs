namespace NORTATRO.PELDEZA.Self.Help
{
    /// <summary>
    /// 加载窗：打开排队信息页面前显示，页面显示后关闭
    /// </summary>
    public static class LoadingHelper
    {
        private static frmLoading loading;

        /// <summary>
        /// 显示加载窗
        /// </summary>
        public static void ShowLoadingScreen()
        {
            loading = new frmLoading();
            loading.Show();
            loading.Refresh();
        }

        /// <summary>
        /// 关闭加载窗；没有打开的加载窗时什么也不做
        /// </summary>
        /// <param name="isClose">调用方传 true</param>
        /// <param name="type">调用方传 1</param>
        public static void CloseForm(bool isClose, int type)
        {
            frmLoading form = loading;
            loading = null;
            if (form == null)
            {
                return;
            }
            // 用 Dispose：模态的排队信息页面打开时，Mono 下对加载窗调用 Close 不会关闭它
            form.Dispose();
        }
    }
}
