/*
 * Carries a patient's queue number and name as two string properties over RemoteDataObject with
 * the Model Patient type. The queue number is text here, unlike the integer QueueNO on Queue, so
 * it is kept exactly as given, leading zeros included.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    public class Patient : com.talsaria.Core.Utility.RemoteDataObject<NORTATRO.PELDEZA.Model.Patient>
    {
        #region Property PatiQueueNo

        private string _PatiQueueNo;
        /// <summary>
        /// 分诊号
        /// </summary>
        public virtual string PatiQueueNo { get { return _PatiQueueNo; } set { _PatiQueueNo = value; } }

        #endregion Property PatiQueueNo

        #region Property PatiName

        private string _PatiName;
        /// <summary>
        /// 患者姓名
        /// </summary>
        public virtual string PatiName { get { return _PatiName; } set { _PatiName = value; } }

        #endregion Property PatiName
    }
}
