// Stand-in for Word's object model (Microsoft.Office.Interop.Word), which is not to be had here.
namespace Microsoft.Office.Interop.Word
{
    public class Application
    {
    }
}
