namespace ArmA2ProjectOrganizer.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up the images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ArmA2ProjectOrganizer.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap banner
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("banner"))); }
        }

        internal static global::System.Drawing.Bitmap exclamation
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("exclamation"))); }
        }

        internal static global::System.Drawing.Bitmap ok
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("ok"))); }
        }

        internal static global::System.Drawing.Bitmap x1
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("x1"))); }
        }
    }
}
