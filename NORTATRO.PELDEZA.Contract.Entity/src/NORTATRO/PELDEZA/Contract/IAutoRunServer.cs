/*
 * Declares a service with one operation that takes no input and returns nothing.
 */
using System.ServiceModel;

namespace NORTATRO.PELDEZA.Contract
{
    [ServiceContract]
    public interface IAutoRunServer
    {
        [OperationContract]
        void DoAutoRun();
    }
}
