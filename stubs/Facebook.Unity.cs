// A plain stand-in for the Facebook SDK for Unity: src/ imports its namespace and calls nothing in it.
namespace Facebook.Unity
{
    static public class FB
    {
    }
}
