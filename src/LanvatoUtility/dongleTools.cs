namespace LanvatoUtility
{
    /// <summary>
    /// Holds the small removable drives that the drive scan finds.
    /// </summary>
    public class dongleTools
    {
        public class dongleConstants
        {
            // One drive letter per slot, in the order found.
            public static string[] dongleArray = new string[26];
        }
    }
}
