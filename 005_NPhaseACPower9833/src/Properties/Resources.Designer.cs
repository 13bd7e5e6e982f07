namespace N_Phase_AC_Power_9833.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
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
                    resourceMan = new global::System.Resources.ResourceManager("N_Phase_AC_Power_9833.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap PORT2 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("PORT2"); } }
        internal static global::System.Drawing.Bitmap WriteAll { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("WriteAll"); } }
        internal static global::System.Drawing.Bitmap WriteSingle { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("WriteSingle"); } }
        internal static global::System.Drawing.Bitmap Folder_Open_01 { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Folder_Open_01"); } }
        internal static global::System.Drawing.Bitmap Settings { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Settings"); } }
        internal static global::System.Drawing.Bitmap BK_logo { get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("BK_logo"); } }
    }
}
