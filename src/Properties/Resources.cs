using System.Drawing;

namespace QuareVan.Properties
{
    /// <summary>
    /// The program's resources, embedded in the exe. pumalogo.ico is a blank placeholder icon.
    /// </summary>
    internal class Resources
    {
        internal static Icon pumalogo
        {
            get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("QuareVan.Properties.pumalogo.ico")); }
        }
    }
}
