/*
 * Composite key of ImportName and RowNum with value equality: Equals matches when both parts are
 * equal, and the hash is built from the same pair.
 */
using System;

namespace NORTATRO.PELDEZA.Model
{
    [Serializable]
    public class ImportDataDKey
    {
        #region Property ImportName
        private string _ImportName;
        public virtual string ImportName { get { return _ImportName; } set { _ImportName = value; } }
        #endregion

        #region Property RowNum
        private int _RowNum;
        public virtual int RowNum { get { return _RowNum; } set { _RowNum = value; } }
        #endregion

        public override bool Equals(object obj)
        {
            ImportDataDKey key = obj as ImportDataDKey;
            return key != null && key.ImportName == ImportName && key.RowNum == RowNum;
        }

        public override int GetHashCode()
        {
            // ImportName "A" with RowNum 3 hashes "A|3"; a null ImportName formats as empty and
            // gives "|3".
            return string.Format("{0}|{1}", ImportName, RowNum).GetHashCode();
        }
    }
}
