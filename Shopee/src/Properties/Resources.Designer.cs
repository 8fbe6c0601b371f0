namespace Shopee.Properties
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The program's texts in Resources.resx: the categories, the picture upload's multipart head
    /// and foot, and the listing's JSON.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("Shopee.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static string category { get { return ResourceManager.GetString("category", Culture); } }

        internal static string picDataHead { get { return ResourceManager.GetString("picDataHead", Culture); } }

        internal static string picDataFoot { get { return ResourceManager.GetString("picDataFoot", Culture); } }

        internal static string data { get { return ResourceManager.GetString("data", Culture); } }
    }
}
