/*
 * Wraps named NHibernate queries that read ViewQueue rows for doctor, pharmacy, room and device
 * displays and for patient lookups. Each method binds its arguments by parameter name and hands
 * back what the mapped query selects. Most return the full list. GetViewDocCallQueueByCardandDate
 * keeps only the first row, and IsGetPatiInfo reduces the list to a yes or no. The results depend
 * wholly on the mapped queries, so a parameter renamed there must be renamed in the matching
 * binding here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Criterion;
using NHibernate.Properties;
using com.talsaria.DataLink;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.DAL
{
    /// <summary>
    /// Reads queue views for doctors, pharmacies and display devices; every method clears the
    /// session before querying.
    /// </summary>
    public class ViewQueueDataAdapter : DataObjectAdapter<NORTATRO.PELDEZA.Model.ViewQueue, System.String>
    {
        /// <summary>
        /// 显示医生在候诊或过号时候的队列
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueue> GetViewDocCallQueue(System.String DoctorID, System.String DepartmentID)
        {
            // Clear evicts every entity in the session and drops changes not yet flushed, so a
            // caller that edits queue entities through the same session must flush or commit
            // before calling any read here.
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession
                .GetNamedQuery("GetViewDocCallQueue")
                .SetAnsiString("DoctorID", DoctorID)
              .SetAnsiString("DepartmentID", DepartmentID)
                .List<NORTATRO.PELDEZA.Model.ViewQueue>();

        }
        /// <summary>
        /// 显示医生在候诊或过号时候的队列 药师新
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueue> GetViewDocCallQueueForPharmacyStyleD(System.String DoctorID, System.String DepartmentID)
        {
            this.Session.BaseSession.Clear();
            // Binds the same two values under the same names as GetViewDocCallQueue; only the
            // named query differs, so a change in behaviour belongs in the mapping.
            return this.Session.BaseSession
                .GetNamedQuery("GetViewDocCallQueueForPharmacyStyleD")
                .SetAnsiString("DoctorID", DoctorID)
              .SetAnsiString("DepartmentID", DepartmentID)
                .List<NORTATRO.PELDEZA.Model.ViewQueue>();

        }
        /// <summary>
        /// 显示医生在候诊或过号时候的队列(所有)
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueue> GetViewDocCallQueueALL()
        {
            this.Session.BaseSession.Clear();
            // No parameters are bound, so the list holds every row the query selects and its size
            // depends only on the data.
            return this.Session.BaseSession
              .GetNamedQuery("GetViewDocCallQueueALL")
              .List<NORTATRO.PELDEZA.Model.ViewQueue>();

        }
        /// <summary>
        /// 查询病人队列
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueue> GetViewQueueByPatiInfo_GzrmyyontNurseID(System.String Input, System.String RegistrationValidate)
        {
            this.Session.BaseSession.Clear();
            // A setting of "0" keeps the offset at zero; any other value is negated, so "3"
            // becomes -3 days.
            int day = 0;
            // This is exact string equality, so "0" skips conversion while " 0" or "00" still
            // reach Convert.ToInt32, which parses them to zero.
            if (RegistrationValidate != "0")
            {
                // A value that is not an integer makes Convert.ToInt32 throw FormatException; null
                // converts to 0.
                day = Convert.ToInt32(RegistrationValidate) * -1;
            }
            // The bound value is the computed integer offset, never the raw string; an input of
            // "3" binds -3 and an input of "-2" binds 2.
            return this.Session.BaseSession
               .GetNamedQuery("GetViewQueueByPatiInfo_GzrmyyontNurseID")
               .SetAnsiString("Input", Input)
               .SetInt32("RegistrationValidate", day)
               .List<NORTATRO.PELDEZA.Model.ViewQueue>();
        }
        /// <summary>
        /// 显示药师接收到病人后的队列
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueue> GetViewPharmacyCallQueue(System.String DoctorID, System.String DepartmentID)
        {
            this.Session.BaseSession.Clear();
            // Takes the same two IDs as GetViewDocCallQueue but reads through its own named query,
            // so the two lists differ only by what their mapped queries select.
            return this.Session.BaseSession
                .GetNamedQuery("GetViewPharmacyCallQueue")
                .SetAnsiString("DoctorID", DoctorID)
              .SetAnsiString("DepartmentID", DepartmentID)
                .List<NORTATRO.PELDEZA.Model.ViewQueue>();
        }
        /// <summary>
        /// 显示医生在候诊或过号时候的队列(根据设备号查询）
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueue> GetViewDocCallQueueByDeviceId(System.String DeviceId, System.String Type)
        {
            this.Session.BaseSession.Clear();
            // Type is free text, so an unexpected value reaches the query unchanged rather than
            // failing in C#.
            return this.Session.BaseSession
              .GetNamedQuery("GetViewDocCallQueueByDeviceId")
              .SetAnsiString("DeviceId", DeviceId)
               .SetAnsiString("Type", Type)
              .List<NORTATRO.PELDEZA.Model.ViewQueue>();
        }
        /// <summary>
        /// 药师窗口排队记数
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueue> PharmacyViewRedayPatiModelisall(System.String DeviceId, System.String Type)
        {
            this.Session.BaseSession.Clear();
            // This method and PharmacyViewRedayPatiModelisnotall take identical inputs; a caller
            // picks between them by choosing the method, not by passing a flag.
            return this.Session.BaseSession
              .GetNamedQuery("PharmacyViewRedayPatiModelisall")
              .SetAnsiString("DeviceId", DeviceId)
                .SetAnsiString("Type", Type)
              .List<NORTATRO.PELDEZA.Model.ViewQueue>();

        }
        /// <summary>
        ///药师普通样式
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueue> PharmacyViewRedayPatiModelisnotall(System.String DeviceId, System.String Type)
        {
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession
              .GetNamedQuery("PharmacyViewRedayPatiModelisnotall")
              .SetAnsiString("DeviceId", DeviceId)
              .SetAnsiString("Type", Type)
              .List<NORTATRO.PELDEZA.Model.ViewQueue>();
        }
        /// <summary>
        /// 医生的普通样式
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueue> GetNormalQueueByDeviceId(System.String DeviceId, System.String Type)
        {
            this.Session.BaseSession.Clear();
            // Same DeviceId and Type bindings as GetViewDocCallQueueByDeviceId, read through a
            // separate named query.
            return this.Session.BaseSession
              .GetNamedQuery("GetNormalQueueByDeviceId")
              .SetAnsiString("DeviceId", DeviceId)
              .SetAnsiString("Type", Type)
              .List<NORTATRO.PELDEZA.Model.ViewQueue>();
        }
        /// <summary>
        /// 根据科室ID和房间ID查询
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueue> GetViewDocCallQueueByRoomID(System.String RoomID, System.String DepartmentID)
        {

            this.Session.BaseSession.Clear();
            // RoomID and DepartmentID both filter the query; a null or empty value is passed
            // through as given.
            return this.Session.BaseSession
                .GetNamedQuery("GetViewDocCallQueueByRoomID")
                .SetAnsiString("RoomID", RoomID)
              .SetAnsiString("DepartmentID", DepartmentID)
                .List<NORTATRO.PELDEZA.Model.ViewQueue>();
        }

        /// <summary>
        /// ValidDate is passed as the caller's string unchanged, so its format must match what the
        /// query expects.
        /// </summary>
        public IList<ViewQueue> GetViewDocCallQueueByRoomIDandOrgID(string org, string roomID, string ValidDate)
        {
            this.Session.BaseSession.Clear();
            // The parameter org binds to the query name "DepartmentID", so callers pass a
            // department ID under that name.
            return this.Session.BaseSession
                .GetNamedQuery("GetViewDocCallQueueByRoomIDandOrgID")
              .SetAnsiString("DepartmentID", org)
                 .SetAnsiString("RoomID", roomID)
              .SetAnsiString("ValidDate", ValidDate)
                .List<NORTATRO.PELDEZA.Model.ViewQueue>();
        }
        /// <summary>
        /// 根据卡号和日期检索病人队列
        /// </summary>
        public NORTATRO.PELDEZA.Model.ViewQueue GetViewDocCallQueueByCardandDate(string PatiCard, string ValidDate)
        {
            this.Session.BaseSession.Clear();
            // List loads every matching row before FirstOrDefault keeps the first one in query
            // order; no match returns null, so callers must check the result before using it.
            return this.Session.BaseSession
                .GetNamedQuery("GetViewDocCallQueueByCardandDate")
              .SetAnsiString("PatiCard", PatiCard)
             .SetAnsiString("ValidDate", ValidDate)
                .List<NORTATRO.PELDEZA.Model.ViewQueue>()
                .FirstOrDefault();
        }
        /// <summary>
        /// 根据队列号查询药房队列
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueue> GetDrugQueueModelByQueueNo(System.String QueueNO)
        {
            this.Session.BaseSession.Clear();
            // QueueNO arrives as a string and binds as ANSI text, not as an integer, so "7" and
            // "07" are different values unless the query converts them.
            return this.Session.BaseSession
                .GetNamedQuery("GetDrugQueueModelByQueueNo")
                .SetAnsiString("QueueNO", QueueNO)
                .List<NORTATRO.PELDEZA.Model.ViewQueue>();
        }

        /// <summary>
        /// strType binds to the query parameter "Type".
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueue> GetViewDocQueueByRoomOrDoc(System.String Parameter, System.String strType, System.String DepartmentID)
        {
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession
                .GetNamedQuery("GetViewDocQueueByRoomOrDoc")
                .SetAnsiString("Parameter", Parameter)
              .SetAnsiString("Type", strType)
              .SetAnsiString("DepartmentID", DepartmentID)
                .List<NORTATRO.PELDEZA.Model.ViewQueue>();

        }

        /// <summary>
        /// 添加候诊队列            
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueue> GetViewQueueByPatiInfo(System.String NurseID, System.String Input)
        {

            this.Session.BaseSession.Clear();
            // NurseID and Input both filter this named query; IsGetPatiInfo runs a different query
            // that takes Input alone.
            return this.Session.BaseSession
                .GetNamedQuery("GetViewQueueByPatiInfo")
                .SetAnsiString("NurseID", NurseID)
                .SetAnsiString("Input", Input)
                .List<NORTATRO.PELDEZA.Model.ViewQueue>();
        }
        /// <summary>
        /// 查询队列是否存在
        /// </summary>
        public bool IsGetPatiInfo(System.String Input)
        {
            this.Session.BaseSession.Clear();
            // All matching rows are loaded before Count() reads the list's Count property; true
            // means at least one row matched.
            return this.Session.BaseSession
                .GetNamedQuery("GetViewQueueByPatiInfoNoNurse")
                .SetAnsiString("Input", Input)
                .List<NORTATRO.PELDEZA.Model.ViewQueue>().Count() > 0;
        }
        /// <summary>
        /// 查流水号
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueue> GetViewQueueBySerialNumber(System.String SerialNumber)
        {
            this.Session.BaseSession.Clear();
            return this.Session.BaseSession
                .GetNamedQuery("GetViewQueueBySerialNumber")
                .SetAnsiString("SerialNumber", SerialNumber)
                .List<NORTATRO.PELDEZA.Model.ViewQueue>();
        }
        /// <summary>
        /// 根据医生ID统计医生队列数
        /// </summary>
        public IList<ViewQueue> GetViewQueueSum(string DoctorId, string DepartmentID)
        {
            this.Session.BaseSession.Clear();
            // The query parameter is spelled DoctorId here, unlike DoctorID in other reads; keep
            // whatever spelling the named query uses.
            return this.Session.BaseSession
                .GetNamedQuery("GetViewQueueSum")
                .SetAnsiString("DoctorId", DoctorId)
                  .SetAnsiString("DepartmentID", DepartmentID)
                .List<NORTATRO.PELDEZA.Model.ViewQueue>();
        }

        public IList<ViewQueue> GetTechnicalViewQueueSum(string RoomId, string DepartmentID)
        {
            this.Session.BaseSession.Clear();
            // The C# parameter RoomId binds to the query name "RoomID"; a room takes the place of
            // the doctor that GetViewQueueSum filters by.
            return this.Session.BaseSession
                .GetNamedQuery("GetTechnicalViewQueueSum")
                .SetAnsiString("RoomID", RoomId)
                  .SetAnsiString("DepartmentID", DepartmentID)
                .List<NORTATRO.PELDEZA.Model.ViewQueue>();
        }

        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueue> GetViewQueueByPatiInfo_ZZJ(System.String Input, System.String depId)
        {
            this.Session.BaseSession.Clear();
            // depId binds to "DepId", and no nurse is bound, unlike GetViewQueueByPatiInfo.
            return this.Session.BaseSession
               .GetNamedQuery("GetViewQueueByPatiInfo_ZZJ")
               .SetAnsiString("Input", Input)
               .SetAnsiString("DepId", depId)
               .List<NORTATRO.PELDEZA.Model.ViewQueue>();
        }

        /// <summary>
        /// Reads patient names for a card ID through the named query.
        /// </summary>
        public System.Collections.Generic.IList<NORTATRO.PELDEZA.Model.ViewQueue> GetPatiNameByHis(System.String PatiCardID)
        {
            this.Session.BaseSession.Clear();
            // Only the card ID is bound; the rows come back as full ViewQueue entities.
            return this.Session.BaseSession
                .GetNamedQuery("GetPatiNameByHis")
                .SetAnsiString("PatiCardID", PatiCardID)
                .List<NORTATRO.PELDEZA.Model.ViewQueue>();
        }

        public ViewQueueDataAdapter()
        {

        }

        /// <summary>
        /// Transaction and commit handling stay with the base adapter; the reads here only use the
        /// session it provides.
        /// </summary>
        public ViewQueueDataAdapter(XTransaction tran, bool suppressCommit)
            : base(tran, suppressCommit)
        {

        }

        /// <summary>
        /// Each read clears this session, so sharing it evicts entities that other adapters loaded
        /// into it and drops their unflushed changes.
        /// </summary>
        public ViewQueueDataAdapter(IBaseSession session)
            : base(session)
        {

        }
    }
}
