namespace DeleteSkypeHistory.Properties
{
    /// <summary>
    /// Strongly-typed access to Resources.resx.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("DeleteSkypeHistory.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Icon MainIcon
        {
            get { return ((System.Drawing.Icon)(ResourceManager.GetObject("MainIcon"))); }
        }

        internal static System.Drawing.Bitmap MainIcon_128x128
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("MainIcon_128x128"))); }
        }
    }
}
