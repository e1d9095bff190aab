/*
 * WCF contract with one operation that carries an integer request code.
 */
using System.ServiceModel;

namespace ProcessCommunication.Core
{
    [ServiceContract]
    public interface ICommunication
    {
        [OperationContract]
        void Response(int requestCode);
    }
}
