/*
 * Looks up the queue records behind a card number and moves a chosen record into the waiting
 * state, either as a first check-in or as a re-entry that may move ahead of others. Reads go
 * through QueryService and writes go through SaveOrUpdateService. Queue lists are fetched by
 * doctor and department when the order type is "A" and by room and department otherwise, and most
 * methods then keep only Waiting rows before counting or positioning. Reunion and Revisit store
 * the row's order type in a field before calling ChangeQueueStatus, because JumpQueue reads that
 * field to pick its query and to match rows of the same type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.Service;
using NORTATRO.PELDEZA.Contract.Entity;
using NORTATRO.PELDEZA.SelfMain;
using NORTATRO.PELDEZA.Common;

namespace NORTATRO.PELDEZA.SelfMain
{
    public class SelfBFL
    {
        QueryService querbfl = new QueryService();

        SaveOrUpdateService saveorupdatebfl = new SaveOrUpdateService();
        static NLog.Logger nlog = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Holds the order type of the row being handled and is set at the start of Report, Reunion
        /// and Revisit. JumpQueue has no parameter for it and reads it from here, so it must be set
        /// before ChangeQueueStatus runs.
        /// </summary>
        string QueueOrderType =String.Empty;

        /// <summary>
        /// 获取该卡号下所有可报到的记录
        /// </summary>
        /// <param name="CardNo"></param>
        /// <returns></returns>
        public ReturnSelfModel GetQueueListByCardNo(string CardNo)
        {
            // When CardNo is null or empty the result comes back with IsSuccess false and no
            // message set, and no query is made.
            ReturnSelfModel reSelf = new ReturnSelfModel();
            //简易处理  前面补0
            if (string.IsNullOrEmpty(CardNo))
            {
                reSelf.IsSuccess = false;
                return reSelf;
            }
            string CardNoNew = CardNo;
            if (CardNoNew.Length < 10)
            {
                CardNoNew = CardNoNew.PadLeft(10,'0');
            }
            try
            {
                // The lookup runs on the card number exactly as it was passed in. Every record the
                // query returns for it is checked against the filters below.
                string[] CardNoArray = new string[] {CardNo };
                foreach (var item in CardNoArray)
                {
                    List<ViewQueue> viewQueueList = new List<ViewQueue>();
                    nlog.Debug("GetQueueListByCardNo(1)");
                    //查询所有该卡号下的挂号记录
                    viewQueueList = querbfl.GetViewQueueByPatiInfo_ZZJ(item, "All").ToList();
                    nlog.Debug("GetQueueListByCardNo(2)");
                    // If a PrintQueueNO is text that is not a whole number, Convert.ToInt32
                    // throws. The catch below then returns the connection-failure message, and any
                    // rows already built are still in the result.
                    foreach (var info in viewQueueList)
                    {
                        //如果是预约的不能显示暂停，爽约，取消的记录
                        if (info.QueueOrderType == "E" && info.StateID != (int)QueueOrderStatus.Appointment )  //预约的只显示预约状态的记录
                        {
                            continue;
                        }
                        else if (info.QueueOrderType == "B")
                        {
                            if (info.StateID == (int)QueueOrderStatus.Cancelled || info.StateID == (int)QueueOrderStatus.Invalidation)
                            {
                                continue;
                            }
                        }
                            
                        //查询部门号源
                        QueueRow qr = new QueueRow
                        {
                            QueueId = info.Id,
                            QueueNo = Convert.ToInt32(info.PrintQueueNO),
                            CardNo = CardNo,
                            Name = info.PatiInfoName,
                            SerialNumber = info.SerialNumber,
                            Rsrct = info.RsrctypeID,
                            DepartmentName = info.DepartmentName,
                            DepartmentId = info.DepartmentID,
                            RoomName = info.RoomName,
                            RoomId = info.RoomID,
                            DoctorId = info.DoctorID,
                            DoctorName = info.DoctorName,
                            QueueOrderType=info.QueueOrderType,
                            Stateid=info.StateID,
                            Date = info.AppointmentTime
                        };
                        //填充部门人数
                        qr.QueueSum = GetQueueSum(qr);
                        // GetQueueSum has already run one extra query for this row, so a card with
                        // many records costs one more lookup per record.
                        reSelf.Rows.Add(qr);
                    }
                }
                // The header name is copied from the first kept row, since every row comes from
                // the same card lookup.
                if (reSelf.Rows.Count() > 0)
                {
                    reSelf.Info.CardNo = CardNo;
                    reSelf.Info.Name = reSelf.Rows[0].Name;
                    reSelf.IsSuccess = true;
                }
                else
                {
                    reSelf.IsSuccess = false;
                    reSelf.Msg = "卡号没有查询到该科室下的挂号信息！";
                }
            }
            catch (Exception ex)
            {
                // Any exception from the queries, the number conversion or the sum counting ends
                // up here. The details go only to the debug log, and the caller sees the fixed
                // connection message.
                nlog.Debug(ex.ToString());
                reSelf.IsSuccess = false;
                reSelf.Msg = "数据库连接失败，请检查连接重启后进行重试！";
                return reSelf;
            }
            return reSelf;
        }
        /// <summary>
        /// 获取号源总数
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int GetQueueSum(QueueRow info)
        {
            // Counts only rows in Waiting state in the doctor's queue (type "A") or the room's
            // queue (other types). For example, 6 returned rows of which 4 are Waiting give 4.
            IList<ViewQueue> ViewQueue = new List<ViewQueue>();
            if(info.QueueOrderType=="A")
            {
                 ViewQueue = querbfl.GetViewQueueSum(info.DoctorId, info.DepartmentId).ToList();
            }
            else
            {
                ViewQueue = querbfl.GetTechnicalViewQueueSum(info.RoomId, info.DepartmentId).ToList();
            }
            return ViewQueue.Where(a => a.StateID == (int)QueueOrderStatus.Waiting).Count();
        }
        /// <summary>
        /// 获取排队中排号数
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int GetQueueNo(QueueRow info)
        {
            // Returns the 1-based position of info's serial number among the Waiting rows sorted
            // by QueueNO. For example, waiting QueueNO 3, 5 and 8 with the match at 5 give 2. If
            // there is no match, the loop runs to the end and the result is the number of waiting
            // rows. If no rows are waiting, the result is 0.
            int QueueNo = 0;
            IList<ViewQueue> ViewQueue = new List<ViewQueue>();
            if (info.QueueOrderType == "A")
            {
                ViewQueue = querbfl.GetViewQueueSum(info.DoctorId, info.DepartmentId).ToList();
            }
            else
            {
                ViewQueue = querbfl.GetTechnicalViewQueueSum(info.RoomId, info.DepartmentId).ToList();
            }
            foreach (var item in ViewQueue.Where(a => a.StateID == (int)QueueOrderStatus.Waiting).OrderBy(a=>a.QueueNO).ToList())
            {
                QueueNo++;
                if (item.SerialNumber == info.SerialNumber)
                {
                    break;
                }
            }
            return  QueueNo;
        }
        /// <summary>
        /// 报到方法
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public ReturnSelfModel Report(QueueRow info)
        {
            //方法传值
            QueueOrderType = info.QueueOrderType;
            ReturnSelfModel reSelf = new ReturnSelfModel();
            reSelf.IsSuccess = false;
            //初始化门诊队列对象
            Queue queue = new Queue();
            // For appointment rows ("E"), QueueNO and PrintQueueNO are not assigned here. Other
            // types get a number one past the count of all rows returned for the doctor and
            // department, whatever their state, so 7 rows give 8. This query uses the doctor even
            // for types other than "A".
            if (info.QueueOrderType != "E")
            {
                //获取排队总数
                IList<ViewQueue> ViewQueue = new List<ViewQueue>();
                ViewQueue = querbfl.GetViewQueueSum(info.DoctorId, info.DepartmentId).ToList();
                if (ViewQueue.Count() == 0)
                {
                    queue.QueueNO = 1;
                    queue.PrintQueueNO = "1";
                }
                else
                {
                    queue.QueueNO = ViewQueue.Count() + 1;
                    queue.PrintQueueNO = (ViewQueue.Count() + 1).ToString();
                }
            }
            // Id ties the saved object to the existing record chosen by the caller. The state
            // becomes Waiting, and ValidDate records the check-in time.
            queue.Id = info.QueueId;
            queue.StateID = (int)QueueOrderStatus.Waiting;
            queue.ValidDate = DateTime.Now;
            //队列信息保存
            if (saveorupdatebfl.SaveNewQueue(queue))
            {
                reSelf.IsSuccess = true;
                return reSelf;
            }
            else
            {
                reSelf.IsSuccess = false;
                reSelf.Msg = "报到失败了，请联系管理员后重试！";
                return reSelf;
            }
        }
       
        /// <summary>
        /// 后台人工复诊
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public ReturnSelfModel Reunion(QueueRow info)
        {
            //方法传值
            QueueOrderType = info.QueueOrderType;
            ReturnSelfModel reSelf = new ReturnSelfModel();
            // PatiType is the enum's integer padded to two digits, so a value of 3 would give
            // "03". ChangeQueueStatus appends it to its source prefix, and JumpQueue switches on
            // it to choose an interval. The enum name is saved as the note, and the target state
            // is Waiting.
            reSelf.IsSuccess = ChangeQueueStatus(info.QueueId, ((int)QueueOrderStatus.ReunionR).ToString().PadLeft(2, '0'), QueueOrderStatus.ReunionR.ToString(),(int)QueueOrderStatus.Waiting, info.SerialNumber, Convert.ToInt32(info.QueueNo), info.DoctorId, info.DepartmentId, info.RoomId);
            return reSelf;
        }
        /// <summary>
        /// 自助机快速复诊
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public ReturnSelfModel Revisit(QueueRow info)
        {
            //方法传值
            QueueOrderType = info.QueueOrderType;
            ReturnSelfModel reSelf = new ReturnSelfModel();
            // This follows the same path as Reunion but uses the Back status, so the SourceID
            // suffix and the interval come from Back's two-digit code.
            reSelf.IsSuccess = ChangeQueueStatus(info.QueueId, ((int)QueueOrderStatus.Back).ToString().PadLeft(2, '0'), QueueOrderStatus.Back.ToString(), (int)QueueOrderStatus.Waiting, info.SerialNumber, Convert.ToInt32(info.QueueNo), info.DoctorId, info.DepartmentId, info.RoomId);
            return reSelf;
        }

        /// <summary>
        /// 插队 插在指定位置之后
        /// </summary>
        /// <param name="insertQueueRow">插队的排队数</param>
        /// <param name="serialNumber">插队的队列编号</param>
        /// <returns></returns>
        private bool Jump(string QueueOrderType,int insertQueueRow, string serialNumber,string doctorid,string roomid,string depId)
        {
            // Works out the QueueNO just before the target slot and the serial numbers of the rows
            // that stay ahead of it. Both are then passed to ModifyQueueJumpRear, and its result
            // decides the return value.
            IList<ViewQueue> ViewQueue = new List<ViewQueue>();
            ViewQueue = new List<ViewQueue>();
            if (QueueOrderType == "A")
            {
                ViewQueue = querbfl.GetViewQueueSum(doctorid, depId).ToList();
            }
            else
            {
                ViewQueue = querbfl.GetTechnicalViewQueueSum(roomid, depId).ToList();
            }
            ViewQueue = ViewQueue.Where(a => a.StateID == (int)QueueOrderStatus.Waiting).ToList();
            //获取当前排队人数
            List<ViewQueue> QueueNowList = new List<ViewQueue>();
            // Rows whose Bk3 is not "0" are left out, and so is the row being moved. The list
            // keeps the order the query returned, since nothing here sorts by QueueNO.
            QueueNowList = ViewQueue.Where(q => q.SerialNumber != serialNumber && q.StateID == (int)QueueOrderStatus.Waiting && q.Bk3 == "0" ).ToList();
            //没人排队时直接返回TRUE，无需插队判断
            if (QueueNowList.Count == 0)
            {
                return true;
            }


            //当前挂号自定义序号集合
            List<string> SerialNumber = new List<string>();
            //插队前一人排队号
            int preOrderTypeQueueNo = 0;
            // Example: with insertQueueRow 3 and candidates at QueueNO 4, 6 and 9, the rows at 4
            // and 6 are taken. Their serial numbers are kept, and the previous number becomes 5.
            // When insertQueueRow is 1 or less, the list holds just "0" and the previous number is
            // the first candidate's QueueNO minus 1.
            if (insertQueueRow > 1)
            {
                List<ViewQueue> preOrderTypeList = QueueNowList.Take(insertQueueRow - 1).ToList();
                SerialNumber = preOrderTypeList.Where(a => a.SerialNumber != serialNumber).Select(a => a.SerialNumber).ToList();
                preOrderTypeQueueNo =  preOrderTypeList.Last().QueueNO - 1;
            }
            else
            {
                SerialNumber.Add("0");
                preOrderTypeQueueNo = QueueNowList.Take(1).ToList()[0].QueueNO - 1;
            }
            // ModifyQueueJumpRear therefore always receives at least one entry, with "0" used when
            // no serial numbers were collected.
            if (SerialNumber.Count() == 0)
            {
                SerialNumber.Add("0");
            }

            
            //更新此序列后面呼叫的队列
            if (!saveorupdatebfl.ModifyQueueJumpRear(serialNumber, preOrderTypeQueueNo, SerialNumber))
            {
                return false;
            }
            return true;
        }



        /// <summary>
        /// Builds an update for an existing record. SourceID is "0401001" followed by the two-digit
        /// PatiType, so "03" gives "040100103". The queue number is JumpQueue's result, or the
        /// QueueNo passed in when JumpQueue returns 0.
        /// </summary>
        private bool ChangeQueueStatus(string queueId, string PatiType, string Entrance, int StateId, string SerialNumber, int QueueNo, string doctorid, string depId,string roomid)
        {
            //初始化队列对象
            Queue queue = new Queue();
            queue.Id = queueId;
            string QueueType = "0401001" + PatiType;
            queue.SourceID = QueueType;
            // JumpQueue leaves this SerialNumber out of its candidates, so the record's own
            // current place does not count against it. It also reads the QueueOrderType field set
            // by the public caller.
            int Jump = JumpQueue(PatiType, QueueType, SerialNumber, (int)QueueOrderStatus.Waiting, doctorid, depId, roomid);//获取要插队的号

            //如果插队的话，把插队号赋给queue对象 插队会自动修改排序
            queue.QueueNO = Jump == 0 ? QueueNo : Jump;
            // Bk3 "0" together with the Waiting state passed by Reunion and Revisit makes the
            // saved row match the candidate filters in Jump and JumpQueue. The row is then counted
            // when later entries are placed.
            queue.Bk3="0";
            queue.StateID = StateId;
            queue.Note = Entrance;
             queue.RegDate=DateTime.Now;//爽约取消那里不是修改的时间
             queue.SerialNumber = SerialNumber;
            //队列信息保存
            if (saveorupdatebfl.SaveNewQueue(queue))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
       
        /// <summary>
        /// 计算重排后序号
        /// </summary>
        /// <param name="PatiType">挂号类型</param>
        /// <param name="QueueType">路径</param>
        /// <param name="MoveSerialNumber">要动的挂号号</param>
        /// <param name="queueStateid"></param>
        /// <returns></returns>
        private int JumpQueue(string PatiType, string QueueType, string MoveSerialNumber, int queueStateid, string doctorid, string depId, string roomid)
        {
            //根据当前插队的挂号序列查找所在部门
            IList<ViewQueue> ViewQueue = new List<ViewQueue>();
            // The choice between the doctor query and the room query comes from the QueueOrderType
            // field, not from a parameter.
            if (QueueOrderType == "A")
            {
                ViewQueue = querbfl.GetViewQueueSum(doctorid, depId).ToList();
            }
            else
            {
                ViewQueue = querbfl.GetTechnicalViewQueueSum(roomid, depId).ToList();
            }
            ViewQueue = ViewQueue.Where(a => a.StateID == (int)QueueOrderStatus.Waiting).ToList();

            //默认间隔1个
            int interval = 1;

            // The interval starts at 1 and stays 1 for codes with no case or when the case's
            // switch is off. int.Parse throws if the configured text is not a whole number.
            // Nothing in ChangeQueueStatus, Reunion or Revisit catches that exception, so it
            // reaches their callers.
            switch (PatiType)
            {
                //初诊
                case "01":
                    if (LocalConfigHelper.IsGreenchannelInterval)
                    {
                        interval = int.Parse(LocalConfigHelper.GreenchannelInterval);//挂号设定间隔
                    }
                    break;
                case "02":
                    if (LocalConfigHelper.IsGreenchannelInterval)
                    {
                        interval = int.Parse(LocalConfigHelper.GreenchannelInterval);//复诊/建卡设定间隔
                    }
                    break;
                //复诊
                case "03":
                    if (LocalConfigHelper.IsOpenReturnVisitInterval)
                    {
                        interval = int.Parse(LocalConfigHelper.ReturnVisitInterval);//复诊设定间隔
                    }
                    break;

                //转诊
                case "04":
                    if (LocalConfigHelper.IsReferralVisitInterval)
                    {
                        interval = int.Parse(LocalConfigHelper.ReferralVisitInterval);//转诊设定间隔
                    }
                    break;
                //一次建卡
                case "05":
                    if (LocalConfigHelper.IsGreenchannelInterval)
                    {
                        interval = int.Parse(LocalConfigHelper.GreenchannelInterval);//建卡设定间隔
                    }
                    break;
                //二次建卡
                case "06":
                    if (LocalConfigHelper.IsGreenchannelInterval)
                    {
                        interval = int.Parse(LocalConfigHelper.GreenchannelInterval);//建卡设定间隔
                    }
                    break;

                //复诊
                case "07":
                    if (LocalConfigHelper.IsGreenchannelInterval)
                    {
                        interval = int.Parse(LocalConfigHelper.GreenchannelInterval);//复诊间隔
                    }
                    break;
                //过号插队复诊
                case "08":
                    if (LocalConfigHelper.IsPastReJoinInterval)
                    {
                        interval = int.Parse(LocalConfigHelper.PastReJoinInterval);//过号插队
                    }
                    break;
            }
            int nowQueueNo = 0;


            List<string> PatiTypeQueueSN = new List<string>();//插队m前面几个预览集合
            List<ViewQueue> queueViewList = new List<ViewQueue>();

            //先查找当前同类型的
            queueViewList = ViewQueue.Where(q => q.StateID == queueStateid && q.Bk3 == "0" && q.SerialNumber != MoveSerialNumber).ToList();

            List<ViewQueue> queueViewListPreList = new List<ViewQueue>();
            // These are rows with the same order type and the same SourceID as the move. When any
            // exist, the scan starts from the last of them in query order and covers rows with an
            // equal or higher QueueNO, except that row itself. A new entry of a kind therefore
            // lands behind the earlier entries of the same kind.
            List<ViewQueue> queueViewListLastList = queueViewList.Where(a => a.QueueOrderType == QueueOrderType && a.SourceID == QueueType).ToList();
            //主要处理要插队的号码是夹在了队列中的处理 做到 挂号插队 要排在后面所有挂号类型之后 
            if (queueViewListLastList.Count() > 0)
            {
                var lastOrderTpye = queueViewListLastList.Last();
                queueViewListPreList.AddRange(queueViewList.Where(a => a.QueueNO >= lastOrderTpye.QueueNO && a.SerialNumber != lastOrderTpye.SerialNumber).ToList());
            }
            else //说明前面无挂号类型 队列首位 或者后面无挂号类型 队尾
            {
                queueViewListPreList.AddRange(queueViewList);
            }
            //说明前面无挂号类型 队列首位返回1 否则 计算间隔好的序号

            if (queueViewListPreList.Count() > 0)
            {
                // The scan counts rows whose SourceID is "040100100", which is the prefix followed
                // by code "00", and stops at the interval-th such row. Example with interval 2 and
                // rows at QueueNO 10 ("040100100"), 11, 12 ("040100100") and 13: the count reaches
                // 2 at 12, so the result is 13, the next row's number. If 12 were the last row,
                // the result would be 12 + 1 = 13. An interval of 0 matches on the first row
                // before any count. If fewer matching rows exist than the interval, the result
                // stays 0 and the caller keeps its own number.
                int Count = 0;
                for (int i = 0; i < queueViewListPreList.Count(); i++)
                {
                    //计算前面已经有挂号类型
                    if (queueViewListPreList[i].SourceID == "040100100")
                    {
                        Count = Count + 1;
                    }
                    //part1--计算插入号
                    //如果前面有两个挂号类型 那么 可以继续循环 插在第三个 或者第四个
                    if (Count == interval)
                    {
                        if ((i + 1) < queueViewListPreList.Count())
                        {
                            nowQueueNo = queueViewListPreList[i + 1].QueueNO;
                        }
                        else
                        {
                            nowQueueNo = queueViewListPreList[i].QueueNO + 1;
                        }
                        break;
                    }
                }
            }
            else
            {
                // When the scan list is empty but candidates exist, the entry goes one past the
                // last candidate in query order. When there are no candidates at all, the method
                // returns 0, so ChangeQueueStatus keeps the number it was given.
                if (queueViewList.Count() > 0)
                {
                    //插入最后一个  第二个插队第几个跟随第一个插队的
                    nowQueueNo = queueViewList.Last().QueueNO + 1;
                }
                else
                {
                    nowQueueNo = 0;
                }
            }
            return nowQueueNo;
        }
    }
}
