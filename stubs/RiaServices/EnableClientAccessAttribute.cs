// Stand-in for WCF RIA Services (System.ServiceModel.DomainServices.Hosting), which is not served:
// the attribute that marks a domain service as exposed to clients; the service host reads it.
namespace System.ServiceModel.DomainServices.Hosting
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}
