/*
 * Writes the changes held in a posted DataSet back to the database inside one transaction. Save
 * pushes every table through DBAdapter.Update. Delete does the same, but first, when the
 * DataRelation query value names a primary table and foreign tables, it removes the child rows
 * that match the key of each deleted row in the first table. Any failure rolls the transaction
 * back and is rethrown as a new Exception that carries the original exception's text. Each call
 * opens and disposes its own OleDb connection.
 */
using System;
using System.Text;
using System.Data;
using TallaTor.DbComponent;
using TallaTor.Config;
using NameValueCollection = System.Collections.Specialized.NameValueCollection;

namespace TORTANIX.CommonAccess
{
    public class UpdateComponent
    {
        DataSet PostSet { get; set; }
        NameValueCollection QueryString { get; set; }

        /// <summary>
        /// This constructor leaves QueryString null, and Delete reads QueryString, so an instance
        /// built this way only supports Save.
        /// </summary>
        public UpdateComponent(DataSet postSet) 
            :this(null,postSet)
        {
        }

        public UpdateComponent(NameValueCollection queryString,DataSet dataSet)
        {
            QueryString = queryString;
            PostSet = dataSet;
        }

        public void Save()
        {
            using (IDbUtil Db = DBManager.Build(DataBaseType.OleDb, "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=..\\Xml\\TORTANIX.accdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD"))
            {
                try
                {   
                    Db.BeginTrans();
                    DBAdapter dba = new DBAdapter(Db);
                    foreach (DataTable item in PostSet.Tables)
                    {
                        if (item != null)
                        {
                            dba.Update(item, true);
                        }
                    }
                    Db.Commit();
                }
                catch (Exception ex)
                {
                    // The rethrown Exception holds ex.ToString() as its message, so callers get
                    // the original type and stack as text, not as an inner exception.
                    string msg = ex.ToString();
                    Db.RollBack();
                    throw new Exception(msg);
                }
            }
        }

        public void Delete()
        {
            using (IDbUtil Db = DBManager.Build(DataBaseType.OleDb, "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=..\\Xml\\TORTANIX.accdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD"))
            {
                try
                {
                    Db.BeginTrans();
                    string dataRelation = QueryString["DataRelation"];
                    if (!string.IsNullOrWhiteSpace(dataRelation))
                    {
                        DataRelationConfig dataRelationConfig = DataRelationConfig.Convert(dataRelation);
                        // Cascading runs only when the config names a primary table and at least
                        // one foreign table; otherwise Delete does the same work as Save.
                        if (!string.IsNullOrWhiteSpace(dataRelationConfig.PrimaryTable.TableName) && dataRelationConfig.ForeignTables.Count > 0)
                        {
                            if (PostSet.Tables.Count > 0)
                            {
                                // Only rows in the Deleted state, and only in the first table, are
                                // visited. DataRowView reads a deleted row's original version, so
                                // the removed row's key is still available.
                                DataView dv = new DataView(PostSet.Tables[0], "", "", DataViewRowState.Deleted);
                                foreach (DataRowView rowView in dv)
                                {
                                    string foreignKeyValue = rowView[dataRelationConfig.PrimaryTable.FieldName].ToString();
                                    foreach (var item in dataRelationConfig.ForeignTables)
                                    {
                                        // Brackets in names and quotes in the key are doubled, and
                                        // the key is always compared as a string literal, so
                                        // O'Neil becomes 'O''Neil'.
                                        Db.ExecuteNonQuery(
                                            string.Format("DELETE FROM [{0}] WHERE [{1}]='{2}'",
                                            item.TableName.Replace("]", "]]"), item.FieldName.Replace("]", "]]"), foreignKeyValue.Replace("'", "''")
                                            ));
                                    }
                                }
                            }
                        }
                    }
                    // Child rows are deleted before the adapter removes the parent rows, and both
                    // steps share one transaction, so a failure in either rolls back both.
                    DBAdapter dba = new DBAdapter(Db);
                    foreach (DataTable item in PostSet.Tables)
                    {
                        if (item!=null)
                        {
                            dba.Update(item, true);   
                        }
                    }
                    Db.Commit();
                }
                catch (Exception ex)
                {
                    string msg = ex.ToString();
                    Db.RollBack();
                    throw new Exception(msg);
                }
            }
        }
    }
}
