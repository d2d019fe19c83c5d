namespace IP_Installer.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("IP_Installer.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap CheckboxEmpty
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CheckboxEmpty"); }
        }

        internal static System.Drawing.Bitmap CheckboxFull
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CheckboxFull"); }
        }

        internal static System.Drawing.Bitmap CheckboxHalf
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("CheckboxHalf"); }
        }

        internal static System.Drawing.Bitmap popupinput_01
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("popupinput_01"); }
        }

        internal static System.Drawing.Bitmap popupinput_02
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("popupinput_02"); }
        }

        internal static System.Drawing.Bitmap popupinput_03
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("popupinput_03"); }
        }
    }
}
