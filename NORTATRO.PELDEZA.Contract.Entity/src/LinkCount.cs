/*
 * Wraps a single integer Id, derived from RemoteDataObject with the Model LinkCount type; a new
 * instance reads Id as 0.
 */
namespace NORTATRO.PELDEZA.Contract.Entity
{
    public class LinkCount : com.talsaria.Core.Utility.RemoteDataObject<NORTATRO.PELDEZA.Model.LinkCount>
    {
        #region Property Id

        private int _Id;
        /// <summary>
        /// Id
        /// </summary>
        public virtual int Id { get { return _Id; } set { _Id = value; } }

        #endregion Property Id

        
    }
}
