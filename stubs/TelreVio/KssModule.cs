// Stand-in for the licence module's client (its licence server can't be had here). It never grants
// a licence: every value it is asked for is empty, so no user name and no days left are shown.
namespace TelreVio
{
    /// <summary>
    /// Answers the licence data that the program asks for by number (17: user name, 10: days left).
    /// </summary>
    public static class KssModule
    {
        public static string ks_GetData(int index)
        {
            return "";
        }
    }
}
