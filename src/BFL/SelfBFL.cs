/*
 * Reads and changes a person's check-in queue in MySQL for the kiosk. Queue holds active queue
 * items, Queue_Br holds paid items waiting to be copied in, and QueueLog gets one row per logged
 * kiosk action. Every method opens its own connection through Open, and the Match filter with
 * Command lets one value match either PatiInfoID or IDCardNo within the given RegionFlag.
 * InsertQueue copies chosen Queue_Br rows into Queue as unassigned (StateID 0). CheckInRoom_Self
 * stamps CheckInTime on all the person's rows and then calls GetNextRoomInfo, which moves the
 * lowest-ID unassigned row to waiting (StateID 1) and returns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MySqlConnector;
using NORTATRO.PELDEZA.Model;
using NORTATRO.PELDEZA.Model.BLL;
using NORTATRO.PELDEZA.Model.DB;
using NORTATRO.PELDEZA.Model.TJ;
using NORTATRO.PELDEZA.Util;

namespace NORTATRO.PELDEZA.Client.BFL
{
    /// <summary>
    /// 自助报到业务：排队信息的查询、激活、分配和日志
    /// </summary>
    public class SelfBFL
    {
        /// <summary>
        /// 按体检号或身份证号及区域标识查找本人的记录
        /// </summary>
        private const string Match = "(PatiInfoID = @PatiInfoID OR IDCardNo = @PatiInfoID) AND RegionFlag = @RegionFlag";

        /// <summary>
        /// Reads GlobalVariables.ConnectionString on each call, so a changed string takes effect on
        /// the next call; the caller disposes the connection, and a server that cannot be reached
        /// makes Open throw here.
        /// </summary>
        private static MySqlConnection Open()
        {
            var conn = new MySqlConnection(GlobalVariables.ConnectionString);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Binds the two parameters every Match statement needs; tran is null for statements run
        /// outside a transaction. The one PatiInfoID value is compared with both the PatiInfoID and
        /// IDCardNo columns.
        /// </summary>
        private static MySqlCommand Command(MySqlConnection conn, MySqlTransaction tran, string sql, Param param)
        {
            var cmd = new MySqlCommand(sql, conn, tran);
            cmd.Parameters.AddWithValue("@PatiInfoID", param.PatiInfoID);
            cmd.Parameters.AddWithValue("@RegionFlag", param.RegionFlag);
            return cmd;
        }

        /// <summary>
        /// Runs a Match query on a fresh connection and maps each row with read; no rows give an
        /// empty list, and the reader closes before the connection.
        /// </summary>
        private static List<T> Query<T>(string sql, Param param, Func<MySqlDataReader, T> read)
        {
            var list = new List<T>();
            using (var conn = Open())
            using (var reader = Command(conn, null, sql, param).ExecuteReader())
            {
                while (reader.Read())
                {
                    list.Add(read(reader));
                }
            }
            return list;
        }

        /// <summary>
        /// 本人已有的排队信息
        /// </summary>
        public List<SearchQueue> GetExistQueueInfobyPatiInfoID(Param param)
        {
            // Strings are read by column name and become null for database NULL, but StateID is
            // read by ordinal 2, so it must stay the third selected column; ID order matches the
            // order GetNextRoomInfo assigns in.
            return Query("SELECT DepartmentName, RoomName, StateID FROM Queue WHERE " + Match + " ORDER BY ID", param,
                         reader => new SearchQueue { DepartmentName = reader["DepartmentName"] as string, RoomName = reader["RoomName"] as string, StateID = reader.GetInt32(2) });
        }

        /// <summary>
        /// 前台缴费后登记、待激活的项目
        /// </summary>
        public List<Queue_Br> GetExistQueue_BrbyPatID(Param param)
        {
            // Only ID is loaded; these IDs are what InsertQueue reads back through param.queue_br.
            return Query("SELECT ID FROM Queue_Br WHERE " + Match + " ORDER BY ID", param, reader => new Queue_Br { ID = reader.GetInt32(0) });
        }

        /// <summary>
        /// 激活：把 param.queue_br 复制到排队表，状态为未分配；一个事务，失败时一条也不写
        /// </summary>
        public Reslut InsertQueue(Param param)
        {
            // IsSuccess stays false unless every insert and the commit succeed; a failure in Open
            // itself is outside the try and reaches the caller.
            var result = new Reslut();
            using (var conn = Open())
            using (var tran = conn.BeginTransaction())
            {
                try
                {
                    // An empty list commits nothing and returns true; a null list throws inside
                    // the try and returns false. Example: IDs 5 and 7 give two INSERT ... SELECT
                    // statements, and an ID with no Queue_Br row inserts nothing without raising
                    // an error.
                    foreach (var br in param.queue_br)
                    {
                        // The copy happens in the database; the literal 0 sets StateID to
                        // unassigned and the Queue_Br row is left in place.
                        var cmd = new MySqlCommand("INSERT INTO Queue (PatiInfoID, IDCardNo, PatiInfoName, DepartmentID, DepartmentName, RoomName, RegionFlag, StateID) "
                                                   + "SELECT PatiInfoID, IDCardNo, PatiInfoName, DepartmentID, DepartmentName, RoomName, RegionFlag, 0 FROM Queue_Br WHERE ID = @ID", conn, tran);
                        cmd.Parameters.AddWithValue("@ID", br.ID);
                        cmd.ExecuteNonQuery();
                    }
                    // Committing only after the loop means either all listed rows land in Queue or
                    // none do.
                    tran.Commit();
                    result.IsSuccess = true;
                }
                catch (Exception ex)
                {
                    // Undoes the inserts already made for earlier IDs in the list.
                    tran.Rollback();
                    // Writes the full exception text, stack trace included, to the Error logger.
                    KanChang.Loger.LogFactory.GetLogger("Error").Error(ex.ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// 报到：记下本人所有排队项目的报到时间，再分配第一个未分配的项目
        /// </summary>
        public List<TJ_CheckInInfo> CheckInRoom_Self(Param param)
        {
            using (var conn = Open())
            {
                // Stamps every row of the person with the server's NOW(), whatever its state; this
                // runs on its own connection, so the stamp stays even if no row is assigned next.
                Command(conn, null, "UPDATE Queue SET CheckInTime = NOW() WHERE " + Match, param).ExecuteNonQuery();
            }
            // Returns the one assigned item, or an empty list when no row is unassigned.
            return GetNextRoomInfo(param);
        }

        /// <summary>
        /// 本人今天已报到的排队项目
        /// </summary>
        public List<Queue> IsTodayCheckIn(Param param)
        {
            // DATE(CheckInTime) = CURDATE() uses the server date, so rows never stamped (NULL) or
            // stamped on an earlier day are left out; an empty list means not checked in today.
            return Query("SELECT StateID FROM Queue WHERE " + Match + " AND DATE(CheckInTime) = CURDATE() ORDER BY ID", param, reader => new Queue { StateID = reader.GetInt32(0) });
        }

        /// <summary>
        /// 分配下一项：ID 最小的未分配项目改为候检并返回；没有未分配的项目时返回空列表
        /// </summary>
        public List<TJ_CheckInInfo> GetNextRoomInfo(Param param)
        {
            var list = new List<TJ_CheckInInfo>();
            using (var conn = Open())
            using (var tran = conn.BeginTransaction())
            {
                // Placeholder; it is used only after a row was read.
                int id = 0;
                // FOR UPDATE inside the transaction locks the chosen row until commit, so a
                // concurrent call for the same person waits instead of changing it at the same
                // time. Example: states 2, 0, 9 in ID order pick the middle row; states 1, 8 pick
                // none.
                using (var reader = Command(conn, tran, "SELECT ID, PatiInfoID, PatiInfoName, DepartmentID, DepartmentName, RoomName FROM Queue WHERE " + Match
                                                        + " AND StateID = 0 ORDER BY ID LIMIT 1 FOR UPDATE", param).ExecuteReader())
                {
                    if (reader.Read())
                    {
                        // ID is read by ordinal, so it must stay the first selected column.
                        id = reader.GetInt32(0);
                        list.Add(new TJ_CheckInInfo
                        {
                            PatiID = reader["PatiInfoID"] as string,
                            PatiInfoName = reader["PatiInfoName"] as string,
                            DepartmentID = reader["DepartmentID"] as string,
                            DepartmentName = reader["DepartmentName"] as string,
                            RoomName = reader["RoomName"] as string
                        });
                    }
                }
                // The list holds at most one item, because of LIMIT 1.
                if (list.Count > 0)
                {
                    var cmd = new MySqlCommand("UPDATE Queue SET StateID = 1 WHERE ID = @ID", conn, tran);
                    cmd.Parameters.AddWithValue("@ID", id);
                    cmd.ExecuteNonQuery();
                }
                // Commits even when nothing was found, which ends the transaction and releases the
                // lock.
                tran.Commit();
            }
            return list;
        }

        /// <summary>
        /// 写一条报到机操作日志；queue 为本次分配的项目，其内容已在 help 中
        /// </summary>
        public Reslut SelfLog(Queue queue, HelpModel help)
        {
            // QueueLog 的列与 HelpModel 的属性同名
            var fields = typeof(HelpModel).GetProperties();
            // One column per public property of HelpModel, twelve in all; the column and parameter
            // lists come from the same array, so they stay paired.
            var names = fields.Select(f => f.Name).ToList();
            using (var conn = Open())
            {
                // Builds e.g. INSERT INTO QueueLog (OperationID, OperationName, …, LogTime) VALUES
                // (@OperationID, @OperationName, …, NOW()); every property needs a same-named
                // QueueLog column.
                var cmd = new MySqlCommand("INSERT INTO QueueLog (" + string.Join(", ", names) + ", LogTime) VALUES (@" + string.Join(", @", names) + ", NOW())", conn);
                foreach (var field in fields)
                {
                    cmd.Parameters.AddWithValue("@" + field.Name, field.GetValue(help));
                }
                // Success means exactly one row was inserted; exceptions from the insert are not
                // caught here.
                return new Reslut { IsSuccess = cmd.ExecuteNonQuery() == 1 };
            }
        }
    }
}
