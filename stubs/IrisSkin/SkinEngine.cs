// Stand-in for the Sunisoft IrisSkin skin library, an outside component that no package
// registry serves. It keeps the members the form's designer sets and applies no skin, so the
// window keeps the plain Windows Forms look.
using System.ComponentModel;

namespace Sunisoft.IrisSkin
{
    public class SkinEngine : Component
    {
        public SkinEngine(Component owner)
        {
        }

        /// <summary>
        /// Held only; nothing is checked against it.
        /// </summary>
        public string SerialNumber { get; set; }

        public string SkinFile { get; set; }
    }
}
