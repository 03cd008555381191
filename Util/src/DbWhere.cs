/*
 * Carries a SQL string together with a list of FieldValueParam entries, as two independently
 * settable properties.
 */
using System.Collections.Generic;

namespace Util
{
    public class DbWhere
    {
        private string _sql;
        private List<FieldValueParam> _dbParameters;
        public string Sql { get => _sql; set => _sql = value; }
        public List<FieldValueParam> DbParameters { get => _dbParameters; set => _dbParameters = value; }
    }
}
