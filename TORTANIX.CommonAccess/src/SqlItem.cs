/*
 * Holds the parts of a SELECT statement and assembles them into SQL text.
 */
using TORTANIX.Access;

namespace TORTANIX.CommonAccess
{
    public class SqlItem
    {
        public string TableName { get; set; }
        public string Fields { get; set; }
        public string Condition { get; set; }
        public string Sort { get; set; }

        public override string ToString()
        {
            // A blank Condition or Sort drops its clause: Fields "Id", TableName "T" and Sort "Id"
            // give "SELECT Id FROM T ORDER BY Id".
            return string.Format("SELECT {0} FROM {1}{2}{3}", Fields, TableName,
                string.IsNullOrWhiteSpace(Condition) ? string.Empty : string.Format(" WHERE {0}", Condition),
                string.IsNullOrWhiteSpace(Sort) ? string.Empty : string.Format(" ORDER BY {0}", Sort));
        }
    }
}
