/*
 * Applies records pushed from an outside system to the local store, each call an insert-or-update
 * of one record: a doctor by its doctor-and-department key, a department through
 * SaveOrUpdateService.SaveOrMerge, and a treatment resource found by ResourceID. Every method
 * opens its own data adapter in a using block, so the session lives only for that call. Results
 * are the strings "1" or "0", but the department and resource methods have no "0" path: they
 * return "1" or throw.
 */
using System;
using System.Linq;
using NHibernate.Criterion;
using NORTATRO.PELDEZA.Contract;
using NORTATRO.PELDEZA.Contract.Entity;
using NORTATRO.PELDEZA.DAL;

namespace NORTATRO.PELDEZA.Service
{
    /// <summary>
    /// 接收HIS同步的数据；没有的插入，已有的修改；成功返回"1"，否则"0"
    /// </summary>
    public class SyncService : ISyncContract
    {
        public string UpdateDoctorbyDocAndDep(string DoctorID, string DoctorName, string DoctorSex, string DepartmentID
, string DepartmentName, string DoctorTitle, string DoctorCompany, string EmployeeType)
        {
            using (DoctorDataAdapter da = new DoctorDataAdapter())
            {
                // GetById with both key parts picks the branch: null means insert, otherwise
                // update. Either branch takes the same eight arguments.
                bool ret = da.GetById(new Model.DoctorKey { DoctorID = DoctorID, DepartmentID = DepartmentID }) == null
                    ? da.InsertDoctor(DoctorID, DoctorName, DoctorSex, DepartmentID, DepartmentName, DoctorTitle, DoctorCompany, EmployeeType)
                    : da.UpdateDoctor(DoctorID, DoctorName, DoctorSex, DepartmentID, DepartmentName, DoctorTitle, DoctorCompany, EmployeeType);
                return ret ? "1" : "0";
            }
        }

        /// <summary>
        /// 科室的命名查询不写DepartCompany，故用通用适配器保存
        /// </summary>
        public string UpdateDepartmentbyDep(string DepartmentID, string DepartmentName
, string DepartCompany, string DepartmentType)
        {
            using (DepartmentDataAdapter da = new DepartmentDataAdapter())
            {
                SaveOrUpdateService.SaveOrMerge(da, new Department { Id = DepartmentID, DepartmentName = DepartmentName, DepartCompany = DepartCompany, DepartmentType = DepartmentType }, DepartmentID);
                // Flushing before the using block ends sends the pending change while the session
                // is still open.
                da.Session.FlushChanges();
                return "1";
            }
        }

        /// <summary>
        /// 按ResourceID查找号源
        /// </summary>
        public string UpdateTreatmentResource(string ResourceID, string TypeID,
            string DepartmentID, string DoctorID, DateTime DateID, int WorkSessionID, string RoomID,
            DateTime TreatmentBeginTime, DateTime TreatmentEndTime, int TreatmentCeiling,
            int ReserveCeiling, int ReserverAmount, int ReserverPerformedAmount,
            int PromptedAmount, int ResourceAmount, int StopFlag)
        {
            using (TreatmentResourceDataAdapter da = new TreatmentResourceDataAdapter())
            {
                // With no row for this ResourceID, a new entity from Create() is filled instead.
                // If several rows match, only the first one returned is changed.
                Model.TreatmentResource tr = da.GetByCriteria(Restrictions.Eq("ResourceID", ResourceID)).FirstOrDefault() ?? da.Create();
                tr.ResourceID = ResourceID;
                tr.TypeID = TypeID;
                tr.DepartmentID = DepartmentID;
                tr.DoctorID = DoctorID;
                tr.DateID = DateID;
                // The entity holds the work session as text, e.g. 2 is stored as "2".
                tr.WorkSessionID = WorkSessionID.ToString();
                tr.RoomID = RoomID;
                tr.TreatmentBeginTime = TreatmentBeginTime;
                tr.TreatmentEndTime = TreatmentEndTime;
                tr.TreatmentCeiling = TreatmentCeiling;
                tr.ReserveCeiling = ReserveCeiling;
                tr.ReserverAmount = ReserverAmount;
                tr.ReserverPerformedAmount = ReserverPerformedAmount;
                tr.PromptedAmount = PromptedAmount;
                tr.ResourceAmount = ResourceAmount;
                tr.StopFlag = StopFlag;
                da.SaveOrUpdate(tr);
                da.Session.FlushChanges();
                return "1";
            }
        }
    }
}
