/*
 * Holds nothing; its private constructor prevents creating instances outside the class.
 */
namespace FENROREX.DataExchange
{
    using ProtoBuf;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;

    public class ServiceStatus
    {
        private ServiceStatus()
        {
        }
    }
}
