using System.Collections.Generic;
using System.ServiceModel;
using NORTATRO.PELDEZA.Contract.Entity;

namespace NORTATRO.PELDEZA.Contract
{
    /// <summary>
    /// Write-side operations. The namespace equals WCF's default, so it matches IQueryContract, and
    /// changing it changes every SOAP action below. GetMTerminalByOrgID and GetMTerminalByRoomID
    /// are declared here and in IQueryContract with identical signatures. The action includes the
    /// contract name, so they do not collide, and a class implementing both interfaces satisfies
    /// each pair with one method. OutPatientCall, CallInterface and PharmacyCall return void but
    /// are not marked IsOneWay, so the caller still waits for a reply and receives any fault. These
    /// three calls also carry NORTATRO.PELDEZA.Model.Patient directly rather than a Contract.Entity
    /// type, so that model must stay serializable for them to work.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface ISaveOrUpdateContract
    {
        #region 候诊信息显示-过号插队
        /// <summary>
        /// 插入队列
        /// </summary>
        /// <param name="Number"></param>
        /// <param name="TrialorChargus"></param>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        [OperationContract]
        bool ModifyQueueJumpRear(string QueueID, int MoveQueueNo, List<string> MoveQueueID);
        /// <summary>
        /// 插入队列
        /// </summary>
        /// <param name="Number"></param>
        /// <param name="TrialorChargus"></param>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        [OperationContract]
        bool ModifyQueueJumpFront(string QueueID, int MoveQueueNo, List<string> MoveQueueID);
        #endregion

        /// <summary>
        /// 分诊台编辑病人信息状态
        /// </summary>
        /// <param name="StateID"></param>
        /// <param name="PatiInfoID"></param>
        /// <returns></returns>
        [OperationContract]
        bool UpdateStateID(int StateID, string QueueID);


        /// <summary>
        /// 更改密码
        /// </summary>
        /// <param name="docId"></param>
        /// <param name="Pwd"></param>
        /// <returns></returns>
        [OperationContract]
        bool UpdatePassword(string docId, string Pwd);

        /// <summary>
        /// 删除医生
        /// </summary>
        /// <param name="DocId"></param>
        /// <param name="DeptId"></param>
        [OperationContract]
        bool DeleteDoctor(string DocId, string DeptId);


        /// <summary>
        /// 修改科室表
        /// </summary>
        /// <param name="DepartmentName"></param>
        /// <param name="DepartmentType"></param>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        [OperationContract]
        bool UpdateDepartmentID(string DepartmentName, string DepartmentType, string DepartmentID);

        /// <summary>
        /// 修改科室表
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="DepartmentName"></param>
        /// <param name="DepartmentType"></param>
        /// <returns></returns>
        [OperationContract]
        bool InsertDepartmentID(string DepartmentID, string DepartmentName, string DepartmentType);
        
        /// <summary>
        /// 根据DepartmentID删除Department
        /// </summary>
        /// <param name="dcId"></param>
        [OperationContract]
        bool DeleteDepartment(string DeptId);

        /// <summary>
        /// 保存医生
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        [OperationContract]
        bool SaveOrUpdateDoctor(Doctor model);
        /// <summary>
        /// 通过队列ID修改相应的删除标志
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        [OperationContract]
        bool UpdateQueueDeleteFlag(string queueID, string isDelete);

        /// <summary>
        /// 通过治疗流水号修改病人的状态
        /// </summary>
        /// <param name="SerialNumber"></param>
        /// <param name="Status"></param>
        /// <returns></returns>
        [OperationContract]
        bool UpdatePatiStatus(string SerialNumber, string Status);

        /// <summary>
        /// 通过队列ID修改相应的删除标志和病人的“退号/作废”状态
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        [OperationContract]
        bool UpdateQueueFlagAndPatiStatus(string queueID, string isDelete, string SerialNumber, string Status);


        /// <summary>
        /// 挂号（插入排队表）或分诊（修改病人信息）
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        [OperationContract]
        bool SaveNewQueueOrUpdatePatiInfo(Queue model, string SerialNumber, string Status);

        /// <summary>
        /// 仅挂号（插入排队表）
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        [OperationContract]
        bool SaveNewQueue(Queue model);

        /// <summary>
        /// 插入呼叫记录
        /// </summary>
        /// <param name="callmodel"></param>
        /// <returns></returns>
        [OperationContract]
        void OutPatientCall(string DeptId, string RoomId, string RoomName, int RoomStatus, string DocId, string DocName, string DocTitle, string DocProfile, string CallPatiId, string CallQueueId, int Status, int OrgType, string RscType, NORTATRO.PELDEZA.Model.Patient CallPati, List<NORTATRO.PELDEZA.Model.Patient> WaitPati, List<MTerminal> list, bool AgainReport);

        /// <summary>
        /// 插入呼叫记录
        /// </summary>
        /// <param name="callmodel"></param>
        /// <returns></returns>
        [OperationContract]
        void CallInterface(string DeptId, string RoomName, string RoomTableName, int RoomStatus, string DocId, string DocName, string DocTitle, string DocProfile, int Status, NORTATRO.PELDEZA.Model.Patient CallPati, List<NORTATRO.PELDEZA.Model.Patient> WaitPati, string DeviceID);

        /// <summary>
        /// 插入药房呼叫记录
        /// </summary>
        /// <param name="callmodel"></param>
        /// <returns></returns>
        [OperationContract]
        void PharmacyCall(string DeptId, string RoomId, string RoomName, string DocId,
        string CallPatiId, string CallQueueId, int Status, int OrgType, NORTATRO.PELDEZA.Model.Patient CallPati,
        List<MTerminal> list, bool AgainReport);

        /// <summary>
        /// 修改诊室Bk1
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <returns></returns>
        [OperationContract]
        bool UpdateRoomBk1(string RoomId, string Bk1);

        /// <summary>
        /// 保存MNurse列表
        /// </summary>
        /// <param name="list"></param>
        /// <param name="NurseId"></param>
        /// <returns></returns>
        [OperationContract]
        bool SaveMNurse(List<MNurse> list, string NurseId, string DeptTp);

        /// <summary>
        /// 诊室绑定显示器保存
        /// </summary>
        /// <param name="Mroomlist"></param>
        /// <param name="roomID"></param>
        /// <returns></returns>
        [OperationContract]
        bool SaveMRoom(List<MRoom> MRmodellist, string roomID);

        /// <summary>
        /// 保存诊室
        /// </summary>
        /// <param name="modelRoom"></param>
        /// <param name="temp"></param>
        /// <returns></returns>
        [OperationContract]
        bool SaveRoom(Room modelRoom, bool temp);

        /// <summary>
        /// 删除诊室
        /// </summary>
        /// <param name="RoomId"></param>
        /// <returns></returns>
        [OperationContract]
        bool DeleteRoom(string RoomId);

        /// <summary>
        /// 保存复诊
        /// </summary>
        /// <param name="QueueID"></param>
        /// <param name="QueueNO"></param>
        /// <param name="SourceID"></param>
        /// <param name="Note"></param>
        /// <returns></returns>
        [OperationContract]
        bool InsertReturnVisitQueue(string QueueID, int QueueNO, string SourceID, string Note);

        /// <summary>
        /// 自由排队
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        [OperationContract]
        bool FreeUpdateQueueNo(string TargetQueueID, int TargetQueueNO, string DoctorID, string RoomID, string DepartmentID);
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
        /// 按挂号诊室属性绑定医生
        /// </summary>
        /// <param name="DocInfo"></param>
        /// <param name="DocInfo"></param>
        /// <returns></returns>
        [OperationContract]
        bool SaveMRoomByNature(string roomID, string DoctorID);

        /// <summary>
        /// 按挂号诊室属性解绑医生
        /// </summary>
        /// <param name="DocInfo"></param>
        /// <param name="DocInfo"></param>
        /// <returns></returns>
        [OperationContract]
        bool DeleteMRoomBydocIDRoomID(string roomID, string docID);

        /// <summary>
        /// 按挂号类型查询其他诊室是否已绑定该医生
        /// </summary>
        /// <param name="DocInfo"></param>
        /// <param name="DocInfo"></param>
        /// <returns></returns>
        [OperationContract]
        bool GetMroomBydocIDRoomID(string roomID, string docID);
        #region 医生签名
        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="filedata"></param>
        /// <returns></returns>
        [OperationContract]
        UpFileResult UpLoadFile(UpFile filedata);
        #endregion
        #region 体液项目
        /// <summary>
        /// 插入一行数据至body_fluid表
        /// </summary>
        /// <param name="PatiInfoID"></param>
        /// <param name="PatiInfoName"></param>
        /// <param name="ItemID"></param>
        /// <param name="ItemValue"></param>
        /// <returns></returns>
        [OperationContract]
        bool InsertBodyFluidBind(string PatiInfoID, string PatiInfoName, int ItemID, string ItemValue);



         /// <summary>
        /// 删除一行数据至body_fluid表
        /// </summary>
        /// <param name="PatiInfoID"></param>
        /// <param name="ItemID"></param>
        /// <returns></returns>
        [OperationContract]
        bool DeleteBodyFluidBind(string PatiInfoID, int ItemID);
        #endregion
    }
}
