namespace Bratatia
{
    public static class Basic
    {
        // The running message of the site, set by Home/Index and shown by the layout.
        public static string RunningMessage { get; set; }
    }
}
