// Stand-in for WCF RIA Services (System.ServiceModel.DomainServices.Server), which is not served:
// the base class of domain services and the attribute of their invoke operations.
namespace System.ServiceModel.DomainServices.Server
{
    public abstract class DomainService
    {
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class InvokeAttribute : Attribute
    {
        public bool HasSideEffects { get; set; }
    }
}
