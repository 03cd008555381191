/*
 * Answers the read side of the query contract. Each method opens a fresh DAL adapter in a using
 * block, runs one adapter query or criteria search, and converts the model rows to contract
 * objects with ToRemoteDataObject before the adapter is disposed. No state is kept between calls,
 * so the methods can be called in any order. A few methods work in the service itself:
 * GetQueueMaxNo builds an NHibernate criteria query, the LinkCount methods reduce a result list to
 * one number, GetRoomNo scans room numbers, and the nurse visit lookups filter in memory.
 * Parameter and ParameterType choose between doctor and room queueing, and the save service reuses
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Criterion;
using NORTATRO.PELDEZA.Contract;
using NORTATRO.PELDEZA.Contract.Entity;
using NORTATRO.PELDEZA.DAL;

namespace NORTATRO.PELDEZA.Service
{
    /// <summary>
    /// 查询服务：每个操作经DAL查询后转换成服务契约类型
    /// </summary>
    public class QueryService : IQueryContract
    {
        #region 体液项目
        /// <summary>
        /// Each method opens its own adapter, so no session is held between calls. The adapter is
        /// disposed once the converted result has been produced. The card value is passed to the
        /// adapter unchanged.
        /// </summary>
        public IEnumerable<ViewQueue> GetPatiNameByHis(string PatiCardID)
        {
            using (ViewQueueDataAdapter da = new ViewQueueDataAdapter())
                return da.GetPatiNameByHis(PatiCardID).ToRemoteDataObject();
        }

        /// <summary>
        /// Takes no filter argument; the adapter query alone decides which items are returned.
        /// </summary>
        public IEnumerable<Item> GetItemByItem()
        {
            using (ItemDataAdapter da = new ItemDataAdapter())
                return da.GetItemByItem().ToRemoteDataObject();
        }

        /// <summary>
        /// No id is passed in; the adapter query alone selects the rows.
        /// </summary>
        public IEnumerable<ViewBodyFluidItem> GetViewBodyFluidItemById()
        {
            using (ViewBodyFluidItemDataAdapter da = new ViewBodyFluidItemDataAdapter())
                return da.GetViewBodyFluidItemById().ToRemoteDataObject();
        }
        #endregion

        #region 排队
        /// <summary>
        /// Both strings go to the adapter unchanged, so the adapter decides how a null or empty
        /// doctor or department is handled.
        /// </summary>
        public IEnumerable<ViewQueue> GetViewQueueSum(string DoctorId, string DepartmentID)
        {
            using (ViewQueueDataAdapter da = new ViewQueueDataAdapter())
                return da.GetViewQueueSum(DoctorId, DepartmentID).ToRemoteDataObject();
        }

        /// <summary>
        /// Same shape as GetViewQueueSum, but the first key is a room id instead of a doctor id.
        /// </summary>
        public IEnumerable<ViewQueue> GetTechnicalViewQueueSum(string RoomId, string DepartmentID)
        {
            using (ViewQueueDataAdapter da = new ViewQueueDataAdapter())
                return da.GetTechnicalViewQueueSum(RoomId, DepartmentID).ToRemoteDataObject();
        }

        /// <summary>
        /// Combines the patient's own input with a department id and uses the adapter's _ZZJ
        /// variant of the lookup.
        /// </summary>
        public IEnumerable<ViewQueue> GetViewQueueByPatiInfo_ZZJ(string Input, string depId)
        {
            using (ViewQueueDataAdapter da = new ViewQueueDataAdapter())
                return da.GetViewQueueByPatiInfo_ZZJ(Input, depId).ToRemoteDataObject();
        }

        /// <summary>
        /// Any counting happens inside the adapter; the service only converts the Queue rows it
        /// returns.
        /// </summary>
        public IEnumerable<Queue> DepartmentIDcount(string PatiInfoID)
        {
            using (QueueDataAdapter da = new QueueDataAdapter())
                return da.DepartmentIDcount(PatiInfoID).ToRemoteDataObject();
        }

        /// <summary>
        /// The queue number and department go to the adapter's QueueNOMincount query as given.
        /// </summary>
        public IEnumerable<Queue> QueueNOMincount(int QueueNO, string DepartmentID)
        {
            using (QueueDataAdapter da = new QueueDataAdapter())
                return da.QueueNOMincount(QueueNO, DepartmentID).ToRemoteDataObject();
        }

        /// <summary>
        /// The isnotall and isall variants take the same device id and type string and differ only
        /// in which adapter query they call.
        /// </summary>
        public IEnumerable<ViewQueue> PharmacyViewRedayPatiModelisnotall(string DeviceId, string strType)
        {
            using (ViewQueueDataAdapter da = new ViewQueueDataAdapter())
                return da.PharmacyViewRedayPatiModelisnotall(DeviceId, strType).ToRemoteDataObject();
        }

        public IEnumerable<ViewQueue> PharmacyViewRedayPatiModelisall(string DeviceId, string strType)
        {
            using (ViewQueueDataAdapter da = new ViewQueueDataAdapter())
                return da.PharmacyViewRedayPatiModelisall(DeviceId, strType).ToRemoteDataObject();
        }

        /// <summary>
        /// Parameter is a room or doctor id and strType tells the adapter which one it is; unlike
        /// the LinkCount methods, no A/B mapping is applied here.
        /// </summary>
        public IEnumerable<ViewQueue> GetViewDocQueueByRoomOrDoc(string Parameter, string strType, string DepartmentID)
        {
            using (ViewQueueDataAdapter da = new ViewQueueDataAdapter())
                return da.GetViewDocQueueByRoomOrDoc(Parameter, strType, DepartmentID).ToRemoteDataObject();
        }

        /// <summary>
        /// RegistrationValidate is handed to the adapter as a string; no parsing happens in the
        /// service.
        /// </summary>
        public IEnumerable<ViewQueue> GetViewQueueByPatiInfo_GzrmyyontNurseID(string Input, string RegistrationValidate)
        {
            using (ViewQueueDataAdapter da = new ViewQueueDataAdapter())
                return da.GetViewQueueByPatiInfo_GzrmyyontNurseID(Input, RegistrationValidate).ToRemoteDataObject();
        }

        /// <summary>
        /// Note the argument order: nurse id first, then the patient input.
        /// </summary>
        public IEnumerable<ViewQueue> GetViewQueueByPatiInfo(string NurseID, string Input)
        {
            using (ViewQueueDataAdapter da = new ViewQueueDataAdapter())
                return da.GetViewQueueByPatiInfo(NurseID, Input).ToRemoteDataObject();
        }

        /// <summary>
        /// Returns the adapter's bool directly, because there are no rows to convert.
        /// </summary>
        public bool IsGetPatiInfo(string Input)
        {
            using (ViewQueueDataAdapter da = new ViewQueueDataAdapter())
                return da.IsGetPatiInfo(Input);
        }

        /// <summary>
        /// Passes no filter, so the result is whatever the adapter's unfiltered call queue query
        /// yields.
        /// </summary>
        public IEnumerable<ViewQueue> GetViewDocCallQueueALL()
        {
            using (ViewQueueDataAdapter da = new ViewQueueDataAdapter())
                return da.GetViewDocCallQueueALL().ToRemoteDataObject();
        }

        /// <summary>
        /// ValidDate is a string here and reaches the adapter as given.
        /// </summary>
        public IEnumerable<ViewQueue> GetViewDocCallQueueByRoomIDandOrgID(string org, string roomID, string ValidDate)
        {
            using (ViewQueueDataAdapter da = new ViewQueueDataAdapter())
                return da.GetViewDocCallQueueByRoomIDandOrgID(org, roomID, ValidDate).ToRemoteDataObject();
        }

        /// <summary>
        /// The serial number is the only filter sent to the adapter.
        /// </summary>
        public IEnumerable<ViewQueue> GetViewQueueBySerialNumber(string SerialNumber)
        {
            using (ViewQueueDataAdapter da = new ViewQueueDataAdapter())
                return da.GetViewQueueBySerialNumber(SerialNumber).ToRemoteDataObject();
        }

        /// <summary>
        /// 当天该科室、医生（无医生时按诊室）排队号最大的一条
        /// </summary>
        public Queue GetQueueMaxNo(string orgid, string doctorid, string roomid, DateTime ValidDate)
        {
            // The adapter serves only as a criteria factory and session holder; the query runs and
            // its result is converted before disposal.
            using (QueueDataAdapter da = new QueueDataAdapter())
            {
                // Uses a same-day window from ValidDate's midnight (inclusive) to the next
                // midnight (exclusive). A ValidDate of 14:30 covers 00:00 of that day up to, but
                // not including, 00:00 of the next. Rows with a null QueueNO are excluded so they
                // cannot take part in the descending sort.
                NHibernate.ICriteria c = da.CreateCriteria()
                    .Add(Restrictions.Eq("DepartmentID", orgid))
                    .Add(Restrictions.Ge("ValidDate", ValidDate.Date))
                    .Add(Restrictions.Lt("ValidDate", ValidDate.Date.AddDays(1)))
                    .Add(Restrictions.IsNotNull("QueueNO"));
                // The doctor and room filters are each added only when non-empty. If both are
                // given, both apply. If neither is given, the maximum is taken over the whole
                // department for that day.
                if (!string.IsNullOrEmpty(doctorid)) c.Add(Restrictions.Eq("DoctorID", doctorid));
                if (!string.IsNullOrEmpty(roomid)) c.Add(Restrictions.Eq("RoomID", roomid));
                // Sorting by QueueNO descending with a limit of one row makes the database return
                // only the highest number; FirstOrDefault yields null when no numbered queue
                // exists that day.
                return c.AddOrder(Order.Desc("QueueNO")).SetMaxResults(1).List<Model.Queue>().FirstOrDefault().ToRemoteDataObject();
            }
        }
        #endregion

        #region 插队号与排队数（LinkCount的Id即查询得到的数）
        /// <summary>
        /// Interval and QueueOrderType are handed to the adapter unchanged, and the resulting
        /// number is read back through FirstId.
        /// </summary>
        public int GetJumpNobyQueueTypeThree(string DoctorID, string SoureID, string DepartmentID, int Interval, string QueueOrderType)
        {
            using (LinkCountDataAdapter da = new LinkCountDataAdapter())
                return FirstId(da.GetJumpNobyQueueTypeThree(DoctorID, SoureID, DepartmentID, Interval, QueueOrderType));
        }

        /// <summary>
        /// QueryService.Parameter must be qualified because the argument named Parameter hides the
        /// method inside this body. With Parameter empty, the pType value is sent as the key with
        /// type B. With Parameter set, Parameter itself is sent with type A.
        /// </summary>
        public int GetJumpNobyQueueType(string Parameter, string pType, string DepartmentID, string QueueType)
        {
            using (LinkCountDataAdapter da = new LinkCountDataAdapter())
                return FirstId(da.GetJumpNobyQueueType(QueryService.Parameter(Parameter, pType), ParameterType(Parameter), DepartmentID, QueueType));
        }

        /// <summary>
        /// IsNormalRscTp and the other strings pass through unchanged; only the first row's Id is
        /// kept.
        /// </summary>
        public int GetJumpNobyDocAndDeptAndOrder(string DoctorID, string DepartmentID, int Interval, string QueueType, string QueueOrderType, string IsNormalRscTp)
        {
            using (LinkCountDataAdapter da = new LinkCountDataAdapter())
                return FirstId(da.GetJumpNobyDocAndDeptAndOrder(DoctorID, DepartmentID, Interval, QueueType, QueueOrderType, IsNormalRscTp));
        }

        /// <summary>
        /// Counts by doctor when doctorid is non-empty, otherwise by room. For example, doctorid ""
        /// and roomid "R3" sends "R3" with type B.
        /// </summary>
        public int GetCurrentQueueCount(string orgid, string doctorid, string roomid, DateTime RegDate)
        {
            using (LinkCountDataAdapter da = new LinkCountDataAdapter())
                return FirstId(da.GetCurrentQueueCount(orgid, Parameter(doctorid, roomid), ParameterType(doctorid), RegDate));
        }

        /// <summary>
        /// Uses the same key selection as GetCurrentQueueCount; RegDate is passed as a full
        /// DateTime, and any cut to the day is left to the adapter.
        /// </summary>
        public int GetWaitingQueueCount(string orgid, string doctorid, string roomid, DateTime RegDate)
        {
            using (LinkCountDataAdapter da = new LinkCountDataAdapter())
                return FirstId(da.GetWaitingQueueCount(orgid, Parameter(doctorid, roomid), ParameterType(doctorid), RegDate));
        }

        /// <summary>
        /// Zero doubles as the answer for an empty list, so callers cannot tell "no row" apart from
        /// a row whose Id is 0.
        /// </summary>
        private static int FirstId(IList<Model.LinkCount> lst)
        {
            return lst.Count > 0 ? lst[0].Id : 0;
        }

        /// <summary>
        /// 有医生时按医生排队，否则按诊室排队
        /// </summary>
        internal static string Parameter(string doctorid, string roomid)
        {
            // Null and empty doctorid are treated alike, and roomid is returned as is, even when
            // it is null or empty too.
            return string.IsNullOrEmpty(doctorid) ? roomid : doctorid;
        }

        /// <summary>
        /// 排队类型：A 按医生，B 按诊室
        /// </summary>
        internal static string ParameterType(string doctorid)
        {
            // Must be called with the same doctorid given to Parameter, so that the key and its
            // type agree.
            return string.IsNullOrEmpty(doctorid) ? "B" : "A";
        }
        #endregion

        #region 字典
        /// <summary>
        /// The criteria are built here as an exact Eq on CodeTypeID, so no dedicated DAL query is
        /// needed.
        /// </summary>
        public IEnumerable<DictCode> GetDictCodeByTypeId(string typeId)
        {
            using (DictCodeDataAdapter da = new DictCodeDataAdapter())
                return da.GetByCriteria(Restrictions.Eq("CodeTypeID", typeId)).ToRemoteDataObject();
        }

        /// <summary>
        /// A plain primary-key lookup by the dictionary code id.
        /// </summary>
        public DictCode GetDictCodeById(string dcId)
        {
            using (DictCodeDataAdapter da = new DictCodeDataAdapter())
                return da.GetById(dcId).ToRemoteDataObject();
        }

        /// <summary>
        /// Needs no database: returns a new GUID in the standard 36-character hyphenated form, the
        /// same form the save service uses for new row ids.
        /// </summary>
        public string GetID()
        {
            return Guid.NewGuid().ToString();
        }
        #endregion

        #region 科室
        /// <summary>
        /// Despite its plural result, the department is selected by a single id inside the adapter.
        /// </summary>
        public IEnumerable<Department> selectDepartmentName(string DepartmentID)
        {
            using (DepartmentDataAdapter da = new DepartmentDataAdapter())
                return da.selectDepartmentName(DepartmentID).ToRemoteDataObject();
        }

        /// <summary>
        /// Unfiltered load of every department through the adapter's GetAll.
        /// </summary>
        public IEnumerable<Department> GetAllDept()
        {
            using (DepartmentDataAdapter da = new DepartmentDataAdapter())
                return da.GetAll().ToRemoteDataObject();
        }

        /// <summary>
        /// Only departments bound to the given nurse, as chosen by the adapter query.
        /// </summary>
        public IEnumerable<Department> GetDepartmentByBind(string NurseId)
        {
            using (DepartmentDataAdapter da = new DepartmentDataAdapter())
                return da.GetDepartmentByBind(NurseId).ToRemoteDataObject();
        }

        /// <summary>
        /// Primary-key lookup; the id string is the department key.
        /// </summary>
        public Department GetDepartmentByID(string ID)
        {
            using (DepartmentDataAdapter da = new DepartmentDataAdapter())
                return da.GetById(ID).ToRemoteDataObject();
        }

        /// <summary>
        /// dateFrom and dateTo are strings and reach the adapter unparsed, together with the
        /// optional department, doctor and nurse ids.
        /// </summary>
        public IEnumerable<ViewDptReport> GetViewDptReport(string DeptID, string DocID, string NurseID, string dateFrom, string dateTo)
        {
            using (ViewDptReportDataAdapter da = new ViewDptReportDataAdapter())
                return da.GetViewDptReport(DeptID, DocID, NurseID, dateFrom, dateTo).ToRemoteDataObject();
        }
        #endregion

        #region 医生
        /// <summary>
        /// Returns every doctor row the adapter finds for the id, which can span departments since
        /// doctors are keyed by doctor and department.
        /// </summary>
        public IEnumerable<Doctor> GetDoctorlistdocId(string DoctorID)
        {
            using (DoctorDataAdapter da = new DoctorDataAdapter())
                return da.GetDoctorlistdocId(DoctorID).ToRemoteDataObject();
        }

        /// <summary>
        /// Unfiltered load of every doctor through GetAll.
        /// </summary>
        public IEnumerable<Doctor> GetAllDoctor()
        {
            using (DoctorDataAdapter da = new DoctorDataAdapter())
                return da.GetAll().ToRemoteDataObject();
        }

        /// <summary>
        /// Exact Eq on DepartmentID, built in the service.
        /// </summary>
        public IEnumerable<Doctor> GetDoctorbyDeptId(string DeptId)
        {
            using (DoctorDataAdapter da = new DoctorDataAdapter())
                return da.GetByCriteria(Restrictions.Eq("DepartmentID", DeptId)).ToRemoteDataObject();
        }

        /// <summary>
        /// The adapter decides what counts as on duty; the service only converts the rows.
        /// </summary>
        public IEnumerable<Doctor> GetDutyDoctorbyDepartmentID(string DepartmentID)
        {
            using (DoctorDataAdapter da = new DoctorDataAdapter())
                return da.GetDutyDoctorbyDepartmentID(DepartmentID).ToRemoteDataObject();
        }

        /// <summary>
        /// Reuses the list query and keeps only its first row, so when the id appears in several
        /// departments the adapter's ordering decides which one is returned.
        /// </summary>
        public Doctor GetDoctorByDocId(string docId)
        {
            using (DoctorDataAdapter da = new DoctorDataAdapter())
                return da.GetDoctorlistdocId(docId).FirstOrDefault().ToRemoteDataObject();
        }
        #endregion

        #region 诊室、护士与终端
        /// <summary>
        /// Department and nurse ids both go to the adapter, which returns doctor, room and patient
        /// view rows.
        /// </summary>
        public IEnumerable<ViewDoctorRoomPati> GetDocRoomByNurseId(string DepartmentID, string NurseId)
        {
            using (ViewDoctorRoomPatiDataAdapter da = new ViewDoctorRoomPatiDataAdapter())
                return da.GetDocRoomByNurseId(DepartmentID, NurseId).ToRemoteDataObject();
        }

        /// <summary>
        /// Same inputs as GetDocRoomByNurseId but served by the adapter's outpatient query.
        /// </summary>
        public IEnumerable<ViewDoctorRoomPati> GetViewOutpatientByNurseId(string DepartmentID, string NurseId)
        {
            using (ViewDoctorRoomPatiDataAdapter da = new ViewDoctorRoomPatiDataAdapter())
                return da.GetViewOutpatientByNurseId(DepartmentID, NurseId).ToRemoteDataObject();
        }

        /// <summary>
        /// Takes only the nurse id; no department narrows this query.
        /// </summary>
        public IEnumerable<ViewDoctorRoomPati> GetViewMedicalByNurseId(string NurseId)
        {
            using (ViewDoctorRoomPatiDataAdapter da = new ViewDoctorRoomPatiDataAdapter())
                return da.GetViewMedicalByNurseId(NurseId).ToRemoteDataObject();
        }

        /// <summary>
        /// Rooms for a doctor within a department, selected in the adapter.
        /// </summary>
        public IEnumerable<Room> GetRoomByDocIdAndDptId(string DeptID, string DocID)
        {
            using (RoomDataAdapter da = new RoomDataAdapter())
                return da.GetRoomByDocIdAndDptId(DeptID, DocID).ToRemoteDataObject();
        }

        /// <summary>
        /// The room address is matched inside the adapter query.
        /// </summary>
        public IEnumerable<Room> GetRoomByRoomAddress(string RoomAddress)
        {
            using (RoomDataAdapter da = new RoomDataAdapter())
                return da.GetRoomByRoomAddress(RoomAddress).ToRemoteDataObject();
        }

        /// <summary>
        /// A view-based room list for a department, unlike GetRoomByDptId, which filters the table
        /// by criteria.
        /// </summary>
        public IEnumerable<Room> GetViewRoomByDptId(string DeptID)
        {
            using (RoomDataAdapter da = new RoomDataAdapter())
                return da.GetViewRoomByDptId(DeptID).ToRemoteDataObject();
        }

        /// <summary>
        /// The adapter picks the rooms by queue load for the given day, department and address.
        /// </summary>
        public IEnumerable<Room> GetViewRoomByMinQueueCount(DateTime ValidDate, string DepartmentID, string RoomAddress)
        {
            using (RoomDataAdapter da = new RoomDataAdapter())
                return da.GetViewRoomByMinQueueCount(ValidDate, DepartmentID, RoomAddress).ToRemoteDataObject();
        }

        /// <summary>
        /// Primary-key lookup of one room.
        /// </summary>
        public Room GetRoomById(string RoomId)
        {
            using (RoomDataAdapter da = new RoomDataAdapter())
                return da.GetById(RoomId).ToRemoteDataObject();
        }

        /// <summary>
        /// Exact Eq on DepartmentID, built in the service.
        /// </summary>
        public IEnumerable<Room> GetRoomByDptId(string DeptID)
        {
            using (RoomDataAdapter da = new RoomDataAdapter())
                return da.GetByCriteria(Restrictions.Eq("DepartmentID", DeptID)).ToRemoteDataObject();
        }

        /// <summary>
        /// 诊室名称空闲返回0，已使用返回1
        /// </summary>
        public int GetRoomByRoomName(string RoomName, string DeptId)
        {
            // Counts the rooms in the department with exactly that name; one or several matches
            // both map to 1.
            using (RoomDataAdapter da = new RoomDataAdapter())
                return da.GetByCriteria(Restrictions.Eq("RoomName", RoomName), Restrictions.Eq("DepartmentID", DeptId)).Count > 0 ? 1 : 0;
        }

        /// <summary>
        /// 科室下最大的数字诊室号
        /// </summary>
        public int GetRoomNo(string DeptId)
        {
            using (RoomDataAdapter da = new RoomDataAdapter())
            {
                // max starts at 0, so a department with no rooms, or none with a numeric
                // RoomRowno, yields 0.
                int no, max = 0;
                // Non-numeric RoomRowno values fail TryParse and are skipped: rows "3", "12" and
                // "A5" give 12.
                foreach (Model.Room r in da.GetByCriteria(Restrictions.Eq("DepartmentID", DeptId)))
                    if (int.TryParse(r.RoomRowno, out no) && no > max) max = no;
                return max;
            }
        }

        /// <summary>
        /// Room bindings are matched by exact RoomID.
        /// </summary>
        public IEnumerable<MRoom> GetMroomByroomID(string roomID)
        {
            using (MRoomDataAdapter da = new MRoomDataAdapter())
                return da.GetByCriteria(Restrictions.Eq("RoomID", roomID)).ToRemoteDataObject();
        }

        /// <summary>
        /// Both the nurse id and the department type must match exactly.
        /// </summary>
        public IEnumerable<MNurse> GetMNurseByNurseIdAndDeptTp(string NurseId, string DeptTp)
        {
            using (MNurseDataAdapter da = new MNurseDataAdapter())
                return da.GetByCriteria(Restrictions.Eq("NurseID", NurseId), Restrictions.Eq("DeptType", DeptTp)).ToRemoteDataObject();
        }

        /// <summary>
        /// Terminals of a department, chosen by the adapter.
        /// </summary>
        public IEnumerable<MTerminal> GetMTerminalByOrgID(string DeptID)
        {
            using (MTerminalDataAdapter da = new MTerminalDataAdapter())
                return da.GetMTerminalByOrgID(DeptID).ToRemoteDataObject();
        }

        /// <summary>
        /// Terminals of one room, chosen by the adapter.
        /// </summary>
        public IEnumerable<MTerminal> GetMTerminalByRoomID(string RoomID)
        {
            using (MTerminalDataAdapter da = new MTerminalDataAdapter())
                return da.GetMTerminalByRoomID(RoomID).ToRemoteDataObject();
        }
        #endregion

        #region 病人
        /// <summary>
        /// Input is compared only with patiID here, while GetPatiListbySerialNO compares it with
        /// SerialNO; both also require the department.
        /// </summary>
        public IEnumerable<PatiVist> GetPatiListbyInput(string Input, string DepartmentID)
        {
            using (PatiVistDataAdapter da = new PatiVistDataAdapter())
                return da.GetByCriteria(Restrictions.Eq("patiID", Input), Restrictions.Eq("DepartmentID", DepartmentID)).ToRemoteDataObject();
        }

        public IEnumerable<PatiVist> GetPatiListbySerialNO(string Input, string DepartmentID)
        {
            using (PatiVistDataAdapter da = new PatiVistDataAdapter())
                return da.GetByCriteria(Restrictions.Eq("SerialNO", Input), Restrictions.Eq("DepartmentID", DepartmentID)).ToRemoteDataObject();
        }

        /// <summary>
        /// 护士当班的就诊记录，按科室和输入（病人ID、姓名或流水号，空为全部）筛选
        /// </summary>
        public IEnumerable<PatiVist> GetPatiVistByNurseId(string Input, string DepartmentID, string NurseId, int Noon)
        {
            // Department filtering happens in memory after the ALL query, because that query does
            // not filter by department. ToList materialises the filtered result.
            return GetPatiVistByNurseIdALL(Input, DepartmentID, NurseId, Noon).Where(p => p.DepartmentID == DepartmentID).ToList();
        }

        /// <summary>
        /// 护士绑定的全部科室，只按输入筛选
        /// </summary>
        public IEnumerable<PatiVist> GetPatiVistByNurseIdALL(string Input, string DepartmentID, string NurseId, int Noon)
        {
            // DepartmentID is not used here: the adapter selects visits by NurseId and Noon, and
            // Input then narrows them by exact equality on patiID, patiName or SerialNO. A null or
            // empty Input keeps every row, and a partial name matches nothing.
            using (PatiVistDataAdapter da = new PatiVistDataAdapter())
                return da.GetPatiVistByNurseId(NurseId, Noon)
                    .Where(p => string.IsNullOrEmpty(Input) || p.patiID == Input || p.patiName == Input || p.SerialNO == Input)
                    .ToRemoteDataObject();
        }

        /// <summary>
        /// The patient id is passed straight to the adapter's exchange-table query.
        /// </summary>
        public IEnumerable<Data_exchange_pati> GetPatiinfoByYXHIS(string patiID)
        {
            using (Data_exchange_patiDataAdapter da = new Data_exchange_patiDataAdapter())
                return da.GetPatiinfoByYXHIS(patiID).ToRemoteDataObject();
        }

        /// <summary>
        /// The argument named DeptID is compared with PatiCard, so callers pass a card value here.
        /// </summary>
        public IEnumerable<Middle_Medical> GetMedicalByCardId(string DeptID)
        {
            using (Middle_MedicalDataAdapter da = new Middle_MedicalDataAdapter())
                return da.GetByCriteria(Restrictions.Eq("PatiCard", DeptID)).ToRemoteDataObject();
        }
        #endregion

        #region 呼叫记录
        /// <summary>
        /// Doctor id and patient id go to the adapter, which applies any date rule itself.
        /// </summary>
        public IEnumerable<CallQueue> GetCallQueuebyDocIdPatiIdCallDate(string DocId, string PatiID)
        {
            using (CallQueueDataAdapter da = new CallQueueDataAdapter())
                return da.GetCallQueuebyDocIdPatiIdCallDate(DocId, PatiID).ToRemoteDataObject();
        }

        /// <summary>
        /// calldatetime is passed as a full DateTime; the adapter decides how it bounds the calls.
        /// </summary>
        public IEnumerable<CallQueue> GetAllCallQueue(DateTime calldatetime)
        {
            using (CallQueueDataAdapter da = new CallQueueDataAdapter())
                return da.GetAllCallQueue(calldatetime).ToRemoteDataObject();
        }

        /// <summary>
        /// CallDate, Top, DeptId and CallerID go to the adapter unchanged.
        /// </summary>
        public IEnumerable<CallQueue> GetLastCallQueue(DateTime CallDate, int Top, string DeptId, string CallerID)
        {
            using (CallQueueDataAdapter da = new CallQueueDataAdapter())
                return da.GetLastCallQueue(CallDate, Top, DeptId, CallerID).ToRemoteDataObject();
        }
        #endregion
    }
}
