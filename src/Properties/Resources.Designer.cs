namespace CnC64MapConverter.Properties
{
    /// <summary>
    /// Strongly typed access to the resources in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("CnC64MapConverter.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// The program icon; the file is a blank placeholder.
        /// </summary>
        internal static global::System.Drawing.Icon mapicon
        {
            get
            {
                return (global::System.Drawing.Icon)ResourceManager.GetObject("mapicon");
            }
        }
    }
}
