// Stand-in for Microsoft Word's interop assembly: Word cannot run on this machine, so this
// assembly holds only the members ServiceDB calls, doing plain work in their place.
namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument);
    }

    public class Application : _Application
    {
        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }
}
