/*
 * Returns a new Castle.Core Pair holding the fixed integers 20 and 30 on each call.
 */
using Castle.Core;


namespace ClassLibrary
{
    public class ClassTest
    {
        public static Pair<int, int> GetIntPair()
        {
            return new Pair<int, int>(20, 30);
        }
    }
}
