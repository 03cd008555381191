using System;
using System.Collections.Generic;
using System.ServiceModel;
using NORTATRO.PELDEZA.Contract.Entity;
using com.talsaria.Core.Utility;

namespace NORTATRO.PELDEZA.Contract
{
    [ServiceContract]
    public interface IQueryContract
    {
        #region 体液项目
        /// <summary>
        /// 根据body_fluid表中的his索引 返回PatiName（名称）
        /// </summary>
        /// <param name="PatiCardID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<ViewQueue> GetPatiNameByHis(string PatiCardID);
        /// <summary>
        /// 获取item表全部
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<Item> GetItemByItem();
        /// <summary>
        /// 根据his获取body_fluid表中的数据
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<ViewBodyFluidItem> GetViewBodyFluidItemById();
        #endregion

        /// <summary>
        /// 获取当前病人数和等待病人数
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="DocID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<ViewQueue> GetViewQueueSum(string DoctorId,string DepartmentID);


        /// <summary>
        /// 获取当前病人数和等待病人数
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="DocID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<ViewQueue> GetTechnicalViewQueueSum(string RoomId, string DepartmentID);
       
        
        /// <summary>
        /// Looks up queue entries from free-text Input within one department. The two values travel
        /// under the element names Input and depId exactly as written here.
        /// </summary>
        [OperationContract]
        IEnumerable<ViewQueue> GetViewQueueByPatiInfo_ZZJ(string Input, string depId);
        
        
        /// <summary>
        /// 根据ID获取当前医生
        /// </summary>
        /// <param name="DoctorID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<Doctor> GetDoctorlistdocId(string DoctorID);
       
        
        /// <summary>
        /// 根据病人ID查看病人的已经挂过的科室和医生
        /// </summary>
        /// <param name="PatiInfoID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<Queue> DepartmentIDcount(string PatiInfoID);
       
        
        /// <summary>
        /// 查询病人当前科室排在最后的QueueNO
        /// </summary>
        /// <param name="PatiInfoID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<Queue> QueueNOMincount(int QueueNO, string DepartmentID);

       
        
        /// <summary>
        /// 根据类型ID获取字典集合
        /// </summary>
        /// <param name="TypeID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<DictCode> GetDictCodeByTypeId(string typeId);
        
                
        /// <summary>
        /// 获取待发药病人列表（为发药）
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <param name="strType"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<ViewQueue> PharmacyViewRedayPatiModelisnotall(string DeviceId, string strType);
        
        /// <summary>
        /// 获取待发药病人列表（已发药）
        /// </summary>
        /// <param name="DeviceId"></param>
        /// <param name="strType"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<ViewQueue> PharmacyViewRedayPatiModelisall(string DeviceId, string strType);
        
        
        /// <summary>
        /// 获取DictCode
        /// </summary>
        /// <param name="dcId"></param>
        /// <returns></returns>
        [OperationContract]
        DictCode GetDictCodeById(string dcId);


        /// <summary>
        /// 通过DepartmentID查DepartmentName
        /// </summary>
        /// <param name="dcId"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<Department> selectDepartmentName(string DepartmentID);



        /// <summary>
        /// 取得所有科室
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<Department> GetAllDept();

        /// <summary>
        /// 取得所有医生
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<Doctor> GetAllDoctor();
        /// <summary>
        /// 根据科室编号查询医生
        /// </summary>
        /// <param name="DeptId"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<Doctor> GetDoctorbyDeptId(string DeptId);


        /// <summary>
        /// 查询科室下的值班医生
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<Doctor> GetDutyDoctorbyDepartmentID(string DepartmentID);

        
        /// <summary>
        /// 根据医生ID获取医生信息
        /// </summary>
        /// <param name="docId"></param>
        /// <returns></returns>
        [OperationContract]
        Doctor GetDoctorByDocId(string docId);
        /// <summary>
        /// 查询医生当天的排队信息
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="DocID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<ViewQueue> GetViewDocQueueByRoomOrDoc(string Parameter, string strType, string DepartmentID);
        /// <summary>
        /// 查询科室的工作量统计
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="DocID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<ViewDptReport> GetViewDptReport(string DeptID, string DocID, string NurseID, string dateFrom, string dateTo);


        /// <summary>
        /// 根据分诊台提供的护士绑定科室
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="DocID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<Department> GetDepartmentByBind(string NurseId);

        
        /// <summary>
        /// 根据科室ID查询科室
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="DocID"></param>
        /// <returns></returns>
        [OperationContract]
        Department GetDepartmentByID(string ID);


     

