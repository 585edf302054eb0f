/*
 * Place for the window handle of the web browser control; Form1 keeps one instance and nothing
 * reads it yet.
 */
namespace ABCdictNew
{
    public class IEHwd
    {
    }
}
