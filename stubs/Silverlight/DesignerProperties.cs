// Stand-in for Silverlight's System.ComponentModel.DesignerProperties: there is no designer here.
namespace System.ComponentModel
{
    public static class DesignerProperties
    {
        public static bool IsInDesignTool { get { return false; } }
    }
}
