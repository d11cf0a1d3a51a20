using System.Drawing;

namespace IFTTTUI.Properties
{
    /// <summary>
    /// The pictures of the windows. The floor plan of the house is a blank placeholder image,
    /// embedded as Properties/floorplan.png.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap floorplan
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("IFTTTUI.Properties.floorplan.png")); }
        }
    }
}
