/*
 * Composite identifier for an ImportDataD row, made of an import name and a row number.
 */
using com.talsaria.Core.Utility;
using NORTATRO.PELDEZA.Model;

namespace NORTATRO.PELDEZA.Contract.Entity {
    public class ImportDataDKey : RemoteDataObject<NORTATRO.PELDEZA.Model.ImportDataDKey> {
        public virtual string ImportName { get; set; }
        public virtual int RowNum { get; set; }
    }
}
