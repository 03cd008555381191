/*
 * Forwards lookups for dictionary codes, departments, doctors, rooms, patients, queues, call
 * records, nurse bindings and terminals to a query service, opening and disposing a fresh client
 * for each call. Most methods return the service result unchanged. A few derive their own values:
 * GetNewQueueNo steps the queue number by 5, GetCurrentQueueCount adds one to the service count,
 * GetViewRoomByDptId sorts rooms by row number, and GetViewQueueByPatiInfo replaces empty input
 * with "All". Because nothing is kept between calls, the methods can be called in any order. The
 * class also holds an NUnit test method that calls the live service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORTATRO.PELDEZA.BFL.QuerySvr;
using NORTATRO.PELDEZA.Contract.Entity;
using CallQueue = NORTATRO.PELDEZA.BFL.QuerySvr.CallQueue;

namespace NORTATRO.PELDEZA.BFL
{
    public class QueryBFL
    {
        #region 获取GUID
        public string GetID() 
        {
            // The return inside using evaluates the service call first and disposes the client
            // afterwards. The same shape is repeated in every method below.
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetID();
            }
        }
        
        #endregion

        #region 得到数据字典--
        public IList<DictCode> GetDictCodeByTypeId(string typeId)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetDictCodeByTypeId(typeId);
            }
        }

        public DictCode GetDictCodeById(string dcId)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetDictCodeById(dcId);
            }
        }
        #endregion

        #region 科室信息
         /// <summary>
         /// Calls the same GetAllDept service operation as the method below, so both return the
         /// same data; editing one does not change the other.
         /// </summary>
         public IList<Department> GetAllDepartmentList()
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetAllDept();
            }
        }

         public IList<Department> GetAllDept()
         {
             using (QueryContractClient client = new QueryContractClient())
             {
                 return client.GetAllDept();
             }
         }

        public IList<Department> GetDepartmentByBind(string NurseId)
         {
             using (QueryContractClient client = new QueryContractClient())
             {
                 return client.GetDepartmentByBind(NurseId);
             }
         }
        #endregion
        #region 医生

        public IList<Doctor> GetDoctorlistdocId(string docId)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetDoctorlistdocId(docId);
            }
           
        }

        /// <summary>
        /// The try block only wraps the client call. The catch still lets the exception reach the
        /// caller.
        /// </summary>
        public IList<Doctor> GetAllDoctorList()
        {
            try
            {
                using (QueryContractClient client = new QueryContractClient())
                {
                    return client.GetAllDoctor();
                }
            }
            catch (Exception ex)
            {
                string strMsg = string.Empty;
                strMsg = "错误提示！！！" + ex.Message + "内部错误" + ex.InnerException;
                if (ex.InnerException != null)
                {
                    strMsg = ex.InnerException.Message;
                }
                // A bare throw rethrows the caught exception with its original stack trace, so
                // callers see the same failure they would see without the try block.
                throw;
            }
        }

        public IList<Doctor> GetDutyDoctorbyDepartmentID(string DepartmentID)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetDutyDoctorbyDepartmentID(DepartmentID);
            }
        }

        public IList<Doctor> GetDoctorbyDepetId(string DeptId)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                // ToList copies the service result into a List, so the IList returned is concrete.
                // If the service returned null, ToList would throw ArgumentNullException instead
                // of passing the null on.
                return client.GetDoctorbyDeptId(DeptId).ToList();
            }
        }

        #endregion
        #region 科室信息
        public Department GetDepartmentByID(string DepartmentID)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetDepartmentByID(DepartmentID);
            }
        }

        #endregion
        #region 医生信息
        public Doctor GetDoctorByID(string docId)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                // The docId is forwarded as-is to the service's GetDoctorByDocId operation.
                return client.GetDoctorByDocId(docId);
            }
        }
        #endregion

        #region 报表信息
        /// <summary>
        /// 获取科室报表
        /// </summary>
        /// <param name="DeptID">科室ID</param>
        /// <param name="DocID">医生ID</param>
        /// <param name="NurseId">护士ID</param>
        /// <param name="dateFrom">开始时间</param>
        /// <param name="dateTo">结束时间</param>
        /// <returns>科室报表</returns>
        public IList<ViewDptReport> GetViewDptReport(string DeptID, string DocID, string NurseId, string dateFrom, string dateTo)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetViewDptReport(DeptID, DocID, NurseId, dateFrom, dateTo);
            }
        }
        #endregion

        #region 患者信息
        /// <summary>
        /// 获取患者信息，根据验入的患者信息
        /// </summary>
        /// <param name="Input">验入参数，规则：1.证件号码（可能是身份证，军官证），2.就诊卡号，3.手机号，4.医保卡号,5.电话号码
        /// 通过业务逻辑判断难以区分验入的是什么信息，所以在HIS接口中进行判断区分如上1，2,3,4，5 五种情况
        /// </param>
        /// <param name="DepartmentID"></param>
        /// <returns>组合写法的患者首次就诊信息</returns>
        public IList<PatiVist> GetPatiListbyInput(string Input, string DepartmentID)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetPatiListbyInput(Input, DepartmentID);
            }
        }
        /// <summary>
        /// 获取患者信息，根据验入的患者信息
        /// </summary>
        /// <param name="Input">验入的就诊卡号，</param>
        /// <param name="DepartmentID"></param>
        /// <returns>组合写法的患者首次就诊信息</returns>
        public IList<PatiVist> GetPatiListbySerialNO(string Input, string DepartmentID)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetPatiListbySerialNO(Input, DepartmentID);
            }
        }
        /// <summary>
        /// Noon is passed to the service untouched; this layer does not check its range.
        /// </summary>
        public IList<PatiVist> GetPatiVistByNurseId(string Input, string DepartmentID, string NurseId, int Noon)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetPatiVistByNurseId(Input, DepartmentID, NurseId, Noon);
            }
        }
        public IList<PatiVist> GetPatiVistByNurseIdALL(string Input, string DepartmentID, string NurseId, int Noon)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetPatiVistByNurseIdALL(Input, DepartmentID, NurseId, Noon);
            }
        }
        public IList<Data_exchange_pati> GetPatiinfoByYXHIS(string patiID)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetPatiinfoByYXHIS(patiID);
            }
        }
        #endregion

        #region 诊室信息

        /// <summary>
        /// 得到科室下属医生信息得到医生名字，诊室名
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public IList<ViewDoctorRoomPati> GetDocRoomByNurseId(string DepartmentID,string NurseId)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetDocRoomByNurseId(DepartmentID, NurseId);
            }
        }
        /// <summary>
        /// 得到医技室信息得到医生名字，诊室名
        /// </summary>
        /// <param name="NurseId"></param>
        /// <returns></returns>
        public IList<ViewDoctorRoomPati> GetViewMedicalByNurseId(string NurseId)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetViewMedicalByNurseId(NurseId);
            }
        }
        /// <summary>
        /// 根据ID得到诊室
        /// </summary>
        /// <param name="RoomId">根据ID得到诊室</param>
        /// <returns></returns>
        public Room GetRoomByID(string RoomId)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetRoomById(RoomId);
            }
        }

        /// <summary>
        /// 根据科室得到诊室
        /// </summary>
        /// <returns></returns>
        public IList<Room> GetRoomByDptId(string DepartmentID)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetRoomByDptId(DepartmentID);
            }
        }

        #region 诊室信息
        /// <summary>
        /// 从科室排队队列最少的诊室(嵌套到医生和ID存在为医技时,但有时候无用)
        /// </summary>
        /// <param name="ValidDate">取号日期</param>
        /// <param name="DepartmentID">科室ID</param>
        /// <param name="RoomAddress">归属类型</param>
        /// <returns>队列数量最少的Room</returns>
        public IList<Room> GetViewRoomByMinQueueCount(DateTime ValidDate, string DepartmentID, string RoomAddress)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetViewRoomByMinQueueCount(ValidDate, DepartmentID, RoomAddress);
            }
        }

        /// <summary>
        /// 根据 科室Id 获取诊室信息，科室类型（为医生或医技选择时条件判断）
        /// </summary>
        /// <param name="DepartmentID">科室Id</param>
        /// <returns>科室下诊室信息</returns>
        public IList<Room> GetViewRoomByDptId(string DepartmentID)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                // The client call runs when this query expression is built, and ToList then sorts
                // the rooms by RoomRowno in ascending order. For example, rows numbered 3, 1, 2
                // come back as 1, 2, 3. LINQ ordering is stable, so rooms with equal RoomRowno
                // keep the service's order.
                return (from r in client.GetViewRoomByDptId(DepartmentID) orderby r.RoomRowno select r).ToList();
            }
        }
        #endregion

        /// <summary>
        /// 得到房间最大序列号，现在用不到，方法冗余
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public int GetRoomNo(string DepartmentID)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetRoomNo(DepartmentID);
            }
        }

        /// <summary>
        /// 根据诊室Id得到从诊室数量
        /// </summary>
        /// <param name="roomID"></param>
        /// <returns></returns>
        public IList<MRoom> GetMroomByroomID(string roomID)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetMroomByroomID(roomID);
            }
        }
        /// <summary>
        /// 得到门诊列表（医生叫号）
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        public IList<ViewDoctorRoomPati> GetViewOutpatientByNurseId(string DepartmentID,string NurseId)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetViewOutpatientByNurseId(DepartmentID,NurseId);
            }
        }

        /// <summary>
        /// 根据诊室名称判断诊室是否已经被使用
        /// </summary>
        /// <param name="RoomName">诊室的名称</param>
        /// <returns>若诊室为空闲，则返回 0 ，否则返回1（即诊室被使用）</returns>
        public int GetRoomByRoomName(string RoomName, string DeptId)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetRoomByRoomName(RoomName, DeptId);
            }
        }
        #endregion

        #region 诊室排队
        #region 通过诊室ID获登记队列（医生叫号）
        /// <summary>
        /// 获取全部叫号队列（医生叫号）
        /// </summary>
        /// <returns>队列列表</returns>
        public IList<ViewQueue> GetViewDocCallQueueALL()
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetViewDocCallQueueALL();
            }
        }

        public IList<ViewQueue> GetViewDocQueueByRoomOrDoc(string Parameter, string strType, string DepartmentID)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetViewDocQueueByRoomOrDoc(Parameter, strType, DepartmentID);
            }
        }
        /// <summary>
        /// 根据队列序号得到队列信息
        /// </summary>
        /// <param name="SerialNumber">队列序号</param>
        /// <returns>队列列表</returns>
        public IList<ViewQueue> GetViewQueueBySerialNumber(string SerialNumber)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetViewQueueBySerialNumber(SerialNumber);
            }
        }
        #endregion

        #region 得到队列最大号

        /// <summary>
        /// 得到队列最大号
        /// </summary>
        /// <param name="OrdID">科室id</param>
        /// <param name="DictorID">医生id</param>
        /// <param name="RoomID">诊室id</param>
        /// <param name="ValidDate">取票时间</param>
        /// <returns>队列最大号</returns>
        public int GetNewQueueNo(string OrdID, string DictorID, string RoomID, DateTime ValidDate)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                // Fallback when the service gives no current number: the first ticket gets 5.
                int NewQueueNo = 5;
                // The service's GetQueueMaxNo record for the same department, doctor, room and
                // date is the number the new one is built on.
                Queue query = client.GetQueueMaxNo(OrdID, DictorID,RoomID, ValidDate);
                // A null record or a null QueueNO both leave the fallback of 5 in place.
                if (query != null)
                {
                    if (query.QueueNO != null)
                    {
                        // Numbers step by 5, so a current QueueNO of 15 yields 20. QueueNO goes
                        // through its text form, so text that is not an integer makes int.Parse
                        // throw FormatException, and text beyond the int range throws
                        // OverflowException.
                        NewQueueNo = int.Parse(query.QueueNO.ToString()) + 5;
                    }
                }
                return NewQueueNo;
            }

        }
        #endregion
        #region 插队 （没有用暂时）
        /// <summary>
        /// 插队
        /// </summary>
        /// <param name="DoctorID">队列医生ID</param>
        /// <param name="DepartmentID">队列科室ID</param>
        /// <param name="Interval">插队间隔（不包括重号等）</param>
        /// <returns>返回最大队列号</returns>
        public int GetJumpNobyDocAndDeptAndOrder(string DoctorID, string DepartmentID, int Interval,string SourceID,string QueueOrderType,string InputStr)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetJumpNobyDocAndDeptAndOrder(DoctorID, DepartmentID, Interval, SourceID, QueueOrderType, InputStr);
            }
        }

        #endregion

        #region 通过队列类型插队
        /// <summary>
        /// 插队
        /// </summary>
        /// <param name="DepartmentID">科室ID</param>
        /// <param name="DoctorID">医生ID</param>
        /// <param name="RoomID">诊室ID</param>
        /// <param name="QueueType">队列类型（"1" 插1个号，"2"插2个号）</param>
        /// <returns></returns>
        public int GetJumpNobyQueueType(string DepartmentID, string DoctorID, string RoomID, string QueueType)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                // This method takes department, doctor, room, but passes doctor, room, department
                // to the client. Reordering either list changes which value the service receives
                // in each position.
                return client.GetJumpNobyQueueType(DoctorID, RoomID, DepartmentID, QueueType);
            }
        }

        #region 当前队列前排队数量
        /// <summary>
        /// 当前队列前排队数量
        /// </summary>
        /// <param name="orgid">科室 id</param>
        /// <param name="doctorid">医生ID</param>
        /// <param name="roomid">诊室id</param>
        /// <param name="RegDate">取号时间</param>
        /// <returns>距离当前队列前的数量</returns>
        public int GetCurrentQueueCount(string orgid, string doctorid, string roomid, DateTime RegDate)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                // For example, if the service reports 3 entries, the caller receives 4.
                int QueueAccNo = 1;   //加一个顺序号/正在候诊的数量
                // The added 1 counts one more place on top of the service's figure, so a service
                // result of 0 still returns 1.
                return QueueAccNo + client.GetCurrentQueueCount(orgid, doctorid, roomid, RegDate);
            }
        }

        /// <summary>
        /// 当前队列前排队数量(更改为此方法2014.9.1)
        /// </summary>
        /// <param name="orgid">科室 id</param>
        /// <param name="doctorid">医生ID</param>
        /// <param name="roomid">诊室id</param>
        /// <param name="RegDate">取号时间</param>
        /// <returns>距离当前队列前的数量</returns>
        public int GetWaitingQueueCount(string orgid, string doctorid, string roomid, DateTime RegDate)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                // Unlike GetCurrentQueueCount, the service's figure is returned without adding 1.
                // Switching callers between the two shifts every result by one.
                return client.GetWaitingQueueCount(orgid, doctorid, roomid, RegDate);
            }
        }
        #endregion
        #endregion


        #region 通过患者信息查询队列列表
        /// <summary>
        /// 通过NurseID,患者信息查询队列列表
        /// </summary>
        /// <param name="NurseID">导诊护士徽章号</param>
        /// <param name="Input">患者信息</param>
        /// <returns>队列列表</returns>
        public IList<ViewQueue> GetViewQueueByPatiInfo(string NurseID, string Input)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                // Null or empty input is replaced by the literal "All" before the call, so the
                // service never receives an empty string here. Any other input, including
                // whitespace, is forwarded as-is.
                Input = string.IsNullOrEmpty(Input) ? "All" : Input;
                return client.GetViewQueueByPatiInfo(NurseID, Input);
            }

        }
        #endregion

        #region 护士、诊室与终端
        /// <summary>
        /// 通过护士Id 获取所属科室类型护士
        /// </summary>
        /// <param name="NurseId">护士ID</param>
        /// <param name="DeptTp">科室类型</param>
        /// <returns>所属科室信息</returns>
        public IList<MNurse> GetMNurseByNurseIdAndDeptTp(string NurseId,string DeptTp)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetMNurseByNurseIdAndDeptTp(NurseId, DeptTp);
            }
        }


        /// <summary>
        /// 通过docID得到room表的诊室ID
        /// </summary>
        /// <param name="DocID">医生ID</param>
        /// <returns>诊室信息</returns>
        public IList<Room> GetRoomByDocIdAndDptId(string DeptID ,string DocID )
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetRoomByDocIdAndDptId(DeptID,DocID);
            }
        }


        /// <summary>
        /// 通过科室ID查询导诊终端
        /// </summary>
        /// <param name="DeptID">科室Id</param>
        /// <returns>科室导诊终端</returns>
        public IList<MTerminal> GetMTerminalByOrgID(string DeptID)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetMTerminalByOrgID(DeptID);
            }
        }
        #endregion

        #region medical
        /// <summary>
        /// 通过卡ID查询医疗卡记录
        /// </summary>
        /// <param name="CardId">卡ID</param>
        /// <returns>医疗卡信息</returns>
        public IList<Middle_Medical> GetMedicalByCardId(string CardId)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetMedicalByCardId(CardId);
            }
        }

        #endregion

        #region 根据诊室ID获取不同用途队列
        /// <summary>
        /// 根据诊室ID获取不同用途队列
        /// </summary>
        /// <param name="roomID">诊室ID</param>
        /// <param name="ValidDate">取号日期</param>
        /// <returns>科室下队列信息</returns>
        public IList<ViewQueue> GetViewDocCallQueueByRoomIDandOrgID(string org, string roomID,string ValidDate)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                // ValidDate is forwarded as a string with no parsing or format check in this
                // layer.
                return client.GetViewDocCallQueueByRoomIDandOrgID(org, roomID, ValidDate);
            }
        }
        #endregion



        #region 叫号记录根据医生ID 患者ID 叫号记录


        /// <summary>
        /// 叫号记录，根据医生ID 患者ID 叫号记录
        /// </summary>
        /// <param name="DocId">医生ID</param>
        /// <param name="PatiID">患者ID</param>
        /// <returns>叫号记录</returns>
        public IList<CallQueue> GetCallQueuebyPatiIdCallDate(string DocId, string PatiID)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetCallQueuebyDocIdPatiIdCallDate(DocId, PatiID);
            }

        }

        public IList<CallQueue> GetAllCallQueue(DateTime calldatetime)
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetAllCallQueue(calldatetime);
            }
        }

        /// <summary>
        /// The service result is returned as IEnumerable. Top, DeptId and CallerID go to the
        /// service unchanged.
        /// </summary>
        public IEnumerable<CallQueue> GetLastCallQueue(DateTime CallDate, int Top, string DeptId, string CallerID) 
        {
            using (QueryContractClient client = new QueryContractClient())
            {
                return client.GetLastCallQueue(CallDate, Top,DeptId,CallerID);
            }
        }
        #endregion
        #endregion

        #region 测试方法

        /// <summary>
        /// The test attribute makes NUnit run this method against the live service through a new
        /// client. The test passes unless the call throws.
        /// </summary>
        [NUnit.Framework.Test]
        public void test()
        {
            // Count() enumerates the returned list, and only that count is written to the console.
            Console.Write(GetViewDocQueueByRoomOrDoc("1739", "1", "1014").Count().ToString());
        }

        #endregion
    }
}
