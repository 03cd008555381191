/*
 * Runs the RunSql of each active ImportDataD row as a native SQL update, in RowNum order; a row is
 * active when its StopFlag is null or 0.
 */
using System;
using System.Linq;
using NHibernate.Criterion;
using NORTATRO.PELDEZA.Contract;
using NORTATRO.PELDEZA.DAL;

namespace NORTATRO.PELDEZA.Service
{
    /// <summary>
    /// 数据接口自动运行：未停用的ImportDataD逐行在排队库上执行RunSql，失败记入ImportLog
    /// </summary>
    public class AutoRunService : IAutoRunServer
    {
        public void DoAutoRun()
        {
            using (ImportDataDDataAdapter da = new ImportDataDDataAdapter())
            {
                foreach (Model.ImportDataD d in da.GetByCriteria(Restrictions.Or(Restrictions.IsNull("StopFlag"), Restrictions.Eq("StopFlag", 0))).OrderBy(p => p.Id.RowNum))
                {
                    try
                    {
                        // A failing statement is caught for its own row, so the loop goes on with
                        // the next one. The innermost exception message is saved to ImportLog
                        // through a separate adapter and flushed at once, tagged with the table
                        // name, import name and row number.
                        da.Session.BaseSession.CreateSQLQuery(d.RunSql).ExecuteUpdate();
                    }
                    catch (Exception ex)
                    {
                        using (ImportLogDataAdapter log = new ImportLogDataAdapter())
                        {
                            log.Session.BaseSession.Save(new Model.ImportLog { Createdt = DateTime.Now, LogTable = d.TableName, LogMsg = ex.GetBaseException().Message, LogMsgKey = d.Id.ImportName, LogMsgLine = d.Id.RowNum });
                            log.Session.FlushChanges();
                        }
                    }
                }
            }
        }
    }
}
