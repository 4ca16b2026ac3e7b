using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using MySqlConnector;
using NORTATRO.PELDEZA.Self.Client.NewCheckIn;
using NORTATRO.PELDEZA.Self.NewCheckIn;
using NORTATRO.PELDEZA.Util;
using Xunit;

// The kiosk's settings are static and every test shares one database and one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SelfClient.Tests
{
    /// <summary>
    /// Drives the kiosk as a visitor does, and reads what it wrote to the database and the logs.
    /// </summary>
    static class Kiosk
    {
        private static int seq;

        /// <summary>
        /// Opens the main window as Program does, with both card readers set on or off.
        /// </summary>
        public static frmCheckInMain Open(bool readers = false)
        {
            GlobalVariables.Self.IsShowSFZReadCard = readers;
            GlobalVariables.Self.IsShowCRD310ReadCard = readers;
            var form = new frmCheckInMain();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// A tap on a control: raises its Click through the designer's wiring.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Puts the number in the box and taps 确定. Returns the rows the queue screen listed
        /// (after tapping its 返回), or null when no queue screen opened.
        /// </summary>
        public static List<string> CheckIn(frmCheckInMain form, string number)
        {
            form.txtCardNo.Text = number;
            var stop = new CancellationTokenSource();
            Task<List<string>> screen = QueueScreen(stop.Token);
            Click(form.Ok);
            stop.Cancel();
            return screen.Result;
        }

        /// <summary>
        /// Waits for the queue screen, then on its window's thread reads its rows and taps 返回.
        /// </summary>
        public static Task<List<string>> QueueScreen(CancellationToken stop)
        {
            return Task.Run(() =>
            {
                for (DateTime end = DateTime.Now.AddSeconds(20); DateTime.Now < end && !stop.IsCancellationRequested; Thread.Sleep(100))
                {
                    var screen = Application.OpenForms.OfType<frmTJQueueInfo_New3>().FirstOrDefault(f => f.Visible);
                    if (screen != null)
                    {
                        return (List<string>)screen.Invoke(new Func<List<string>>(() =>
                        {
                            List<string> rows = screen.lstQueue.Items.Cast<string>().ToList();
                            Click(screen.lblBack);
                            return rows;
                        }));
                    }
                }
                return null;
            });
        }

        /// <summary>
        /// Lets the window's timers and events run until the condition holds or the time is up.
        /// </summary>
        public static bool Pump(Func<bool> until, int seconds)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(50))
            {
                Application.DoEvents();
                if (until())
                {
                    return true;
                }
            }
            return until();
        }

        public static string Number()
        {
            return "T" + DateTime.Now.ToString("HHmmssfff") + Interlocked.Increment(ref seq);
        }

        /// <summary>
        /// A paid visitor as the front desk enters them: two rooms in Queue_Br.
        /// </summary>
        public static void Paid(string number, string idCardNo = null)
        {
            Sql("INSERT INTO Queue_Br (PatiInfoID, IDCardNo, PatiInfoName, DepartmentID, DepartmentName, RoomName, RegionFlag) VALUES "
                + "(@p0, @p1, '张三', 'D01', '内科', '内科一诊室', '1'), (@p0, @p1, '张三', 'D02', 'B超', 'B超二室', '1')", number, idCardNo);
        }

        /// <summary>
        /// A visitor who already has Queue rows, one a state, checked in at the given time.
        /// </summary>
        public static void Queued(string number, DateTime? checkInTime, params int[] states)
        {
            for (int i = 0; i < states.Length; i++)
            {
                Sql("INSERT INTO Queue (PatiInfoID, PatiInfoName, DepartmentID, DepartmentName, RoomName, RegionFlag, StateID, CheckInTime) "
                    + "VALUES (@p0, '李四', @p1, @p2, @p3, '1', @p4, @p5)", number, "D" + i, "科室" + i, "诊室" + i, states[i], checkInTime);
            }
        }

        public static List<int> States(string number)
        {
            return Column<int>("SELECT StateID FROM Queue WHERE PatiInfoID = @p0 ORDER BY ID", number);
        }

        public static List<string> LogLines(string number)
        {
            return Column<string>("SELECT OperationDescribe FROM QueueLog WHERE PatiInfoID = @p0", number);
        }

        public static List<T> Column<T>(string sql, params object[] args)
        {
            var list = new List<T>();
            using (var conn = new MySqlConnection(GlobalVariables.ConnectionString))
            {
                conn.Open();
                using (var reader = Command(conn, sql, args).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        list.Add((T)Convert.ChangeType(reader.GetValue(0), typeof(T)));
                    }
                }
            }
            return list;
        }

        public static void Sql(string sql, params object[] args)
        {
            using (var conn = new MySqlConnection(GlobalVariables.ConnectionString))
            {
                conn.Open();
                Command(conn, sql, args).ExecuteNonQuery();
            }
        }

        private static MySqlCommand Command(MySqlConnection conn, string sql, object[] args)
        {
            var cmd = new MySqlCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, args[i]);
            }
            return cmd;
        }

        /// <summary>
        /// What the kiosk has written to Log/&lt;name&gt;.log so far.
        /// </summary>
        public static string Log(string name)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log", name + ".log");
            return File.Exists(file) ? File.ReadAllText(file) : string.Empty;
        }
    }
}
