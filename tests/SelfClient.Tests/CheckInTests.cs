/*
 * Drives the kiosk main form's check-in by number against the database through Kiosk helpers, then
 * checks the rows shown, Queue states, CheckInTime stamps, QueueLog lines and the Debug and Error
 * log files. Each test gets a new form with self check-in turned on and disposes it afterwards;
 * tests that change global settings put them back in finally blocks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NORTATRO.PELDEZA.Self.Help;
using NORTATRO.PELDEZA.Self.NewCheckIn;
using NORTATRO.PELDEZA.Util;
using Xunit;

namespace SelfClient.Tests
{
    /// <summary>
    /// Check-in by number: every branch of Ok_Click against the real database, and the queue
    /// screen it opens.
    /// </summary>
    public class CheckInTests : IDisposable
    {
        /// <summary>
        /// No connection opens on port 1 of the loopback address, so any database access fails;
        /// tests swap this in to force that path.
        /// </summary>
        private const string Unreachable = "Server=127.0.0.1;Port=1;Database=selfcheckin;User ID=selfclient;Password=selfclient";
        private readonly frmCheckInMain form;

        public CheckInTests()
        {
            // IsSelfCheckIn is static and SelfCheckInOffOnlyShowsTheQueue sets it to 0, so each
            // test resets it first.
            GlobalVariables.Self.IsSelfCheckIn = 1;
            form = Kiosk.Open();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private static long CheckedInToday(string number)
        {
            // MySQL returns COUNT(*) as a 64-bit value, hence long.
            return Kiosk.Column<long>("SELECT COUNT(*) FROM Queue WHERE PatiInfoID = @p0 AND DATE(CheckInTime) = CURDATE()", number)[0];
        }

        [Fact]
        public void BlankNumberOnlyResetsTheBox()
        {
            // With the connection unreachable, any database call would fail and write to the Error
            // log, so an unchanged log shows a blank number never reaches the database.
            string errors = Kiosk.Log("Error");
            string connection = GlobalVariables.ConnectionString;
            GlobalVariables.ConnectionString = Unreachable;
            try
            {
                Assert.Null(Kiosk.CheckIn(form, "   "));
            }
            finally
            {
                GlobalVariables.ConnectionString = connection;
            }
            Assert.Equal("", form.txtCardNo.Text);
            Assert.Equal(errors, Kiosk.Log("Error"));
        }

        [Fact]
        public void UnknownNumberShowsTheRedMessageThenHidesIt()
        {
            string number = Kiosk.Number();
            int? interval = GlobalVariables.Self.MessageInterval;
            // Two seconds; the red message is hidden when check-in returns, appears, and is hidden
            // again within the pumped waits.
            GlobalVariables.Self.MessageInterval = 2;
            try
            {
                using (var kiosk = Kiosk.Open())
                {
                    Assert.Null(Kiosk.CheckIn(kiosk, number));
                    Assert.False(kiosk.panel3.Visible);
                    Assert.True(Kiosk.Pump(() => kiosk.panel3.Visible, 3));
                    Assert.Equal("您未激活或未缴费，请到前台处理后再重新报到，谢谢！", kiosk.panel3.Controls[0].Text);
                    Assert.True(Kiosk.Pump(() => !kiosk.panel3.Visible, 3));
                }
            }
            finally
            {
                GlobalVariables.Self.MessageInterval = interval;
            }
            // The refusal is logged to Debug, and no Queue row or QueueLog line is created.
            Assert.Contains("您未激活或未缴费，请到前台处理后再重新报到： 体检号：" + number, Kiosk.Log("Debug"));
            Assert.Empty(Kiosk.States(number));
            Assert.Empty(Kiosk.LogLines(number));
        }

        [Fact]
        public void FirstCheckInCopiesThePaidRowsAndAssignsTheFirst()
        {
            string number = Kiosk.Number();
            Kiosk.Paid(number);
            // This eye-clinic row has RegionFlag '2' and is expected not to appear in the results.
            Kiosk.Sql("INSERT INTO Queue_Br (PatiInfoID, DepartmentName, RoomName, RegionFlag) VALUES (@p0, '眼科', '眼科诊室', '2')", number);
            // Another person's waiting row, which must not be picked up.
            Kiosk.Queued(Kiosk.Number(), DateTime.Now, 1);

            var rows = Kiosk.CheckIn(form, number);

            // The first paid row becomes waiting and the rest stay unassigned; both rows get
            // today's CheckInTime.
            Assert.Equal(new[] { "内科    内科一诊室    候检", "B超    B超二室    未分配" }, rows);
            Assert.Equal(new[] { 1, 0 }, Kiosk.States(number));
            Assert.Equal(2, CheckedInToday(number));
            Assert.Equal(new[] { "张三在报到机报到成功，体检号：" + number + "，下一项检查：内科一诊室" }, Kiosk.LogLines(number));
            Assert.Contains("报到成功： 体检号：" + number + "，姓名：张三，下一项检查：内科一诊室", Kiosk.Log("Debug"));
            // The loading window must be gone once the queue page has been shown.
            Assert.Empty(Application.OpenForms.OfType<frmLoading>());
            Assert.Equal("", form.txtCardNo.Text);
        }

        [Fact]
        public void SecondScanWhileWaitingAssignsNothing()
        {
            string number = Kiosk.Number();
            // A row already waiting (1) means nothing is assigned and nothing is logged.
            Kiosk.Queued(number, DateTime.Now, 1, 0);

            Assert.Equal(new[] { "科室0    诊室0    候检", "科室1    诊室1    未分配" }, Kiosk.CheckIn(form, number));
            Assert.Equal(new[] { 1, 0 }, Kiosk.States(number));
            Assert.Empty(Kiosk.LogLines(number));
        }

        [Fact]
        public void ExaminedOrCollectedRowsKeepTheRestUnassigned()
        {
            string examined = Kiosk.Number();
            // Rows examined (2), ended (9) or collected (8) leave that person's unassigned row
            // unassigned, as States confirms.
            Kiosk.Queued(examined, DateTime.Now, 2, 0, 9);
            string collected = Kiosk.Number();
            Kiosk.Queued(collected, DateTime.Now, 0, 8);

            Assert.Equal(new[] { "科室0    诊室0    已检查", "科室1    诊室1    未分配", "科室2    诊室2    检查结束" }, Kiosk.CheckIn(form, examined));
            Assert.Equal(new[] { "科室0    诊室0    未分配", "科室1    诊室1    已采集" }, Kiosk.CheckIn(form, collected));
            Assert.Equal(new[] { 2, 0, 9 }, Kiosk.States(examined));
            Assert.Equal(new[] { 0, 8 }, Kiosk.States(collected));
        }

        [Fact]
        public void OnlyUnassignedRowsTodayGetTheNextRoom()
        {
            string number = Kiosk.Number();
            // Checked in today with states 0, 0: the first row is assigned and the log line says
            // the person had already checked in today.
            Kiosk.Queued(number, DateTime.Now, 0, 0);

            Assert.Equal(new[] { "科室0    诊室0    候检", "科室1    诊室1    未分配" }, Kiosk.CheckIn(form, number));
            Assert.Equal(new[] { 1, 0 }, Kiosk.States(number));
            Assert.Equal(new[] { "李四当天已经在报到机报到过，扫码分配未检的项目，体检号：" + number + "，下一项检查：诊室0" }, Kiosk.LogLines(number));
            Assert.Contains("分配成功： 体检号：" + number, Kiosk.Log("Debug"));
        }

        [Fact]
        public void RowsFromAnEarlierDayAreCheckedInAgain()
        {
            string number = Kiosk.Number();
            // Stamped yesterday, so this counts as a new check-in: both rows get today's time and
            // the log line reads as a fresh check-in.
            Kiosk.Queued(number, DateTime.Now.AddDays(-1), 0, 0);

            Assert.NotNull(Kiosk.CheckIn(form, number));
            Assert.Equal(new[] { 1, 0 }, Kiosk.States(number));
            Assert.Equal(2, CheckedInToday(number));
            Assert.Equal(new[] { "李四在报到机报到成功，体检号：" + number + "，下一项检查：诊室0" }, Kiosk.LogLines(number));
        }

        [Fact]
        public void SelfCheckInOffOnlyShowsTheQueue()
        {
            string number = Kiosk.Number();
            // Never stamped; with self check-in off the queue is only shown, with no state change
            // and no stamp.
            Kiosk.Queued(number, null, 0, 0);
            GlobalVariables.Self.IsSelfCheckIn = 0;

            Assert.Equal(2, Kiosk.CheckIn(form, number).Count);
            Assert.Equal(new[] { 0, 0 }, Kiosk.States(number));
            Assert.Equal(0, CheckedInToday(number));
        }

        [Fact]
        public void DatabaseErrorIsLoggedAndTheBoxReset()
        {
            // Only error text written after this point is searched.
            int before = Kiosk.Log("Error").Length;
            string connection = GlobalVariables.ConnectionString;
            GlobalVariables.ConnectionString = Unreachable;
            try
            {
                Assert.Null(Kiosk.CheckIn(form, Kiosk.Number()));
            }
            finally
            {
                GlobalVariables.ConnectionString = connection;
            }
            // The unreachable server must show up as a MySqlException in the Error log, with the
            // box cleared and no loading window left open.
            Assert.Contains("MySqlException", Kiosk.Log("Error").Substring(before));
            Assert.Equal("", form.txtCardNo.Text);
            Assert.Empty(Application.OpenForms.OfType<frmLoading>());
        }
    }
}
