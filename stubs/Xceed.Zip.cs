// Stand-in for Xceed Zip for .NET, a paid library that no registry here serves:
// only the class that Form1 creates, which does nothing.
namespace Xceed.Zip
{
    public class ZipEvents
    {
    }
}
