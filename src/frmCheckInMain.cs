/*
 * A full-screen check-in kiosk form: a patient number arrives from the on-screen keypad, the
 * keyboard, or one of two card-reader threads, and Ok_Click sends it through SelfBFL queries that
 * may add the patient to the queue or assign a next room before opening the modal
 * frmTJQueueInfo_New3 for that number. The two reader loops share _readLock and the
 * _inCardNo/_inCRD310 flags, and they reach the form through Invoke. Keypad edits go through
 * SelectIndex and SetFocus, which put the caret back after each change to txtCardNo.Text. Failures
 * are shown in the panel3/lblMsg strip, which Times shows and hides later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Client.BFL;
using System.Threading;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Drive.Dev.sfz_sz;
using NORTATRO.PELDEZA.Model.TJ;
using NORTATRO.PELDEZA.Drive.Dev.CRT310;
using Microsoft.Win32;

namespace NORTATRO.PELDEZA.Self.NewCheckIn
{
    public partial class frmCheckInMain : Form
    {
        /// <summary>
        /// Exists only when IsShowSFZReadCard is set at load; otherwise it stays null and nothing
        /// reads the ID-card reader.
        /// </summary>
        private Thread _listeningCardNo;
        private Thread _listeningCRD310;//处理三合一磁条卡读卡器读到卡的线程
        /// <summary>
        /// One SelfBFL instance serves every lookup and write in Ok_Click, whether the input came
        /// from the keypad, the keyboard or a reader thread.
        /// </summary>
        private SelfBFL selfBfl = new SelfBFL();
        /// <summary>
        /// A reader loop skips its poll while its own flag is true. Both loops set both flags while
        /// they hold _readLock, so each flag also shows that the other reader is busy.
        /// </summary>
        private bool _inCardNo = false;
        private bool _inCRD310 = false;
        private readonly object _readLock = new object();//两个读卡线程同一时刻只有一个在读卡、报到
        private Int32 SelectIndex = 0;//光标坐标
        /// <summary>
        /// Seconds before the error strip is hidden again, passed to Times(false, ...). It falls
        /// back to 5 when the configured MessageInterval is null.
        /// </summary>
        private int? timer = Util.GlobalVariables.Self.MessageInterval == null ? 5 : Util.GlobalVariables.Self.MessageInterval;

        public frmCheckInMain()
        {
            // The registry step below runs on every construction, so the Run entry is written
            // again each time this form is created.
            InitializeComponent();
            StartUp("1");
        }

        private void frmCheckInMain_Load(object sender, EventArgs e)
        {
            // The threads start here and not in the constructor because their Invoke calls need
            // the form's window handle, which exists by the time Load runs.
            ThreadInit();
            SetFocus(0);
            // Replaces the placeholder title from the designer with the configured hospital name.
            txtHbName.Text = Util.GlobalVariables.Self.HospitalName;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Centres panel7 in panel6. For example, with panel6 1900 wide and panel7 1840 wide, x
            // = (int)(0.5 * 60) = 30.
            var x = (int)(0.5 * (panel6.Width - panel7.Width));
            // 100 px is taken off the height before centring, the same height as the bottom
            // message strip panel3, so the keypad is centred in the space above it. The int cast
            // truncates toward zero.
            var y = (int)(0.5 * (panel6.Height - 100 - panel7.Height));
            panel7.Location = new System.Drawing.Point(x, y);
        }

        /// <summary>
        /// 开机自启
        /// </summary>
        /// <param name="flag">1:是；0：否</param>
        private void StartUp(string flag)
        {
            // The value name is the last folder of the startup path. For a folder named CheckIn,
            // the name is CheckIn and the data is that folder's path followed by \SelfClient.exe.
            string strPath = Application.StartupPath;
            //获取项目名字
            string strProjectName = strPath.Substring(strPath.LastIndexOf("\\") + 1);
            //在系统注册表中搜索名为：SOFTWARE\Microsoft\Windows\CurrentVersion\Run，此目录中存放开机自动启动的应用程序
            RegistryKey rKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
            // Only the exact string "1" registers the entry. Any other flag removes it.
            if (flag.Equals("1"))
            {
                //如果为空，则创建
                if (rKey == null)
                {
                    // OpenSubKey returns null when the Run key is missing, so the key is created
                    // before SetValue writes to it.
                    rKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                }
                // SetValue overwrites any existing value with the same name, so calling this
                // repeatedly leaves a single entry.
                rKey.SetValue(strProjectName, strPath + @"\SelfClient.exe");
                Console.WriteLine("已设置自动启动");
            }
            else
            {
                if (rKey != null)
                {
                    // Passing false means a missing value does not raise an exception.
                    rKey.DeleteValue(strProjectName, false);
                }
            }
            // rKey can still be null here when the flag is not "1" and the key was never there.
            if (rKey != null)
            {
                rKey.Close();
            }
        }

        /// <summary>
        /// Shows or hides the message panel once, after Time ticks of 1000 ms, when the countdown
        /// reaches exactly zero. A Time of zero or less never reaches zero on a tick, so it never
        /// acts. Each call starts its own timer, and the timer is disposed once the countdown
        /// reaches zero or below.
        /// </summary>
        public void Times(bool isVisible, int Time, string msg)
        {
            // A Windows Forms timer raises Tick on the UI thread, so the handler can touch panel3
            // and lblMsg directly. The lambda captures Time and changes that captured copy, so
            // calls never share a count.
            System.Windows.Forms.Timer T = new System.Windows.Forms.Timer();
            T.Interval = 1000;
            T.Tick += (o, ee) =>
            {
                try
                {
                    Time--;
                    if (Time == 0)
                    {
                        if (isVisible)
                        {
                            panel3.Visible = true;
                            lblMsg.Text = msg;
                        }
                        else
                        {
                            panel3.Visible = false;
                        }
                    }
                    // After the countdown reaches zero, the timer is disposed and stops ticking.
                    if (Time <= 0)
                    {
                        T.Dispose();
                    }
                }
                catch { }
            };
            T.Start();
        }

        /// <summary>
        /// 初始化身份证阅读器及三合一磁条卡读卡器
        /// </summary>
        public void ThreadInit()
        {

            if (Util.GlobalVariables.Self.IsShowSFZReadCard)
            {
                // A background thread does not keep the process alive, so Application.Exit in
                // label4_Click can end the program while this loop is still running.
                _listeningCardNo = new Thread(_listeningCardIdTimer_Tick);
                _listeningCardNo.IsBackground = true;
                _listeningCardNo.Start();
            }
            if (Util.GlobalVariables.Self.IsShowCRD310ReadCard)
            {
                // Starts even when the ID-card thread also runs. _readLock keeps the two loops
                // from reading at the same time.
                _listeningCRD310 = new Thread(_listeningCRD310Timer_Tick);//处理三合一磁条卡读卡器读到卡的线程
                _listeningCRD310.IsBackground = true;
                _listeningCRD310.Start();
            }
        }

        /// <summary>
        /// 监听身份证阅读器读取
        /// </summary>
        public void _listeningCardIdTimer_Tick()
        {
            #region 监听身份证阅读器读取

            while (true)
            {
                // Polls every 500 ms. A read is skipped while either loop has the flags set or
                // holds _readLock, so both loops cannot pass the check at the same moment.
                if (!_inCardNo && Monitor.TryEnter(_readLock))
                {
                    try
                    {
                        // Setting both flags stops the other reader loop from starting a read
                        // while this one is in progress. The finally block clears both flags
                        // again and releases _readLock.
                        _inCardNo = true;
                        _inCRD310 = true;
                        #region 读取身份证中的信息

                        {
                            {
                                // Each poll creates a new reader object and a new person record,
                                // so no data from an earlier card carries over.
                                Console.WriteLine("准备读取身份证基本信息");
                                YinanCardReader.PERSONINFOW personInfo = new YinanCardReader.PERSONINFOW();
                                string pathPic = string.Empty;
                                YinanCardReader cardReader = new YinanCardReader();
                                cardReader.ReadCard(ref personInfo, ref pathPic,1001);
                                // An empty cardId means no card was read on this poll. The loop
                                // then releases the lock and sleeps.
                                if (!string.IsNullOrEmpty(personInfo.cardId))
                                {

                                    #region 身份证信息
                                    Console.WriteLine("身份证基本信息读取成功！" + personInfo.cardId);
                                    //填入文本输入框，回到窗体的线程报到
                                    this.Invoke(new Action(() =>
                                    {
                                        // Invoke runs this block on the UI thread and waits for it
                                        // to finish. Because Ok_Click may open a modal dialog,
                                        // this thread keeps _readLock until the dialog closes, and
                                        // no card is read during that time.
                                        txtCardNo.Text = personInfo.cardId;
                                        // Null sender and event args are passed because Ok_Click
                                        // reads only txtCardNo.Text.
                                        Ok_Click(null, null);
                                    }));

                                    #endregion
                                }
                            }
                        }

                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // Errors from the reader or from Ok_Click are logged and not rethrown, so
                        // the polling loop keeps running.
                        KanChang.Loger.LogFactory.GetLogger("Error").Error("发生错误时间:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffffff") + Environment.NewLine
                                   + "错误内容:" + ex.ToString());
                    }
                    finally
                    {
                        _inCardNo = false;
                        _inCRD310 = false;
                        Monitor.Exit(_readLock);
                    }
                }
                // Sleeps whether or not a read was tried, so a failed TryEnter is retried after
                // 500 ms.
                Thread.Sleep(500);
           }
            #endregion
        }
        /// <summary>
        /// Polls the CRT310 reader in the same way as the ID-card loop: it checks its own flag and
        /// TryEnter, sets both flags, and clears them and releases _readLock in finally.
        /// </summary>
        public void _listeningCRD310Timer_Tick()
        {
            #region
            while (true)
            {
                if (!_inCRD310 && Monitor.TryEnter(_readLock))
                {
                    try
                    {
                        _inCardNo = true;
                        _inCRD310 = true;
                        Console.WriteLine("准备读取三合一磁条卡信息");
                        CRT310Test crt310 = new CRT310Test();
                        // A null or empty cardId means no card this round. Only a non-empty string
                        // is put into the text box and submitted.
                        string cardId = crt310.ReadCard();
                        if (!string.IsNullOrEmpty(cardId))
                        {
                            Console.WriteLine("读取三合一磁条卡信息成功！" + cardId);
                            //填入文本输入框，回到窗体的线程报到
                            this.Invoke(new Action(() =>
                            {
                                // Goes through the same Invoke path as the ID-card loop, so this
                                // thread also holds _readLock while any queue dialog opened by
                                // Ok_Click is on screen.
                                txtCardNo.Text = cardId;
                                Ok_Click(null, null);
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        KanChang.Loger.LogFactory.GetLogger("Error").Error("发生错误时间:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffffff") + Environment.NewLine
                                   + "错误内容:" + ex.ToString());
                    }
                    finally
                    {
                        _inCardNo = false;
                        _inCRD310 = false;
                        Monitor.Exit(_readLock);
                    }
                }
                // Runs after the finally block, so the lock is already released while this thread
                // sleeps.
                Thread.Sleep(500);
            }

            #endregion
        }

        private void NumberPad1_NumBerClick(string Value)
        {
            // SelectIndex becomes the caret position after the insert. For example, with text
            // "123", the caret at 1 and Value "TJ", SelectIndex is 3 and the insert point is 3 - 2
            // = 1.
            SelectIndex = txtCardNo.SelectionStart + Value.Length;
            // Setting Text resets the caret, so the position worked out above is applied again
            // through SetFocus.
            txtCardNo.Text = txtCardNo.Text.Insert(SelectIndex - Value.Length, Value);
            // Continuing the example, the text is "1TJ23" and the caret ends at 3, just after the
            // inserted "TJ".
            SetFocus(SelectIndex);

        }

        /// <summary>
        /// 设置鼠标
        /// </summary>
        public void SetFocus(int selectIndex)
        {
            // With text present, Select only places the caret. With empty text, Focus is called so
            // typing or scanning goes into the box.
            if (this.txtCardNo.Text.Length > 0)
            {
                this.txtCardNo.Select(selectIndex, 0);
            }
            else
            {
                this.txtCardNo.Focus();
            }
            // Scrolls the box so the caret stays visible when the text is wider than the box.
            this.txtCardNo.ScrollToCaret();
        }

        private void Butt_Click(object sender, EventArgs e)
        {
            // Every keypad label wired to this handler has a string Tag: a digit, "X" or "TJ".
            // That Tag is inserted as is, so "TJ" adds two characters.
            NumberPad1_NumBerClick((string)((Label)sender).Tag);
        }

        private void Del_Click(object sender, EventArgs e)
        {
            // Deletes the character just before the caret, like Backspace. For example, "12345"
            // with the caret at 3 becomes "1245" with the caret at 2.
            SelectIndex = txtCardNo.SelectionStart - 1;
            if (txtCardNo.Text.Length > 0)
            {
                // With the caret at the start, SelectIndex is -1, so nothing is removed and the
                // caret stays at 0.
                if (SelectIndex >= 0)
                {
                    txtCardNo.Text = txtCardNo.Text.Remove(SelectIndex, 1);
                    SetFocus(SelectIndex);
                }
                else
                {
                    SetFocus(0);
                }
            }
        }

        /// <summary>
        /// Handles input from the OK label, the Enter key and both reader threads, always on the UI
        /// thread. Each path that opens frmTJQueueInfo_New3 clears the input first and then blocks
        /// in ShowDialog until that form closes.
        /// </summary>
        private void Ok_Click(object sender, EventArgs e)
        {
            try
            {
                // Input is trimmed, so spaces around a scanned or typed number are ignored.
                string patiInfoId = txtCardNo.Text.Trim();
                if (string.IsNullOrWhiteSpace(patiInfoId))
                {
                    // This early return still runs the finally block, which clears the box again.
                    txtCardNo.Text = string.Empty;
                    SelectIndex = 0;
                    SetFocus(SelectIndex);
                    return;
                }

                // Every SelfBFL call below gets this same Param. RegionFlag is always "1" here.
                Param param = new Param { PatiInfoID = patiInfoId, RegionFlag = "1" };

                // The branch depends on whether this number already has queue records
                // (SearchQueue). If there are none, the code checks Queue_Br before anything else.
                List<SearchQueue> queueInfo = selfBfl.GetExistQueueInfobyPatiInfoID(param);
                if (queueInfo.Count == 0)
                {
                    // Without queue records, the Queue_Br rows decide the path: none means the
                    // rejection message, and some are passed to InsertQueue.
                    List<Queue_Br> queue_br = selfBfl.GetExistQueue_BrbyPatID(param);
                    //没有查询到该人，不存在
                    if (queue_br.Count == 0)
                    {
                        KanChang.Loger.LogFactory.GetLogger("Debug").Debug("您未激活或未缴费，请到前台处理后再重新报到： 体检号：" + patiInfoId);
                        // The two Times calls run together: the strip appears after 1 tick and is
                        // hidden after timer ticks. With the default of 5, the message shows from
                        // about 1 s to 5 s.
                        Times(true, 1, "您未激活或未缴费，请到前台处理后再重新报到，谢谢！");
                        txtCardNo.Text = string.Empty;
                        SelectIndex = 0;
                        SetFocus(SelectIndex);
                        Times(false, Convert.ToInt32(timer), "");
                        return;
                    }
                    else
                    {
                        #region 未激活的人员需激活
                        //自动报到

                        param.queue_br = queue_br;
                        // The Queue_Br rows are attached to param first so that InsertQueue can
                        // create queue entries from them.
                        Reslut result = selfBfl.InsertQueue(param);
                        if (result.IsSuccess)
                        {
                            #region
                            // Asks for the patient's next room. A non-empty result is logged and
                            // recorded through SelfLog, but the queue form opens either way.
                            List<NORTATRO.PELDEZA.Model.TJ.TJ_CheckInInfo> results = selfBfl.CheckInRoom_Self(param);
                            if (results.Count > 0)
                            {
                                KanChang.Loger.LogFactory.GetLogger("Debug").Debug("报到成功： 体检号：" + results[0].PatiID + "，姓名：" + results[0].PatiInfoName + "，下一项检查：" + results[0].RoomName);

                                #region 完成页面跳转排队信息记录到日志表中（记录：Queue）
                                var queue = new Model.Queue();
                                queue.PatiInfoID = results[0].PatiID;
                                queue.PatiInfoName = results[0].PatiInfoName;
                                queue.DepartmentID = results[0].DepartmentID;
                                queue.DepartmentName = results[0].DepartmentName;
                                queue.RoomName = results[0].RoomName;
                                // Writes a log record built from the first result only. The
                                // operator and location fields are all filled with the fixed kiosk
                                // label.
                                selfBfl.SelfLog(queue, new Model.BLL.HelpModel
                                {
                                    OperationID = "报到机" + results[0].PatiID,
                                    OperationName = "报到机" + results[0].PatiInfoName,
                                    OperationLogin_DepID = "报到机",
                                    OperationLogin_DepName = "报到机",
                                    OperationLogin_RoomID = "报到机",
                                    OperationLogin_RoomName = "报到机",
                                    PatiInfoID = results[0].PatiID,
                                    PatiName = results[0].PatiInfoName,
                                    DepartmentID = results[0].DepartmentID,
                                    DepartmentName = results[0].DepartmentName,
                                    RoomName = results[0].RoomName,
                                    OperationDescribe = string.Format("{0}在报到机报到成功，体检号：{1}，下一项检查：{2}",
                                                                      results[0].PatiInfoName, results[0].PatiID,
                                                                      results[0].RoomName)
                                });
                                #endregion

                                //跳转到排队信息页面
                                NORTATRO.PELDEZA.Self.Help.LoadingHelper.ShowLoadingScreen();
                                NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3 tjQueueInfo = new NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3(param.PatiInfoID);
                                txtCardNo.Text = string.Empty;
                                SelectIndex = 0;
                                SetFocus(SelectIndex);
                                // ShowDialog blocks here until the queue form closes. The finally
                                // block then runs after the patient's session.
                                tjQueueInfo.ShowDialog();
                            }
                            else
                            {
                                //跳转到排队信息页面
                                NORTATRO.PELDEZA.Self.Help.LoadingHelper.ShowLoadingScreen();
                                NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3 tjQueueInfo = new NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3(param.PatiInfoID);
                                txtCardNo.Text = string.Empty;
                                SelectIndex = 0;
                                SetFocus(SelectIndex);
                                tjQueueInfo.ShowDialog();
                            }
                            #endregion
                        }
                        else
                        {
                            // InsertQueue reported failure, so the same message and timed hide are
                            // used as when no Queue_Br rows exist.
                            KanChang.Loger.LogFactory.GetLogger("Debug").Debug("您未激活或未缴费，请到前台处理后再重新报到： 体检号：" + patiInfoId);
                            Times(true, 1, "您未激活或未缴费，请到前台处理后再重新报到，谢谢！");
                            txtCardNo.Text = string.Empty;
                            SelectIndex = 0;
                            SetFocus(SelectIndex);
                            Times(false, Convert.ToInt32(timer), "");
                            return;

                        }
                        #endregion
                    }
                }
                else
                {
                    //判断是否开启自助报到
                    if (Util.GlobalVariables.Self.IsSelfCheckIn == 1)
                    {
                        // The records for today are grouped by StateID and checked in a fixed
                        // order: 2, then 8, then 1, then 0. The first non-empty group decides the
                        // branch.
                        List<Model.Queue> queue = selfBfl.IsTodayCheckIn(param);
                        if (queue.Count > 0)
                        {
                            // Only the StateID 0 group leads to a server call (GetNextRoomInfo).
                            // Groups 2, 8 and 1, and any other state, just open the queue form.
                            List<Queue> inspect = queue.Where(a => a.StateID == 2).ToList();

                            List<Queue> collect = queue.Where(a => a.StateID == 8).ToList();
                            List<Queue> waitinspect = queue.Where(a => a.StateID == 1).ToList();
                            List<Queue> donowait = queue.Where(a => a.StateID == 0).ToList();

                            //已检查
                            if (inspect.Count != 0)
                            {
                                //跳转到排队信息页面
                                NORTATRO.PELDEZA.Self.Help.LoadingHelper.ShowLoadingScreen();
                                NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3 tjQueueInfo = new NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3(param.PatiInfoID);
                                txtCardNo.Text = string.Empty;
                                SelectIndex = 0;
                                SetFocus(SelectIndex);
                                tjQueueInfo.ShowDialog();
                            }
                            else if (collect.Count != 0)
                            {
                                //跳转到排队信息页面
                                NORTATRO.PELDEZA.Self.Help.LoadingHelper.ShowLoadingScreen();
                                NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3 tjQueueInfo = new NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3(param.PatiInfoID);
                                txtCardNo.Text = string.Empty;
                                SelectIndex = 0;
                                SetFocus(SelectIndex);
                                tjQueueInfo.ShowDialog();
                            }
                            else if (waitinspect.Count != 0)
                            {
                                //跳转到排队信息页面
                                NORTATRO.PELDEZA.Self.Help.LoadingHelper.ShowLoadingScreen();
                                NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3 tjQueueInfo = new NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3(param.PatiInfoID);
                                txtCardNo.Text = string.Empty;
                                SelectIndex = 0;
                                SetFocus(SelectIndex);
                                tjQueueInfo.ShowDialog();
                            }
                            else if (donowait.Count != 0)
                            {
                                // A non-empty result is logged as an assignment. With no result,
                                // the queue form still opens without logging.
                                List<NORTATRO.PELDEZA.Model.TJ.TJ_CheckInInfo> results = selfBfl.GetNextRoomInfo(param);
                                if (results.Count > 0)
                                {
                                    KanChang.Loger.LogFactory.GetLogger("Debug").Debug("分配成功： 体检号：" + results[0].PatiID + "，姓名：" + results[0].PatiInfoName + "，下一项检查：" + results[0].RoomName);

                                    #region 完成页面跳转排队信息记录到日志表中（记录：Queue）
                                    var queueresult = new Model.Queue();
                                    queueresult.PatiInfoID = results[0].PatiID;
                                    queueresult.PatiInfoName = results[0].PatiInfoName;
                                    queueresult.DepartmentID = results[0].DepartmentID;
                                    queueresult.DepartmentName = results[0].DepartmentName;
                                    queueresult.RoomName = results[0].RoomName;
                                    selfBfl.SelfLog(queueresult, new Model.BLL.HelpModel
                                    {
                                        OperationID = "报到机" + results[0].PatiID,
                                        OperationName = "报到机" + results[0].PatiInfoName,
                                        OperationLogin_DepID = "报到机",
                                        OperationLogin_DepName = "报到机",
                                        OperationLogin_RoomID = "报到机",
                                        OperationLogin_RoomName = "报到机",
                                        PatiInfoID = results[0].PatiID,
                                        PatiName = results[0].PatiInfoName,
                                        DepartmentID = results[0].DepartmentID,
                                        DepartmentName = results[0].DepartmentName,
                                        RoomName = results[0].RoomName,
                                        OperationDescribe = string.Format("{0}当天已经在报到机报到过，扫码分配未检的项目，体检号：{1}，下一项检查：{2}",
                                                                          results[0].PatiInfoName, results[0].PatiID,
                                                                          results[0].RoomName)
                                    });
                                    #endregion

                                    //跳转到排队信息页面
                                    NORTATRO.PELDEZA.Self.Help.LoadingHelper.ShowLoadingScreen();
                                    NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3 tjQueueInfo = new NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3(param.PatiInfoID);
                                    txtCardNo.Text = string.Empty;
                                    SelectIndex = 0;
                                    SetFocus(SelectIndex);
                                    tjQueueInfo.ShowDialog();
                                }
                                else
                                {
                                    //跳转到排队信息页面
                                    NORTATRO.PELDEZA.Self.Help.LoadingHelper.ShowLoadingScreen();
                                    NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3 tjQueueInfo = new NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3(param.PatiInfoID);
                                    txtCardNo.Text = string.Empty;
                                    SelectIndex = 0;
                                    SetFocus(SelectIndex);
                                    tjQueueInfo.ShowDialog();
                                }
                            }
                            //检查结束
                            else
                            {
                                //跳转到排队信息页面
                                NORTATRO.PELDEZA.Self.Help.LoadingHelper.ShowLoadingScreen();
                                NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3 tjQueueInfo = new NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3(param.PatiInfoID);
                                txtCardNo.Text = string.Empty;
                                SelectIndex = 0;
                                SetFocus(SelectIndex);
                                tjQueueInfo.ShowDialog();
                            }
                        }
                        else
                        {
                            // Queue records exist but none for today, so check-in runs the same
                            // way as in the InsertQueue path: CheckInRoom_Self followed by a log
                            // on success.
                            List<NORTATRO.PELDEZA.Model.TJ.TJ_CheckInInfo> results = selfBfl.CheckInRoom_Self(param);
                            if (results.Count > 0)
                            {
                                KanChang.Loger.LogFactory.GetLogger("Debug").Debug("报到成功： 体检号：" + results[0].PatiID + "，姓名：" + results[0].PatiInfoName + "，下一项检查：" + results[0].RoomName);

                                #region 完成页面跳转排队信息记录到日志表中（记录：Queue）
                                var queueresult = new Model.Queue();
                                queueresult.PatiInfoID = results[0].PatiID;
                                queueresult.PatiInfoName = results[0].PatiInfoName;
                                queueresult.DepartmentID = results[0].DepartmentID;
                                queueresult.DepartmentName = results[0].DepartmentName;
                                queueresult.RoomName = results[0].RoomName;
                                selfBfl.SelfLog(queueresult, new Model.BLL.HelpModel
                                {
                                    OperationID = "报到机" + results[0].PatiID,
                                    OperationName = "报到机" + results[0].PatiInfoName,
                                    OperationLogin_DepID = "报到机",
                                    OperationLogin_DepName = "报到机",
                                    OperationLogin_RoomID = "报到机",
                                    OperationLogin_RoomName = "报到机",
                                    PatiInfoID = results[0].PatiID,
                                    PatiName = results[0].PatiInfoName,
                                    DepartmentID = results[0].DepartmentID,
                                    DepartmentName = results[0].DepartmentName,
                                    RoomName = results[0].RoomName,
                                    OperationDescribe = string.Format("{0}在报到机报到成功，体检号：{1}，下一项检查：{2}",
                                                                      results[0].PatiInfoName, results[0].PatiID,
                                                                      results[0].RoomName)
                                });
                                #endregion

                                //跳转到排队信息页面
                                NORTATRO.PELDEZA.Self.Help.LoadingHelper.ShowLoadingScreen();
                                NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3 tjQueueInfo = new NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3(param.PatiInfoID);
                                txtCardNo.Text = string.Empty;
                                SelectIndex = 0;
                                SetFocus(SelectIndex);
                                tjQueueInfo.ShowDialog();
                            }
                            else
                            {
                                // Both branches of this test do the same thing and open the queue
                                // form.
                                List<SearchQueue> app_succ = queueInfo.Where(a => a.StateID == 0).ToList();
                                if (app_succ.Count > 0)
                                {

                                    //跳转到排队信息页面
                                    NORTATRO.PELDEZA.Self.Help.LoadingHelper.ShowLoadingScreen();
                                    NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3 tjQueueInfo = new NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3(param.PatiInfoID);
                                    txtCardNo.Text = string.Empty;
                                    SelectIndex = 0;
                                    SetFocus(SelectIndex);
                                    tjQueueInfo.ShowDialog();
                                }
                                else
                                {
                                    //跳转到排队信息页面
                                    NORTATRO.PELDEZA.Self.Help.LoadingHelper.ShowLoadingScreen();
                                    NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3 tjQueueInfo = new NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3(param.PatiInfoID);
                                    txtCardNo.Text = string.Empty;
                                    SelectIndex = 0;
                                    SetFocus(SelectIndex);
                                    tjQueueInfo.ShowDialog();
                                }
                            }
                        }
                    }
                    else
                    {
                        //跳转到排队信息页面
                        NORTATRO.PELDEZA.Self.Help.LoadingHelper.ShowLoadingScreen();
                        // If self check-in is off and queue records exist, the code only shows the
                        // patient's queue information.
                        NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3 tjQueueInfo = new NORTATRO.PELDEZA.Self.Client.NewCheckIn.frmTJQueueInfo_New3(param.PatiInfoID);
                        txtCardNo.Text = string.Empty;
                        SelectIndex = 0;
                        SetFocus(SelectIndex);
                        tjQueueInfo.ShowDialog();
                    }



                }
            }
            catch (Exception ex)
            {
                // On any exception, LoadingHelper.CloseForm(true, 1) is called before the input is
                // cleared and the error is logged. The exception is not rethrown to the caller,
                // which may be a reader thread.
                NORTATRO.PELDEZA.Self.Help.LoadingHelper.CloseForm(true, 1);
                txtCardNo.Text = string.Empty;
                SelectIndex = 0;
                SetFocus(SelectIndex);
                KanChang.Loger.LogFactory.GetLogger("Error").Error(ex.ToString());
            }
            finally
            {
                // Runs on every path, including early returns and exceptions, so the box is empty
                // and focused when control returns to the kiosk.
                txtCardNo.Text = string.Empty;
                SelectIndex = 0;
                SetFocus(SelectIndex);
            }

        }

        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData is compared with Keys.Return exactly, so Enter with a modifier key held does
            // not submit.
            if (e.KeyData == Keys.Return)
                Ok_Click(null, null);
        }

        private void label4_Click(object sender, EventArgs e)
        {
            // The header label at the right edge closes the whole application when clicked. The
            // reader threads are background threads, so they do not keep the process running.
            Application.Exit();
        }
    }
}
