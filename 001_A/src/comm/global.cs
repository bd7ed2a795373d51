/*
 * Declares an empty class named global, escaped with @, with only a default constructor.
 */
namespace comm
{
    public class @global
    {
        public @global()
        {
        }
    }
}
