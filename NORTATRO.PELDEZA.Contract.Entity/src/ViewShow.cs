/*
 * Holds three strings, Id, Name and Bak1, over RemoteDataObject with the Model ViewShow type; the
 * getters and setters only read and write their fields, so each starts as null.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    public class ViewShow : com.talsaria.Core.Utility.RemoteDataObject<NORTATRO.PELDEZA.Model.ViewShow>
    {
        #region Property Id

        private string _Id;
        /// <summary>
        /// 主键Id
        /// </summary>
        public virtual string Id { get { return _Id; } set { _Id = value; } }

        #endregion Property Id

        #region Property Name

        /// <summary>
        /// Name and Bak1 are independent fields; nothing in this class ties one to the other.
        /// </summary>
        private string _Name;
        /// <summary>
        /// 科室ID
        /// </summary>
        public virtual string Name { get { return _Name; } set { _Name = value; } }

        #endregion Property Name

        #region Property Bak1

        private string _Bak1;
        /// <summary>
        /// 科室名称
        /// </summary>
        public virtual string Bak1 { get { return _Bak1; } set { _Bak1 = value; } }

        #endregion Property Bak1
    }
}
