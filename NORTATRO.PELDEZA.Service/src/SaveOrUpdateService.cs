/*
 * Carries out the write side of the contract. Methods that wrap a named DAL command return its
 * bool at once. Methods that load and change entities either flush their adapter's session
 * themselves or, when two steps belong together, share one XTransaction and commit it at the end.
 * SaveOrMerge looks up the key to choose between inserting and a partial update that copies only
 * non-null properties. Every call method reduces to SaveCall, which appends one CallQueue row per
 * call, and no fields are kept between requests.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using NHibernate.Criterion;
using com.talsaria.Core.Utility;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Contract;
using NORTATRO.PELDEZA.Contract.Entity;
using NORTATRO.PELDEZA.DAL;

namespace NORTATRO.PELDEZA.Service
{
    /// <summary>
    /// 保存服务：命名查询立即执行，通用适配器的保存经刷新或事务提交
    /// </summary>
    public class SaveOrUpdateService : ISaveOrUpdateContract
    {
        #region 排队
        /// <summary>
        /// Passes the moving queue, its new number and the ids of the queues to shift straight to
        /// the adapter; the bool comes from the adapter.
        /// </summary>
        public bool ModifyQueueJumpRear(string QueueID, int MoveQueueNo, List<string> MoveQueueID)
        {
            using (QueueDataAdapter da = new QueueDataAdapter())
                return da.ModifyQueueJumpRear(QueueID, MoveQueueNo, MoveQueueID);
        }

        /// <summary>
        /// Same arguments as ModifyQueueJumpRear, but uses the adapter's front-jump command.
        /// </summary>
        public bool ModifyQueueJumpFront(string QueueID, int MoveQueueNo, List<string> MoveQueueID)
        {
            using (QueueDataAdapter da = new QueueDataAdapter())
                return da.ModifyQueueJumpFront(QueueID, MoveQueueNo, MoveQueueID);
        }

        /// <summary>
        /// Note the argument order: StateID comes first, then QueueID, matching the adapter method.
        /// </summary>
        public bool UpdateStateID(int StateID, string QueueID)
        {
            using (QueueDataAdapter da = new QueueDataAdapter())
                return da.UpdateStateID(StateID, QueueID);
        }

        /// <summary>
        /// The caller supplies both the new queue id and its number; nothing is generated here.
        /// </summary>
        public bool InsertReturnVisitQueue(string QueueID, int QueueNO, string SourceID, string Note)
        {
            using (QueueDataAdapter da = new QueueDataAdapter())
                return da.InsertReturnVisitQueue(QueueID, QueueNO, SourceID, Note);
        }

        /// <summary>
        /// 其他排队号后移，再把目标排到TargetQueueNO
        /// </summary>
        public bool FreeUpdateQueueNo(string TargetQueueID, int TargetQueueNO, string DoctorID, string RoomID, string DepartmentID)
        {
            // Both renumbering steps share one transaction, so the shift and the placement of the
            // target are committed together.
            using (XTransaction tran = SessionManager.Instance.BeginTransaction())
            using (QueueDataAdapter da = new QueueDataAdapter(tran, true))
            {
                // The shift runs first so that the target's number is free when it is written. The
                // key and type come from the same doctor-or-room rule the queries use, and
                // TargetQueueID is passed along to the shift.
                da.UpdateDownOtherQueueNo(TargetQueueNO, QueryService.Parameter(DoctorID, RoomID), DepartmentID, TargetQueueID, QueryService.ParameterType(DoctorID));
                // Only this step's result is returned; the shift's return value is not checked.
                bool ret = da.UpdateUpTargetQueueNO(TargetQueueNO, TargetQueueID);
                // If either step throws, this commit is not reached.
                tran.CommitTransaction();
                return ret;
            }
        }

        /// <summary>
        /// 已有的队列只写入传来的非空字段（自助机只传Id和要改的字段），否则插入
        /// </summary>
        public bool SaveNewQueue(Queue model)
        {
            using (QueueDataAdapter da = new QueueDataAdapter())
            {
                SaveOrMerge(da, model, model.Id);
                da.Session.FlushChanges();
                // On normal return the result is always true; failures surface as exceptions.
                return true;
            }
        }

        /// <summary>
        /// The queue save and the visit status change commit together. True is returned even when
        /// no visit has SerialNumber, because SetPatiStatus's result is ignored here.
        /// </summary>
        public bool SaveNewQueueOrUpdatePatiInfo(Queue model, string SerialNumber, string Status)
        {
            using (XTransaction tran = SessionManager.Instance.BeginTransaction())
            {
                SaveOrMerge(new QueueDataAdapter(tran, true), model, model.Id);
                SetPatiStatus(new PatiVistDataAdapter(tran, true), SerialNumber, Status);
                tran.CommitTransaction();
                return true;
            }
        }

        public bool UpdateQueueDeleteFlag(string queueID, string isDelete)
        {
            using (QueueDataAdapter da = new QueueDataAdapter())
            {
                bool ret = SetQueueDelete(da, queueID, isDelete);
                da.Session.FlushChanges();
                return ret;
            }
        }

        public bool UpdatePatiStatus(string SerialNumber, string Status)
        {
            using (PatiVistDataAdapter da = new PatiVistDataAdapter())
            {
                bool ret = SetPatiStatus(da, SerialNumber, Status);
                da.Session.FlushChanges();
                return ret;
            }
        }

        public bool UpdateQueueFlagAndPatiStatus(string queueID, string isDelete, string SerialNumber, string Status)
        {
            using (XTransaction tran = SessionManager.Instance.BeginTransaction())
            {
                // The non-short-circuit & makes the status update run even when the queue is
                // missing, and the commit still happens; the result is true only when both steps
                // found their rows.
                bool ret = SetQueueDelete(new QueueDataAdapter(tran, true), queueID, isDelete)
                    & SetPatiStatus(new PatiVistDataAdapter(tran, true), SerialNumber, Status);
                tran.CommitTransaction();
                return ret;
            }
        }

        private static bool SetQueueDelete(QueueDataAdapter da, string queueID, string isDelete)
        {
            Model.Queue q = da.GetById(queueID);
            // An unknown queueID returns false without changing anything.
            if (q == null) return false;
            // isDelete must be an integer string: "1" stores 1, null stores 0, and text such as
            // "yes" throws FormatException.
            q.IsDelete = Convert.ToInt32(isDelete);
            da.Update(q);
            return true;
        }

        /// <summary>
        /// Every visit sharing the serial number gets the same status; the return value only
        /// reports whether at least one existed.
        /// </summary>
        private static bool SetPatiStatus(PatiVistDataAdapter da, string SerialNumber, string Status)
        {
            IList<Model.PatiVist> lst = da.GetByCriteria(Restrictions.Eq("SerialNO", SerialNumber));
            foreach (Model.PatiVist p in lst)
            {
                p.Status = Status;
                da.Update(p);
            }
            return lst.Count > 0;
        }

        /// <summary>
        /// 主键已存在时写入实体的非空字段，否则由实体转换出新对象插入
        /// </summary>
        internal static void SaveOrMerge<T, TKey>(DataObjectAdapter<T, TKey> da, RemoteDataObject<T> model, TKey id)
            where T : DataObject<TKey>, new()
        {
            // The key lookup decides the path: a miss means insert, a hit means merge.
            T local = da.GetById(id);
            if (local == null)
            {
                // On insert, the whole contract model is converted, and the key is then set from
                // the id argument, such as the DoctorKey built by SaveOrUpdateDoctor.
                local = model.CreateLocalDataObject();
                local.Id = id;
                local.New();
            }
            else
                foreach (PropertyInfo pi in model.GetType().GetProperties())
                {
                    // Properties are matched by name; a contract property with no same-named model
                    // property is skipped.
                    PropertyInfo lpi = typeof(T).GetProperty(pi.Name);
                    object v = pi.GetValue(model, null);
                    // Null values are skipped, so fields the caller left unset keep their stored
                    // values. Non-nullable value types are never null, so an int left at 0 on the
                    // contract is still copied. The IsInstanceOfType check skips same-named
                    // properties of a different type instead of letting SetValue throw.
                    if (v != null && lpi != null && lpi.PropertyType.IsInstanceOfType(v)) lpi.SetValue(local, v, null);
                }
            da.SaveOrUpdate(local);
        }
        #endregion

        #region 医生与科室
        public bool UpdatePassword(string docId, string Pwd)
        {
            using (DoctorDataAdapter da = new DoctorDataAdapter())
                return da.UpdatePassword(Pwd, docId);
        }

        /// <summary>
        /// Doctors are keyed by both doctor and department, so the same doctor id in another
        /// department is left untouched.
        /// </summary>
        public bool DeleteDoctor(string DocId, string DeptId)
        {
            using (DoctorDataAdapter da = new DoctorDataAdapter())
            {
                Model.Doctor doc = da.GetById(new Model.DoctorKey { DoctorID = DocId, DepartmentID = DeptId });
                if (doc == null) return false;
                da.Delete(doc);
                da.Session.FlushChanges();
                return true;
            }
        }

        public bool SaveOrUpdateDoctor(Doctor model)
        {
            using (DoctorDataAdapter da = new DoctorDataAdapter())
            {
                // The key comes from the model's own DoctorID and DepartmentID, so changing either
                // one inserts a new doctor row instead of updating the old one.
                SaveOrMerge(da, model, new Model.DoctorKey { DoctorID = model.DoctorID, DepartmentID = model.DepartmentID });
                da.Session.FlushChanges();
                return true;
            }
        }

        /// <summary>
        /// The argument order differs from InsertDepartmentID: name and type come before the id.
        /// </summary>
        public bool UpdateDepartmentID(string DepartmentName, string DepartmentType, string DepartmentID)
        {
            using (DepartmentDataAdapter da = new DepartmentDataAdapter())
                return da.UpdateDepartmentID(DepartmentName, DepartmentType, DepartmentID);
        }

        public bool InsertDepartmentID(string DepartmentID, string DepartmentName, string DepartmentType)
        {
            using (DepartmentDataAdapter da = new DepartmentDataAdapter())
                return da.InsertDepartmentID(DepartmentID, DepartmentName, DepartmentType);
        }

        public bool DeleteDepartment(string DeptId)
        {
            using (DepartmentDataAdapter da = new DepartmentDataAdapter())
                return da.DeleteDepartmentID(DeptId);
        }
        #endregion

        #region 呼叫（记入CallQueue，显示屏从中读取）
        public void OutPatientCall(string DeptId, string RoomId, string RoomName, int RoomStatus, string DocId, string DocName, string DocTitle, string DocProfile, string CallPatiId, string CallQueueId, int Status, int OrgType, string RscType, Model.Patient CallPati, List<Model.Patient> WaitPati, List<MTerminal> list, bool AgainReport)
        {
            // CallQueueId is stored in Note and RscType in BK1 through SaveCall.
            SaveCall(DeptId, RoomId, DocId, CallPatiId, CallPati, RoomName, Status, CallQueueId, RscType);
        }

        public void CallInterface(string DeptId, string RoomName, string RoomTableName, int RoomStatus, string DocId, string DocName, string DocTitle, string DocProfile, int Status, Model.Patient CallPati, List<Model.Patient> WaitPati, string DeviceID)
        {
            // This path has no room id or patient id, and DeviceID is stored in Note.
            SaveCall(DeptId, null, DocId, null, CallPati, RoomName, Status, DeviceID, null);
        }

        public void PharmacyCall(string DeptId, string RoomId, string RoomName, string DocId, string CallPatiId, string CallQueueId, int Status, int OrgType, Model.Patient CallPati, List<MTerminal> list, bool AgainReport)
        {
            // BK1 stays null on pharmacy calls, unlike outpatient calls, which store RscType
            // there.
            SaveCall(DeptId, RoomId, DocId, CallPatiId, CallPati, RoomName, Status, CallQueueId, null);
        }

        /// <summary>
        /// Each call adds a new row with a fresh GUID. Earlier calls for the same patient are not
        /// updated, so a repeated call appears as another row.
        /// </summary>
        private static void SaveCall(string DeptId, string RoomId, string DocId, string PatiId, Model.Patient CallPati, string RoomName, int Status, string Note, string BK1)
        {
            using (CallQueueDataAdapter da = new CallQueueDataAdapter())
            {
                Model.CallQueue call = da.Create();
                call.Id = Guid.NewGuid().ToString();
                call.DepartmentID = DeptId;
                call.RoomID = RoomId;
                // Local server time, not UTC.
                call.CallDate = DateTime.Now;
                call.CallERID = DocId;
                call.PatiID = PatiId;
                // CallPati must not be null; the message combines its queue number, its name and
                // the room name.
                call.CallContent = string.Format("请{0}号{1}到{2}", CallPati.PatiQueueNo, CallPati.PatiName, RoomName);
                call.CallState = Status;
                // A new row always starts with CallTimes 1.
                call.CallTimes = 1;
                call.Note = Note;
                call.BK1 = BK1;
                da.Save(call);
                da.Session.FlushChanges();
            }
        }
        #endregion

        #region 诊室、护士与终端
        public bool UpdateRoomBk1(string RoomId, string Bk1)
        {
            using (RoomDataAdapter da = new RoomDataAdapter())
            {
                Model.Room room = da.GetById(RoomId);
                // An unknown room id returns false and nothing is updated.
                if (room == null) return false;
                room.BK1 = Bk1;
                da.Update(room);
                da.Session.FlushChanges();
                return true;
            }
        }

        /// <summary>
        /// 先删除护士该科室类型的绑定，再插入列表
        /// </summary>
        public bool SaveMNurse(List<MNurse> list, string NurseId, string DeptTp)
        {
            // The delete and the inserts share one transaction and are committed together at the
            // end; an empty list just removes the nurse's bindings of that department type.
            using (XTransaction tran = SessionManager.Instance.BeginTransaction())
            using (MNurseDataAdapter da = new MNurseDataAdapter(tran, true))
            {
                da.DeletMNurseByNurseIdAndDeptType(NurseId, DeptTp);
                // Each binding is inserted as new, keeping its Id, or getting a new GUID when Id
                // is null.
                foreach (MNurse m in list)
                    da.Save(NewLocal(m, m.Id));
                tran.CommitTransaction();
                return true;
            }
        }

        /// <summary>
        /// 先删除诊室的绑定，再插入列表
        /// </summary>
        public bool SaveMRoom(List<MRoom> MRmodellist, string roomID)
        {
            using (XTransaction tran = SessionManager.Instance.BeginTransaction())
            using (MRoomDataAdapter da = new MRoomDataAdapter(tran, true))
            {
                // The old bindings of the room are removed first, so list items that reuse
                // existing ids are inserted after their old rows are gone.
                da.DeletMroomByroomID(roomID);
                foreach (MRoom m in MRmodellist)
                    da.Save(NewLocal(m, m.Id));
                tran.CommitTransaction();
                return true;
            }
        }

        private static T NewLocal<T>(RemoteDataObject<T> model, string id) where T : DataObject<string>, new()
        {
            T local = model.CreateLocalDataObject();
            // Only a null id gets a GUID; an empty string is kept as the key.
            local.Id = id ?? Guid.NewGuid().ToString();
            local.New();
            return local;
        }

        /// <summary>
        /// temp不决定新增或修改：诊室Id已存在即修改
        /// </summary>
        public bool SaveRoom(Room modelRoom, bool temp)
        {
            using (RoomDataAdapter da = new RoomDataAdapter())
            {
                // Uses the same insert-or-merge path as queues, keyed by the room's Id.
                SaveOrMerge(da, modelRoom, modelRoom.Id);
                da.Session.FlushChanges();
                return true;
            }
        }

        public bool DeleteRoom(string RoomId)
        {
            using (RoomDataAdapter da = new RoomDataAdapter())
            {
                Model.Room room = da.GetById(RoomId);
                if (room == null) return false;
                da.Delete(room);
                da.Session.FlushChanges();
                return true;
            }
        }

        public IEnumerable<MTerminal> GetMTerminalByOrgID(string DeptID)
        {
            // Delegates to a fresh QueryService, so both contracts return the same terminal data.
            return new QueryService().GetMTerminalByOrgID(DeptID);
        }

        public IEnumerable<MTerminal> GetMTerminalByRoomID(string RoomID)
        {
            return new QueryService().GetMTerminalByRoomID(RoomID);
        }

        public bool SaveMRoomByNature(string roomID, string DoctorID)
        {
            using (MRoomDataAdapter da = new MRoomDataAdapter())
            {
                Model.MRoom m = da.Create();
                m.Id = Guid.NewGuid().ToString();
                m.RoomID = roomID;
                m.DoctorID = DoctorID;
                // The Room is read through the underlying NHibernate session because this adapter
                // works on MRoom. When the room is missing, the binding is saved without a
                // department.
                Model.Room room = da.Session.BaseSession.Get<Model.Room>(roomID);
                if (room != null) m.DepartmentID = room.DepartmentID;
                da.Save(m);
                da.Session.FlushChanges();
                return true;
            }
        }

        public bool DeleteMRoomBydocIDRoomID(string roomID, string docID)
        {
            // The adapter takes the doctor id first, so the arguments are swapped relative to this
            // method's own order.
            using (MRoomDataAdapter da = new MRoomDataAdapter())
                return da.DeleteMroomByroomIDdocID(docID, roomID);
        }

        public bool GetMroomBydocIDRoomID(string roomID, string docID)
        {
            // Passes roomID, then docID, in this method's own order; the adapter's bool is
            // returned as is.
            using (MRoomDataAdapter da = new MRoomDataAdapter())
                return da.GetMroomBydocIDRoomID(roomID, docID);
        }
        #endregion

        #region 医生签名
        /// <summary>
        /// 文件存入宿主配置appSettings["UpLoadPath"]指定的文件夹（相对路径基于程序目录）
        /// </summary>
        public UpFileResult UpLoadFile(UpFile filedata)
        {
            try
            {
                // A relative UpLoadPath is resolved against the application base directory, and an
                // absolute value replaces it in Path.Combine. A missing setting makes Combine
                // throw, and the catch turns that into a failed result.
                string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["UpLoadPath"]);
                // CreateDirectory does nothing when the folder already exists.
                Directory.CreateDirectory(dir);
                // GetFileName keeps only the last segment of the client's name, so any directory
                // parts in it are dropped; File.Create replaces an existing file of the same name.
                using (FileStream fs = File.Create(Path.Combine(dir, Path.GetFileName(filedata.FileName))))
                    filedata.FileStream.CopyTo(fs);
                // Message carries the file name as sent by the client, not the shortened one used
                // on disk.
                return new UpFileResult { IsSuccess = true, Message = filedata.FileName };
            }
            catch (Exception ex)
            {
                // Any failure, whether from I/O or configuration, is reported in the result
                // instead of being thrown.
                return new UpFileResult { IsSuccess = false, Message = ex.Message };
            }
        }
        #endregion

        #region 体液项目
        public bool InsertBodyFluidBind(string PatiInfoID, string PatiInfoName, int ItemID, string ItemValue)
        {
            // The binding row id is generated here as a new GUID.
            using (BodyFluidDataAdapter da = new BodyFluidDataAdapter())
                return da.InsertBodyFluidBind(Guid.NewGuid().ToString(), PatiInfoID, PatiInfoName, ItemID, ItemValue);
        }

        public bool DeleteBodyFluidBind(string PatiInfoID, int ItemID)
        {
            // Removes by patient and item id; the bool comes from the adapter.
            using (BodyFluidDataAdapter da = new BodyFluidDataAdapter())
                return da.DeleteBodyFluidBind(PatiInfoID, ItemID);
        }
        #endregion
    }
}
