/*
 * Membership check for a call that returns false for any input.
 */
namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            return false;
        }
     
    }
}
