/*
 * Holds the OLE DB connection string that BusinessDbUtil opens for every call.
 */
namespace TORTANIX.Access
{
    public class DataBaseConst
    {
       public  const string Business = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=..\\Xml\\TORTANIX.accdb;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
    }
}
