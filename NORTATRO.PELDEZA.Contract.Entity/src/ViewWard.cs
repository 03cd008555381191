/*
 * Holds one record as settable strings: an Id, BedName, PatiName, a DocId and DocName pair, and an
 * NrsId and NrsName pair. It derives from RemoteDataObject over the matching Model type. Every
 * accessor passes values through unchanged, so all fields read null until set.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity
{
    public class ViewWard : RemoteDataObject<NORTATRO.PELDEZA.Model.ViewWard>
    {
        private string _Id;
        private string _BedName;
        private string _PatiName;
        /// <summary>
        /// Each id is stored beside its name with no link between them, so changing DocId or NrsId
        /// leaves DocName or NrsName as they were.
        /// </summary>
        private string _DocId;
        private string _DocName;
        private string _NrsId;
        private string _NrsName;
        public virtual string Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        public virtual string BedName
        {
            get { return this._BedName; }
            set { this._BedName = value; }
        }

        public virtual string PatiName
        {
            get { return this._PatiName; }
            set { this._PatiName = value; }
        }

        public virtual string DocId
        {
            get { return this._DocId; }
            set { this._DocId = value; }
        }

        public virtual string DocName
        {
            get { return this._DocName; }
            set { this._DocName = value; }
        }

        public virtual string NrsId
        {
            get { return this._NrsId; }
            set { this._NrsId = value; }
        }

        public virtual string NrsName
        {
            get { return this._NrsName; }
            set { this._NrsName = value; }
        }
    }
}