        /// <summary>
        /// 按病人ID检索分诊台-收费处
        /// </summary>
        /// <param name="Input"></param>
        /// <param name="depId"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<ViewQueue> GetViewQueueByPatiInfo_GzrmyyontNurseID(string Input, string RegistrationValidate);

       
        /// <summary>
        /// 得到医生的休息时间
        /// </summary>
        /// <param name="DoctorID"></param>
        /// <returns></returns>
        [OperationContract]
        int GetJumpNobyQueueTypeThree(string DoctorID, string SoureID, string DepartmentID, int Interval, string QueueOrderType);


        /// <summary>
        /// 根据登录人获取他绑定的医生和诊室
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="NurseId"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<ViewDoctorRoomPati> GetDocRoomByNurseId(string DepartmentID, string NurseId);

        /// <summary>
        /// 根据登录人绑定的科室获取诊室（出诊诊室的记录）
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="NurseId"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<ViewDoctorRoomPati> GetViewOutpatientByNurseId(string DepartmentID, string NurseId);

        /// <summary>
        /// 根据登录人获取他绑定的医生和诊室
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="NurseId"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<ViewDoctorRoomPati> GetViewMedicalByNurseId(string NurseId);

        /// <summary>
        /// 分诊台查询病人基本信息
        /// </summary>
        /// <param name="Input"></param>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<PatiVist> GetPatiListbyInput(string Input, string DepartmentID);

        /// <summary>
        /// 根据诊室和出诊医生判断哪些诊室是可用
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="DocID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<Room> GetRoomByDocIdAndDptId(string DeptID, string DocID);

        /// <summary>
        /// 根据诊室位置获取诊室
        /// </summary>
        /// <param name="RoomAddress"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<Room> GetRoomByRoomAddress(string RoomAddress);

        /// <summary>
        /// 根据科室ID获取显示器
        /// </summary>
        /// <param name="DeptID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<MTerminal> GetMTerminalByOrgID(string DeptID);

        /// <summary>
        /// 根据诊室ID获取显示器
        /// </summary>
        /// <param name="RoomId"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<MTerminal> GetMTerminalByRoomID(string RoomID);

        /// <summary>
        /// 得到排队最大号
        /// </summary>
        /// <param name="orgid">科室</param>
        /// <param name="doctorid">医生</param>
        /// <param name="roomid">房间</param>
        /// <returns></returns>
        [OperationContract]
        Queue GetQueueMaxNo(string orgid, string doctorid, string roomid, DateTime ValidDate);
        /// <summary>
        /// 根据ID获取诊室
        /// </summary>
        /// <param name="RoomId"></param>
        /// <returns></returns>
        [OperationContract]
        Room GetRoomById(string RoomId);

        /// <summary>
        /// 候诊信息显示-过号插队
        /// </summary>
        /// <param name="Number"></param>
        /// <param name="TrialorChargus"></param>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        [OperationContract]
        int GetJumpNobyQueueType(string Parameter, string pType, string DepartmentID, string QueueType);

        /// <summary>
        /// 得到医生的休息时间
        /// </summary>
        /// <param name="DoctorID"></param>
        /// <returns></returns>
        [OperationContract]
        int GetJumpNobyDocAndDeptAndOrder(string DoctorID, string DepartmentID, int Interval, string QueueType, string QueueOrderType, string IsNormalRscTp);

        /// <summary>
        /// 得到当前诊室的排队号
        /// </summary>
        /// <param name="orgid"></param>
        /// <param name="doctorid"></param>
        /// <param name="roomid"></param>
        /// <param name="RegDate"></param>
        /// <returns></returns>
        [OperationContract]
        int GetCurrentQueueCount(string orgid, string doctorid, string roomid, DateTime RegDate);

        /// <summary>
        ///  获取排队个数
        /// </summary>
        /// <param name="orgid"></param>
        /// <param name="doctorid"></param>
        /// <param name="roomid"></param>
        /// <param name="RegDate"></param>
        /// <returns></returns>
        [OperationContract]
        int GetWaitingQueueCount(string orgid, string doctorid, string roomid, DateTime RegDate);

        /// <summary>
        /// 根据科室ID获取诊室
        /// </summary>
        /// <param name="DeptID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<Room> GetRoomByDptId(string DeptID);

