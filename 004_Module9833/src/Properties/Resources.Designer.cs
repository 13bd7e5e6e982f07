namespace Module_9833.Properties
{
    /// <summary>
    /// Strongly typed access to Properties/Resources.resx (the images of the settings form).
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
                    resourceMan = new global::System.Resources.ResourceManager("Module_9833.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap Folder_Open_01
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Folder_Open_01"); }
        }

        internal static global::System.Drawing.Bitmap Timer_WF
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Timer_WF"); }
        }

        internal static global::System.Drawing.Bitmap Log_file_icon
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Log_file_icon"); }
        }

        internal static global::System.Drawing.Bitmap Wrong
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Wrong"); }
        }

        internal static global::System.Drawing.Bitmap Check_Mark
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Check_Mark"); }
        }
    }
}
