/*
 * Declares the client-side data-transfer classes for a remote service. Most entity classes derive
 * from RemoteDataObject<T>, where T is the Model type of the same name, and expose virtual
 * properties with matching names. BodyFluidExtension and DictCodeExtension turn one Model object,
 * or a sequence of them, into the matching Entity type by handing off to the static generic helper
 * on RemoteDataObject. UpFile and UpFileResult are WCF message contracts for streamed file upload
 * and result reporting. The only shared state is the static logger in DictCodeExtension.
 */
using System;
using System.Collections.Generic;
using com.talsaria.Core.Utility;
using System.ServiceModel;
using System.IO;
using NLog;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    /// <summary>
    /// 体液
    /// </summary>
    public class BodyFluid : RemoteDataObject<Model.BodyFluid>
    {
        /// <summary>
        /// 主键
        /// </summary>
        public virtual string Id { set; get; }
        /// <summary>
        /// 患者编号
        /// </summary>
        public virtual string PatiInfoID { set; get; }
        /// <summary>
        /// 患者姓名
        /// </summary>
        public virtual string PatiInfoName { set; get; }
        /// <summary>
        /// 体液项目编号
        /// </summary>
        public virtual int ItemID { set; get; }
        /// <summary>
        /// 体液值
        /// </summary>
        public virtual string ItemValue { set; get; }
    }


    /// <summary>
    /// Extension methods let callers write model.ToRemoteDataObject() on a Model.BodyFluid or on a
    /// sequence of them, without naming the base class helper.
    /// </summary>
    public static class BodyFluidExtension
    {
        /// <summary>
        /// The generic argument fixes Entity.BodyFluid as the result type. The conversion itself
        /// happens in RemoteDataObject&lt;Model.BodyFluid&gt;, so this method adds no checks of its
        /// own.
        /// </summary>
        public static Entity.BodyFluid ToRemoteDataObject(this Model.BodyFluid rsc)
        {
            return RemoteDataObject<Model.BodyFluid>.ToRemoteDataObject<Entity.BodyFluid>(rsc);
        }

        /// <summary>
        /// Sequence overload that hands the whole enumerable to the same helper, rather than
        /// looping over the single-item overload here.
        /// </summary>
        public static IEnumerable<Entity.BodyFluid> ToRemoteDataObject(this IEnumerable<Model.BodyFluid> lst)
        {
            return RemoteDataObject<Model.BodyFluid>.ToRemoteDataObject<Entity.BodyFluid>(lst);
        }

    }

    /// <summary>
    /// 新生儿交换臂环信息
    /// </summary>
    public class Data_exchange_pati : RemoteDataObject<Model.Data_exchange_pati>
    {
        /// <summary>
        /// Property names here mix lower and upper camel case. Keep them exactly as they are if
        /// they must line up with Model.Data_exchange_pati.
        /// </summary>
        public virtual string patiID { set; get; }
        public virtual string PatiCardID { set; get; }
        public virtual string patiName { set; get; }
        public virtual string PatiSex { set; get; }
        /// <summary>
        /// The balance is held as a string, not a number, so any arithmetic needs explicit parsing
        /// by the caller.
        /// </summary>
        public virtual string PatiBalance { set; get; }
    }

    /// <summary>
    /// Item supplies the name and the enable flag that ViewBodyFluidItem repeats alongside the
    /// BodyFluid fields.
    /// </summary>
    public class Item : RemoteDataObject<Model.Item>
    {
        public virtual string Id { set; get; }
        public virtual string ItemName { set; get; }
        /// <summary>
        /// 0:启用 1：禁用
        /// </summary>
        public virtual int stopflag { set; get; }
    }

    /// <summary>
    /// Both members are headers, so the reply message carries no body.
    /// </summary>
    [MessageContract]
    public class UpFileResult
    {
        [MessageHeader] public bool IsSuccess { get; set; }
        [MessageHeader] public string Message { get; set; }
    }

    /// <summary>
    /// In a WCF message contract with a Stream body, the stream has to be the only body member.
    /// That is why the file name and size travel as headers.
    /// </summary>
    [MessageContract]
    public class UpFile
    {
        /// <summary>
        /// The size is sent separately because a streamed body cannot be measured up front by the
        /// receiver.
        /// </summary>
        [MessageHeader] public long FileSize { get; set; }
        [MessageHeader] public string FileName { get; set; }
        /// <summary>
        /// The receiver reads the upload from this stream, which is the message's only body member.
        /// </summary>
        [MessageBodyMember] public System.IO.Stream FileStream { get; set; }
    }

    /// <summary>
    /// Flattened view with the same fields as BodyFluid plus ItemName and stopflag from Item, so
    /// one object holds both the value and its item details.
    /// </summary>
    public class ViewBodyFluidItem : RemoteDataObject<Model.ViewBodyFluidItem>
    {
        public virtual string Id { set; get; }
        public virtual string PatiInfoID { set; get; }
        public virtual string PatiInfoName { set; get; }
        public virtual string ItemValue { set; get; }
        public virtual int ItemID { set; get; }
        public virtual string ItemName { set; get; }
        /// <summary>
        /// 0:启用 1：禁用
        /// </summary>
        public virtual int stopflag { set; get; }
    }

    public class WardInformation : RemoteDataObject<Model.WardInformation>
    {
        public virtual string wardInfoName { set; get; }
        public virtual string wardInfoValue { set; get; }
    }

    public class WardPatiInfo : RemoteDataObject<Model.WardPatiInfo>
    {
        public virtual string Id { set; get; }
        public virtual string PatientName { set; get; }
        public virtual string Sex { set; get; }
        public virtual string Age { set; get; }
        public virtual string InPatientNo { set; get; }
        /// <summary>
        /// A non-nullable DateTime, so an unset admission date reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public virtual DateTime AdmissDate { set; get; }
        public virtual string BedRoomNo { set; get; }
        public virtual string BedNo { set; get; }
        public virtual string ChargeType { set; get; }
        public virtual string TendStatus { set; get; }
    }


    /// <summary>
    /// 呼叫队列
    /// </summary>
    public class CallQueue : RemoteDataObject<Model.CallQueue>
    {
        /// <summary>
        /// CallState further down is int? while CallTimes and CallSpaceTime are plain int. Only the
        /// state can be absent; the counts default to 0.
        /// </summary>
        public virtual string Id { set; get; }

        /// <summary>
        /// 科室
        /// </summary>
        public virtual string DepartmentID { set; get; }

        /// <summary>
        /// 房间
        /// </summary>
        public virtual string RoomID { set; get; }

        /// <summary>
        /// 呼叫时间
        /// </summary>
        public virtual DateTime CallDate { set; get; }

        /// <summary>
        /// 呼叫员
        /// </summary>
        public virtual string CallERID { set; get; }

        /// <summary>
        /// 患者编号
        /// </summary>
        public virtual string PatiID { set; get; }

        /// <summary>
        /// 呼叫内容
        /// </summary>
        public virtual string CallContent { set; get; }

        /// <summary>
        /// 当前呼叫状态(0:停止呼叫 1:正在呼叫 2:等待呼叫)
        /// </summary>
        public virtual int? CallState { set; get; }

        /// <summary>
        /// 呼叫次数
        /// </summary>
        public virtual int CallTimes { set; get; }

        /// <summary>
        /// 呼叫间隔时间
        /// </summary>
        public virtual int CallSpaceTime { set; get; }

        /// <summary>
        /// 说明
        /// </summary>
        public virtual string Note { set; get; }

        /// <summary>
        /// 来源
        /// </summary>
        public virtual string BK1 { set; get; }
    }

    /// <summary>
    /// 科室
    /// </summary>
    public class Department : RemoteDataObject<Model.Department>
    {
        public virtual string Id { set; get; }
        /// <summary>
        /// 科室名称
        /// </summary>
        public virtual string DepartmentName { set; get; }
        /// <summary>
        /// 所属院区
        /// </summary>
        public virtual string DepartCompany { set; get; }
        /// <summary>
        /// 科室类型（门诊，住院）
        /// </summary>
        public virtual string DepartmentType { set; get; }
        /// <summary>
        /// 说明
        /// </summary>
        public virtual string Note { set; get; }
    }

    /// <summary>
    /// StopFlag here is int?, unlike the non-nullable stopflag on Item, so a missing flag stays
    /// null instead of becoming 0 (enabled).
    /// </summary>
    public class DictCode : RemoteDataObject<Model.DictCode>
    {
        public virtual string Id { set; get; }
        public virtual string CodeTypeID { set; get; }
        public virtual string CodeName { set; get; }
        public virtual string CodeValue { set; get; }
        public virtual string InputStr { set; get; }
        public virtual string CodeDefaultValue { set; get; }
        public virtual int? StopFlag { set; get; }
        public virtual string Note { set; get; }
    }

    public static class DictCodeExtension
    {
        /// <summary>
        /// One static NLog logger shared by both conversion overloads below.
        /// </summary>
        private static Logger nlog = LogManager.GetCurrentClassLogger();
        public static Entity.DictCode ToRemoteDataObject(this Model.DictCode rsc)
        {
            // Debug trace written on every single-object conversion before the helper is called.
            nlog.Debug("dictCode1");
            return RemoteDataObject<Model.DictCode>.ToRemoteDataObject<Entity.DictCode>(rsc);
        }

        /// <summary>
        /// Same conversion for a sequence, with its own debug marker so traces show which overload
        /// ran.
        /// </summary>
        public static IEnumerable<Entity.DictCode> ToRemoteDataObject(this IEnumerable<Model.DictCode> lst)
        {
           nlog.Debug("dictCode2");
            return RemoteDataObject<Model.DictCode>.ToRemoteDataObject<Entity.DictCode>(lst);
        }
    }

    public class DictCodeType : RemoteDataObject<Model.DictCodeType>
    {
        public virtual string Id { set; get; }
        public virtual string CodeTypeName { set; get; }
        public virtual string FieldName { set; get; }
        public virtual string Note { set; get; }
    }

    public class EntranceReflection : RemoteDataObject<Model.EntranceReflection>
    {
        /// <summary>
        /// Id is an int here, while the other entity classes in this file use string Ids.
        /// </summary>
        public virtual int Id { set; get; }
        public virtual string LibraryName { set; get; }
        /// <summary>
        /// 窗体名
        /// </summary>
        public virtual string WindowsName { set; get; }
        /// <summary>
        /// 科室类型
        /// </summary>
        public virtual string DepartmentType { set; get; }
        /// <summary>
        /// 人员类型
        /// </summary>
        public virtual string EmployeeType { set; get; }
    }

    /// <summary>
    /// Examine has no Id property. Its row number and examine date are nullable, so either may be
    /// absent.
    /// </summary>
    public class Examine : RemoteDataObject<Model.Examine>
    {
        public virtual string SerialNumber { set; get; }
        public virtual int? RowNum { set; get; }
        public virtual string DoctorID { set; get; }
        public virtual DateTime? ExamineDate { set; get; }
    }
}