        /// <summary>
        /// 根据护士ID 科室分类 查询MNurse表
        /// </summary>
        /// <param name="NurseId"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<MNurse> GetMNurseByNurseIdAndDeptTp(string NurseId, string DeptTp);

        /// <summary>
        /// 查询已存在的诊室名称
        /// </summary>
        /// <param name="RoomName"></param>
        /// <param name="DeptId"></param>
        /// <returns></returns>
        [OperationContract]
        int GetRoomByRoomName(string RoomName, string DeptId);

        /// <summary>
        /// 获取最大诊室号
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        int GetRoomNo(string DeptId);

        /// <summary>
        /// 通过RoomID查询MRoom表
        /// </summary>
        /// <param name="Mroomlist"></param>
        /// <param name="roomID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<MRoom> GetMroomByroomID(string roomID);
        /// <summary>
        /// 生成一个ID
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        string GetID();
        /// <summary>
        /// 诊室列表
        /// </summary>
        /// <param name="DeptID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<Room> GetViewRoomByDptId(string DeptID);

        /// <summary>
        /// 分诊台查询病人基本信息
        /// </summary>
        /// <param name="Input"></param>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<PatiVist> GetPatiListbySerialNO(string Input, string DepartmentID);

        /// <summary>
        /// 分诊台查询病人基本信息
        /// </summary>
        /// <param name="Input"></param>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<PatiVist> GetPatiVistByNurseId(string Input, string DepartmentID, string NurseId, int Noon);

        /// <summary>
        /// 分诊台查询病人基本信息
        /// </summary>
        /// <param name="Input"></param>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<PatiVist> GetPatiVistByNurseIdALL(string Input, string DepartmentID, string NurseId, int Noon);
        /// <summary>
        /// 获取医信HIS的接口表中病人检查
        /// </summary>
        /// <param name="patiID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<Data_exchange_pati> GetPatiinfoByYXHIS(string patiID);

        /// <summary>
        /// 护士检索病人
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<ViewQueue> GetViewQueueByPatiInfo(string NurseID, string Input);

        /// <summary>
        /// 判断HIS是否取过病人信息
        /// </summary>
        /// <param name="Input"></param>
        /// <returns></returns>
        [OperationContract]
        bool IsGetPatiInfo(string Input);

        /// <summary>
        /// 得到所有呼叫列表
        /// </summary>
        /// <param name="DeptID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<ViewQueue> GetViewDocCallQueueALL();

        /// <summary>
        /// Returns Middle_Medical contract objects, the type produced by Middle_MedicalExtension.
        /// The single argument travels as DeptID whatever the operation name suggests, so callers
        /// must send it under that name.
        /// </summary>
        [OperationContract]
        IEnumerable<Middle_Medical> GetMedicalByCardId(string DeptID);

        /// <summary>
        /// 得到当前机构、诊室的呼叫表
        /// </summary>
        /// <param name="org"></param>
        /// <param name="roomID"></param>
        /// <param name="ValidDate"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<ViewQueue> GetViewDocCallQueueByRoomIDandOrgID(string org, string roomID, string ValidDate);

        /// <summary>
        /// 通过治疗流水号查找排队表
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<ViewQueue> GetViewQueueBySerialNumber(string SerialNumber);

        /// <summary>
        /// 通过医生ID、病人ID、会话ID获得呼叫记录
        /// </summary>
        /// <param name="DocId"></param>
        /// <param name="PatiID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<CallQueue> GetCallQueuebyDocIdPatiIdCallDate(string DocId, string PatiID);

        /// <summary>
        /// 得到当天全部的呼叫表
        /// </summary>
        /// <param name="calldatetime"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<CallQueue> GetAllCallQueue(DateTime calldatetime);

        /// <summary>
        /// 取排队人数最小的诊室
        /// </summary>
        /// <param name="ValidDate"></param>
        /// <param name="DepartmentID"></param>
        /// <param name="RoomAddress"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<Room> GetViewRoomByMinQueueCount(DateTime ValidDate, string DepartmentID, string RoomAddress);

        /// <summary>
        /// 取得最近的呼叫记录
        /// </summary>
        /// <param name="CallDate"></param>
        /// <param name="Top"></param>
        /// <param name="DeptId"></param>
        /// <param name="CallerID"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<CallQueue> GetLastCallQueue(DateTime CallDate, int Top, string DeptId, string CallerID);
    }
}
