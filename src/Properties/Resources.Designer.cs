namespace AppShareEmptyListItem.Properties
{
    /// <summary>
    /// Typed access to Resources.resx: the images shown by the form.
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
                    resourceMan = new global::System.Resources.ResourceManager("AppShareEmptyListItem.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap cargandoapp
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("cargandoapp"); }
        }

        internal static global::System.Drawing.Bitmap logo
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo"); }
        }
    }
}
