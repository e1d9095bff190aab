/*
 * Fetches one page of rows from a table, using paging parameters that the constructor parses at
 * once from the query string. FetchPageData then runs two queries built from those values. It adds
 * two tables to the shared DataSet: the page rows, named after the source table, and a count table
 * named "PageTotalSize".
 */
using System.Collections.Specialized;
using System.Data;
using TORTANIX.Access;

namespace TORTANIX.CommonAccess
{
    public class PageComponent
    {
        #region instance variables
        
        public int PageSize { get; set; }
        /// <summary>
        /// Used as a row offset rather than a page number: with PageCurIndex 20 and PageSize 10,
        /// rows numbered 21 to 30 are returned.
        /// </summary>
        public int PageCurIndex { get; set; }
        public string PageSort { get; set; }
        public string PageFilter { get; set; }
        public string PageTableName { get; set; }
        public string PageFields { get; set; }
        
        private NameValueCollection QueryString { get; set; }
        private DataSet DataSet { get; set; }
        #endregion
        
        public PageComponent(NameValueCollection queryString, DataSet dataSet)
        {
            QueryString = queryString;
            DataSet = dataSet;
            Initialize();
        }
        
        public void Initialize()
        {
            // A missing or blank value leaves the number at 0, while non-numeric text makes
            // int.Parse throw a FormatException.
            if (!string.IsNullOrWhiteSpace(QueryString["PageSize"]))
                PageSize = int.Parse(QueryString["PageSize"]);
            
            if (!string.IsNullOrWhiteSpace(QueryString["PageCurIndex"]))
                PageCurIndex = int.Parse(QueryString["PageCurIndex"]);
            
            PageSort = QueryString["PageSort"];
            PageFilter = QueryString["PageFilter"];
            
            if (!string.IsNullOrWhiteSpace(QueryString["PageTableField"]))
            {
                // The expected form is "table:fields": "Orders:Id,Name" gives table "Orders" and
                // fields "Id,Name". Any other number of colons leaves both properties unset.
                string[] tempArray = QueryString["PageTableField"].Split(':');
                if (tempArray.Length == 2)
                {
                    PageTableName = tempArray[0];
                    PageFields = tempArray[1];
                }
            }
        }
        
        public void FetchPageData()
        {
            // ROW_NUMBER numbers rows from 1 in PageSort order, and the outer filter keeps those
            // after the offset. PageSort must not be empty, because OVER (ORDER BY) needs a sort
            // expression.
            string sql = @"SELECT * FROM (SELECT ROW_NUMBER() OVER (ORDER BY {2} ) ROWNUMBER_, {3} FROM {4} WITH (NOLOCK){5}) 
            PAGE WHERE ROWNUMBER_ > {0} AND ROWNUMBER_ <= {1}";
            
            string sqlPageData = string.Format(sql, PageCurIndex, PageCurIndex + PageSize, PageSort, PageFields, PageTableName,
                                               string.IsNullOrWhiteSpace(PageFilter) ? string.Empty : string.Format(" WHERE {0}", PageFilter));
            DataTable dtPageData = BusinessDbUtil.GetDataTable(sqlPageData);
            dtPageData.TableName = PageTableName;
            
            // The count uses the same filter as the page query, so the total matches the rows that
            // paging walks through.
            string strQueryTotalSize = string.Format("SELECT COUNT(*) FROM {0} WITH (NOLOCK){1}", PageTableName,
                                                     string.IsNullOrWhiteSpace(PageFilter) ? string.Empty : string.Format(" WHERE {0}", PageFilter));
            DataTable dtPageTotalSize = BusinessDbUtil.GetDataTable(strQueryTotalSize);
            dtPageTotalSize.TableName = "PageTotalSize";
            
            // Table names must be unique within a DataSet, so a second call on the same DataSet
            // fails when it adds another "PageTotalSize".
            DataSet.Tables.AddRange(new[] { dtPageData, dtPageTotalSize });
        }
    }
}
