/*
 * Serializable code-type record keyed by a string Id, holding name, field name and note. Setters
 * pass the previous value to LogChanged only when the new one differs.
 */
using System;
using com.talsaria.DataLink;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class DictCodeType : DataObject<string>
    {
        #region Property Id
        private string _Id;
        public override string Id { get { return _Id; } set { if (_Id != value) LogChanged("Id", _Id); _Id = value; } }
        #endregion

        #region Property CodeTypeName
        private string _CodeTypeName;
        public virtual string CodeTypeName { get { return _CodeTypeName; } set { if (_CodeTypeName != value) LogChanged("CodeTypeName", _CodeTypeName); _CodeTypeName = value; } }
        #endregion

        #region Property FieldName
        private string _FieldName;
        /// <summary>
        /// FieldName is plain text; nothing here ties it to a real property or column.
        /// </summary>
        public virtual string FieldName { get { return _FieldName; } set { if (_FieldName != value) LogChanged("FieldName", _FieldName); _FieldName = value; } }
        #endregion

        #region Property Note
        private string _Note;
        public virtual string Note { get { return _Note; } set { if (_Note != value) LogChanged("Note", _Note); _Note = value; } }
        #endregion
    }
}
