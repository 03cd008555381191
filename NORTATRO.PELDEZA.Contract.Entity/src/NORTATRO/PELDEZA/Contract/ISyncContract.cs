using System;
using System.ServiceModel;

namespace NORTATRO.PELDEZA.Contract
{
    /// <summary>
    /// Receives doctor, department and treatment-resource data from the hospital information
    /// system. Each operation answers with a string instead of the bool used in
    /// ISaveOrUpdateContract. DateID and the treatment times are DateTime, so the serializer keeps
    /// their Kind: a UTC value carries Z, a local value carries its offset, and an unspecified
    /// value carries neither.
    /// </summary>
    [ServiceContract(Namespace = "http://tempuri.org/")]
    public interface ISyncContract
    {
        /// <summary>
        /// 同步医生信息(无医生)
        /// </summary>
        /// <param name="DoctorID"></param>
        /// <param name="DoctorName"></param>
        /// <param name="DoctorSex"></param>
        /// <param name="DepartmentID"></param>
        /// <param name="DepartmentName"></param>
        /// <param name="DoctorTitle"></param>
        /// <param name="DoctorCompany"></param>
        /// <param name="EmployeeType"></param>
        /// <returns></returns>
        [OperationContract]
        string UpdateDoctorbyDocAndDep(string DoctorID, string DoctorName, string DoctorSex, string DepartmentID
, string DepartmentName, string DoctorTitle, string DoctorCompany, string EmployeeType);

        /// <summary>
        /// 同步科室信息
        /// </summary>
        /// <param name="DepartmentID"></param>
        /// <param name="DepartmentName"></param>
        /// <param name="DepartCompany"></param>
        /// <param name="DepartmentType"></param>
        /// <returns></returns>
        [OperationContract]
        string UpdateDepartmentbyDep(string DepartmentID, string DepartmentName
, string DepartCompany, string DepartmentType);

        /// <summary>
        /// 同步会诊信息
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        string UpdateTreatmentResource(string ResourceID, string TypeID,
            string DepartmentID, string DoctorID, DateTime DateID, int WorkSessionID, string RoomID,
            DateTime TreatmentBeginTime, DateTime TreatmentEndTime, int TreatmentCeiling,
            int ReserveCeiling, int ReserverAmount, int ReserverPerformedAmount,
            int PromptedAmount, int ResourceAmount, int StopFlag);
    }
}
